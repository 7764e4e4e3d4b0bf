/*
 * Severity or kind of a log entry, held in LogMessage.Loglevel.
 */
namespace Logger.Contracts
{
    public enum LogMessageType
    {
        Debug,
        Information,
        Error,
        Statistics,
        Warning
    }
}
