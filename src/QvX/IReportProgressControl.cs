namespace QvX
{
    /// <summary>
    /// Shows what a job is doing: a text, its state and how far it has come (0..100).
    /// </summary>
    public interface IReportProgressControl
    {
        void ReportProgress(string text, eReportStatus status, int progress = 0);

        /// <summary>
        /// Clears what an earlier job reported.
        /// </summary>
        void Restart();
    }
}
