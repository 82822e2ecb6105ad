/*
 * Draw-order ranks, from BasemapFirst at 0 up to Last at int.MaxValue.
 */
namespace QvxMapShared.Maps.Source
{
	public enum DrawOrderRender
	{
		BasemapFirst = 0,
		FirstOverlay = BasemapFirst + 1,
		InfoOverlay = 1000,
		Dems = 11000,
		Drawing = 12000,
		Routes = 30000,
		Tracks = 40000,
		/// <summary>
		/// At 15000, TrRtDelta falls between Drawing (12000) and Routes (30000).
		/// </summary>
		TrRtDelta = 15000,
		Pois = 70000,
		Labels = 70001,
		Waypoints = 150000,
		Last = int.MaxValue,
	}
}
