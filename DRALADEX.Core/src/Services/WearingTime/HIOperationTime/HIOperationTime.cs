/*
 * Watches the current hearing system's operation timer and pushes fresh readings to registered
 * observers. The constructor subscribes to the current system's timer and to system changes, and
 * OnBleSystemChanged moves the timer subscription from the old system to the new one. Each timer
 * change rereads every side through IOperationTimeReadService and passes the per-ear dictionary to
 * each observer. GetOperationTime does the same read on demand.
 */
using DRALADEX.Core.EnumTypes;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Logger;
using Component.HearingAidConnection.Abstractions;

using System.Collections.Concurrent;

namespace DRALADEX.Core.Services.WearingTime.HIOperationTime;

public class HIOperationTime : IHIOperationTime
{
    private readonly IHearingSystemProvider _bleHearingSystemProvider;

    private readonly IOperationTimeReadService _operationTimeReadService;

    private readonly List<Action<ConcurrentDictionary<EarSide, int>>> _updateCallbackList;

    public HIOperationTime(IHearingSystemProvider bleHearingSystemProvider, IOperationTimeReadService operationTimeReadService)
    {
        _bleHearingSystemProvider = bleHearingSystemProvider;
        _operationTimeReadService = operationTimeReadService;
        _updateCallbackList = new List<Action<ConcurrentDictionary<EarSide, int>>>();
        InitSubscriptionToOperationTimer();
    }

    private void InitSubscriptionToOperationTimer()
    {
        // BleHearingSystem may be null at construction; a later change event then attaches the
        // timer handler.
        if (_bleHearingSystemProvider.BleHearingSystem?.OperationTimer() is not null)
        {
            _bleHearingSystemProvider.BleHearingSystem.OperationTimer().Changed += OnOperationTimerChanged;
        }
        _bleHearingSystemProvider.BleHearingSystemChanged += OnBleSystemChanged;
    }
    public async Task<ConcurrentDictionary<EarSide, int>> GetOperationTime()
    {
        return await _operationTimeReadService.ReadOperationTimeFromHAs(
                _bleHearingSystemProvider.BleHearingSystem, CancellationToken.None);
    }

    public void AddObserver(Action<ConcurrentDictionary<EarSide, int>> updateCallback)
    {
        // Duplicate registrations are ignored, so an observer is called once per timer change.
        if (!_updateCallbackList.Contains(updateCallback))
        {
            _updateCallbackList.Add(updateCallback);
        }
    }

    public void RemoveObserver(Action<ConcurrentDictionary<EarSide, int>> updateCallback)
    {
        _updateCallbackList.Remove(updateCallback);
    }

    private void OnBleSystemChanged(object sender, BleHearingSystemChangedEventArgs e)
    {
        if (e.OldHearingSystem?.OperationTimer() is not null)
        {
            e.OldHearingSystem.OperationTimer().Changed -= OnOperationTimerChanged;
        }

        if (e.NewHearingSystem?.OperationTimer() is not null)
        {
            e.NewHearingSystem.OperationTimer().Changed += OnOperationTimerChanged;
        }
    }

    /// <summary>
    /// async void because it is an event handler; only InvalidOperationException is caught here.
    /// </summary>
    public async void OnOperationTimerChanged(object sender, OperationTimerChangedArgs e)
    {
        try
        {
            var paylod = await _operationTimeReadService.ReadOperationTimeFromHAs(
                               _bleHearingSystemProvider.BleHearingSystem, CancellationToken.None);

            // ToList snapshots the observers, so a callback that adds or removes observers does
            // not disturb the loop.
            foreach (var updateCallback in _updateCallbackList.ToList())
            {
                // The payload may be empty when not every side gave a reading.
                updateCallback?.Invoke(paylod);
            }
        }
        catch (InvalidOperationException ex)
        {
            Log.Exception(ex, null, LogChannels.general, string.Empty);
        }
    }
}
