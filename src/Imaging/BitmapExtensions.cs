using Eto.Drawing;

namespace Imaging
{
    public static class BitmapExtensions
    {
        /// <summary>
        /// Not a defined PixelFormat member; it only marks the indexed path, which then runs
        /// PostProcessBitmap.
        /// </summary>
        const PixelFormat IndexedPixelFormat = (PixelFormat)999;

        /// <summary>
        /// The result array is row-major, height by width, and rows are copied so that source and
        /// destination strides can differ.
        /// </summary>
        static T[,] ReadPixels<T>(BitmapData bitmapData) where T : struct, IPixel
        {
            var result = new T[bitmapData.Image.Height, bitmapData.Image.Width];

            using (PixelBuffer<T> buffer = PixelBufferFactory.Create<T>(result))
            {
                // Copies Height rows, respecting the scan width of the bitmap and the stride of
                // the buffer.
                PixelCopier.CopyRows(bitmapData.Data, buffer.ImageData, bitmapData.ScanWidth, buffer.Stride, bitmapData.Image.Height);
            }

            return result;
        }

        /// <summary>
        /// Get the image raw data in the array of pixels.
        /// This is spectacularly bad for anything but
        /// indexed images. Indexed get converted back and forth
        /// to replicate the palette
        /// </summary>
        /// <param name="im"></param>
        /// <returns></returns>
        public static System.Array ReadPixelArray(this Bitmap im)
        {
            // Array element type follows bit depth: palette indices for 8, RGB for 24 and BGRA for
            // 32.
            System.Array result = null;
             
            using (var bitmapData = im.Lock())
            {
                switch (bitmapData.BitsPerPixel)
                {
                    case 8: result = ReadPixels<PaletteIndex<byte>>(bitmapData); break;
                    case 24: result = ReadPixels<Rgb24Pixel<byte>>(bitmapData); break;
                    case 32: 
                        result = ReadPixels<Bgra32Pixel<byte>>(bitmapData); break;
                    // Any other bit depth is rejected; ToBgraMatrixConverted re-encodes those
                    // instead.
                    default:
                        throw new System.NotSupportedException();
                }
            }

            return result;
        }


        /// <summary>
        /// Gets the image data in an array of Rgb24Pixel-formatted 0-255 RGB. 
        /// For images with less than 256 colors can be very lossy.
        /// If the bitmap is grayscale will use greys.
        /// </summary>
        /// <param name="im"></param>
        /// <returns></returns>
        public static Rgb24Pixel<byte>[,] ToRgbMatrix(this Bitmap im)
        {
            return PixelConverter.ToRgb24(ReadPixelArray(im));
        }

        /// <summary>
        /// Gets the image data in an array of Bgra32Pixel-formatted 0-255 RGBA. 
        /// For images with less than 256 colors can be very lossy.
        /// If the bitmap is grayscale will use greys.
        /// If alpha is not available, will set alpha to 255.
        /// </summary>
        /// <param name="im"></param>
        /// <returns></returns>
        public static Bgra32Pixel<byte>[,] ToBgraMatrix(this Bitmap im)
        {
            // Red and blue swap after conversion, so the matrix has the opposite byte order to
            // what ReadPixelArray gives for 32-bit bitmaps.
            return SwapRedBlue(PixelConverter.ToBgra32(ReadPixelArray(im))); 
        }


        /// <summary>
        /// Convert the image to an Image structure, Image only applicable for images of RGBA 0-255 colors
        /// </summary>
        /// <param name="im"></param>
        /// <returns></returns>
        public static BgraImage ToBgraImage(this Bitmap im)
        {
            return new BgraImage(im.ToBgraMatrix());
        }



        /// <summary>
        /// Convert the image to an ImageF structure, ImageF is only applicable to images with 0-255 RGB colors
        /// </summary>
        /// <param name="im"></param>
        /// <returns></returns>
        public static PixelGrid ToRgbImage(this Bitmap im)
        {
            return new PixelGrid(im.ToRgbMatrix());
        }

