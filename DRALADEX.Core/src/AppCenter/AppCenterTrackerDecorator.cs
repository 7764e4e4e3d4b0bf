/*
 * Wraps another IAppCenterTracker and forwards most calls to it. Analytics are gated on a
 * fitting-country consent check, and tracked events and log messages pass through IAppCenterCache.
 * Each TrackEvents or TrackEventFromLogMessage call first saves the entry. If the connectivity
 * check then reports online and data collection is allowed, every cached entry of that kind is
 * sent and the cache is cleared; if collection is not allowed, the cache is cleared without
 * sending; if offline, the entry stays cached. When the watchdog reports Online, both caches are
 * flushed or discarded by the same rule. One SemaphoreSlim keeps saves and flushes from
 * interleaving.
 */
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.AppCenter.Interfaces;
using DRALADEX.Core.Components.Contracts.Services;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Logger;
using Log = WSA.Foundation.Logger.Log;

namespace DRALADEX.Core.AppCenter;

public class AppCenterTrackerDecorator : IAppCenterTracker
{
    private readonly IAppCenterTracker _appCenterTracker;
    private readonly ILogger<AppCenterTrackerDecorator> _logger;
    private readonly IFittingCountryService _fittingCountryService;
    private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
    private readonly IAppCenterCache _appCenterCache;
    private readonly IMetaDataService _metaDataService;
    /// <summary>
    /// One permit, so at most one save or flush runs at a time. The event and log-message paths
    /// share it.
    /// </summary>
    private readonly SemaphoreSlim _eventCacheLock = new SemaphoreSlim(1, 1);

    public AppCenterTrackerDecorator(IAppCenterTracker appCenterTracker, ILogger<AppCenterTrackerDecorator> logger, IFittingCountryService fittingCountryService, IInternetConnectivityWatchdog internetConnectivityWatchdog, IAppCenterCache appCenterCache, IMetaDataService metaDataService)
    {
        _appCenterTracker = appCenterTracker;
        _logger = logger;
        _fittingCountryService = fittingCountryService;
        _internetConnectivityWatchdog = internetConnectivityWatchdog;
        _appCenterCache = appCenterCache;
        _metaDataService = metaDataService;

        // The lambda becomes an async void handler, so the raiser never sees its task.
        // InternetConnectivityChanged catches and logs its own exceptions for that reason.
        EventHandler<InternetConnectivityState> action = async (_, e) => await InternetConnectivityChanged(e);
        _internetConnectivityWatchdog.InternetConnectivityChanged -= action;
        _internetConnectivityWatchdog.InternetConnectivityChanged += action;
    }

    public void DisableAnalytics()
    {
        _appCenterTracker.DisableAnalytics();
    }

    public void DisableCrashLogs()
    {
        _appCenterTracker.DisableCrashLogs();
    }

    public void EnableAnalytics()
    {
        // Returns before the consent check finishes. The inner tracker is enabled only when the
        // check yields true; if the check faults, reading Result throws inside the continuation
        // and nothing is enabled.
        IsAppCenterTrackingAllowed().ContinueWith(allowed =>
        {
            if (allowed.Result)
            {
                _appCenterTracker.EnableAnalytics();
            }
        });
    }

    public void EnableCrashLogs()
    {
        _appCenterTracker.EnableCrashLogs();
    }

    public async Task<bool> IsAnalyticsEnabled()
    {
        // The result is true only when the inner tracker is enabled and the consent check passes.
        // The consent check is skipped when the inner tracker already reports false.
        var isAnalyticsEnabled = await _appCenterTracker.IsAnalyticsEnabled();
        if (isAnalyticsEnabled)
        {
            isAnalyticsEnabled = await IsAppCenterTrackingAllowed();
        }
        return isAnalyticsEnabled;
    }

    public async Task<bool> IsCrashLogsEnabled()
    {
        return await _appCenterTracker.IsCrashLogsEnabled();
    }

    public void StartAppCenter(string key)
    {
        _appCenterTracker.StartAppCenter(key);
    }

    public void TrackEventFromLogMessage(LogMessage logMessage)
    {
        // Fire-and-forget: the continuation's inner task is never awaited, so failures in caching
        // or sending are not seen by the caller.
        _internetConnectivityWatchdog.IsInternetConnected().ContinueWith(async internetConnectedTask =>
        {
            await CacheAndTrackEvents(logMessage, internetConnectedTask);
        }
        );
    }

    public bool TrackEvents(string eventName, IDictionary<string, string> eventProperties = null)
    {
        // The assignment through ??= makes sure the same dictionary gets the metadata and is then
        // cached. A null argument becomes a new dictionary that holds only the metadata.
        _metaDataService.AddMetaDataForAppCenterOnly(eventProperties ??= new Dictionary<string, string>());
        _internetConnectivityWatchdog.IsInternetConnected().ContinueWith(async internetConnectedTask =>
        {
            return await CacheAndTrackEvents(eventName, eventProperties, internetConnectedTask);
        }
        );

        // Always true, whether the event was sent, only cached or failed to cache.
        return true;
    }

