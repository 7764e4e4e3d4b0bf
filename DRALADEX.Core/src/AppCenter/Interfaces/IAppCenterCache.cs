/*
 * Contract for the two separately stored lists: events and log messages, each with save,
 * retrieve-all and clear.
 */
using WSA.Foundation.Logger;

namespace DRALADEX.Core.AppCenter.Interfaces;

public interface IAppCenterCache
{
    Task Save(string eventName, IDictionary<string, string> eventProperties);
    Task Save(LogMessage logMessage);
    Task<IEnumerable<AppCenterTrackerCacheData>> RetrieveAll();
    Task<IEnumerable<LogMessage>> RetrieveAllLogMessages();
    Task ClearAllLogMessages();
    Task ClearAll();
}
