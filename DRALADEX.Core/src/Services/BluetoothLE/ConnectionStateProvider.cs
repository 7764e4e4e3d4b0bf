/*
 * Folds the per-side BLE connection statuses of the selected hearing system into one
 * ConnectionState. It raises ConnectionStateChanged only when that value actually changes. It
 * follows hearing-system swaps from IHearingSystemProvider by moving its status handler from the
 * old system to the new one. Every status change recomputes the state through UpdateState. When no
 * BLE system exists yet but RF pairing is recorded, it reports Connecting and, if the startup
 * benchmark is active, times how long it takes to reach Connected.
 */
using ConnectionStatus = BleWrapper.Core.Models.ConnectionStatus;
using Component.Benchmark;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Logger;
using static BleWrapper.Core.TaskExtensions;

namespace DRALADEX.Core.Services.BluetoothLE;

public class ConnectionStateProvider : IConnectionStateProvider
{
    private const string Header = "[ConnectionStateProvider]";

    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IPerformanceLogger<ConnectionStateProvider, TimelineMeasurementStrategy, CustomDimensionLoggerSink> _performanceLogger;

    /// <summary>
    /// Holds the enum default until the UpdateState call at the end of the constructor sets it.
    /// </summary>
    private ConnectionState _connectionState;

    public event EventHandler<ConnectionStateEventArgs>? ConnectionStateChanged;

    public ConnectionState ConnectionState
    {
        get => _connectionState;
        internal set
        {
            // Setting the same value only logs; no event is raised, so subscribers see real
            // transitions only.
            if (_connectionState == value)
            {
                Log.Message(tag: Header, message: $"Connection State is still {_connectionState}.");
                return;
            }

            Log.Message(tag: Header, message: $"Connection State changed from {_connectionState} to {value}.");
            _connectionState = value;
            // Subscribers are invoked fire-and-forget, so the setter does not wait for them.
            ConnectionStateChanged?.InvokeAsFireAndForget(this, new ConnectionStateEventArgs(_connectionState));
        }
    }

    public ConnectionStateProvider(IHearingSystemProvider hearingSystemProvider, IFoundationConfigurationManager foundationConfigurationManager, IPerformanceLogger<ConnectionStateProvider, TimelineMeasurementStrategy, CustomDimensionLoggerSink> performanceLogger)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _foundationConfigurationManager = foundationConfigurationManager;
        _performanceLogger = performanceLogger;

        _hearingSystemProvider.BleHearingSystemChanged += BleHearingSystemChanged;
        if (_hearingSystemProvider.BluetoothAvailable)
        {
            // Removing before adding keeps exactly one subscription even if the handler was
            // already attached.
            _hearingSystemProvider.BleHearingSystem!.DeviceState().ConnectionStatusChanged -= OnConnectionStatusChanged;
            _hearingSystemProvider.BleHearingSystem!.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;    
        }
        
        // Initial computation so the state matches the current hearing system right after
        // construction.
        UpdateState();
    }

    private void BleHearingSystemChanged(object? sender, BleHearingSystemChangedEventArgs e)
    {
        if (e.OldHearingSystem is not null)
        {
            Log.Message(tag: Header, message: "Ble Hearing System deselected.");
            // Detaches from the old system so its status changes no longer update this provider.
            e.OldHearingSystem!.DeviceState().ConnectionStatusChanged -= OnConnectionStatusChanged;
        }

        if (e.NewHearingSystem is not null)
        {
            Log.Message(tag: Header, message: "Ble Hearing System selected.");
            e.NewHearingSystem!.DeviceState().ConnectionStatusChanged -= OnConnectionStatusChanged;
            e.NewHearingSystem!.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
            UpdateState();
        }
        else
        {
            // With no new system the state is set directly to Disconnected, without UpdateState,
            // so the RF-pairing Connecting branch is not considered here.
            ConnectionState = ConnectionState.Disconnected;
        }
    }

    private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs args)
    {
        Log.Message(tag: Header, message: $"{args.Side} connection state changed to {args.ConnectionStatus}");
        UpdateState();
    }

    /// <summary>
    /// Rules are tried in order and the first match wins. Example with two sides: Left Connected
    /// and Right Connecting gives Connecting; Left Connected and Right Disconnected gives
    /// Disconnected.
    /// </summary>
    private void UpdateState()
    {
        // No BLE system yet while RF pairing is recorded is treated as still connecting.
        if (!_hearingSystemProvider.BluetoothAvailable && _foundationConfigurationManager.IsRfPairingDone)
        {
            Log.Message(tag: Header, message: $"Bluetooth is not available but Bluetooth setup was done - we are connecting.");
            // Each time this branch runs, another measurement starts if the startup benchmark is
            // active.
            StartConnectionPerformanceMeasurement().AsFireAndForget();
            ConnectionState = ConnectionState.Connecting;
            return;
        }

        if (!_hearingSystemProvider.BluetoothAvailable)
        {
            Log.Message(tag: Header, message: "Bluetooth is not available - we are in acoustic.");
            ConnectionState = ConnectionState.Disconnected;
            return;
        }

        // Enumerable.All is true for an empty Sides sequence, so a system with no sides counts as
        // Connected.
        if (_hearingSystemProvider.BleHearingSystem!.Sides.All(side => _hearingSystemProvider.BleHearingSystem!.DeviceState().GetConnectionStatus(side) == ConnectionStatus.Connected))
        {
            Log.Message(tag: Header, message: "All Hearing Aids are connected.");
            ConnectionState = ConnectionState.Connected;
            return;
        }

        if (_hearingSystemProvider.BleHearingSystem!.Sides.Any(s => _hearingSystemProvider.BleHearingSystem!.DeviceState().GetConnectionStatus(s) == ConnectionStatus.Connecting))
        {
            Log.Message(tag: Header, message: "At least one side is connecting.");
            ConnectionState = ConnectionState.Connecting;
            return;
        }

        Log.Message(tag: Header, message: "At least one side is disconnected.");
        ConnectionState = ConnectionState.Disconnected;
    }

    private async Task StartConnectionPerformanceMeasurement()
    {
        // Completed by the local handler below on the first Connected event.
        var taskCompletionSource = new TaskCompletionSource<bool>();
        // When the startup benchmark is inactive the handler is never attached and the method ends
        // at once.
        if (!global::Component.Benchmark.StartupTime.IsActive)
        {
            return;
        }
        
        ConnectionStateChanged += OnConnectionStateChanged;
        // Starting snapshot is labelled with the Disconnected state name.
        StartupTime.CreateSnapshot(ConnectionState.Disconnected.ToString());
        Log.Message(tag: Header, message: $"Started Connection Performance Measurement.");
        // Waits without timeout until the state becomes Connected; until then the handler stays
        // attached.
        await taskCompletionSource.Task;
        StartupTime.StopMeasurement($"Stop: {ConnectionState.Connected}");
        Log.Message(tag: Header, message: $"Stopped Connection Performance Measurement.");
        // The snapshots from StartupTime are written under this metric name.
        _performanceLogger.WriteSnapshots("AppStartupToBluetoothReadyTime", global::Component.Benchmark.StartupTime.Snapshots);
        // Detached after writing, so later changes do not touch the completed source.
        ConnectionStateChanged -= OnConnectionStateChanged;
        return;

        void OnConnectionStateChanged(object? sender, ConnectionStateEventArgs args)
        {
            // Transitions to Connecting or Disconnected are ignored; TrySetResult also tolerates
            // repeated Connected events.
            if (!args.ConnectionState.IsConnected())
            {
                return;
            }
            
            taskCompletionSource.TrySetResult(true);
        }
    }
}
