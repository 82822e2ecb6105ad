using System;
using System.Runtime.CompilerServices;

namespace Imaging {
	public struct ImageSpec {
		private IntPtr handle;
		Scalar color;

		public FontFace Face;

		private IntPtr table1;
		private IntPtr table2;
		private IntPtr table3;

		public float Scale;
		public float Offset;
		public float Gamma;

		public int Passes;
		private float reserved;
		LineType lineType;


		public ImageSpec(FontFace a, double d, double e, int f = 1) {
			this = new ImageSpec();
			NativeCv.InitFont(ref this, a, d, e, 0, f, LineType.Line8);
		}

		public ResizeOptions ParseFormat(string path,ref int psz) {
			ResizeOptions zt;
			zt = new ResizeOptions();
			NativeCv.GetTextSize(path,ref this,ref zt,ref psz);
			return zt;
		}

		#region Static fields
		public static ImageSpec Double;
		public static ImageSpec Half;
		public static ImageSpec Quarter;
		static ImageSpec() {
			Double = new ImageSpec(FontFace.NTMCustom, 1, 2);
			Half = new ImageSpec(FontFace.NTMCustom, 1, 1.0 / 2);
			Quarter = new ImageSpec(FontFace.NTMCustom, 1, 1.0 / 4);
		}
		#endregion

		#region old functions
		public void ParseDimensions(string filename, out int pix_num, out int hight_num, out int q) {
			ResizeOptions zt; zt = new ResizeOptions();
			q = 0;
			NativeCv.GetTextSize(filename, ref this, ref zt, ref q);
			pix_num = zt.Width;
			hight_num = zt.Height();
		}
		#endregion
	}//struct ImageSpec
}
