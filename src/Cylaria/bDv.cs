using Eto.Forms;
using System;
using System.Reflection.Emit;

namespace Cylaria
{

	public class U4b : Button
	{
		public U4b()
		{
			ED5.QRylEz();
		}

		protected override void OnClick(EventArgs e)
		{
			// Falls back from caption to tooltip to width.
			string label = Text;
			if (string.IsNullOrEmpty(label)==true) {
				label = this.ToolTip;
				if (string.IsNullOrEmpty(label) == true) {
					label = CDq.py78(138586) + this.Width;
				}
			}
			q4D.efK(q4D.nOA.TrackShow,label,0,"");
			base.OnClick(e);
		}
	}

	internal class DelegateBinder
	{
		public DelegateBinder()
		{
			ED5.QRylEz();
		}

		static DelegateBinder()
		{
			ED5.QRylEz();
			DelegateBinder.ManifestModule = typeof(DelegateBinder).Assembly.ManifestModule;
		}
		internal static void BindDelegates(int typemdt)
		{
			// 33554432 is 0x02000000, the TypeDef token tag, so typemdt is a TypeDef row number.
			Type type = DelegateBinder.ManifestModule.ResolveType(33554432 + typemdt);
			foreach (System.Reflection.FieldInfo fieldInfo in type.GetFields())
			{
				// A field token (0x04 tag) plus 0x06000000 gives a 0x0A MemberRef token with the
				// same row number.
				System.Reflection.MethodInfo methodInfo = (System.Reflection.MethodInfo)DelegateBinder.ManifestModule.ResolveMethod(fieldInfo.MetadataToken + 100663296);
				// A null target means every field must be static.
				fieldInfo.SetValue(null, (MulticastDelegate)Delegate.CreateDelegate(fieldInfo.FieldType, methodInfo));
			}
		}
		internal delegate void ObjectCallback(object o);
		internal static System.Reflection.Module ManifestModule;
	}
}
