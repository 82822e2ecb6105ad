/*
 * Declares the P/Invoke entry points into the native OpenCV C API, all working on NativeImage
 * pointers, matrix handles and NativeFont structs. Callers in OpenCvExtensions pass addresses of
 * NativeImage values, create transform matrices with CreateMat, fill them with Rotation2DMatrix or
 * GetPerspectiveTransform, apply them with WarpAffine or WarpPerspective, and then hand them to
 * ReleaseMat. Images produced by CloneImage are given back through ReleaseImage.
 */
using System;
using System.Runtime.InteropServices;

namespace Imaging
{
    /// <summary>
    /// Every import sets StdCall and PreserveSig, so native return values reach the caller
    /// unchanged, without HRESULT-to-exception translation.
    /// </summary>
    internal static class NativeCv
    {

        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvCloneImage", PreserveSig = true)]
        public static extern unsafe NativeImage* CloneImage(NativeImage* image);

        /// <summary>
        /// Takes a pointer to the image pointer so the native side can release it; DrawPolyLines
        /// passes &amp;copy only after AddWeighted has finished reading the clone.
        /// </summary>
        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvReleaseImage", PreserveSig = true)]
        public static extern unsafe void ReleaseImage(NativeImage** image);

        /// <summary>
        /// Writes first*alpha + second*beta + gamma per pixel into destination; DrawPolyLines
        /// passes the same image as second and destination, e.g. A=128 gives beta 0.502 and alpha
        /// 0.498.
        /// </summary>
        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvAddWeighted", PreserveSig = true)]
        public static extern unsafe void AddWeighted(NativeImage* first, double alpha, NativeImage* second, double beta, double gamma, NativeImage* destination);

        /// <summary>
        /// points holds one pinned address per contour, counts holds each contour's point count,
        /// and contours must equal the length of both arrays.
        /// </summary>
        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvPolyLine", PreserveSig = true)]
        public static extern unsafe void PolyLine(NativeImage* image, [In] IntPtr[] points, [In] int[] counts, int contours, [MarshalAs(UnmanagedType.Bool)] bool isClosed, Scalar color, int thickness, LineType lineType, int shift);


        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvFillPoly", PreserveSig = true)]
        public static extern unsafe void FillPoly(NativeImage* image, [In] IntPtr[] points, [In] int[] counts, int contours, Scalar color, LineType lineType, int shift);

        /// <summary>
        /// The Linear default applies only when a caller leaves the argument out; ResizeImage
        /// always supplies a mode.
        /// </summary>
        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvResize", PreserveSig = true)]
        public static extern unsafe void Resize(NativeImage* source, NativeImage* destination, InterpolationMode interpolation = InterpolationMode.Linear);

        /// <summary>
        /// Writes a 2x3 affine matrix into mapMatrix, which must already be allocated, as
        /// RotateImage does with CreateMat(2, 3, ...).
        /// </summary>
        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cv2DRotationMatrix", PreserveSig = true)]
        public static extern void Rotation2DMatrix(Point2f center, double angle, double scale, IntPtr mapMatrix);

        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvWarpAffine", PreserveSig = true)]
        public static extern unsafe void WarpAffine(NativeImage* source, NativeImage* destination, IntPtr mapMatrix, InterpolationFlags flags, Scalar fillValue);

        /// <summary>
        /// Returns a native matrix handle, which has to be handed back through ReleaseMat.
        /// </summary>
        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvCreateMat", PreserveSig = true)]
        public static extern IntPtr CreateMat(int rows, int cols, MatType type);

        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvReleaseMat", PreserveSig = true)]
        public static extern void ReleaseMat(ref IntPtr matrix);

        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvrotate", PreserveSig = true)]
        public static extern unsafe void Rotate(NativeImage* source, NativeImage* destination, int rotateCode);

        /// <summary>
        /// Fills a 3x3 matrix mapping the four source points onto the four destination points;
        /// WarpByPoints allocates that matrix first.
        /// </summary>
        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvGetPerspectiveTransform", PreserveSig = true)]
        public static extern void GetPerspectiveTransform(Point2f[] sourceQuad, Point2f[] destinationQuad, IntPtr mapMatrix);

        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvWarpPerspective", PreserveSig = true)]
        public static extern unsafe void WarpPerspective(NativeImage* source, NativeImage* destination, IntPtr mapMatrix, InterpolationFlags flags, Scalar fillValue);

        /// <summary>
        /// Fills the NativeFont passed by ref, which PutText and GetTextSize then read.
        /// </summary>
        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvInitFont", PreserveSig = true)]
        public static extern void InitFont(ref NativeFont font, FontFace fontFace, double horizontalScale, double verticalScale, double shear, int thickness, LineType lineType);

        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvPutText", PreserveSig = true)]
        public static extern unsafe void PutText(NativeImage* image, [MarshalAs(UnmanagedType.LPStr)] string text, Point origin, ref NativeFont font, Scalar color);

        /// <summary>
        /// Returns the rendered size through textSize and the baseline offset through baseline,
        /// both by ref.
        /// </summary>
        [DllImport("libopencv_world.3.2.0.dylib", CallingConvention = CallingConvention.StdCall, EntryPoint = "cvGetTextSize", PreserveSig = true)]
        public static extern void GetTextSize([MarshalAs(UnmanagedType.LPStr)] string text, ref NativeFont font, ref ResizeOptions textSize, ref int baseline);

    }

}
