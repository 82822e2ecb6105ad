// Stand-in: headless replacement for Eto's Mac platform (Eto.Platform.Mac64), which can't be had here; it draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Eto.Drawing;
using Eto.Forms;

namespace Eto.Mac
{
	/// <summary>Application: Run raises Initialized and returns; Invoke and AsyncInvoke run the action at once.</summary>
	public class ApplicationHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			switch (name)
			{
				case "Run":
					RaiseCallback("OnInitialized", EventArgs.Empty); // there is no event loop to run
					return true;
				case "Invoke":
				case "AsyncInvoke":
					((Action)args[0])();
					return true;
				case "get_CommonModifier":
					result = Keys.Application; // the Command key, as on a Mac
					return true;
				case "get_AlternateModifier":
					result = Keys.Alt;
					return true;
			}
			return false; // Quit, Restart, RunIteration...: nothing to do
		}
	}

	/// <summary>Windows (Form, Dialog): Close raises Closing and, unless cancelled, Closed; Bounds follows Location and Size.</summary>
	public class WindowHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			switch (name)
			{
				case "Close":
					var closing = new CancelEventArgs();
					RaiseCallback("OnClosing", closing);
					if (!closing.Cancel)
						RaiseCallback("OnClosed", EventArgs.Empty);
					return true;
				case "get_Bounds":
				case "get_RestoreBounds":
					result = new Rectangle(Get<Point>("Location"), Get<Size>("Size"));
					return true;
				case "set_Bounds":
					var bounds = (Rectangle)args[0];
					Set("Location", bounds.Location);
					Set("Size", bounds.Size);
					return true;
			}
			return false; // Show, ShowModal, ShowModalAsync (a completed task)...: return at once
		}
	}

	/// <summary>GridView and TreeGridView: keeps the selected rows and raises SelectionChanged.</summary>
	public class GridHandler : HeadlessHandler
	{
		List<int> Rows => Get("SelectedRows", new List<int>());

		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			var rows = Rows;
			switch (name)
			{
				case "get_SelectedRows":
					result = rows.ToList();
					return true;
				case "set_SelectedRows":
					Select(((IEnumerable<int>)args[0] ?? Enumerable.Empty<int>()).Distinct());
					return true;
				case "SelectRow":
					Select(Get<bool>("AllowMultipleSelection") ? rows.Append((int)args[0]).Distinct() : new[] { (int)args[0] });
					return true;
				case "UnselectRow":
					Select(rows.Where(row => row != (int)args[0]));
					return true;
				case "SelectAll":
					Select(Enumerable.Range(0, DataItems().Count));
					return true;
				case "UnselectAll":
					Select(Enumerable.Empty<int>());
					return true;
				case "get_SelectedItems":
					var items = DataItems();
					result = HandlerType == typeof(TreeGridView.IHandler)
						? new[] { Get<ITreeGridItem>("SelectedItem") }.Where(item => item != null).Cast<object>().ToList()
						: rows.Where(row => row >= 0 && row < items.Count).Select(row => items[row]).ToList();
					return true;
			}
			return false;
		}

		protected override void OnPropertyChanged(string name, object value)
		{
			base.OnPropertyChanged(name, value); // e.g. TreeGridView's SelectedItemChanged
			if (name == "SelectedItem")
				RaiseCallback("OnSelectionChanged", EventArgs.Empty);
		}

		List<object> DataItems() => (Get<object>("DataStore") as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();

		void Select(IEnumerable<int> rows)
		{
			var selected = rows.ToList();
			if (selected.SequenceEqual(Rows))
				return;
			Set("SelectedRows", selected);
			RaiseCallback("OnSelectionChanged", EventArgs.Empty);
		}
	}

	/// <summary>TabControl: the first page added becomes the selected one, as on a real tab view.</summary>
	public class TabControlHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			var pages = Get<int>("PageCount");
			var selected = Get("SelectedIndex", -1);
			switch (name)
			{
				case "InsertTab":
					Set("PageCount", pages + 1);
					if (selected < 0)
						Select(0);
					else if ((int)args[0] <= selected)
						Set("SelectedIndex", selected + 1);
					return true;
				case "RemoveTab":
					Set("PageCount", pages - 1);
					if ((int)args[0] < selected || selected >= pages - 1)
						Select(selected - 1);
					return true;
				case "ClearTabs":
					Set("PageCount", 0);
					Select(-1);
					return true;
			}
			return false;
		}

		void Select(int index)
		{
			Set("SelectedIndex", index);
			OnPropertyChanged("SelectedIndex", index);
		}
	}

	/// <summary>Scrollable: setting ScrollPosition raises Scroll.</summary>
	public class ScrollableHandler : HeadlessHandler
	{
		protected override void OnPropertyChanged(string name, object value)
		{
			if (name == "ScrollPosition")
				RaiseCallback("OnScroll", new ScrollEventArgs((Point)value));
			else
				base.OnPropertyChanged(name, value);
		}
	}

	/// <summary>Screens: one primary 1920x1080 screen, the menu bar taking the top 25 pixels.</summary>
	public class ScreenHandler : HeadlessHandler
	{
		static Screen primary;

		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			switch (name)
			{
				case "get_PrimaryScreen": result = primary ??= new Screen(); return true;
				case "get_Screens": result = new[] { primary ??= new Screen() }; return true;
				case "get_Bounds": result = new RectangleF(0, 0, 1920, 1080); return true;
				case "get_WorkingArea": result = new RectangleF(0, 25, 1920, 1055); return true;
				case "get_BitsPerPixel": result = 32; return true;
				case "get_IsPrimary": result = true; return true;
			}
			result = null;
			return false;
		}
	}

	/// <summary>Clipboard and DataObject: keep what is put in them, by format name.</summary>
	public class DataObjectHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			switch (name)
			{
				case "SetString": case "SetData": case "SetObject":
					Set("data:" + args[1], args[0]);
					return true;
				case "GetString": case "GetData": case "GetObject":
					result = Get<object>("data:" + args[0]);
					return true;
				case "Contains": result = Names.Contains("data:" + args[0]); return true;
				case "get_Types": result = Names.Where(n => n.StartsWith("data:")).Select(n => n.Substring(5)).ToArray(); return true;
				case "get_ContainsText": result = !string.IsNullOrEmpty(Get<string>("Text")); return true;
				case "get_ContainsHtml": result = !string.IsNullOrEmpty(Get<string>("Html")); return true;
				case "get_ContainsImage": result = Get<Image>("Image") != null; return true;
				case "get_ContainsUris": result = Get<Uri[]>("Uris")?.Length > 0; return true;
				case "Clear":
					foreach (var key in Names.Where(n => n != "Widget").ToList())
						Remove(key);
					return true;
			}
			return false;
		}
	}
}
