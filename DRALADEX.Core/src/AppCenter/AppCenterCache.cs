/*
 * Keeps two lists in IConfigurationService, each under its own key built from one shared service
 * name: tracked events (a name plus properties) and LogMessage entries. Each Save reads the whole
 * stored list, appends one entry and writes the full list back, so two saves running at once could
 * each lose the other's entry; the decorator in this document wraps saves in a semaphore for that
 * reason. Retrieve returns an empty sequence when nothing is stored. Clear deletes the key, which
 * removes the whole list.
 */
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.AppCenter.Interfaces;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.AppCenter;
public class AppCenterCache : IAppCenterCache
{
    /// <summary>
    /// Shared first part of both configuration keys, so the event list and the log message list
    /// differ only by their second part.
    /// </summary>
    private const string ConfigurationKeyServiceName = "DRALADEX.Core.AppCenter.AppCenterCache";
    private readonly IConfigurationService _configurationService;

    private const string appCenterTrackerKey = "AppCenterTrackerKey";
    private const string appCenterWithLogMessageTrackerKey = "appCenterWithLogMessageTrackerKey";

    public AppCenterCache(IConfigurationService configurationService)
    {
        _configurationService = configurationService;
    }

    public async Task ClearAll()
    {
        await _configurationService.DeleteConfiguration<IEnumerable<AppCenterTrackerCacheData>>(GetAppTrackerConfigurationKey());
    }

    public async Task ClearAllLogMessages()
    {
        await _configurationService.DeleteConfiguration<IEnumerable<LogMessage>>(GetLogMessageConfigurationKey());
    }

    public async Task<IEnumerable<AppCenterTrackerCacheData>> RetrieveAll()
    {
        var retrieve = await _configurationService.GetConfiguration<IEnumerable<AppCenterTrackerCacheData>>(GetAppTrackerConfigurationKey());

        // A null result means no list is stored yet. Returning an empty sequence lets Save append
        // to it and lets callers enumerate it without a null check.
        return retrieve ?? Enumerable.Empty<AppCenterTrackerCacheData>();
    }

    public async Task<IEnumerable<LogMessage>> RetrieveAllLogMessages()
    {
        var retrieve = await _configurationService.GetConfiguration<IEnumerable<LogMessage>>(GetLogMessageConfigurationKey());

        return retrieve ?? Enumerable.Empty<LogMessage>();
    }

    /// <summary>
    /// Only the properties are checked for null. The event name is stored as given, even when it is
    /// null.
    /// </summary>
    public async Task Save(string eventName, IDictionary<string, string> eventProperties)
    {
        if (eventProperties is null)
        {
            throw new ArgumentNullException(nameof(eventProperties), $"{nameof(eventProperties)} cannot be null.");
        }

        var retrieved = await RetrieveAll();
        // The new entry goes after all earlier ones, so the stored order is the order of the
        // saves.
        var toSave = retrieved.Append(new AppCenterTrackerCacheData { EventName = eventName, EventProperties = eventProperties });

        await _configurationService.SetConfiguration(GetAppTrackerConfigurationKey(), toSave);
    }

    /// <summary>
    /// Unlike the event overload, this one does not reject a null message.
    /// </summary>
    public async Task Save(LogMessage logMessage)
    {
        var retrieved = await RetrieveAllLogMessages();
        var toSave = retrieved.Append(logMessage);

        await _configurationService.SetConfiguration(GetLogMessageConfigurationKey(), toSave);
    }

    private static ConfigurationKey<IEnumerable<AppCenterTrackerCacheData>> GetAppTrackerConfigurationKey()
    {
        return new(ConfigurationKeyServiceName, appCenterTrackerKey, null);
    }

    private static ConfigurationKey<IEnumerable<LogMessage>> GetLogMessageConfigurationKey()
    {
        return new(ConfigurationKeyServiceName, appCenterWithLogMessageTrackerKey, null);
    }
}