        /// <summary>
        /// Reads everything from the bitmap as RGBA
        /// by converting the pixel data appropriately. Cannot guarantee 100%
        /// correctness for indexed images
        /// </summary>
        /// <param name="im"></param>
        public static Bgra32Pixel<byte>[,] ToBgraMatrixConverted(this Bitmap im)
        {
            using (var bitmapData = im.Lock())
            {
                switch (bitmapData.BitsPerPixel)
                {
                    //indexed
                    case 8:
                        {
                            // Looks up each index in the palette; the palette comes from
                            // CreatePalette, which here returns an empty Palette.
                            var p = im.CreatePalette();

                            return 
                                PixelMatrixTransform.Transform<PaletteIndex<byte>, Bgra32Pixel<byte>>
                                (ReadPixels<PaletteIndex<byte>>(bitmapData), 
                                    (PaletteIndex<byte> paletteIndex, ref Bgra32Pixel<byte> bgra) =>
                                    {
                                        byte index = paletteIndex.Index;
                                        bgra.B = (byte)p[index].Bb;
                                        bgra.G = (byte)p[index].Gb;
                                        bgra.R = (byte)p[index].Rb;
                                        // Palette entries carry no alpha, so every converted pixel
                                        // is opaque.
                                        bgra.A = 255;
                                    });
                        }
                    case 24:
                        {
                            // Unlike ToBgraMatrix, this path does not swap red and blue.
                            return PixelConverter.Rgb24ToBgra32(ReadPixels<Rgb24Pixel<byte>>(bitmapData));
                        }
                    case 32:
                        {
                            // Formats other than 8, 24 or 32 bits are re-encoded as JPEG and read
                            // again; a JPEG loses transparency and adds compression artefacts.
                            return PixelConverter.ToBgra32(ReadPixels<Bgra32Pixel<byte>>(bitmapData));
                        }
                    default:
                        {
                            //re-encode and try again
                            using (var jpeg = new Bitmap(im.ToByteArray(ImageFormat.Jpeg)))
                                return ToBgraMatrixConverted(jpeg);
                        }
                }
            }
        }

        /// <summary>
        /// Locks the bitmap only to read its bit depth and releases it right away.
        /// </summary>
        public static int GetBitsPerPixel(this Bitmap im)
        {
            using (var d = im.Lock())
                return d.BitsPerPixel;
        }

        public static Palette CreatePalette(this Image bmp)
        {
            return new Palette(); 
        }

        /// <summary>
        /// Copy the data from the source image into a new
        /// bitmap using the given pixel format
        /// </summary>
        /// <param name="source"></param>
        /// <param name="failsafe"></param>
        static Bitmap CopyToBitmap(RawImageData source, PixelFormat failsafe)
        {
            var w = source.Width;
            var h = source.Height;

            // The new bitmap's layout must match the source rows byte for byte, since rows are
            // copied without conversion.
            var output = new Bitmap(w, h, failsafe);

            using (var bitmapData = output.Lock())
            {
                // Height rows are copied, each adjusting for the source stride and the bitmap's
                // scan width.
                PixelCopier.CopyRows(source.ImageData, bitmapData.Data,  source.Stride, bitmapData.ScanWidth, source.Height);
            }

            if(failsafe == IndexedPixelFormat)
                output.PostProcessBitmap();

            return output;
        }

        /// <summary>
        /// Creates a 8-bit indexed Bitmap
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Bitmap BufferToBitmap8(this PixelBuffer<PaletteIndex<byte>> source)
        {
            return CopyToBitmap(source, IndexedPixelFormat);
        }


        /// <summary>
        /// Creates a RGB8 Bitmap
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Bitmap BufferToBitmap24(this PixelBuffer<Rgb24Pixel<byte>> source)
        {
            return CopyToBitmap(source, PixelFormat.Format24bppRgb);
        }

        /// <summary>
        /// Created a RGBA8 Bitmap
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Bitmap BufferToBitmap32(this PixelBuffer<Bgra32Pixel<byte>> source)
        {
            return CopyToBitmap(source, PixelFormat.Format32bppRgba);
        }

