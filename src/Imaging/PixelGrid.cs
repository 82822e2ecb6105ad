/*
 * Holds a 24-bit color image as a [height, width] array of three-channel byte pixels and offers
 * copy, resize, rotate and crop operations on it. Resize, rotate and crop build a new grid, or
 * return this unchanged, while ApplyFilters replaces the held array and CopyFrom writes into it.
 * Resizing and arbitrary rotation pin both arrays and hand them as buffers to OpenCvExtensions.
 * Quarter turns and flips go through RotateFlip.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Imaging {
	public class PixelGrid {//24bit color only
		private PixelColor<byte>[,] pixels;


		public PixelColor<byte>[,] GetPixels() {
			return pixels;
		}
		public void SetPixels(PixelColor<byte>[,] a) {
			pixels = a;
		}

		public int Width { get {return ArrayHelper.Width(GetPixels());} }
		public int Height() {
			return ArrayHelper.Height(GetPixels());
		}
		public int ChannelCount() {
			return 3;
		}

		/// <summary>
		/// The array is allocated rows first, so w becomes the second dimension.
		/// </summary>
		public PixelGrid(int w, int h) {
			SetPixels(new PixelColor<byte>[h, w]);
		}

		public PixelGrid(PixelColor<byte>[,] a) {
			SetPixels(a);
		}
		public PixelGrid(byte[] a) {
			SetPixels(ThumbnailEncoder.Decode(a));
		}

		public void ApplyFilters(bool flipHorizontal, bool swapChannels) {
			if (flipHorizontal) {
				SetPixels(RotateFlip.Apply(GetPixels(), RotationKind.FlipHorizontal));
			}
			if (swapChannels) {
				SetPixels(FilterHelper.Map<PixelColor<byte>, PixelColor<byte>>(GetPixels(), new PixelTransform<PixelColor<byte>, PixelColor<byte>>(SwapRedBlue)));
			}
		}
		/// <summary>
		/// Copies green and exchanges red and blue, which turns BGR order into RGB and back.
		/// </summary>
		private void SwapRedBlue(PixelColor<byte> e, ref PixelColor<byte> d) {
			d.B = e.R;
			d.G = e.G;
			d.R = e.B;

		}

		#region BaseMethods
		public void CopyFrom(BgraImage image, int dy, int dx) {
			Blit(image.GetPixels(), dy, dx);
		}

		//コピー先の書き換えを行うパターン
		private void Blit(RgbaValue<byte>[,] d, int dy, int dx) {
			int dst = 0, mx = Height();
			int wid = Width;
			int src = 0;
			int srcHeight = ArrayHelper.Height<RgbaValue<byte>>(d), srcWidth = ArrayHelper.Width<RgbaValue<byte>>(d);
			int copyWidth = srcWidth;
			int srw = srcHeight;

			if (dx < 0) {
				//下へズラす
				src += Math.Abs(dx) * srcWidth;
				srw -= Math.Abs(dx);
			} else if (dx > 0) {
				dst += dx * wid;
				if ((dx + srw) > mx) {
					srw = mx - dx;
				}
			}

			if (dy < 0) {
				src += Math.Abs(dy);
				copyWidth -= Math.Abs(dy);
			} else if (dy > 0) {
				dst += dy;
				if ((dy + srcWidth) > wid) {
					copyWidth = wid - dy;
				}
			}
			// Nothing is copied when the offset leaves no overlapping row or column.
			if (copyWidth < 1 || srw < 1) {
				return;
			}
			int height = Height();
			if (srw > height) {
				srw = height;
			}
			if (copyWidth > Width) {
				copyWidth = Width;
			}
			Action<int, int, int> act = (destptr, srcptr, count) => {
				for (int i = 0; i < count; i++) {
					// Row and column are recovered from the flat index by division and remainder.
					// Alpha is dropped, and B, G, R are passed to the PixelColor constructor in
					// that order.
					var e = d[srcptr/srcWidth, (srcptr%srcWidth) + i];
					this.GetPixels()[destptr/wid,(destptr%wid)+i] = new PixelColor<byte>(e.B,e.G,e.R);
				}
			};
			for (int i = 0; i < srw; ++i) {
				act(dst, src, copyWidth);
				src+=srcWidth;
				dst+=wid;
			}
		}

		/// <summary>
		/// Returns this same instance, not a copy, when the size already matches or either
		/// requested dimension is zero.
		/// </summary>
		public PixelGrid ResizeIfNeeded(int e, int f) {
			if ((e == Width) && (f == Height())) {
				return this;
			}
			if (e == 0 || f == 0) {
				return this;
			}
			return ResizeTo(e, f);
		}


		/// <summary>
		/// 長辺が指定サイズになるように縦横比を保って拡縮する
		/// </summary>
		/// <param name="size"></param>
		/// <returns></returns>
		public PixelGrid ScaleToWidth(int size) {
			// Only shrinks: a size that is not positive, or that exceeds the longer side, returns
			// this unchanged. Example: an image 400 wide and 200 high with size 100 gives ratio 2,
			// width 100 and height 50. A square image takes the else branch.
			if (size <= 0 || size > Math.Max(Width, Height())) { return this; }
			var ratio = (float)Width / (float)Height();

			int w, h;
			if (Width > Height()) {
				w = size;
				h = (int)(size / ratio);
			} else {
				h = size;
				w = (int)(size * ratio);
			}
			return ResizeTo(w, h);
		}

		/// <summary>
		/// 画像の拡縮
		/// </summary>
		/// <param name="size1"></param>
		/// <param name="size2"></param>
		/// <returns></returns>
		private PixelGrid ResizeTo(int size1, int size2) {
			PixelGrid bitmap = new PixelGrid(size1,size2);
			using (PinnedArray<PixelColor<byte>> s = ArrayHelper.Pin<PixelColor<byte>>(GetPixels())) {
				ColorBuffer srcImg = BufferFactory.Create(s);
				using (PinnedArray<PixelColor<byte>> d = ArrayHelper.Pin<PixelColor<byte>>(bitmap.GetPixels())) {
					ColorBuffer dstImg = BufferFactory.Create(d);
					OpenCvExtensions.ResizeImage(srcImg, dstImg, global::InterpolationMode.Auto);
				}
			}
			return bitmap;
		}


		/// <summary>
		/// 画像を90度単位で回転させます
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		public PixelGrid Rotate(double a) {
			PixelColor<byte>[,] result = null;
			// Quarter turns transpose and then flip. A grid taller than it is wide is returned
			// unchanged for 90, 270 and -90, and any angle other than those and 180 also returns
			// this.
			if (a == 270 || a == -90) {
				if (Width < Height()) {
					return this;
				}
				result=RotateFlip.Apply(RotateFlip.Transpose(GetPixels()), RotationKind.FlipVertical);
			} else if (a == 180) {
				result=RotateFlip.Apply(GetPixels(), RotationKind.FlipBoth);
			} else if (a == 90) {
				if (Width < Height()) {
					return this;
				}
				result=RotateFlip.Apply(RotateFlip.Transpose(GetPixels()), RotationKind.FlipHorizontal);
			} else {
				return this;
			}
			return new PixelGrid(result);
		}

		/// <summary>
		/// 画像を回転させます
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		public PixelGrid RotateArbitrary(double a) {
			// The target keeps the source size, so rotated corners that fall outside it are lost.
			PixelGrid destinationBitmap = new PixelGrid(Width, Height());//同じ大きさのビットマップを作成
			using (PinnedArray<PixelColor<byte>> s = ArrayHelper.Pin<PixelColor<byte>>(GetPixels())) {
				ColorBuffer src = BufferFactory.Create(s);
				using (PinnedArray<PixelColor<byte>> d = ArrayHelper.Pin<PixelColor<byte>>(destinationBitmap.GetPixels())) {
					ColorBuffer dst = BufferFactory.Create(d);
					OpenCvExtensions.RotateImage(src, dst, a);
				}
			}
			return destinationBitmap;
		}

		/// <summary>
		/// 画像を欠け落ち無しで回転させます
		/// </summary>
		public PixelGrid RotateExpanded(double a) {
			var targetBitmap = RotateArbitrary(a);//画像を回転させます
			// The crop keeps only the centered rectangle that the rotated image fills without
			// blank corners.
			BoundsRect croprect = GetCropRect(a, targetBitmap.Width, targetBitmap.Height());//切り取り範囲を取る
			return targetBitmap.Crop(croprect.X(), croprect.Y(), croprect.Width, croprect.Height());//切り取ります
		}

		//Bitmap全体からあるサイズ抽出
		//回転で失う箇所を求める
		private BoundsRect GetCropRect(double degree, int width, int height) {
			// degree を 0 <= x < π の範囲に収める

			var theta = ((int)Math.Floor(degree * ((2 * Math.PI) / 360) / (Math.PI / 2)) & 3 & 1) == 0
				? degree * ((2 * Math.PI) / 360)
				: Math.PI - degree * ((2 * Math.PI) / 360);
			// The angle is first folded so that odd quarter-turn sectors use the mirror angle, π
			// minus theta, and is then wrapped into the range 0 to π. At 0 degrees theta is 0, so
			// hh and Xx are 0 and the crop is the whole width by height at 0, 0.
			theta = (theta % Math.PI + Math.PI) % Math.PI;
			// 回転したときの余白が出来ない切り取り範囲をもとめる

			// ここでは 4 等分された Bitmap の対角線上に切り取り画像があると考える
			var hypotenuse = width * Math.Cos(theta) + height * Math.Sin(theta);

			// 全体の Bitmap が対角線に射影される長さ
			var shadow = width * Math.Sin(theta) + height * Math.Cos(theta);

			// 平行な切り取り画像と Bitmap 端の余白がなす菱形の角度
			var beta = width < height ? Math.Atan2(hypotenuse, shadow) : Math.Atan2(shadow, hypotenuse);

			var alpha = Math.PI - theta - beta;

			var Nx = width < height ? height : width;
			var hh = Nx * Math.Cos(theta) * Math.Sin(theta) / Math.Sin(alpha) * Math.Cos(beta);
			var Xx = hh * Math.Tan(beta);

			var cut_width = (int)(hypotenuse - 2 * Xx);
			var cut_height = (int)(shadow - 2 * hh);

			var range_x = width / 2 - cut_width / 2;
			var range_y = height / 2 - cut_height / 2;

			return new BoundsRect(range_x, range_y, cut_width, cut_height);
		}

		/// <summary>
		/// 切り抜き
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <returns></returns>
		public PixelGrid Crop(int x, int y, int width, int height) {
			BoundsRect cutrect = new BoundsRect(x, y, width, height);
			PixelGrid dst = new PixelGrid(cutrect.Width, cutrect.Height());
			using (PinnedArray<PixelColor<byte>> s = ArrayHelper.PinRegion<PixelColor<byte>>(GetPixels(), cutrect))
			using (PinnedArray<PixelColor<byte>> d = ArrayHelper.Pin<PixelColor<byte>>(dst.GetPixels()))
			{

				PixelCopier.Copy<PixelColor<byte>>(s, d);

			}
			return dst;
		}
		#endregion
		public void Reset(string x="") {
		}
		public void SetLabel(string a) {
		}
	}//class PixelGrid



}
