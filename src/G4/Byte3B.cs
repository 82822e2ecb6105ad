/*
 * Another three-byte struct with the same field layout as Byte3A.
 */
namespace G4
{
	public struct Byte3B
	{
		public byte B0;
		public byte B1;
		public byte B2;
	}
}
