/*
 * A plain struct holding three bytes, fields B0 to B2.
 */
namespace G4
{
	public struct Byte3A
	{
	    public byte B0;

        public byte B1;

        public byte B2;
	}
}
