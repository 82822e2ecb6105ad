/*
 * Wraps a font record that NativeCv fills in and reads by reference. The constructor zeroes the
 * struct and hands it to NativeCv.InitFont, and text measurement passes it to
 * NativeCv.GetTextSize. Three preset fonts share one face and a horizontal scale of 1, and differ
 * only in vertical scale.
 */
using System;
using System.Runtime.CompilerServices;

namespace Imaging {
	public struct NativeFont {
		private IntPtr handle;
		Scalar color;

		public FontFace Face;

		private IntPtr table1;
		private IntPtr table2;
		private IntPtr table3;

		public float HorizontalScale;
		public float VerticalScale;
		public float Shear;

		public int Thickness;
		private float reserved;
		LineType lineType;


		public NativeFont(FontFace face, double horizontalScale, double verticalScale, int thickness = 1) {
			// Assigning a fresh value to this gives InitFont a blank record and counts as
			// assigning every field, which a struct constructor requires.
			this = new NativeFont();
			NativeCv.InitFont(ref this, face, horizontalScale, verticalScale, 0, thickness, LineType.Line8);
		}

		public ResizeOptions GetTextSize(string text,ref int baseline) {
			ResizeOptions textSize;
			textSize = new ResizeOptions();
			NativeCv.GetTextSize(text,ref this,ref textSize,ref baseline);
			return textSize;
		}

		#region Static fields
		public static NativeFont Double;
		public static NativeFont Half;
		public static NativeFont Quarter;
		static NativeFont() {
			Double = new NativeFont(FontFace.NTMCustom, 1, 2);
			Half = new NativeFont(FontFace.NTMCustom, 1, 1.0 / 2);
			Quarter = new NativeFont(FontFace.NTMCustom, 1, 1.0 / 4);
		}
		#endregion

		#region old functions
		public void GetTextSize(string text, out int width, out int height, out int baseline) {
			ResizeOptions textSize; textSize = new ResizeOptions();
			// Baseline is set to zero before the call because the out parameter must be assigned
			// and GetTextSize takes it by ref.
			baseline = 0;
			NativeCv.GetTextSize(text, ref this, ref textSize, ref baseline);
			width = textSize.Width;
			height = textSize.Height();
		}
		#endregion
	}//struct NativeFont
}
