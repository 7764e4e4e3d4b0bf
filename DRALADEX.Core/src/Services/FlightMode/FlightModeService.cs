/*
 * Tracks whether the hearing aids' flight mode is on, persists that state through the
 * configuration service, and raises events when the state or its availability changes. The stored
 * state is loaded in a background task at construction. After that, connection-state changes and
 * replacement of the BLE hearing system keep it in line, forcing it to Disabled whenever Bluetooth
 * is connected. EnableFlightMode and DisableFlightMode send the command over the acoustic (ARC)
 * channel or over BLE. Where a link change is expected, they poll every 500 ms until a temporary
 * connection-state handler sees it or the token is cancelled. EnablingFlightMode stays raised
 * while enabling, so the expected disconnect is not treated as an unexpected loss.
 */
using Component.Contracts;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using WSA.Foundation.Logger;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.BluetoothLE;
using WSA.Foundation.Acoustic.Abstractions;
using static BleWrapper.Core.TaskExtensions;
using WSA.Foundation.Bluetooth.Abstractions;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.DBManager;
using WSA.Foundation.Shared.Abstractions.Models;
using DRALADEX.Core.Services.Utilities;
using RENBEVIA = WSA;

namespace DRALADEX.Core.Services.FlightMode;

public class FlightModeService : IFlightModeService
{
    private const string Header = "[FlightModeService]";
    private const int OneHalfSecond = 500;
    /// <summary>
    /// Backing field for State; it holds the enum default until the constructor's background task
    /// assigns the stored value.
    /// </summary>
    private FeatureState _state;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IConfigurationService _configurationService;
    private readonly IConnectionStateProvider _connectionStateProvider;
    /// <summary>
    /// Set for the whole of EnableFlightMode and cleared in its finally, so
    /// OnConnectionStateChanged does not withdraw availability when the intended BLE disconnect
    /// arrives.
    /// </summary>
    internal bool EnablingFlightMode;
    private bool _flightModeAvailable;

    public FeatureState State
    {
        get
        {
            // A plain read can correct the state: if it reads as enabled while Bluetooth is
            // connected, it is set to Disabled through the setter, which also persists the value
            // and raises FlightModeStateChanged.
            if (_state.IsEnabled() && _hearingSystemProvider.BluetoothConnected())
            {
                State = FeatureState.Disabled;
            }

            return _state;
        }
        set
        {
            // Equal values return early, so repeated assignments neither persist nor notify.
            if (_state == value)
            {
                return;
            }

            Log.Message($"{Header} State changing from {_state} to {value}.");

            _state = value;
            // Neither the configuration write nor the event is awaited; the setter returns before
            // either has finished.
            _configurationService.SetConfiguration(ConfigurationKeys.FlightModeState, _state).AsFireAndForget();
            FlightModeStateChanged?.InvokeAsFireAndForget(this, _state);
        }
    }

    public bool FlightModeAvailable
    {
        get => _flightModeAvailable;
        
        // Only this assembly can change availability, and unlike FlightModeStateChanged this event
        // is raised synchronously.
        internal set
        {
            if (_flightModeAvailable == value)
            {
                return;
            }

            Log.Message($"{Header} FlightModeAvailable changing from {_flightModeAvailable} to {value}.");

            _flightModeAvailable = value;
            FlightModeAvailableChanged?.Invoke(this, _flightModeAvailable);
        }
    }

    public event EventHandler<FeatureState>? FlightModeStateChanged;

    public event EventHandler<bool>? FlightModeAvailableChanged;
    
    /// <summary>
    /// Raised with true on a connection when the state is already Disabled, and with false on a
    /// disconnect that withdraws availability.
    /// </summary>
    public event EventHandler<bool>? BluetoothModeChanged;

    private RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem ArcHearingSystem => _hearingSystemProvider.ArcHearingSystem;
    private RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem BleHearingSystem => _hearingSystemProvider.BleHearingSystem;

    public FlightModeService(IHearingSystemProvider hearingSystemProvider,
        IConfigurationService configurationService, IConfigurationManager configurationManager,
        IConnectionStateProvider connectionStateProvider, ITaskService taskService)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _configurationService = configurationService;
        _connectionStateProvider = connectionStateProvider;

