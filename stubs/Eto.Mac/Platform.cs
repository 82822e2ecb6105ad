// Stand-in: headless replacement for Eto's Mac platform (Eto.Platform.Mac64), which can't be had here; it draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eto.Drawing;
using Eto.Forms;

namespace Eto.Mac
{
	/// <summary>
	/// Headless "Mac" platform: every handler interface of Eto.Forms gets a <see cref="HeadlessHandler"/>,
	/// or one of the few subclasses in Handlers.cs where Eto's widgets need more than stored values.
	/// </summary>
	public class Platform : Eto.Platform
	{
		// Most specific first: the first interface the handler type derives from picks the class.
		static readonly (Type HandlerType, Type ProxyType)[] special =
		{
			(typeof(Application.IHandler), typeof(ApplicationHandler)),
			(typeof(Window.IHandler), typeof(WindowHandler)),
			(typeof(Grid.IHandler), typeof(GridHandler)),
			(typeof(Bitmap.IHandler), typeof(BitmapHandler)),
		};

		public override string ID => "mac64";

		public override bool IsMac => true;

		public override bool IsDesktop => true;

		public Platform()
		{
			foreach (var handlerType in HandlerTypes())
			{
				var proxyType = special.FirstOrDefault(s => s.HandlerType.IsAssignableFrom(handlerType)).ProxyType
					?? typeof(HeadlessHandler);
				// Eto looks some up with Find<T>(), which needs the typed Func<T> that Add<T> stores
				typeof(Platform).GetMethod(nameof(AddHandler), BindingFlags.NonPublic | BindingFlags.Instance)
					.MakeGenericMethod(handlerType).Invoke(this, new object[] { proxyType });
			}
		}

		void AddHandler<T>(Type proxyType) where T : class =>
			Add<T>(() => (T)HeadlessHandler.New(typeof(T), proxyType));

		/// <summary>
		/// The handler interfaces of Eto.Forms: those named by [Handler(typeof(...))] on widgets, and the nested
		/// IHandler-style interfaces (IHandler, IScreensHandler, IWindowHandler...) that Eto creates directly.
		/// </summary>
		static IEnumerable<Type> HandlerTypes()
		{
			var types = new HashSet<Type>();
			foreach (var type in typeof(Widget).Assembly.GetExportedTypes())
			{
				if (type.IsInterface && type.IsNested && type.Name.EndsWith("Handler"))
					types.Add(type);
				var attribute = type.GetCustomAttribute<HandlerAttribute>(false);
				if (attribute != null && attribute.Type.IsInterface)
					types.Add(attribute.Type);
			}
			return types;
		}
	}
}
