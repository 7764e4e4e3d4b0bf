/*
 * Finds, discovers and connects hearing systems over Bluetooth LE.
 * FindAndConnectToKnownHearingSystem gets a 10-second cancellation source from the connection
 * cancellation service and asks FindKnownHearingSystem for a bonded system. It then repeats
 * PrepareHearingSystem until that succeeds or a token is cancelled. FindNewHearingSystemsAsync
 * first cancels that reconnection, stores the caller's handler in DiscoveryResultChanged and
 * starts a scan whose results are relayed through OnDiscoveryResultChanged. The prepare
 * cancellation source is shared: CancelPrepareNewHearingSystem cancels it, the reconnect loop
 * reads it, and Dispose disposes it.
 */
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Logger;
using DRALADEX.Core.Services.Prepare;
using WSA.Foundation.Shared.Abstractions.Models;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Models;
using Component.HearingAidConnection.Abstractions;

namespace DRALADEX.Core.Services.PairingManager
{
    public partial class DraladexPairingService : IDraladexPairingService, IDisposable
    {
        private const string Header = "[DraladexPairingService]";
        /// <summary>
        /// Milliseconds to wait between checks of the Bluetooth state while it is still switched
        /// off.
        /// </summary>
        private const int bluetoothEnableDelay = 500;
        private readonly IBluetoothFacade _bluetoothFacade;
        private readonly IPrepareManager _prepareManager;
        private readonly IDiscovery _bleDiscovery;
        private readonly IDeviceModelInformationService _deviceModelInformationService;
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IDraladexHearingSystemFacade _hearingSystemFacade;
        /// <summary>
        /// Null until assigned. It is cancelled by CancelPrepareNewHearingSystem, read as a stop
        /// condition by the reconnect loop and disposed in Dispose.
        /// </summary>
        private CancellationTokenSource? _prepareNewHearingSystemCancellationTokenSource;
        /// <summary>
        /// Reported by IsPairingInProgress.
        /// </summary>
        private bool _isPairingInProgress = false;
        private readonly IIsieNotificationService _ieNotificationService;
        private readonly IConnectionCancellationTokenService _connectionCancellationTokenService;
        private readonly IHiPlatformService _hiPlatformService;

        /// <summary>
        /// This event triggers on every new hearing system has been discovered
        /// </summary>
        public EventHandler<IDiscoveryResult>? DiscoveryResultChanged { get; set; }
        public DraladexPairingService(
            IBluetoothFacade bluetoothFacade,
            IPrepareManager prepareManager,
            IDiscovery bleDiscovery,
            IDeviceModelInformationService deviceModelInformationService,
            IHearingSystemProvider hearingSystemProvider,
            IDraladexHearingSystemFacade hearingSystemFacade,
            IIsieNotificationService ieNotificationService,
            IConnectionCancellationTokenService connectionCancellationTokenService,
            IHiPlatformService hiPlatformService)
        {
            _deviceModelInformationService = deviceModelInformationService;
            _bluetoothFacade = bluetoothFacade;
            _prepareManager = prepareManager;
            _bleDiscovery = bleDiscovery;
            _hearingSystemProvider = hearingSystemProvider;
            _hearingSystemFacade = hearingSystemFacade;
            _ieNotificationService = ieNotificationService;
            _connectionCancellationTokenService = connectionCancellationTokenService;
            _hiPlatformService = hiPlatformService;
        }

        /// <summary>
        /// Answers true only on iOS, and only when Bluetooth is on and discovery reports connected
        /// hearing aids. Any other platform, or Bluetooth being off, gives false without querying
        /// discovery. The check cannot be cancelled because it passes CancellationToken.None.
        /// </summary>
        public async Task<bool> AreHIsBondedInSettings()
        {
            if (ElviRioData.ApplicationPlatform != EnumTypes.MobilePlatform.iOS )
            {
                return false;
            }

            if (!await _bluetoothFacade.IsBluetoothEnabled())
            {
                return false;
            }

            var areConnectedSystemsKnownToUs = await _bleDiscovery.AreHearingAidsConnectedAsync(CancellationToken.None);

            return areConnectedSystemsKnownToUs;
        }

