/*
 * Provides array resampling and region copying for pixel grids. Typed extension methods such as
 * ResizeBytes and ScaleColor all funnel into ResizeCore, which picks NearestResampler or
 * BilinearResampler by interpolation mode. Each resampler pins the source and destination arrays,
 * checks that their color layouts match, and then looks up a handler for the channel type in a
 * dictionary filled by its static constructor. PowerOfTwoScaleExtensions shrinks by a power factor
 * through the nearest-neighbour path. GridResizeExtensions copies a rectangle out of a grid rather
 * than scaling it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Imaging {
	public static partial class GridResizeExtensions {
		/// <summary>
		/// Allocates a buffer the size of rect, with fractional sizes truncated, and fills it by
		/// copying from values starting at rect.Location; no scaling takes place.
		/// </summary>
		public static Pixel<float>[,] ResizeFloatGrid(this Pixel<float>[,] values,SourceRegion rect) {
			Pixel<float>[,] buf =new Pixel<float>[(int)rect.Height(),(int)rect.Width];
			using (PinnedArray<Pixel<float>> src = ArrayHelper.Pin<Pixel<float>>(values))
			using (PinnedArray<Pixel<float>> dest = ArrayHelper.Pin<Pixel<float>>(buf)) {
				CopyRegion(src, rect.Location, dest);
			}
			return buf;
		}

		public static U[,] ResizeStructGrid<U>(this U[,] values,SourceRegion rect) where U : struct,IScalarPixel<float> {
			U[,] buf = new U[(int)rect.Height(), (int)rect.Width];
			using (PinnedArray<U> src = ArrayHelper.Pin<U>(values))
			using (PinnedArray<U> dest = ArrayHelper.Pin<U>(buf)) {
				CopyRegion(src, rect.Location, dest);
			}
			return buf;
		}
		/// <summary>
		/// Only the destination is pinned and disposed here; the caller keeps ownership of src.
		/// </summary>
		public static U[,] ResizeFromSource<U>(this PinnedArray<U> src,SourceRegion rect) where U : struct, IScalarPixel<float> {
			U[,] buf = new U[(int)rect.Height(), (int)rect.Width];
			using (PinnedArray<U> dest = ArrayHelper.Pin<U>(buf)) {
				CopyRegion(src, rect.Location, dest);
			}
			return buf;
		}
	}

	// http://stackoverflow.com/questions/5801587/rescaling-a-rgb-imagebyte-array-quickly  -- InterPol
	internal static class ResizeCore {

		internal static T[,] ResizeByMode<T>(this T[,] src, ResizeOptions size, InterpolationMode mode) where T : struct, IPixelValue {
			// Only Nearest and Bilinear are handled; every other mode throws
			// NotSupportedException.
			switch (mode) {
				case InterpolationMode.Nearest:
					return NearestResampler.ResampleNearest<T>(src, size);
				case InterpolationMode.Bilinear:
					return BilinearResampler.ResampleArray<T>(src, size);
				default :
					throw new NotSupportedException();
			}

		}
		internal static T[,] ScaleByFactor<T>(this T[,] src, float fac, InterpolationMode mode) where T : struct, IPixelValue {
			ResizeOptions size = new ResizeOptions();
			// Dimensions are rounded with Math.Round's default to-even rule. For example, a 101 by
			// 50 array scaled by 0.5 gives 50.5, which rounds to 50, and a height of 25.
			size.Width = (int)Math.Round(ArrayHelper.Width(src) * fac);
			size.SetHeight((int)Math.Round(ArrayHelper.Height(src) * fac));
			return src.ResizeByMode(size, mode);
		}
	}

	public static class ResizeByteExtensions {
		/// <summary>
		/// These wrappers only narrow the pixel type through their constraints and forward to
		/// ResizeCore.
		/// </summary>
		public static Pixel<byte>[,] ResizeBytes(this Pixel<byte>[,] src, ResizeOptions size, InterpolationMode mode) {return src.ResizeByMode(size, mode);}
		public static Pixel<byte>[,] ScaleBytes(this Pixel<byte>[,] src, float fac, InterpolationMode mode) {return src.ScaleByFactor(fac, mode);}
	}

	public static class ResizeColorExtensions {
		public static T[,] ResizeColor<T>(this T[,] src, ResizeOptions size, InterpolationMode mode) where T : struct, IColorPixel<byte> {return src.ResizeByMode(size, mode);}
		public static T[,] ScaleColor<T>(this T[,] src, float fac, InterpolationMode mode) where T : struct, IColorPixel<byte> {return src.ScaleByFactor(fac, mode);}
		public static T[,] ResizeAlpha<T>(this T[,] src, ResizeOptions size, InterpolationMode mode) where T : struct, IAlphaPixel<byte> {return src.ResizeByMode(size, mode);}
		public static T[,] ScaleAlpha<T>(this T[,] src, float fac, InterpolationMode mode) where T : struct, IAlphaPixel<byte> {return src.ScaleByFactor(fac, mode);}
	}


	//http://www.codeproject.com/Articles/26695/Image-Scaling-with-Bilinear-Interpolation-in-C  参照
	/// <summary>
	/// RGB32,Y8(gray)
	/// http://www.atmarkit.co.jp/fdotnet/dotnettips/f_dc1/f_dc1.html　参照
	/// </summary>
	internal static class BilinearResampler {
		/// <summary>
		/// Maps a channel type to its resampling routine. Only byte is registered, so any other
		/// channel type makes CopyPixels throw.
		/// </summary>
		private static Dictionary<Type, ResampleHandler> handlers = new Dictionary<Type, ResampleHandler>();
		static BilinearResampler() {
			handlers.Add(typeof(byte), ResampleBytes);
		}

		private delegate void ResampleHandler(IBitmapData image, IBitmapData destImage);

		/// <summary>
		/// Returns a buffer that is still pinned, which the caller must dispose.
		/// </summary>
		internal static PinnedArray<T> CreateResampled<T>(PinnedArray<T> src, ResizeOptions size) where T : struct ,IPixelValue {
			PinnedArray<T> buf = ArrayHelper.Pin<T>(new T[size.Height(),size.Width]);
			CopyPixels(src, buf);
			return buf;
		}
		internal static T[,] ResampleArray<T>(T[,] src, ResizeOptions size) where T : struct ,IPixelValue {
			T[,] buf = new T[size.Height(),size.Width];
			using (PinnedArray<T> srcP = ArrayHelper.Pin<T>(src))
			using (PinnedArray<T> dstP = ArrayHelper.Pin<T>(buf)) {
				CopyPixels(srcP, dstP);
			}//using
			return buf;
		}

		//データ種類別
		//同じピクセル数 勾配有り
		internal static void CopyPixels(IBitmapData image, IBitmapData destImage) {
			// Source and destination must have compatible color info under both compare flags;
			// otherwise an exception is thrown before any pixel is touched.
			if (!image.ColorInfo.IsCompatible(destImage.ColorInfo, ColorTraits.CompareFlags.Both)) {
				throw new Exception("変換前の画像と変更後の画像の画像属性が異なっています");
			}
			Type ty = image.ColorInfo.GetChannelType();
			ResampleHandler action = null;
			if (!handlers.TryGetValue(ty, out action)) {
				throw new Exception(string.Format("This(resize) algorithm is not implemented. type={0}", ty));
			}
			action(image, destImage);
		}


		#region To Color / GRAY8

		private static unsafe void ResampleBytes(IBitmapData image, IBitmapData destImage) {
			int dstWidth = destImage.Width;
			int dstHeight = destImage.Height;

			//dX/dstW,dY/dstH倍縮小して繰り返す
			int Bpp = image.ColorInfo.ChannelCount();
			int step = image.ColorInfo.BytesPerPixel();
			// Scaling by the source size minus one keeps i + 1 and j + 1 inside the source. With a
			// source 5 wide and a destination 2 wide, sX is 2, and destination column 1 reads
			// source columns 2 and 3 with zero weight on the second.
			float sX = (float)(image.Width - 1) / dstWidth;
			float sY = (float)(image.Height - 1) / dstHeight;

			IntPtr pDst = destImage.ImageData;

			Func<int, int, RgbaValue<byte>> getPixel = (row, col) => {
				// Byte 0 is read as blue, 1 as green, 2 as red and 3 as alpha. Single-channel data
				// sets only blue, which then carries the gray value.
				byte* ptr = (byte*)(image.ImageData + row * image.Stride + col * step);
				var rgb = new RgbaValue<byte>();
				rgb.B = ptr[0];
				if (Bpp == 1) {
					return rgb;
				}
				rgb.G = ptr[1];
				rgb.R = ptr[2];
				if (Bpp == 4) {
					rgb.A = ptr[3];
				}
				return rgb;
			};

			Action<ThreadRange> work = (thread) => {
				int row= thread.Row;
				int col= thread.Column;
				// Get index of real pixel
				int i = (int)(sX * col);
				int j = (int)(sY * row);

				// Calculate the weights for each pixel
				float fraccol = sX * col - i;
				float fracrow = sY * row - j;

				var pata = getPixel(j, i);
				var paba = getPixel(j, i + 1);
				var pbta = getPixel(j + 1, i);
				var pbba = getPixel(j + 1, i + 1);

				var pixel = new RgbaValue<byte>();
				// The four weights add up to one, and the float sum is truncated, not rounded,
				// when cast to byte.
				pixel.R = (byte)(pata.R * (1 - fraccol) * (1 - fracrow) + paba.R * fraccol * (1 - fracrow) + pbta.R * fracrow * (1 - fraccol) + pbba.R * fraccol * fracrow);
				pixel.G = (byte)(pata.G * (1 - fraccol) * (1 - fracrow) + paba.G * fraccol * (1 - fracrow) + pbta.G * fracrow * (1 - fraccol) + pbba.G * fraccol * fracrow);
				pixel.B = (byte)(pata.B * (1 - fraccol) * (1 - fracrow) + paba.B * fraccol * (1 - fracrow) + pbta.B * fracrow * (1 - fraccol) + pbba.B * fraccol * fracrow);
				// Alpha is taken from the top-left neighbour rather than interpolated.
				pixel.A = pata.A;

				// Store dest pixel value
				byte* pPixelDst = (byte*)pDst + thread.Column * step + thread.Row * destImage.Stride;
				pPixelDst[0] = pixel.B;
				if (Bpp == 1) {
					return;
				}
				pPixelDst[1] = pixel.G;
				pPixelDst[2] = pixel.R;
				if (Bpp == 4) {
					pPixelDst[3] = pixel.A;
				}
			};
			// Each call of work computes and writes only its own destination pixel, given by the
			// row and column it receives.
			ParallelRunner.ForEach(work, dstHeight, dstWidth);

		}
		#endregion
	}//class BilinearResampler

	internal static partial class NearestResampler {
		/// <summary>
		/// Handlers are keyed by channel type, and a type not listed here makes CopyNearest throw.
		/// </summary>
		private static Dictionary<Type, CopyHandler> handlers = new Dictionary<Type, CopyHandler>();
		static NearestResampler() {
			handlers.Add(typeof(byte), CopyBytes);
			handlers.Add(typeof(short), CopyInt16);
			handlers.Add(typeof(int), CopyInt32);
			handlers.Add(typeof(float), CopySingle);
			handlers.Add(typeof(double), CopyDouble);
		}

		internal static PinnedArray<T> CreateNearest<T>(PinnedArray<T> src, ResizeOptions size) where T : struct ,IPixelValue {
			PinnedArray<T> buf = ArrayHelper.Pin<T>(new T[size.Height(),size.Width]);
			CopyNearest(src, buf);
			return buf;
		}
		internal static T[,] ResampleNearest<T>(T[,] src, ResizeOptions size) where T : struct ,IPixelValue {
			T[,] buf = new T[size.Height(),size.Width];
			using (PinnedArray<T> srcP = ArrayHelper.Pin<T>(src))
			using (PinnedArray<T> dstP = ArrayHelper.Pin<T>(buf)) {
				CopyNearest(srcP, dstP);
			}//using
			return buf;
		}

		//データ種類別
		//同じピクセル数 勾配無しのみ
		internal static void CopyNearest(IBitmapData image, IBitmapData destImage) {
			if (!image.ColorInfo.IsCompatible(destImage.ColorInfo, ColorTraits.CompareFlags.Both)) {
				throw new Exception("変換前の画像と変更後の画像の画像属性が異なっています");
			}

			Type ty = image.ColorInfo.GetChannelType();
			CopyHandler action = null;
			if (!handlers.TryGetValue(ty, out action)) {
				throw new Exception(string.Format("This(resize) algorithm is not implemented. type={0}", ty));
			}
			action(image, destImage);
		}
		#region Inside Funcs

		private static unsafe void CopyBytes(IBitmapData image, IBitmapData destImage) {
			float sWidth = (float)image.Width / destImage.Width;
			float sHeight = (float)image.Height / destImage.Height;

			//dX/dstW,dY/dstH倍縮小して繰り返す
			int dstWidth = destImage.Width;
			int dstHeight = destImage.Height;

			int Bpp = image.ColorInfo.ChannelCount();

			// Holds the bytes left at the end of each destination row beyond the written pixels;
			// adding it after each row moves pDst to the start of the next row.
			int maxindex = destImage.Stride - (dstWidth * image.ColorInfo.BytesPerPixel());

			byte* pDst = (byte*)destImage.ImageData;

			for (int row = 0; row < dstHeight; ++row) {
				// The nearest source row and column come from truncating the destination index
				// times the size ratio. A source 4 wide copied into a destination 2 wide gives
				// ratio 2, so destination column 1 reads source column 2.
				byte* ptrOrigRow = (byte*)image.GetData((int)(row * sHeight));
				for (int col = 0; col < dstWidth; ++col) {
					byte* ptrSrc = ptrOrigRow + Bpp * (int)(col * sWidth);
					for (int k = 0; k < Bpp; k++) {
						pDst[k] = ptrSrc[k];
					}
					pDst += Bpp;
				}
				pDst += maxindex;
			}
		}

		#endregion

		private delegate void CopyHandler(IBitmapData image, IBitmapData destImage);
	}//class NearestResampler

	public static class PowerOfTwoScaleExtensions {

		/// <summary>
		/// 1/num^fac 倍に縮小する
		/// </summary>
		/// <param name="src"></param>
		/// <returns></returns>
		public static T[,] ScaleByPowerOfTwo<T>(this T[,] src, int fac = 1, int num = 2)
		where T : struct, IPixelValue {
			// A negative factor throws, and a zero factor returns the same array instead of a
			// copy.
			if (fac < 0) {
				throw new ArgumentOutOfRangeException("fac", "negative parameter is reserved");
			}
			if (fac == 0) {
				return src;
			}
			var d = PowerOfTwoScaleExtensions.PowerOfTwoFactor(fac, num);

			ResizeOptions s;
			s = new ResizeOptions();
			// Sizes are truncated: with fac 2 and num 2 the factor is 0.25, so 100 by 62 becomes
			// 25 by 15.
			s.Width = (int)(ArrayHelper.Width(src) * d);
			s.SetHeight((int)(ArrayHelper.Height(src) * d));
			return NearestResampler.ResampleNearest(src, s);
		}

		/// <summary>
		/// b の a 乗の逆数を返す
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static double PowerOfTwoFactor(int a, float b = 2f) {
			// Works for any base b, not only two, and returns 1 divided by b to the power a, for
			// example 1/8 for a = 3 and b = 2.
			var result = Math.Pow(b, a);
			result = 1d / result;
			return result;
		}
	}//class PowerOfTwoScaleExtensions

}//namespace Imaging
