/*
 * Delegate that converts a source value into a destination the caller passes by reference; both
 * types must be value types.
 */
namespace G4
{
	public delegate void ConvertPixel<TSource, TDestination>(TSource source, ref TDestination destination) 
		where TSource : struct
		where TDestination : struct;
}
