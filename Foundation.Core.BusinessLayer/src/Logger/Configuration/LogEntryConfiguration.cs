namespace Foundation.Core.BusinessLayer.Logger.Configuration
{
    /// <summary>
    /// A log type of its own (e.g. the FAPI communication): its name, its id and whether its
    /// messages are written from the start.
    /// </summary>
    public class LogEntryConfiguration
    {
        public LogEntryConfiguration(string logType, string id, bool start)
        {
            LogType = logType;
            Id = id;
            Start = start;
        }

        public string LogType { get; }

        public string Id { get; }

        public bool Start { get; set; }
    }
}
