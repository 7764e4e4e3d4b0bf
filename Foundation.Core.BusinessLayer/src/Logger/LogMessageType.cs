namespace Foundation.Core.BusinessLayer.Logger
{
    /// <summary>
    /// Kind of a log entry.
    /// </summary>
    public enum LogMessageType
    {
        None,
        Trace,
        Debug,
        Info,
        Warn,
        Warning,
        Error,
        Exception,
        Success,
        TestAutomation
    }
}
