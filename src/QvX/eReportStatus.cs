namespace QvX
{
    /// <summary>
    /// The state a long-running job reports with its progress text.
    /// </summary>
    public enum eReportStatus
    {
        Idle,
        Info,
        Busy,
        Processing,
        Ok,
        Done,
        Finished,
        Error,
        Failed,
    }
}
