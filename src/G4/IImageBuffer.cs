/*
 * Contract for a disposable image reached through a native pointer, with dimensions, stride,
 * position lookups and sub-rectangle extraction.
 */
using System;

namespace G4
{
	public interface IImageBuffer : IDisposable, IEquatable<IImageBuffer>
	{
		IntPtr ImageData { get; }

		int Width { get; }

		int Height { get; }

		int Stride { get; }

		iMs Size { get; }

		f4c ColorInfo { get; }

		/// <summary>
		/// Unlike most image APIs, this overload takes the row (y) before the column (x).
		/// </summary>
		IntPtr GetData(int y, int x);

		IntPtr GetData(int x);

		IImageBuffer GetSubRect(TMD rect);
	}
}
