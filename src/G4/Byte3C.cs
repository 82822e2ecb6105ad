/*
 * A third three-byte struct that matches Byte3A and Byte3B field for field.
 */
namespace G4
{
	public struct Byte3C
	{
		public byte B0;
		public byte B1;
        public byte B2;
	}
}
