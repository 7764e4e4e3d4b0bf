/*
 * Reconnects the app to a known BLE hearing system, both when Bluetooth is switched on and when a
 * caller asks for it. Init subscribes to the Bluetooth adapter's state changes. Each switch to On
 * starts a hearing-system initialization in the background. TryReconnectBleHearingSystem first
 * checks the pairing type, the connection state and whether the adapter is on. It then runs up to
 * three attempts on the task service, each through ReconnectHearingSystemAsync, which hands the
 * work to the pairing service. Init must be called before state changes are handled here.
 */
using Component.Benchmark;
using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Sidebar.FlightMode;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using DRALADEX.Core.Services.Utilities;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Services.PairingManager;

public class BluetoothModeReconnectService : IBluetoothModeReconnectService
{
    private readonly IDraladexPairingService _draladexPairingService;
    private readonly IPairingTypeService _pairingTypeService;
    private readonly IConnectionStateProvider _connectionStateProvider;
    private readonly ITaskService _taskService;
    private readonly IBluetoothLE _bluetoothLE;
    private readonly ILogger<BluetoothModeReconnectService> _logger;
    private readonly IHearingSystemInitializationService _hearingSystemInitializationService;
    /// <summary>
    /// Prefixed to every log message this class writes, so its entries can be filtered together.
    /// </summary>
    private const string LogTag = "[FlightModeRepairService]";
    
    public BluetoothModeReconnectService(
        IDraladexPairingService draladexPairingService, 
        IPairingTypeService pairingTypeService, 
        IConnectionStateProvider connectionStateProvider,
        ITaskService taskService, 
        IBluetoothLE bluetoothLE, 
        ILogger<BluetoothModeReconnectService> logger, 
        IHearingSystemInitializationService hearingSystemInitializationService)
    {
        _draladexPairingService = draladexPairingService;
        _pairingTypeService = pairingTypeService;
        _connectionStateProvider = connectionStateProvider;
        _taskService = taskService;
        _bluetoothLE = bluetoothLE;
        _logger = logger;
        _hearingSystemInitializationService = hearingSystemInitializationService;
    }

    /// <summary>
    /// Unsubscribes first so repeated Init calls leave a single handler.
    /// </summary>
    public void Init()
    {
        _bluetoothLE.StateChanged -= OnBluetoothStateChanged;
        _bluetoothLE.StateChanged += OnBluetoothStateChanged;
    }
    
    /// <summary>
    /// Only the transition to On triggers reconnection; the initialization runs detached with no
    /// cancellation, and its errors do not reach the event source.
    /// </summary>
    private void OnBluetoothStateChanged(object sender, BluetoothStateChangedArgs e)
    {
        if (e.NewState == BluetoothState.On)
        {
            _logger.LogInformation($"{LogTag} Bluetooth is turned on, attempting to reconnect to BLE hearing system.");
            _hearingSystemInitializationService.InitializeAsync(CancellationToken.None, false).FireAndForgetSafeAsync();
        }
    }
    
    public Task ReconnectHearingSystemAsync()
    {
        return _draladexPairingService.FindAndConnectToKnownHearingSystem();
    }
    
    /// <summary>
    /// Skips when the pairing type is not BLE, already connected, or Bluetooth is off.
    /// </summary>
    public async Task TryReconnectBleHearingSystem()
    { 
        // Any one of the three conditions being true makes the method return before the task
        // service is used, so no attempt or delay happens.
        if (!_pairingTypeService.GetPairingType().IsBlePairingType() || 
            _connectionStateProvider.ConnectionState == ConnectionState.Connected || !_bluetoothLE.IsOn)
        {
            _logger.LogInformation($"{LogTag} Skipping BLE hearing system reconnection: Not a BLE pairing type, already connected, or Bluetooth is off.");

           return;
        }
         
        await _taskService.Run(async () =>
        {
            try
            {
                // Up to three attempts with five seconds between them, stopping early once
                // connected. The first exception ends all attempts and is only logged.
                for (var attempt = 1; attempt <= 3; attempt++)
                {
                    // Re-read before each attempt, because the previous attempt or a Bluetooth-on
                    // initialization may have connected meanwhile. For example, if attempt 1
                    // connects, attempt 2 stops here after the five-second wait.
                    if (_connectionStateProvider.ConnectionState == ConnectionState.Connected)
                    {
                        _logger.LogInformation($"{LogTag} Connection state is already connected, skipping reconnection attempt.");
                        return;
                    }
                    
                    _logger.LogInformation($"{LogTag} Attempt {attempt} to reconnect BLE hearing system.");
                    // Awaited fully, so attempts never overlap. Whether an attempt succeeded is
                    // judged only by the connection state read at the next loop pass.
                    await ReconnectHearingSystemAsync();
                    
                    // Waits only between attempts, so three attempts wait twice. That adds ten
                    // seconds in the worst case, not fifteen, and the loop ends straight after the
                    // last attempt.
                    if (attempt < 3)
                    {
                        await _taskService.Delay(5000, CancellationToken.None);
                    }
                }
            }
            catch(Exception e)
            {
                _logger.LogError(e, $"{LogTag} Error during BLE hearing system reconnection attempts.");
            }
        });
    }
}
