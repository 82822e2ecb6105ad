namespace QvX.Db
{
    /// <summary>
    /// A map as it is loaded in a map window.
    /// </summary>
    public class MapEx : IMarkEx
    {
        public IMark Mark { get; set; }

        public bool Hidden { get; set; }

        /// <summary>
        /// The map's offline vector data with its points of interest; null for a map without.
        /// </summary>
        public ViewModel VectorMap { get; set; }

        /// <summary>
        /// The same map: both show the same mark.
        /// </summary>
        public bool IsSame(IMarkEx other)
        {
            return other != null && other.Mark == Mark;
        }

        /// <summary>
        /// The map's calibration points are drawn on it.
        /// </summary>
        public bool ShowCalpoints { get; set; }
    }
}