        /// <summary>
        /// Gives the name from the discovery information for the master side. A null system or any
        /// exception during the lookup yields an empty string, so callers never receive an
        /// exception from here.
        /// </summary>
        public string GetConnectedDeviceName(IHearingSystem? bleHearingSystem)
        {
            try
            {
                if (bleHearingSystem == null)
                {
                    return string.Empty;
                }
                return bleHearingSystem.DiscoveryInformation().GetName(bleHearingSystem.MasterSide);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public void CancelFindAndConnectToKnownHearingSystem()
        {
            _connectionCancellationTokenService.CancelFindAndConnectToKnownHearingSystem();
        }

        public void CancelPrepareNewHearingSystem()
        {
            // Does nothing while the source is null.
            _prepareNewHearingSystemCancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Any exception is logged and swallowed, so callers only learn the outcome through later
        /// state, not from this task.
        /// </summary>
        public async Task FindAndConnectToKnownHearingSystem()
        {
            try
            {
                Log.Message($"{Header} RTApps :Reconnection Initiated.");
                // The source is created with a 10-second timeout, which bounds both the search and
                // the prepare retries below.
                var _findAndConnectToKnownHearingSystemCancellationTokenSource = _connectionCancellationTokenService.CreateCancellationTokenSource(TimeSpan.FromSeconds(10));

                IHearingSystem? hearingSystem = await FindKnownHearingSystem(_findAndConnectToKnownHearingSystemCancellationTokenSource.Token);
                if (hearingSystem == null)
                {
                    // When nothing was found (timeout, no permission, or the system is no longer
                    // bonded), the reconnection is cancelled through the service before returning.
                    CancelFindAndConnectToKnownHearingSystem();
                    return;
                }

                if (Component.Benchmark.StartupTime.IsActive)
                {
                    Component.Benchmark.StartupTime.CreateSnapshot("HearingSystemFound");
                }

                Log.Message($"{Header} RTApps : Reconnection : Hearing system found.");

                EnumTypes.PrepareResult result;
                // The do-while runs at least one prepare attempt even if a token is already
                // cancelled. Failed attempts repeat until Success or cancellation. For example, if
                // the 10 seconds run out during the third failing attempt, the loop stops once
                // that attempt returns.
                do
                {
                    result = await PrepareHearingSystem(hearingSystem, true);
                }
                while (result != EnumTypes.PrepareResult.Success && !_findAndConnectToKnownHearingSystemCancellationTokenSource.IsCancellationRequested && !_prepareNewHearingSystemCancellationTokenSource.IsCancellationRequested);

                if (Component.Benchmark.StartupTime.IsActive)
                {
                    Component.Benchmark.StartupTime.CreateSnapshot($"HearingSystemConnected - {result}");
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        /// <summary>
        /// A system the provider already holds is returned at once, with no permission or Bluetooth
        /// checks. Without permission an alert is shown and null is returned.
        /// </summary>
        public virtual async Task<IHearingSystem?> FindKnownHearingSystem(CancellationToken cancellationToken)
        {
            if (_hearingSystemProvider.BluetoothAvailable)
            {
                Log.Warning($"{Header} There is already a hearing system - return");
                return _hearingSystemProvider.BleHearingSystem;
            }

            if (!await _bluetoothFacade.IsBluetoothPermissionGranted())
            {
                await _bluetoothFacade.DisplayBluetoothPermissionNotGrantedAlert();
                return null;
            }

            await _bluetoothFacade.CheckAndRequestUserToEnableBluetooth(cancellationToken);

            IHearingSystem? result = null;
            // While Bluetooth is off, the state is polled every 500 ms. If the token cancels
            // during the delay, the resulting cancellation exception is caught below and logged,
            // and the loop condition then ends the search with null.
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    if (await _bluetoothFacade.IsBluetoothEnabled() == false)
                    {
                        await Task.Delay(bluetoothEnableDelay, cancellationToken);
                        continue;
                    }

                    var deviceInfo = await _hearingSystemFacade.GetSavedDeviceInfo(cancellationToken);
                    result = await _bleDiscovery.GetBondedHearingSystemsAsync(deviceInfo, cancellationToken);
                }
                catch (HearingSystemNotBondedAnymoreException)
                {
                    Log.Message($"{Header} Hearing System is not bonded anymore - stop discovery.");
                    result = null;
                    break;
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                    continue;
                }

                // A lookup that completes without throwing ends the loop, even when it returned
                // null.
                break;
            }

            return result;
        }

        /// <summary>
        /// Property OnDiscoveryResultChanged will be called whenever new hearing system has been discovered.
        /// </summary>
        public async Task FindNewHearingSystemsAsync(CancellationToken cancellationToken, EventHandler<IDiscoveryResult> onDiscoveryResultChanged)
        {
            // Bluetooth is requested before the try block, so an exception from this request
            // reaches the caller instead of being logged.
            var requestBluetoothIsTrue = await _bluetoothFacade.RequestBluetoothAsync(cancellationToken);

            try
            {
                // The handler is stored, replacing any previous one, before the early return
                // below, so it is kept even when no scan starts.
                DiscoveryResultChanged = onDiscoveryResultChanged;
                // Stops any running reconnection so that it does not compete with the new scan.
                CancelFindAndConnectToKnownHearingSystem();

                if (_hearingSystemProvider.BluetoothAvailable)
                {
                    Log.Message("[DraladexPairingService] We already have BLE hearing system. We should not scan for a new one.");

                    return;
                }

                // On iOS a scan starts only if the Bluetooth request succeeded. Android scans
                // regardless, and other platforms do not scan at all.
                if (ElviRioData.ApplicationPlatform == EnumTypes.MobilePlatform.iOS & requestBluetoothIsTrue)
                {
                    await _bleDiscovery.DiscoverHearingSystemsAsync(OnDiscoveryResultChanged, cancellationToken);
                }

                if (ElviRioData.ApplicationPlatform == EnumTypes.MobilePlatform.Android)
                {
                    await _bleDiscovery.DiscoverHearingSystemsAsync(OnDiscoveryResultChanged, cancellationToken);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Adapts the discovery callback to the EventHandler signature, with this service as the
        /// sender.
        /// </summary>
        private void OnDiscoveryResultChanged(IDiscoveryResult discoveryResult)
        {
            DiscoveryResultChanged?.Invoke(this, discoveryResult);
        }

        /// <summary>
        /// Raised by PrepareManager_OnPairingStatusChange.
        /// </summary>
        public event Action<PrepareStateModel>? OnPairingStatusChange;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the prepare cancellation source is disposed. The reconnection source comes from the
        /// connection cancellation service.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _prepareNewHearingSystemCancellationTokenSource?.Dispose();
            }
        }

        public bool IsPairingInProgress()
        {
            return _isPairingInProgress;
        }

        /// <summary>
        /// Forwards the state model to OnPairingStatusChange subscribers and drops the sender.
        /// </summary>
        private void PrepareManager_OnPairingStatusChange(object sender, PrepareStateModel e)
        {
            OnPairingStatusChange?.Invoke(e);
        }
    }
}
