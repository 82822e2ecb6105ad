// Stand-in: headless replacement for Eto's Mac platform (Eto.Platform.Mac64), which can't be had here; it draws nothing.
// The Mac-only namespaces that the program's Mac start-up file names with `using`.

namespace Eto.Mac.Forms.ToolBar
{
	/// <summary>The Mac glue the program calls before the application starts.</summary>
	public static class EtoStuffMac
	{
		/// <summary>Nothing to set up: there is no Cocoa here.</summary>
		public static void Init() { }
	}
}

namespace MonoMac.AppKit
{
	/// <summary>Stands for Cocoa's NSApplication.</summary>
	public static class NSApplication
	{
		/// <summary>Nothing to start: there is no Cocoa here.</summary>
		public static void Init() { }
	}
}

namespace MonoMac.Foundation
{
	/// <summary>Stands for Foundation's NSBundle.</summary>
	public static class NSBundle
	{
		/// <summary>The folder the program runs from.</summary>
		public static string MainBundlePath => System.AppContext.BaseDirectory;
	}
}
