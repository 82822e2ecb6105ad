// Stand-in: headless replacement for Eto's Mac platform (Eto.Platform.Mac64), which can't be had here; it draws nothing.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Eto.Drawing;
using Eto.Forms;

namespace Eto.Mac
{
	/// <summary>
	/// One handler for any Eto handler interface, made with DispatchProxy. It keeps what is set on
	/// properties, answers sensible defaults, returns completed tasks, ignores events and draws nothing.
	/// When a property changes it calls the widget's matching "On{Name}Changed" callback, as a native
	/// control would (so CheckedChanged, TextChanged, SelectedIndexChanged... fire).
	/// Subclasses add the few behaviours that Eto's widgets need beyond that (see TryInvoke).
	/// </summary>
	public class HeadlessHandler : DispatchProxy
	{
		static readonly HashSet<string> trueByDefault = new HashSet<string> { "Enabled", "Visible", "RecurseToChildren" };

		// concurrent, since Application.Invoke runs actions on the caller's thread
		readonly ConcurrentDictionary<string, object> values = new ConcurrentDictionary<string, object>();

		/// <summary>The Eto handler interface this object stands for.</summary>
		public Type HandlerType { get; private set; }

		/// <summary>The widget this handler belongs to (Eto sets it right after creating the handler).</summary>
		protected Widget Widget => Get<Widget>("Widget");

		/// <summary>Makes a handler for <paramref name="handlerType"/> of class <paramref name="proxyType"/>.</summary>
		public static object New(Type handlerType, Type proxyType)
		{
			var handler = (HeadlessHandler)DispatchProxy.Create(handlerType, proxyType);
			handler.HandlerType = handlerType;
			return handler;
		}

		protected T Get<T>(string name, T fallback = default) =>
			values.TryGetValue(name, out var value) && value is T typed ? typed : fallback;

		protected void Set(string name, object value) => values[name] = value;

		/// <summary>Special behaviour of a subclass; return true when the call was handled.</summary>
		protected virtual bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			return false;
		}

		/// <summary>Called after a property got a new value: calls the widget's On{Name}Changed callback.</summary>
		protected virtual void OnPropertyChanged(string name, object value) =>
			RaiseCallback("On" + name + "Changed", EventArgs.Empty);

		protected override object Invoke(MethodInfo method, object[] args)
		{
			if (TryInvoke(method.Name, args, out var result))
				return result;

			var name = method.Name;
			if (name == "get_VisualControls" && Widget is Container container)
				return container.Controls; // so a shown window loads its children, as a native one does
			if (name.StartsWith("get_") && args.Length == 0)
				return GetProperty(name.Substring(4), method.ReturnType);
			if (name.StartsWith("set_") && args.Length == 1)
			{
				SetProperty(name.Substring(4), method.GetParameters()[0].ParameterType, args[0]);
				return null;
			}
			// Create(...), events, drawing and other actions: nothing to do
			return DefaultValue(name, method.ReturnType);
		}

		bool IsControl => typeof(Control.IHandler).IsAssignableFrom(HandlerType);

		object GetProperty(string name, Type type)
		{
			if (IsControl && (name == "Width" || name == "Height"))
			{
				var size = Get<Size>("Size");
				return name == "Width" ? size.Width : size.Height;
			}
			if (values.TryGetValue(name, out var value) && (value == null ? !type.IsValueType : type.IsInstanceOfType(value)))
				return value;
			value = DefaultValue(name, type);
			if (value != null && !type.IsValueType)
				values[name] = value; // keep defaults such as lists, so what is added to them stays
			return value;
		}

		void SetProperty(string name, Type type, object value)
		{
			if (IsControl && (name == "Width" || name == "Height"))
			{
				var size = Get<Size>("Size");
				value = name == "Width" ? new Size((int)value, size.Height) : new Size(size.Width, (int)value);
				name = "Size";
				type = typeof(Size);
			}
			var old = GetProperty(name, type);
			values[name] = value;
			if (!Equals(old, value) && name != "Widget" && name != "ID")
				OnPropertyChanged(name, value);
		}

		/// <summary>What a property or method answers when nothing was set.</summary>
		protected static object DefaultValue(string name, Type type)
		{
			if (type == typeof(void))
				return null;
			if (type == typeof(bool))
				return trueByDefault.Contains(name);
			if (type == typeof(string))
				return name == "ID" ? null : "";
			if (name == "SelectedIndex" && type == typeof(int))
				return -1;
			if (type == typeof(Task))
				return Task.CompletedTask; // e.g. Dialog.ShowModalAsync
			if (type.IsInterface && type.IsGenericType)
			{
				var list = typeof(List<>).MakeGenericType(type.GetGenericArguments()[0]);
				if (type.IsAssignableFrom(list))
					return Activator.CreateInstance(list); // IEnumerable<T>, ICollection<T>, IList<T>...
			}
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}

		/// <summary>Calls the widget's callback method of that name (e.g. "OnClosing"), as a native control does.</summary>
		protected void RaiseCallback(string callbackName, EventArgs e)
		{
			var widget = Widget;
			var callback = (widget as ICallbackSource)?.Callback;
			if (callback == null)
				return;
			foreach (var method in callback.GetType().GetInterfaces().SelectMany(i => i.GetMethods()))
			{
				var parameters = method.GetParameters();
				if (method.Name != callbackName || parameters.Length != 2
					|| !parameters[0].ParameterType.IsInstanceOfType(widget)
					|| !parameters[1].ParameterType.IsInstanceOfType(e))
					continue;
				try
				{
					method.Invoke(callback, new object[] { widget, e });
				}
				catch (TargetInvocationException ex) when (ex.InnerException != null)
				{
					ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				}
				return;
			}
		}
	}
}
