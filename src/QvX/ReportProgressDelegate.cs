namespace QvX
{
    /// <summary>
    /// Reports what a job is doing, as IReportProgressControl.ReportProgress.
    /// </summary>
    public delegate void ReportProgressDelegate(string text, eReportStatus status, int progress);
}