    public void TrackHandledException(Exception exception, IDictionary<string, string> properties = null)
    {
        _metaDataService.AddMetaDataForAppCenterOnly(properties ??= new Dictionary<string, string>());
        _appCenterTracker.TrackHandledException(exception, properties);
    }

    /// <summary>
    /// Caches the event and, when online and allowed, tracks all cached events via <see cref="IAppCenterTracker"/>. Cache is cleared afterwards.
    /// </summary>
    private async Task<bool> CacheAndTrackEvents(string eventName, IDictionary<string, string> eventProperties, Task<bool> internetConnectedTask)
    {
        // The lock covers only the save and is released before the connectivity and consent
        // awaits. This lets other saves proceed while this call decides whether to flush.
        await _eventCacheLock.WaitAsync();
        try
        {
            await _appCenterCache.Save(eventName, eventProperties);
        }
        finally
        {
            _eventCacheLock.Release();
        }
        // Offline: the entry stays in the cache and is sent later, either by a later tracked event
        // or by the Online handler.
        if (!await IsInternetConnected(internetConnectedTask))
        {
            return false;
        }

        // Not allowed: the whole event cache is cleared, including entries saved by earlier calls,
        // so nothing cached is ever sent.
        if (!await IsAppCenterTrackingAllowed())
        {
            await _appCenterCache.ClearAll();
            return false;
        }
        // Sends every cached event, not only this one, because earlier offline calls may have left
        // entries behind.
        await RetrieveFromCacheTrackEventClearCache();

        return true;
    }

    private async Task<bool> CacheAndTrackEvents(LogMessage logMessage, Task<bool> internetConnectedTask)
    {
        await _eventCacheLock.WaitAsync();
        try
        {
            await _appCenterCache.Save(logMessage);
        }
        finally
        {
            _eventCacheLock.Release();
        }
        // Same rules as the event path, applied to the log-message list.
        if (!await IsInternetConnected(internetConnectedTask))
        {
            return false;
        }

        if (!await IsAppCenterTrackingAllowed())
        {
            await _appCenterCache.ClearAllLogMessages();
            return false;
        }

        await RetrieveFromCacheTrackLogMessagesClearCache();

        return true;
    }

    private static async Task<bool> IsInternetConnected(Task<bool> internetConnectedTask)
    {
        // The task is already complete here, because this runs inside a ContinueWith on it, so the
        // await only unwraps the result.
        var connected = await internetConnectedTask;

        return connected;
    }

    /// <summary>
    /// Asks the fitting-country service for the country, then whether anonymous data collection is
    /// allowed there. It logs a message when collection is refused.
    /// </summary>
    private async Task<bool> IsAppCenterTrackingAllowed()
    {
        var fittingCountry = await _fittingCountryService.GetFittingCountry();

        if (!await _fittingCountryService.IsAnonymousDataCollectionAllowed(fittingCountry))
        {
            Log.Message("Anonymous Data collection is not allowed or Country is blacklisted");
            return false;
        }

        return true;
    }

    private async Task RetrieveFromCacheTrackEventClearCache()
    {
        await _eventCacheLock.WaitAsync();
        try
        {
            // Each cached event is sent on its own thread-pool task. If any send throws, WhenAll
            // throws, ClearAll is skipped and all entries stay cached, including those already
            // sent.
            await Task.WhenAll((await _appCenterCache.RetrieveAll()).Select(x => Task.Run(() => _appCenterTracker.TrackEvents(x.EventName, x.EventProperties))));
            // The clear runs after all sends finish; no entry can be saved in the meantime.
            await _appCenterCache.ClearAll();
        }
        finally
        {
            _eventCacheLock.Release();
        }
    }

    private async Task RetrieveFromCacheTrackLogMessagesClearCache()
    {
        await _eventCacheLock.WaitAsync();
        try
        {
            // Same send-all-then-clear pattern for log messages. A failing send leaves the whole
            // list cached.
            await Task.WhenAll((await _appCenterCache.RetrieveAllLogMessages())
                        .Select(x => Task.Run(() => _appCenterTracker.TrackEventFromLogMessage(x))));
            await _appCenterCache.ClearAllLogMessages();
        }
        finally
        {
            _eventCacheLock.Release();
        }
    }

    private async Task InternetConnectivityChanged(InternetConnectivityState internetConnectivityState)
    {
        try
        {
            // Only the Online state triggers work; any other state does nothing. Events are
            // flushed before log messages.
            if (internetConnectivityState == InternetConnectivityState.Online)
            {
                if (await IsAppCenterTrackingAllowed())
                {
                    await RetrieveFromCacheTrackEventClearCache();
                    await RetrieveFromCacheTrackLogMessagesClearCache();
                }
                else
                {
                    await _appCenterCache.ClearAll();
                    await _appCenterCache.ClearAllLogMessages();
                }
            }
        }
        catch (Exception e)
        {
            // One handler covers both flushes, so an exception in the event flush also skips the
            // log-message flush until the next Online change.
            _logger.LogError(e.Message, e);
        }
    }
}
