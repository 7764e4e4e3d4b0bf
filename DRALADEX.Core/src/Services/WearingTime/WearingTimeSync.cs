/*
 * Keeps a backend copy of each ear's hearing instrument operation time up to date. Sync counts as
 * supported with over-the-air pairing, or with wired pairing when the ShareWearingTime feature is
 * enabled. Enabling sends a first reading and, once a BLE hearing system exists, listens for app
 * foregrounding and operation-time updates. Connection changes re-send the reading and re-register
 * the listeners while connected, and drop them otherwise. Each send posts to the repository only
 * for over-the-air pairing, shares only when the feature is enabled, and stores the sync time that
 * the 15-minute throttle uses.
 */
using System.Collections.Concurrent;
using AsyncAwaitBestPractices;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Contracts.Models;
using Component.HaDataProvider.Services;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.WearingTime.HIOperationTime;
using WSA.Foundation.LifeCycle;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

namespace DRALADEX.Core.Services.WearingTime;

public class WearingTimeSync : IWearingTimeSync
{
    private readonly ILifeCycleManager _lifecycleManager;
    private readonly IWearingTimeRepository _wearingTimeRepository;
    private readonly IConfigurationManager _configurationManager;
    private readonly IHIOperationTime _hiOperationTime;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
    private readonly IBrandingService _brandingService;
    /// <summary>
    /// Guards against subscribing twice; Register and Unregister each flip it before changing the
    /// subscriptions.
    /// </summary>
    private bool _isWearingTimeListenersRegistered = false;
    /// <summary>
    /// Null until the first fetch. A full fetch replaces it, and observer readings update it in
    /// place.
    /// </summary>
    private ConcurrentDictionary<EnumTypes.EarSide, int>? _currentOperationTimeDictionary;
    /// <summary>
    /// Minutes that must pass after the last sync before an unchanged reading is sent again.
    /// </summary>
    private const int WearingTimeIntervalThreshold = 15;
    public bool IsWearingTimeSyncEnabled { get; private set; }

    public WearingTimeSync(ILifeCycleManager lifecycleManager, IWearingTimeRepository wearingTimeRepository, IConfigurationManager configurationManager, IHIOperationTime hiOperationTime, IFoundationConfigurationManager foundationConfigurationManager, IBleHearingSystemProvider bleHearingSystemProvider, IBrandingService brandingService, IWearingTimeDataExchangeService wearingTimeDataExchangeService, IConnectionStateProvider connectionStateProvider)
    {
        _lifecycleManager = lifecycleManager;
        _wearingTimeRepository = wearingTimeRepository;
        _configurationManager = configurationManager;
        _hiOperationTime = hiOperationTime;
        _foundationConfigurationManager = foundationConfigurationManager;
        _bleHearingSystemProvider = bleHearingSystemProvider;
        _brandingService = brandingService;
        // These handlers are subscribed for the whole object lifetime and are never removed, so
        // they keep running even when sync is disabled. Each one checks support itself, and the
        // connection handler also checks that sync is enabled before sending or attaching listeners.
        connectionStateProvider.ConnectionStateChanged += OnConnectionStateChanged;
        wearingTimeDataExchangeService.WearingTimePushRequested += OnWearingTimePushRequested;
    }

    public async Task EnableWearingTimeSync()
    {
        // Calling this while already enabled, or when sync is unsupported, does nothing and leaves
        // the flag unchanged.
        if (await IsWearingTimeSyncSupported() && !IsWearingTimeSyncEnabled)
        {
            // With no hearing system yet, only the flag is set; the first connected event then
            // sends the reading and registers the listeners.
            if (_bleHearingSystemProvider.BleHearingSystem != null)
            {
                await GetOperationTimeAndSendToBackend();
                RegisterWearingTimeListeners();
            }

            IsWearingTimeSyncEnabled = true;
        }
    }

    public void DisableWearingTimeSync()
    {
        if (IsWearingTimeSyncEnabled)
        {
            UnregisterWearingTimeListeners();
            ClearData();
            IsWearingTimeSyncEnabled = false;
        }
    }

    /// <summary>
    /// Fetches even when sync is disabled; only support is checked, inside
    /// GetOperationTimeAndSendToBackend.
    /// </summary>
    private async void OnWearingTimePushRequested(object? sender, EventArgs e)
    {
        await GetOperationTimeAndSendToBackend();
    }

    private async void OnConnectionStateChanged(object? sender, ConnectionStateEventArgs e)
    {
        if (await IsWearingTimeSyncSupported())
        {
            // The else branch also runs when connected but disabled, so listeners are removed in
            // that case too.
            if (e.ConnectionState.IsConnected() && IsWearingTimeSyncEnabled)
            {
                await GetOperationTimeAndSendToBackend();
                // Checked again because sync may have been disabled while the send was awaited.
                if (IsWearingTimeSyncEnabled)
                {
                    RegisterWearingTimeListeners();
                }
            }
            else
            {
                UnregisterWearingTimeListeners();
            }
        }
    }

