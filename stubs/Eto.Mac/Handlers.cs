// Stand-in: headless replacement for Eto's Mac platform (Eto.Platform.Mac64), which can't be had here; it draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Eto.Drawing;
using Eto.Forms;
using SkiaSharp;

namespace Eto.Mac
{
	/// <summary>Application: Invoke runs the action at once, on the caller's thread.</summary>
	public class ApplicationHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			if (name != "Invoke")
				return false; // Run, Quit...: nothing to do, so Run returns
			((Action)args[0])();
			return true;
		}
	}

	/// <summary>Windows (Form, Dialog): Close raises Closing and, unless cancelled, Closed.</summary>
	public class WindowHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			if (name != "Close")
				return false; // Show, ShowModal, ShowModalAsync (a completed task)...: return at once
			var closing = new CancelEventArgs();
			RaiseCallback("OnClosing", closing);
			if (!closing.Cancel)
				RaiseCallback("OnClosed", EventArgs.Empty);
			return true;
		}
	}

	/// <summary>GridView and TreeGridView: the selection (SelectedRows, TreeGridView's SelectedItem) raises SelectionChanged.</summary>
	public class GridHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			if (name != "get_SelectedItems")
				return false;
			if (HandlerType == typeof(TreeGridView.IHandler))
				result = new[] { Get<ITreeGridItem>("SelectedItem") }.Where(item => item != null).Cast<object>().ToList();
			else
			{
				var items = (Get<object>("DataStore") as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
				result = Get("SelectedRows", Enumerable.Empty<int>()).Where(row => row >= 0 && row < items.Count).Select(row => items[row]).ToList();
			}
			return true;
		}

		protected override void OnPropertyChanged(string name, object value)
		{
			base.OnPropertyChanged(name, value); // e.g. TreeGridView's SelectedItemChanged
			if (name == "SelectedItem" || name == "SelectedRows")
				RaiseCallback("OnSelectionChanged", EventArgs.Empty);
		}
	}

	/// <summary>Bitmap: a file or stream is read with SkiaSharp, so Size is the real one; no pixels are kept.</summary>
	public class BitmapHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			switch (name)
			{
				case "Create" when args[0] is string fileName:
					using (var file = File.OpenRead(fileName))
						Set("Size", ReadSize(file, fileName));
					return true;
				case "Create" when args[0] is Stream stream:
					Set("Size", ReadSize(stream, "stream"));
					return true;
			}
			return false;
		}

		static Size ReadSize(Stream stream, string what)
		{
			using (var data = SKData.Create(stream)) // copies the stream, which stays the caller's
			using (var codec = data == null ? null : SKCodec.Create(data))
			{
				if (codec == null)
					throw new ArgumentException($"Cannot read an image from {what}: not a format SkiaSharp decodes");
				return new Size(codec.Info.Width, codec.Info.Height);
			}
		}
	}
}
