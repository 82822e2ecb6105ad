namespace QvX.Db
{
    /// <summary>
    /// A found mark as the result list shows it: the mark, the database it is kept in (null for
    /// marks found elsewhere) and its distance from the search centre.
    /// </summary>
    public class WaypointEx : IMarkEx
    {
        public WaypointEx(IMark mark, ViewModel viewmodel)
        {
            Mark = mark;
            Viewmodel = viewmodel;
        }

        public IMark Mark { get; set; }

        public ViewModel Viewmodel { get; }

        /// <summary>
        /// Metres from the search centre; NaN when the search had none.
        /// </summary>
        public double Distance { get; set; } = double.NaN;

        /// <summary>
        /// The same mark: both show the same mark.
        /// </summary>
        public bool IsSame(IMarkEx other)
        {
            return other != null && other.Mark == Mark;
        }
    }
}