        /// <summary>
        /// Creates a 8-bit indexed Bitmap
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Bitmap MatrixToBitmap8(this PaletteIndex<byte>[,] source)
        {
            Bitmap result = null;
            using (PixelBuffer<PaletteIndex<byte>> buffer = PixelBufferFactory.Create<PaletteIndex<byte>>(source))
                result = CopyToBitmap(buffer, IndexedPixelFormat);
            return result;
        }

        /// <summary>
        /// Creates a RGB8 Bitmap
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Bitmap MatrixToBitmap24(this Rgb24Pixel<byte>[,] source)
        {
            Bitmap result = null;
            using (PixelBuffer<Rgb24Pixel<byte>> buffer = PixelBufferFactory.Create<Rgb24Pixel<byte>>(source))
                result = CopyToBitmap(buffer, PixelFormat.Format24bppRgb);
            return result;
        }

        /// <summary>
        /// Created a RGBA8 Bitmap
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Bitmap MatrixToBitmap32(this Bgra32Pixel<byte>[,] source)
        {
            // Channel order is swapped before copying, mirroring the swap done in ToBgraMatrix so
            // a round trip keeps the colours.
            var s2 = SwapRedBlue(source);
            Bitmap result = null;
            using (PixelBuffer<Bgra32Pixel<byte>> buffer = PixelBufferFactory.Create<Bgra32Pixel<byte>>(s2))
            {
                result = CopyToBitmap(buffer, PixelFormat.Format32bppRgba);
            }
            return result;
        }

        /// <summary>
        /// Builds a new array; the input array is left as it is.
        /// </summary>
        static Bgra32Pixel<byte>[,] SwapRedBlue(this Bgra32Pixel<byte>[,] argbArray)
        {
            return PixelMatrixTransform.Transform
                <Bgra32Pixel<byte>, Bgra32Pixel<byte>>(
                    argbArray,
                SwapRedBlueInto);
        }

        static void SwapRedBlueInto(Bgra32Pixel<byte> p, ref Bgra32Pixel<byte> ip)
        {
            ip.B = p.R;
            ip.G = p.G;
            ip.R = p.B;
            ip.A = p.A;
        }

        /// <summary>
        /// Copy the data from the image Data into a new
        /// bitmap using the given pixel format
        /// </summary>
        /// <param name="source"></param>
        /// <param name="failsafe"></param>
        static Bitmap CopyPixelsToBitmap(RawImageData source, PixelFormat failsafe)
        {
            //can't assume that the bitmap's layout
            //would match the source... copy individual pixels one by one
            var w = source.Width;
            // Copies pixel by pixel with width and height, so padding on either side is never
            // copied across.
            var h = source.Height;

            var output = new Bitmap(w, h, failsafe);

            using (var bitmapData = output.Lock())
            {
                PixelCopier.CopyPixels(source.ImageData, bitmapData.Data, 
                    source.Stride, 
                    bitmapData.ScanWidth,
                    source.Width, source.Height);
            }

            if(failsafe == IndexedPixelFormat)
                output.PostProcessBitmap();

            return output;
        }

        /// <summary>
        /// Creates a 8-bit indexed Bitmap
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Bitmap FlatBufferToBitmap8(this PixelBuffer<PaletteIndex<byte>> source)
        {
            return CopyPixelsToBitmap(source, IndexedPixelFormat);
        }


        /// <summary>
        /// Creates a RGB8 Bitmap
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Bitmap FlatBufferToBitmap24(this PixelBuffer<Rgb24Pixel<byte>> source)
        {
            return CopyPixelsToBitmap(source, PixelFormat.Format24bppRgb);
        }

        /// <summary>
        /// Created a RGBA8 Bitmap
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Bitmap FlatBufferToBitmap32(this PixelBuffer<Bgra32Pixel<byte>> source)
        {
            return CopyPixelsToBitmap(source, PixelFormat.Format32bppRgba);
        }


        /// <summary>
        /// This is just here so that the "parent" level 
        /// doesn't get broken.
        /// </summary>
        /// <param name="im"></param>
        public static void PostProcessBitmap(this Bitmap im)
        {
            
        }

    }
}