        // The stored state is loaded in this task, so State and FlightModeAvailable may still hold
        // defaults after the constructor returns, and the handlers subscribed below can run before
        // the task completes.
        taskService.Run(async () =>
        {
            var flightModeState = await _configurationService.GetConfiguration<FeatureState>(ConfigurationKeys.FlightModeState);
            State = flightModeState;

            // When no usable state is stored, a connected Bluetooth link means flight mode cannot
            // be on; otherwise the device's Bluetooth setting chooses between Enabled and
            // TemporarilyDisabled.
            if (State.IsUnknown())
            {
                if (_hearingSystemProvider.BluetoothConnected())
                {
                    State = FeatureState.Disabled;
                }
                else
                {
                    State = configurationManager.IsDeviceBluetoothEnabled
                        ? FeatureState.Enabled
                        : FeatureState.TemporarilyDisabled;
                }
            }

            // Flight mode is offered when it is currently on or when Bluetooth is connected; with
            // neither, it is not available.
            FlightModeAvailable = State.IsEnabled() || _hearingSystemProvider.BluetoothConnected();
        });

        _hearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        connectionStateProvider.ConnectionStateChanged += OnConnectionStateChanged;
    }

    private void OnConnectionStateChanged(object? sender, ConnectionStateEventArgs args)
    {
        Log.Message($"{Header} Connection State changed to {args.ConnectionState}.");

        // A connection while the state is anything but Disabled resets it to Disabled;
        // BluetoothModeChanged is raised only in the else branch, where the state was already
        // Disabled.
        if (args.ConnectionState.IsConnected() && !State.IsDisabled())
        {
            Log.Message("[FlightModeService] Hearing System is connected and Flight Mode was enabled before. "
                         + "Set to disabled as a connection is indicating that flight mode cannot be active.");
            State = FeatureState.Disabled;
            FlightModeAvailable = true;
        }
        else if (args.ConnectionState.IsConnected())
        {
            Log.Message("[FlightModeService] Hearing System is connected, so flight mode feature is available.");
            FlightModeAvailable = true;
            BluetoothModeChanged?.Invoke(this, true);
        }

        // Evaluated independently of the branches above. For example, during a BLE enable
        // EnablingFlightMode is true when the disconnect arrives, so availability is kept.
        if (args.ConnectionState.IsDisconnected() && !EnablingFlightMode && !State.IsEnabled())
        {
            Log.Message("[FlightModeService] Hearing System lost connection unexpectedly, make sure to disable flight mode availability.");
            FlightModeAvailable = false;
            BluetoothModeChanged?.Invoke(this, false);
        }
    }

    private void OnBleHearingSystemChanged(object? sender, BleHearingSystemChangedEventArgs e)
    {
        // Applies the same rule as the constructor's final step whenever the provider swaps its
        // BLE hearing system.
        if (_hearingSystemProvider.BluetoothConnected())
        {
            State = FeatureState.Disabled;
        }

        FlightModeAvailable = State.IsEnabled() || _hearingSystemProvider.BluetoothConnected();
    }

    public async Task<bool> DisableFlightMode(CancellationToken cancellationToken)
    {
        var connected = false;

        try
        {
            // Both paths below send the disable command over ARC, so without it nothing can be
            // done.
            if (!_hearingSystemProvider.AcousticAvailable)
            {
                Log.Message("[FlightModeService] ARC not available to disable flight mode.");
                return false;
            }

            bool result;

            if (_hearingSystemProvider.BluetoothAvailable)
            {
                // Subscribed before the command is sent so a reconnect raised during DisableAsync
                // is not missed; the finally removes it on every exit path.
                _connectionStateProvider.ConnectionStateChanged += OnConnectionStateChangedToStateConnected;
                Log.Message("[FlightModeService] Disabling Flight Mode.");
                result = await ArcHearingSystem.FlightMode().DisableAsync(cancellationToken, ReceiverSide.Bilateral);

                // Polls until the local handler flags a connection; Task.Delay is not given the
                // token, so cancellation is noticed up to 500 ms late.
                while (!connected && !cancellationToken.IsCancellationRequested)
                {
                    await Task.Delay(OneHalfSecond);
                }

                // Cancellation overrides a successful command: false is returned and State is left
                // unchanged.
                if (cancellationToken.IsCancellationRequested)
                {
                    Log.Message("[FlightModeService] Hearing Aid did not reconnect in time.");
                    return false;
                }
            }
            else
            {
                result = await ArcHearingSystem.FlightMode().DisableAsync(cancellationToken, ReceiverSide.Bilateral);
            }


            Log.Message($"[FlightModeService] Flight Mode was{(result ? "" : " not")} disabled via ARC.");

            // Only a successful command sets Disabled, which the setter persists and announces.
            if (result)
            {
                State = FeatureState.Disabled;
            }

            return result;
        }
        finally
        {
            _connectionStateProvider.ConnectionStateChanged -= OnConnectionStateChangedToStateConnected;
        }

        // This local function captures the connected flag of this call, so each call has its own
        // flag and the finally removes exactly this handler.
        void OnConnectionStateChangedToStateConnected(object? sender, ConnectionStateEventArgs args)
        {
            if (args.ConnectionState.IsConnected())
            {
                Log.Message("[FlightModeService] Hearing System connected.");
                connected = true;
            }
        }
    }

    public async Task<bool> EnableFlightMode(CancellationToken cancellationToken)
    {
        try
        {
            EnablingFlightMode = true;

            Log.Message("[FlightModeService] Enabling Flight Mode.");
            var result = false;

            // With Bluetooth connected, BLE is used only if every side reports support, and ARC
            // otherwise. Without Bluetooth, ARC is used if available. With neither, the result
            // stays false and State is unchanged.
            if (_hearingSystemProvider.BluetoothConnected())
            {
                result = !await IsFlightModeSupported(cancellationToken)
                    ? await ArcHearingSystem.FlightMode().EnableAsync(cancellationToken, ReceiverSide.Bilateral)
                    : await EnableFlightModeViaBle(cancellationToken);
            }
            else if (_hearingSystemProvider.AcousticAvailable)
            {
                result = await ArcHearingSystem.FlightMode().EnableAsync(cancellationToken, ReceiverSide.Bilateral);
            }

            if (result)
            {
                State = FeatureState.Enabled;
            }

            return result;
        }
        finally
        {
            EnablingFlightMode = false;
        }
    }

    private async Task<bool> EnableFlightModeViaBle(CancellationToken cancellationToken)
    {
        var disconnected = false;

        try
        {
            _connectionStateProvider.ConnectionStateChanged += OnConnectionStateChangedToStateDisconnected;

            // The command goes to all of the provider's sides in parallel. The values EnableAsync
            // returns are not inspected, and success is judged only by the disconnect that
            // follows.
            await Task.WhenAll(_hearingSystemProvider.Sides.Select(side =>
                BleHearingSystem.FlightMode().EnableAsync(cancellationToken, side.ToReceiverSide())).ToList());

            // For example, a disconnect 1.2 s after sending is seen at the third 500 ms poll,
            // ending the loop at about 1.5 s.
            while (!disconnected && !cancellationToken.IsCancellationRequested)
            {
                await Task.Delay(OneHalfSecond);
            }

            // Cancellation only adds a log entry; the return value still comes from the flag,
            // which is true only if the disconnect was seen.
            if (cancellationToken.IsCancellationRequested)
            {
                Log.Message("[FlightModeService] Hearing Aid did not disconnect in time.");
            }

            Log.Message($"[FlightModeService] Flight Mode was{(disconnected ? "" : " not")} enabled via BLE.");
            
            return disconnected;
        }
        finally
        {
            _connectionStateProvider.ConnectionStateChanged -= OnConnectionStateChangedToStateDisconnected;
        }

        void OnConnectionStateChangedToStateDisconnected(object? caller, ConnectionStateEventArgs args)
        {
            if (args.ConnectionState.IsDisconnected())
            {
                Log.Message("[FlightModeService] Hearing System disconnected.");
                disconnected = true;
            }
        }
    }

    private async Task<bool> IsFlightModeSupported(CancellationToken cancellationToken)
    {
        // Sides are checked one at a time, and the first unsupported side ends the check with
        // false; with no sides the result is true.
        foreach (var side in BleHearingSystem.Sides)
        {
            if (!await BleHearingSystem.FlightMode().IsSupportedAsync(side, cancellationToken))
            {
                return false;
            }
        }

        return true;
    }
}
