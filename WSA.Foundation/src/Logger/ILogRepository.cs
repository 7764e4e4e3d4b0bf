/*
 * Declares how File channel entries are kept: stored one at a time or in batches, read back all at
 * once, and cleared either completely or by age in days.
 */
using System.Collections.Generic;

namespace WSA.Foundation.Logger
{
    /// <summary>
    /// Store of the File channel.
    /// </summary>
    public interface ILogRepository
    {
        void StoreEntry(LogMessage logMessage);

        void StoreEntries(IEnumerable<LogMessage> logMessages);

        IEnumerable<LogMessage> GetAllEntries();

        void ClearAllEntries();

        void ClearOldEntries();

        void ClearOldEntries(int daysToKeep);
    }
}
