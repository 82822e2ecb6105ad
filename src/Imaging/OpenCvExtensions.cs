using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Imaging
{
    /// <summary>
    /// OpenCV scalars take channels in the order the target image stores them, so the two helpers
    /// order channels differently.
    /// </summary>
    internal static class ScalarConverters
    {
        
        /// <summary>
        /// Alpha is forced to 255, so an RGB colour drawn through this scalar is always opaque.
        /// </summary>
        public static Scalar ToScalarFromRgb(this Rgb24Pixel<byte> own)
        {
            return new Scalar()
            {
                Val0 = own.R,
                Val1 = own.G,
                Val2 = own.B,
                Val3 = 255
            };
        }

        /// <summary>
        /// Keeps the pixel's own B, G, R, A order, which is what a BGRA native image expects.
        /// </summary>
        public static Scalar ToScalarFromBgra(this Bgra32Pixel<byte> own)
        {
            return new Scalar()
            {
                Val0 = own.B,
                Val1 = own.G,
                Val2 = own.R,
                Val3 = own.A
            };

        }

    }

    public static class OpenCvExtensions
    {

        /// <summary>
        /// Rotates about the image centre with scale 1; corners that leave the frame are cut off
        /// and uncovered pixels are filled with zero.
        /// </summary>
        public static unsafe void RotateImage(this NativeImage own, NativeImage dest, double angleDegrees)
        {
            var mat2x3 = NativeCv.CreateMat(2, 3, MatType.CV_32FC1);

            // Integer division puts the centre at 50,50 for a 101x101 image rather than at 50.5.
            NativeCv.Rotation2DMatrix(new Point2f(own.Width / 2, own.Height / 2), angleDegrees, 1, mat2x3);
            NativeCv.WarpAffine(&own, &dest, mat2x3, InterpolationFlags.INTER_LINEAR | InterpolationFlags.WARP_FILL_OUTLIERS, default(Scalar));
            NativeCv.ReleaseMat(ref mat2x3);
        }

        /// <summary>
        /// Maps the four points of srcQuad onto the four points of dstQuad and resamples the whole
        /// image with that mapping.
        /// </summary>
        public static unsafe void WarpByPoints(this NativeImage own, NativeImage dest, Point2f[] srcQuad, Point2f[] dstQuad)

        {
            var perspectiveMatrix = NativeCv.CreateMat(3, 3, MatType.CV_32FC1);

            NativeCv.GetPerspectiveTransform(
            srcQuad, dstQuad,
            perspectiveMatrix);

            // Pixels with no source value become transparent black.
            NativeCv.WarpPerspective(&own, &dest, perspectiveMatrix,
                InterpolationFlags.INTER_LINEAR | InterpolationFlags.WARP_FILL_OUTLIERS,
                new Scalar(0, 0, 0, 0));
            NativeCv.ReleaseMat(ref perspectiveMatrix);
        }

        /// <summary>
        /// Auto picks Cubic when enlarging and Area when shrinking or keeping the size.
        /// </summary>
        public static unsafe void ResizeImage(this NativeImage own, NativeImage dest, InterpolationMode method = InterpolationMode.Auto)
        {
            if (method == InterpolationMode.Auto)
            {
                // Compares pixel counts only, so a 100x400 to 200x200 resize counts as same size
                // and uses Area.
                if (own.Width * own.Height < dest.Width * dest.Height)
                    method = InterpolationMode.Cubic;
                else
                    method = InterpolationMode.Area;
            }
            NativeCv.Resize(&own, &dest, method);
        }

        /// <summary>
        /// Draws a number of line segments in the image 
        /// </summary>
        /// <param name="own"></param>
        /// <param name="segments"></param>
        /// <param name="color"></param>
        /// <param name="pixelWidth"></param>
        /// <param name="isClosed"></param>
        public static unsafe void DrawPolyLines(this NativeImage own, List<Point[]> segments, Bgra32Pixel<byte> color, int pixelWidth, bool isClosed)
        {
            //how much to retain from the original
            double origRetentionFactor = 0;
            // With the defaults left at zero, the blend step below is skipped and the line is
            // drawn fully opaque.
            double colorUsage = 0;
            NativeImage* copy = null;
            //handle alpha channel
            if (color.A > 0 && color.A < 255)
            {
                //copy the source to be used for the composition later
                copy = NativeCv.CloneImage(&own);
                //figure out the alpha
                colorUsage = (color.A / 255d);
                // For A = 64, colorUsage is about 0.25 and the original keeps about 0.75 of its
                // weight.
                origRetentionFactor = 1 - colorUsage;
            }

            var sizes = new int[segments.Count];
            //GCHandle is used here so that the garbage collector does not 
            //rearrange the memory as it could be doing things
            //asyncronously while we do stuff
            var handles = new GCHandle[segments.Count];
            //for the points we an array of pointers, one per segment
            var ptrs = new IntPtr[segments.Count];

            for (int i = 0; i < segments.Count; i++)
            {
                // Pinning keeps each point array in place while native code reads through the raw
                // pointers.
                handles[i] = GCHandle.Alloc(segments[i], GCHandleType.Pinned);
                ptrs[i] = handles[i].AddrOfPinnedObject();
                sizes[i] = segments[i].Length;
            }

            NativeCv.PolyLine(
                &own,
                ptrs,
                sizes,
                segments.Count,
                isClosed,
                color.ToScalarFromBgra(),
                pixelWidth,
                LineType.Link8,
                0
                );

            //unlock the memory
            for (int i = 0; i < segments.Count; i++)
                handles[i].Free();

            //if the copy was created, use it to
            //transpace the original over the new drawing 
            //using alpha to control the interpolation
            //then release the copy
            if (origRetentionFactor > 0)
            {
                // Blends the untouched copy with the drawn image; because the whole image is
                // blended, pixels away from the line are left unchanged.
                NativeCv.AddWeighted(copy, origRetentionFactor,
                  &own, colorUsage, 0,
                 &own);
                NativeCv.ReleaseImage(&copy);
            }

        }

        /// <summary>
        /// Colour alpha goes through as the fourth scalar channel; unlike DrawPolyLines there is no
        /// blending step.
        /// </summary>
        public static unsafe void FillPolygons(this NativeImage own, List<Point[]> polygons, Bgra32Pixel<byte> c)
        {
            var sizes = new int[polygons.Count];
            //GCHandle is used here so that the garbage collector does not 
            //rearrange the memory as it could be doing things
            //asyncronously while we do stuff
            var handles = new GCHandle[polygons.Count];
            //for the points we an array of pointers, one per segment
            var ptrs = new IntPtr[polygons.Count];

            // Each polygon array stays pinned until FillPoly has returned.
            for (int i = 0; i < polygons.Count; i++)
            {
                handles[i] = GCHandle.Alloc(polygons[i], GCHandleType.Pinned);
                ptrs[i] = handles[i].AddrOfPinnedObject();
                sizes[i] = polygons[i].Length;
            }

            NativeCv.FillPoly(&own, ptrs,
                  sizes,
                  polygons.Count,
                  c.ToScalarFromBgra(), LineType.Link8, 0);

            //unlock the memory
            for (int i = 0; i < polygons.Count; i++)
                handles[i].Free();
        }

        public static unsafe void PutTextOnImage(this NativeImage own, string text, NativeFont f, Point position, Bgra32Pixel<byte> color)
        {
            NativeCv.PutText(&own, text, position, ref f, color.ToScalarFromBgra());
        }
    }
}
