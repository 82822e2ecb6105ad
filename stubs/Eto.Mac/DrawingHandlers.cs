// Stand-in: headless replacement for Eto's Mac platform (Eto.Platform.Mac64), which can't be had here; it draws nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Eto.Drawing;
using SkiaSharp;

namespace Eto.Mac
{
	/// <summary>
	/// Bitmap and IndexedBitmap: images are decoded with SkiaSharp, so Size is the real one, and their pixels
	/// are kept in memory so Lock, GetPixel, Clone and Save work. Graphics never draws into them.
	/// 32-bit pixels are B,G,R,A bytes (an ARGB int, little-endian), 24-bit ones B,G,R, 8-bit ones palette indexes.
	/// </summary>
	public class BitmapHandler : HeadlessHandler
	{
		Pixels pixels = new Pixels(0, 0, 32);

		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			switch (name)
			{
				case "Create" when args[0] is string fileName:
					using (var file = File.OpenRead(fileName))
						pixels = Pixels.Decode(file, fileName);
					return true;
				case "Create" when args[0] is Stream stream:
					pixels = Pixels.Decode(stream, "stream");
					return true;
				case "Create" when args.Length == 3 && args[2] is int bitsPerPixel: // IndexedBitmap
					pixels = new Pixels((int)args[0], (int)args[1], bitsPerPixel) { Palette = Get<Palette>("Palette") };
					return true;
				case "Create" when args[0] is int width:
					var format = args[2] as PixelFormat?;
					pixels = new Pixels(width, (int)args[1], format == PixelFormat.Format24bppRgb ? 24 : 32);
					return true;
				case "Create" when args[0] is Image image: // a scaled copy
					var source = (image.Handler as BitmapHandler)?.pixels;
					pixels = new Pixels((int)args[1], (int)args[2], source?.BitsPerPixel ?? 32) { Palette = source?.Palette };
					if (source != null && source.Width > 0 && source.Height > 0)
						pixels.CopyFrom(source, new Rectangle(0, 0, source.Width, source.Height));
					return true;
				case "Resize": // IndexedBitmap
					pixels = new Pixels((int)args[0], (int)args[1], pixels.BitsPerPixel) { Palette = pixels.Palette };
					return true;
				case "set_Palette":
					Set("Palette", args[0]);
					pixels.Palette = (Palette)args[0];
					return true;
				case "get_Size":
					result = new Size(pixels.Width, pixels.Height);
					return true;
				case "Lock":
					result = new PixelData((Image)Widget, pixels);
					return true;
				case "GetPixel":
					result = pixels.GetColor((int)args[0], (int)args[1]);
					return true;
				case "Clone":
					var area = (args[0] as Rectangle?) ?? new Rectangle(0, 0, pixels.Width, pixels.Height);
					var clone = new Bitmap(area.Width, area.Height, pixels.BitsPerPixel == 24 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppRgba);
					((BitmapHandler)clone.Handler).pixels.CopyFrom(pixels, area);
					result = clone;
					return true;
				case "Save" when args[0] is string path:
					using (var file = File.Create(path))
						pixels.Encode(file, (ImageFormat)args[1]);
					return true;
				case "Save":
					pixels.Encode((Stream)args[0], (ImageFormat)args[1]);
					return true;
			}
			return false; // Unlock: the pixels are always there
		}

		/// <summary>A pinned pixel buffer; rows are padded to 4 bytes.</summary>
		sealed class Pixels
		{
			public readonly int Width, Height, BitsPerPixel, Stride;
			public readonly byte[] Bytes;
			public Palette Palette;

			public Pixels(int width, int height, int bitsPerPixel)
			{
				Width = width;
				Height = height;
				BitsPerPixel = bitsPerPixel;
				Stride = (width * bitsPerPixel + 31) / 32 * 4;
				Bytes = GC.AllocateArray<byte>(Math.Max(1, Stride * height), pinned: true);
			}

			public IntPtr Address => Marshal.UnsafeAddrOfPinnedArrayElement(Bytes, 0);

