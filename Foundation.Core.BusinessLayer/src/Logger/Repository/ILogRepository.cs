using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.Logger.Repository
{
    /// <summary>
    /// Stores the log entries (the File channel of the log).
    /// </summary>
    public interface ILogRepository
    {
        void StoreEntry(LogMessage logMessage);

        void ClearAllEntries();

        void ClearOldEntries();

        IEnumerable<LogMessage> GetAllEntries();
    }
}
