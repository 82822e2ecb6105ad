/*
 * Mutable pair of integers with public First and Second fields.
 */
namespace G4
{
	public struct IntPair
	{
		public int First;

		public int Second;
	}
}
