/*
 * Watches the bond state of the selected BLE hearing system while the app is in the foreground and
 * Bluetooth is on. It reports that state once through BondStateChanged. Lifecycle events and
 * adapter events start or cancel a polling loop, and every start cancels the previous loop through
 * the shared CancellationTokenSource. The loop asks the platform GetBondStateNative for a state
 * and waits BondStateObserverDelay between tries while the answer is Unknown. It stops early when
 * pairing is not BLE, no BLE hearing system exists, or every side is already connected.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.PairingManager;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using static BleWrapper.Core.TaskExtensions;

namespace DRALADEX.Core.Services.BluetoothLE;

public abstract class BondingStateProviderBase : IBondingStateProvider, IDisposable
{
    protected const string Header = "[BondingStateProvider]";
    /// <summary>
    /// Milliseconds to wait between polls while the bond state is Unknown; subclasses may override
    /// it.
    /// </summary>
    protected virtual int BondStateObserverDelay => 1000;
    
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    /// <summary>
    /// Shared by both event handlers and the loop: replaced on every start, cancelled when the app
    /// goes to background or Bluetooth is switched off.
    /// </summary>
    private CancellationTokenSource? _observeBondStateCancellationTokenSource;
    /// <summary>
    /// Starts at the enum default (LifecycleAppActive) until the first lifecycle event.
    /// </summary>
    private LifecycleState _lifeCycleState;

    public event EventHandler<BondState>? BondStateChanged;

    public BondingStateProviderBase(IApplicationLifecycle applicationLifecycle, IHearingSystemProvider hearingSystemProvider
        , IFoundationConfigurationManager foundationConfigurationManager, IBluetoothAdapterService adapterService)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _foundationConfigurationManager = foundationConfigurationManager;

        applicationLifecycle.LifecycleStateChanged += OnLifecycleStateChanged;
        adapterService.OnBluetoothStateChange += OnOnBluetoothStateChange;
    }

    private void OnOnBluetoothStateChange(object? sender, AdapterState e)
    {
        // Adapter events are ignored unless the app is active; the lifecycle handler restarts
        // observation on return to foreground anyway.
        if (_lifeCycleState != LifecycleState.LifecycleAppActive)
        {
            Log.Message($"{Header} Adapter state changed to {e} but the app is not in foreground, so return.");
            return;
        }
        
        switch (e)
        {
            case AdapterState.Powered:
                Log.Message($"{Header} Bluetooth Adapter was switched on.");
                // Started without awaiting so the event handler returns at once.
                ObservingBondState().AsFireAndForget();
                break;
            case AdapterState.PoweredOff:
                Log.Message($"{Header} Bluetooth Adapter was switched off.");
                // Cancelling ends the loop at its next condition check, or makes a pending
                // Task.Delay throw.
                _observeBondStateCancellationTokenSource?.Cancel();
                break;
        }
    }
    
    private void OnLifecycleStateChanged(object? sender, LifecycleState e)
    {
        // Stored before the switch so the adapter handler sees the current lifecycle state.
        _lifeCycleState = e;
        
        // Lifecycle states other than these two are only stored.
        switch (_lifeCycleState)
        {
            case LifecycleState.LifecycleAppInactive:
                Log.Message($"{Header} App was brought to background.");
                _observeBondStateCancellationTokenSource?.Cancel();
                break;
            case LifecycleState.LifecycleAppActive:
                Log.Message($"{Header} App was brought to foreground.");
                ObservingBondState().AsFireAndForget();
                break;
        }
    }

    private async Task ObservingBondState()
    {
        // Cancels any earlier run so only the newest loop keeps polling.
        _observeBondStateCancellationTokenSource?.Cancel();
        // Created before the pairing check, so even an early return leaves a fresh source for the
        // handlers to cancel.
        _observeBondStateCancellationTokenSource = new CancellationTokenSource();

        var pairingType = _foundationConfigurationManager.PairingType;
        if (!pairingType.IsBlePairingType())
        {
            Log.Message($"{Header} Pairing Type ({pairingType}) is not Bluetooth, no need to check the bond state.");
            return;
        }
        
        // Cancellation is checked once per iteration; whether a running GetBondState stops early
        // depends on the platform implementation receiving the token.
        while (!_observeBondStateCancellationTokenSource.Token.IsCancellationRequested)
        {
            if (!_hearingSystemProvider.BluetoothAvailable)
            {
                Log.Message($"{Header} No Bluetooth Hearing System available, no need to check the bond state.");
                return;
            }

            // BleHearingSystem is dereferenced only after BluetoothAvailable was true just above.
            if (_hearingSystemProvider.BleHearingSystem!.Sides.All(side => _hearingSystemProvider.BluetoothConnected(side)))
            {
                Log.Message($"{Header} Hearing System is connected, no need to check the bond state.");
                return;
            }
            
            // Maps each side to the GUID from the hearing system's discovery information, e.g.
            // Left and Right to their own device GUIDs.
            var guids = _hearingSystemProvider.BleHearingSystem!.Sides
                .ToDictionary(side => side, side => _hearingSystemProvider.BleHearingSystem!.DiscoveryInformation().GetGuid(side));
            
            var bondState = await GetBondState(guids, _observeBondStateCancellationTokenSource.Token);

            if (bondState == BondState.Unknown)
            {
                // With a cancelled token this Task.Delay throws instead of waiting, which ends the
                // loop.
                await Task.Delay(BondStateObserverDelay, _observeBondStateCancellationTokenSource.Token);
                continue;
            }
            
            Log.Message($"{Header} Invoking Bond State {bondState}");
            // Raised once per run; afterwards nothing polls again until the next foreground or
            // Bluetooth-on event.
            BondStateChanged?.Invoke(this, bondState);
            return;
        }
    }
    
    /// <summary>
    /// Public entry point that logs the platform result before returning it.
    /// </summary>
    public async Task<BondState> GetBondState(IDictionary<Side, Guid> guids, CancellationToken cancellationToken)
    {
        var bondState = await GetBondStateNative(guids, cancellationToken);
        Log.Message($"{Header} Bond State is {bondState}");
        return bondState;
    }

    protected abstract Task<BondState> GetBondStateNative(IDictionary<Side, Guid> guids, CancellationToken cancellationToken);

    #region IDisposable Support

    public void Dispose()
    {
    }

    #endregion IDisposable Support
}
