using System;
using Eto;
using Eto.Forms;
using Eto.Mac.Forms.ToolBar;
#if __UNIFIED__
using AppKit;
using Foundation;
#else
using MonoMac.AppKit;
using MonoMac.Foundation;
#endif

namespace QvxAppShared.Mac
{
	public class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			EtoStuffMac.Init();

			new QvxApp(new Eto.Mac.Platform(), args).Run();
		}
	}
}
