/*
 * Wraps one BLE device as a left or right hearing aid and runs its connection lifecycle. Connect
 * retries a timed BLE connection, then finds the device again on the adapter's connected list. It
 * asks the factory for a programming service and initializes that service with the programmer id,
 * and frames can only be sent once the service exists. Disconnect closes the service before
 * dropping the link. Connection state is read live from the device, while pairing is checked
 * through the Android-specific adapter on Android and through the adapter's device list elsewhere.
 * Adapter errors during connect and disconnect are logged and swallowed, so callers see only a
 * boolean result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BleHearingAidAccess.Contracts;
using BluetoothLE.Core.BusinessLayer.Communication;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.MetaInformation;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using ILogger = Logger.Contracts.ILogger;
using OperationSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;

namespace BleHearingAidAccess
{
    public class BleHearingAid : IBleHearingAid
    {
        private readonly IDevice _hearingAid;
        private readonly IAdapter _bluetoothAdapter;
        private readonly ITaltalinProgrammingServiceFactory _taltalinProgrammingServiceFactory;
        private readonly ILogger _logger;
        /// <summary>
        /// Passed unchanged to the programming service's Init on every connection attempt that
        /// reaches service setup.
        /// </summary>
        private readonly byte[] _programmerId;
        private EnumEarSide _earSide;
        private readonly EnvironmentInfo _environmentInfo;
        private readonly IBleAdapter _bleAdapter;
        /// <summary>
        /// Created once in the constructor from the factory and used only for the Android bond
        /// check.
        /// </summary>
        private IAndroidBleAdapter _androidBleAdapter;

        public BleHearingAid(IDevice hearingAid, EnumEarSide earSide, 
            EnvironmentInfo environmentInfo, IBleAdapter bleAdapter,
            
            IAdapter bluetoothAdapter,
            ITaltalinProgrammingServiceFactory taltalinProgrammingServiceFactory, ILogger logger, byte[] programmerId, IAndroidBleAdapterFactory androidBleAdapterFactory)
        {
            _earSide = earSide;
            _environmentInfo = environmentInfo;
            _bleAdapter = bleAdapter;
            _programmerId = programmerId;
            _hearingAid = hearingAid;
            _bluetoothAdapter = bluetoothAdapter;
            _taltalinProgrammingServiceFactory = taltalinProgrammingServiceFactory;
            _logger = logger;
            _androidBleAdapter = androidBleAdapterFactory.Create();
        }

        /// <summary>
        /// Set by Init on each setup attempt and left set even when the service's own Init returns
        /// false, so IsProgrammingServiceAvailable reports whether a service object exists, not
        /// whether it initialized.
        /// </summary>
        public ITaltalinProgrammingService ProgrammingService { get; private set; }

        public bool IsProgrammingServiceAvailable
        {
            get { return ProgrammingService != null; }
        }

        public bool IsConnected
        {
            get { return CheckIsConnected(); }
        }

        public async Task<bool> IsPaired()
        {
            return await CheckIsPaired();
        }

        /// <summary>
        /// The pairing state IsPaired reports, read synchronously.
        /// </summary>
        public BondState BondState
        {
            // Blocks the calling thread until the asynchronous pairing check finishes, and
            // rethrows any exception that check raises.
            get { return CheckIsPaired().GetAwaiter().GetResult() ? BondState.Paired : BondState.Unpaired; }
        }

        /// <summary>
        /// Sends the frame through the programming service, which must have been initialized by
        /// Connect.
        /// </summary>
        public Task I2CSendFrame(byte[] request, byte[] answer, int transceiveTimeout = 0)
        {
            return ProgrammingService.I2CSendFrame(request, answer, transceiveTimeout);
        }

        public Task StopProgrammingService()
        {
            // Needs ProgrammingService set by an earlier Connect, because there is no null check
            // here.
            return ProgrammingService.Stop();
        }

        public Side Side
        {
            get
            {
                switch (_earSide)
                {
                    case EnumEarSide.SideLeft:
                        return Side.Left;
                    case EnumEarSide.SideRight:
                        return Side.Right;
                    default:
                        // Only the two single-side values map to a Side, so any other ear side,
                        // such as Binaural, throws.
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Makes up to retries passes, each a timed connect followed by service setup, and a
        /// retries value of zero or less returns false without trying. For example, with retries 3,
        /// a link that connects but whose service Init fails twice succeeds on the third pass. On
        /// the later passes the already-connected shortcut in the private Connect skips
        /// reconnecting and goes straight to setup.
        /// </summary>
        public async Task<bool> Connect(int timeoutMs, int retries)
        {
            _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "START",
                new Dictionary<string, string> 
                {
                    {"Id", _hearingAid.Id.ToString()}
                }, nameof(Connect));
            var retryCnt = 0;
            while (retryCnt < retries)
            {
                retryCnt++;
                var isConnected = await Connect(timeoutMs);
                if (isConnected)
                {
                    // The device is looked up again by Id on the adapter's connected list, and
                    // FirstOrDefault yields null if it is not listed there.
                    var bluetoothDevice =
                        _bluetoothAdapter.ConnectedDevices.FirstOrDefault(x => x.Id == _hearingAid.Id);
                    // if avialble, ProgrammingService is also initialized
                    var isInitialized = await Init(bluetoothDevice);
                    if (isInitialized)
                    {
                        _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "END",
                        new Dictionary<string, string> 
                        {
                            {"Result", true.ToString()}
                        }, nameof(Connect));
                        return true;
                    }
                }
            }
            _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "END",
                        new Dictionary<string, string> 
                        {
                            {"Result", false.ToString()}
                        }, nameof(Connect));
            return false;
        }

        public async Task<bool> Disconnect()
        {
            _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "START",
            new Dictionary<string, string> 
            {
                {"Id", _hearingAid.Id.ToString()}
            }, nameof(Disconnect));
            // The service is closed before the BLE link goes down, and only if a service object
            // exists.
            if (IsProgrammingServiceAvailable)
            {
                ProgrammingService.Close();
            }
            try
            {
                await _bleAdapter.Disconnect(_hearingAid);
            }
            catch (Exception ex)
            {
                _logger.LogLocalAndAnalytics(new Logger.Contracts.LogMessage($"adapter.DisconnectDeviceAsync failed: {ex}", Logger.Contracts.LogMessageType.Debug),
                new Dictionary<string, string> { 
                    {"Handled Exception type", ex.GetType().ToString()}
                },
                nameof(Disconnect));
            }
            // The result comes from the device state after the attempt, so a disconnect call that
            // threw but still left the device disconnected reports true.
            var result = !IsConnected;
            _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "END",
            new Dictionary<string, string> 
            {
                {"Result", result.ToString()}
            }, nameof(Disconnect));

            return result;
        }

        private async Task<bool> Connect(int timeoutMs)
        {
            _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "private START", null, nameof(Connect));

            // Skips the adapter call when the device already reports Connected, which lets retries
            // of the public Connect go straight to Init.
            if (IsConnected)
            {
                _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "END",
                    new Dictionary<string, string> 
                    {
                        {"Result", true.ToString()}
                    }, nameof(Connect));
                return true;
            }

            try
            {
                await _bleAdapter.ConnectWithTimeout(_hearingAid, timeoutMs, false);
            }
            catch (Exception e)
            {
                _logger.LogLocalAndAnalytics(new Logger.Contracts.LogMessage("Error while connecting to HI: ", Logger.Contracts.LogMessageType.Warning),
                new Dictionary<string, string> { 
                    {"Handled Exception type", e.GetType().ToString()},
                    {"Exception message", e.Message},
                },
                nameof(Connect));

            }

            // Success is judged from the device state, not from whether the adapter call threw.
            var result = IsConnected;
            _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "private END",
                new Dictionary<string, string> 
                {
                    {"Result", result.ToString()}
                }, nameof(Connect));

            return result;
        }

        private async Task<bool> Init(IDevice bluetoothDevice)
        {
            _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "START", null, nameof(Init));
            // Replaces any service from an earlier attempt, and a null from the factory leaves
            // ProgrammingService null so setup reports false.
            ProgrammingService = await _taltalinProgrammingServiceFactory.Create(bluetoothDevice);
            if (ProgrammingService == null)
            {
                _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "END",
                    new Dictionary<string, string> 
                    {
                        {"Result", false.ToString()}
                    }, nameof(Init));
                return false;
            }

            var result = await ProgrammingService.Init(_programmerId);
            _logger.LogLocalAndAnalytics(nameof(BleHearingAid), "END",
                new Dictionary<string, string> 
                {
                    {"Result", result.ToString()}
                }, nameof(Init));
            return result;
        }

        private bool CheckIsConnected()
        {
            var state = _hearingAid.State;
            // Substring(24,12) takes the last 12 characters of the 36-character Guid string, so
            // only the tail of the id is logged.
            _logger.Log(new Logger.Contracts.LogMessage($"Checking connection state...device [{_hearingAid.Id.ToString().Substring(24,12)}] is {state}", Logger.Contracts.LogMessageType.Debug));
            return state == DeviceState.Connected;
        }

        private async Task<bool> CheckIsPaired()
        {
            // Stays false if an exception is thrown; the exception still propagates to the caller
            // because there is no catch block.
            var state = false;
            try
            {
                var isAndroidPlatform = _environmentInfo.OperationSystem == OperationSystem.Android;
                var devicesBonded = await _bleAdapter.GetDevices();
                if (isAndroidPlatform)
                {
                    // On Android the bond state comes from the platform adapter rather than from
                    // the device list fetched above.
                    state = _androidBleAdapter.IsBleDeviceBonded(_hearingAid);
                }
                else
                {
                    state = devicesBonded.Contains(_hearingAid);
                }
            }
            finally
            {


                // Runs on both success and failure, logging the state about to be returned, or
                // false if the check threw.
                _logger.Log(new Logger.Contracts.LogMessage($"Checking pairing state...device [{_hearingAid.Id.ToString().Substring(24,12)}] is {state}", Logger.Contracts.LogMessageType.Debug));
            }

            return state;
        }
    }
}