    private void RegisterWearingTimeListeners()
    {
        if (!_isWearingTimeListenersRegistered)
        {
            _isWearingTimeListenersRegistered = true;
            _lifecycleManager.AppStateChanged += OnAppStateChanged;
            _hiOperationTime.AddObserver(OnOperationTimeUpdateReceived);
        }
    }

    private void UnregisterWearingTimeListeners()
    {
        if (_isWearingTimeListenersRegistered)
        {
            _isWearingTimeListenersRegistered = false;
            _lifecycleManager.AppStateChanged -= OnAppStateChanged;
            _hiOperationTime.RemoveObserver(OnOperationTimeUpdateReceived);
        }
    }

    private async void OnAppStateChanged(object? sender, WSA.Foundation.LifeCycle.Foundation.Core.Models.LifeCycleState appLifecycleChangeEvent)
    {
        if (appLifecycleChangeEvent == WSA.Foundation.LifeCycle.Foundation.Core.Models.LifeCycleState.Foreground)
        {
            await GetOperationTimeAndSendToBackend();
        }
    }

    private async Task GetOperationTimeAndSendToBackend()
    {
        if (await IsWearingTimeSyncSupported())
        {
            // Replaces the dictionary object, discarding values merged from earlier observer
            // readings.
            _currentOperationTimeDictionary = await _hiOperationTime.GetOperationTime();
            await SendOperationTimeToBackend();
        }
    }

    private void OnOperationTimeUpdateReceived(ConcurrentDictionary<EnumTypes.EarSide, int> wearingTimeDictionary)
    {
        // Example: current {Left:100, Right:90} and new {Left:100, Right:95} sends, because Right
        // grew; equal values send only once 15 minutes have passed.
        if (IsOperationTimeValueIncreased(wearingTimeDictionary) || IsWearingTimeIntervalElapsed())
        {
            UpdateCurrentOperationTimeDictionary(wearingTimeDictionary);
            // Not awaited, so the observer callback returns before the upload finishes.
            SendOperationTimeToBackend().SafeFireAndForget();
        }
    }

    private async Task SendOperationTimeToBackend()
    {
        // A null or empty reading sends nothing and leaves the last sync date unchanged, so the
        // throttle keeps counting from the earlier sync.
        if (_currentOperationTimeDictionary != null && _currentOperationTimeDictionary.Count > 0)
        {
            if (PairingType.OverTheAir == _foundationConfigurationManager.PairingType)
            {
                await _wearingTimeRepository.PostWearingTimeAsync(_currentOperationTimeDictionary);
            }

            if (await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.ShareWearingTime) == FeatureStatus.Enable)
            {
                await _wearingTimeRepository.ShareWearingTimeAsync(_currentOperationTimeDictionary);
            }

            _configurationManager.WearTimeLastSyncDate = DateTime.Now;
        }
    }

    private bool IsWearingTimeIntervalElapsed()
    {
        DateTime wearingTimeLastSyncDate = _configurationManager.WearTimeLastSyncDate;
        // A last sync date equal to now or later never counts as elapsed. Example: last sync at
        // 10:00 and now 10:16 gives 16 minutes, which is at least 15, so it returns true.
        if (DateTime.Now.IsGreaterThan(wearingTimeLastSyncDate, out TimeSpan timeDifference))
        {
            return (timeDifference.TotalMinutes >= WearingTimeIntervalThreshold);
        }

        return false;
    }

    private bool IsOperationTimeValueIncreased(ConcurrentDictionary<EnumTypes.EarSide, int> newOperationTimeDictionary)
    {
        // Without a baseline, any reading counts as increased.
        bool isIncreased = true;
        if (_currentOperationTimeDictionary != null && _currentOperationTimeDictionary.Count > 0)
        {
            isIncreased = false;
            foreach (var timeDifference in newOperationTimeDictionary)
            {
                // Every ear in the new reading must already be in the current dictionary, because
                // the indexer throws for a missing key.
                if (timeDifference.Value > _currentOperationTimeDictionary[timeDifference.Key])
                {
                    isIncreased = true;
                    break;
                }
            }
        }

        return isIncreased;
    }

    private void UpdateCurrentOperationTimeDictionary(ConcurrentDictionary<EnumTypes.EarSide, int> newOperationTimeDictionary)
    {
        foreach (var item in newOperationTimeDictionary)
        {
            // Merges ear by ear: ears in the reading are overwritten or added, and others keep
            // their old values.
            _currentOperationTimeDictionary![item.Key] = item.Value;
        }
    }

    private void ClearData()
    {
        // Clears in place instead of nulling, and an empty dictionary is treated as having no
        // baseline.
        _currentOperationTimeDictionary?.Clear();
    }

    private async Task<bool> IsWearingTimeSyncSupported()
    {
        // Example: over-the-air pairing is supported without a feature query; wired pairing needs
        // ShareWearingTime enabled; any other pairing type is unsupported.
        bool isWearingTimeSyncSupported = PairingType.OverTheAir == _foundationConfigurationManager.PairingType;
        if (!isWearingTimeSyncSupported)
        {
            isWearingTimeSyncSupported = FeatureStatus.Enable == await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.ShareWearingTime) && PairingType.Wired == _foundationConfigurationManager.PairingType;
        }

        return isWearingTimeSyncSupported;
    }
}