			public static Pixels Decode(Stream stream, string what)
			{
				using (var data = SKData.Create(stream))
				using (var codec = data == null ? null : SKCodec.Create(data))
				{
					if (codec == null)
						throw new ArgumentException($"Cannot read an image from {what}: not a format SkiaSharp decodes");
					var info = new SKImageInfo(codec.Info.Width, codec.Info.Height, SKColorType.Bgra8888, SKAlphaType.Unpremul);
					var pixels = new Pixels(info.Width, info.Height, 32);
					codec.GetPixels(info, pixels.Address); // a truncated file leaves the rest transparent
					return pixels;
				}
			}

			public void Encode(Stream stream, ImageFormat format)
			{
				using (var bitmap = new SKBitmap(new SKImageInfo(Math.Max(1, Width), Math.Max(1, Height), SKColorType.Bgra8888, SKAlphaType.Unpremul)))
				{
					var target = bitmap.GetPixelSpan();
					for (int y = 0; y < Height; y++)
						for (int x = 0; x < Width; x++)
						{
							var color = GetColor(x, y);
							var i = (y * bitmap.Width + x) * 4;
							target[i] = (byte)color.Bb;
							target[i + 1] = (byte)color.Gb;
							target[i + 2] = (byte)color.Rb;
							target[i + 3] = (byte)color.Ab;
						}
					// Skia writes PNG and JPEG; Bitmap, Tiff and Gif are written as PNG.
					var skiaFormat = format == ImageFormat.Jpeg ? SKEncodedImageFormat.Jpeg : SKEncodedImageFormat.Png;
					using (var image = SKImage.FromBitmap(bitmap))
					using (var encoded = image.Encode(skiaFormat, 90))
						encoded.SaveTo(stream);
				}
			}

			public Color GetColor(int x, int y)
			{
				var i = y * Stride + x * BitsPerPixel / 8;
				switch (BitsPerPixel)
				{
					case 32: return Color.FromArgb(Bytes[i + 2], Bytes[i + 1], Bytes[i], Bytes[i + 3]);
					case 24: return Color.FromArgb(Bytes[i + 2], Bytes[i + 1], Bytes[i], 255);
				}
				var index = Index(x, y);
				return Palette != null && index < Palette.Count ? Palette[index] : Color.FromArgb(index, index, index, 255);
			}

			public void SetColor(int x, int y, Color color)
			{
				var i = y * Stride + x * BitsPerPixel / 8;
				if (BitsPerPixel >= 24)
				{
					Bytes[i] = (byte)color.Bb;
					Bytes[i + 1] = (byte)color.Gb;
					Bytes[i + 2] = (byte)color.Rb;
					if (BitsPerPixel == 32)
						Bytes[i + 3] = (byte)color.Ab;
				}
				else if (BitsPerPixel == 8)
					Bytes[i] = (byte)Math.Max(0, Palette?.IndexOf(color) ?? color.Rb);
			}

			int Index(int x, int y)
			{
				var bit = x * BitsPerPixel;
				var value = Bytes[y * Stride + bit / 8];
				return BitsPerPixel >= 8 ? value : (value >> (8 - BitsPerPixel - bit % 8)) & ((1 << BitsPerPixel) - 1);
			}

			/// <summary>Fills this buffer from an area of another one, scaling with the nearest pixel.</summary>
			public void CopyFrom(Pixels source, Rectangle area)
			{
				for (int y = 0; y < Height; y++)
					for (int x = 0; x < Width; x++)
					{
						var sx = area.X + x * area.Width / Math.Max(1, Width);
						var sy = area.Y + y * area.Height / Math.Max(1, Height);
						if (BitsPerPixel < 24 && source.BitsPerPixel == BitsPerPixel)
							Bytes[y * Stride + x] = (byte)source.Index(sx, sy);
						else
							SetColor(x, y, source.GetColor(sx, sy));
					}
			}
		}

		/// <summary>What Bitmap.Lock() hands out: the buffer itself, valid as long as the bitmap lives.</summary>
		sealed class PixelData : BitmapData
		{
			readonly Pixels pixels;

			public PixelData(Image image, Pixels pixels)
				: base(image, pixels.Address, pixels.Stride, pixels.BitsPerPixel, pixels, false) // (the 5-argument one sets nothing)
			{
				this.pixels = pixels;
			}

			public override int TranslateArgbToData(int argb) => argb;

			public override int TranslateDataToArgb(int data) => BitsPerPixel == 24 ? data | unchecked((int)0xFF000000) : data;

			public override Color GetPixel(int x, int y) => pixels.GetColor(x, y);

			public override void SetPixel(int x, int y, Color color) => pixels.SetColor(x, y, color);
		}
	}

	/// <summary>Icon: one frame decoded with SkiaSharp (PNG, ICO...); a file Skia can't read (e.g. .icns) gives an empty icon.</summary>
	public class IconHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			switch (name)
			{
				case "Create" when args[0] is string fileName:
					using (var file = File.OpenRead(fileName))
						Set("Frames", Load(file));
					return true;
				case "Create" when args[0] is Stream stream:
					Set("Frames", Load(stream));
					return true;
				case "Create":
					Set("Frames", ((IEnumerable<IconFrame>)args[0]).ToList());
					return true;
				case "get_Size":
					var frames = Get("Frames", new List<IconFrame>());
					var frame = frames.FirstOrDefault(f => f.Scale == 1f) ?? frames.FirstOrDefault();
					result = frame?.Size ?? Size.Empty;
					return true;
			}
			return false;
		}

		static List<IconFrame> Load(Stream stream)
		{
			try
			{
				return new List<IconFrame> { new IconFrame(1f, new Bitmap(stream)) };
			}
			catch (ArgumentException)
			{
				return new List<IconFrame>();
			}
		}
	}

	/// <summary>Icon frames (a shared handler): a frame's control object is its Bitmap.</summary>
	public class IconFrameHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			switch (name)
			{
				case "Create" when args[1] is Bitmap bitmap: result = bitmap; return true;
				case "Create" when args[1] is Stream stream: result = new Bitmap(stream); return true;
				case "Create" when args[1] is Func<Stream> load: result = new Bitmap(load()); return true;
				case "GetBitmap": result = ((IconFrame)args[0]).ControlObject as Bitmap; return true;
				case "GetPixelSize": result = (((IconFrame)args[0]).ControlObject as Bitmap)?.Size ?? Size.Empty; return true;
			}
			result = null;
			return false;
		}
	}

	/// <summary>Font and FontFamily: keep family, size and style; metrics and text sizes are rough estimates.</summary>
	public class FontHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = null;
			var size = Get<float>("Size");
			switch (name)
			{
				case "Create" when args[0] is string familyName: // FontFamily
					Set("Name", familyName);
					Set("LocalizedName", familyName);
					return true;
				case "Create" when args[0] is FontFamily family:
					Set("Family", family);
					Set("Size", (float)args[1]);
					Set("FontStyle", args[2]);
					Set("FontDecoration", args[3]);
					return true;
				case "Create" when args[0] is SystemFont systemFont:
					Set("Family", new FontFamily("Helvetica Neue"));
					Set("Size", (args[1] as float?) ?? 13f); // the Mac's system font size
					Set("FontStyle", systemFont == SystemFont.Bold ? FontStyle.Bold : FontStyle.None);
					Set("FontDecoration", args[2]);
					return true;
				case "Create" when args[0] is FontTypeface typeface:
					Set("Typeface", typeface);
					Set("Family", typeface.Family);
					Set("Size", (float)args[1]);
					Set("FontDecoration", args[2]);
					return true;
				case "get_FamilyName": result = Get<FontFamily>("Family")?.Name ?? ""; return true;
				case "get_Ascent": case "get_Baseline": result = size * 0.8f; return true;
				case "get_Descent": case "get_Leading": result = size * 0.2f; return true;
				case "get_XHeight": result = size * 0.5f; return true;
				case "get_LineHeight": result = size * 1.2f; return true;
				case "MeasureString":
					result = Measure((string)args[0], size);
					return true;
			}
			return false;
		}

		/// <summary>About 0.6 em per character and 1.2 em per line.</summary>
		public static SizeF Measure(string text, float size)
		{
			var lines = (text ?? "").Split('\n');
			return new SizeF(lines.Max(line => line.Length) * size * 0.6f, lines.Length * size * 1.2f);
		}
	}

	/// <summary>Graphics: draws nothing; MeasureString gives the font's estimate.</summary>
	public class GraphicsHandler : HeadlessHandler
	{
		protected override bool TryInvoke(string name, object[] args, out object result)
		{
			result = name == "MeasureString" ? ((Font)args[0]).MeasureString((string)args[1]) : null;
			return name == "MeasureString";
		}
	}
}
