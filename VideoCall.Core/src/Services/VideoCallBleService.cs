/*
 * Adapts a BLE hearing-system library for the video call by turning its connection-status and
 * battery events into BleConnectionStateChanged and HiBatteryLevelChanged, and by answering
 * on-demand queries per side. SetupVideoCallBleServices must run first: it reads the pairing type,
 * and unless that is TelecareBle it stops there. If the adapter has no hearing system yet, the
 * service waits for OnBleHearingSystemCreated, then subscribes and reports Connected for the
 * configured sides. CleanUpVideoCallBleServices undoes whichever of the two subscriptions is
 * active. Battery percentages become Normal or Low against a configured threshold.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Component.Contracts;
using Component.Contracts.Models;

using Foundation.Core;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.Models;

using BleWrapper.Core;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
using ConnectionState = BleWrapper.Core.Models.ConnectionState;

using VideoCall.Core.Models;
using PairingType = VideoCall.Core.Models.PairingType;
namespace VideoCall.Core.Services
{
    public class VideoCallBleService: IVideoCallBleService
    {
        public event Action<BleConnectionState, Side> BleConnectionStateChanged;
        public event Action<HiBatteryLevel, Side> HiBatteryLevelChanged;

        /// <summary>
        /// Read once at construction; a percentage equal to or above it counts as Normal.
        /// </summary>
        private readonly int _hiLowBatteryThresholdInPercentage;
        private readonly IVideoCallAdapter _videoCallAdapter;
        private readonly IVideoCallLogger _videoCallLogger;

        /// <summary>
        /// Stays null until the adapter supplies a system; while null, the queries return Unknown
        /// or Disconnected instead of touching the library.
        /// </summary>
        private IBleHearingSystem _bleHearingSystem;

        private PairingType _pairingType;
        private SideType _sideType;

        public VideoCallBleService(IVideoCallAdapter videoCallAdapter, IVideoCallConfigurationService videoCallConfigurationService, IVideoCallLogger videoCallLogger)
        {
            _videoCallAdapter = videoCallAdapter;
            _videoCallLogger = videoCallLogger;

            _hiLowBatteryThresholdInPercentage = videoCallConfigurationService.VideoCallConfiguration.HiLowBatteryThresholdInPercentage;
        }

        public PairingType PairingType => _pairingType;
        public SideType SideType => _sideType;

        public void SetupVideoCallBleServices()
        {
            _videoCallLogger.Message("SetupVideoCallBleServices START");

            var videoCallBleModel = _videoCallAdapter.GetVideoCallBleModel();

            _pairingType = videoCallBleModel.PairingType;
            _videoCallLogger.Message($"PairingType: {_pairingType}");

            // For other pairing types no side is stored and nothing is subscribed, so later
            // queries see a null hearing system.
            if (_pairingType != PairingType.TelecareBle) return;

            _sideType = videoCallBleModel.SideType;
            _bleHearingSystem = _videoCallAdapter.GetBleHearingSystem();

            RegisterBleHearingSystemWithNotifications();
        }

        public void CleanUpVideoCallBleServices()
        {
            // Uses the pairing type stored by the last setup call; without a setup it keeps its
            // default value.
            if (_pairingType != PairingType.TelecareBle) return;

            _videoCallLogger.Message("CleanUpVideoCallBleServices");
            // A null system means setup is still waiting for the creation event, so that pending
            // handler and the adapter's connection watching are removed; the unregister call below
            // then does nothing.
            if (_bleHearingSystem == null)
            {
                _videoCallAdapter.OnBleHearingSystemCreated -= OnBleHearingSystemCreated;
                _videoCallAdapter.UnRegisterBleSystemConnectionChanges();
            }
            UnRegisterBleNotifications();
        }

        public async Task<HiBatteryLevel> GetHiBatteryLevelAsync(Side side)
        {
            _videoCallLogger.Message($"GetHiBatteryLevelAsync for: {side}");

            // With no system the answer is Unknown rather than Low, so no low-battery state is
            // reported.
            if (_bleHearingSystem == null) return HiBatteryLevel.Unknown;

            try
            {
                BatteryLevel batteryLevel = await _bleHearingSystem.BatteryManager.GetBatteryLevelAsync(side, System.Threading.CancellationToken.None);
                _videoCallLogger.Message($"BatteryLevel: {batteryLevel.Percentage} Side: {side}");

                // With a threshold of 20, a reading of 20 maps to Normal and 19 maps to Low.
                return GetHiBatteryLevel(batteryLevel.Percentage);
            }
            catch (Exception e)
            {
                _videoCallLogger.Message("Exception in GetHiBatteryLevelAsync");
                _videoCallLogger.Exception(e);
            }
            return HiBatteryLevel.Unknown;
        }

        public BleConnectionState GetBleConnectionState(Side side)
        {
            _videoCallLogger.Message($"GetBleConnectionState for: {side}");

            // With no system this returns Disconnected, but a thrown exception returns Unknown, so
            // callers can tell the two cases apart.
            if (_bleHearingSystem == null) return BleConnectionState.Disconnected;

            try
            {
                var connectionState = _bleHearingSystem.DeviceStateManager.GetConnectionStatus(side);
                _videoCallLogger.Message($"BleConnectionState: {connectionState} Side: {side}");
                // A plain numeric cast, so it depends on BleConnectionState and ConnectionState
                // sharing underlying values. Unlike the event path, intermediate states are passed
                // through rather than folded into Disconnected.
                return (BleConnectionState)connectionState;
            }
            catch (Exception e)
            {
                _videoCallLogger.Message("Exception in GetBleConnectionState");
                _videoCallLogger.Exception(e);
            }

            return BleConnectionState.Unknown;
        }

        private void RegisterBleHearingSystemWithNotifications()
        {
            if (_bleHearingSystem == null)
            {
                _videoCallLogger.Message("BleHearingSystem is NULL. Register for OnBleHearingSystemCreated");

                // The handler is attached before the adapter is asked to watch connection changes.
                _videoCallAdapter.OnBleHearingSystemCreated += OnBleHearingSystemCreated;
                _videoCallAdapter.RegisterBleSystemConnectionChanges();
            }
            else
            {
                _videoCallLogger.Message("BleHearingSystem is NOT null");
                RegisterBleNotifications();
            }
        }

        private void OnBleHearingSystemCreated()
        {
            // One-shot handler: it detaches itself and stops the watching before it fetches the
            // system, so a repeated creation event does not subscribe twice.
            _videoCallAdapter.UnRegisterBleSystemConnectionChanges();
            _videoCallAdapter.OnBleHearingSystemCreated -= OnBleHearingSystemCreated;

            _bleHearingSystem = _videoCallAdapter.GetBleHearingSystem();

            _videoCallLogger.Message("OnBleHearingSystemCreated : NotifyConnectionStateChanged");

            RegisterBleNotifications();

            // Reports Connected for the configured sides without querying the device. This runs
            // after subscribing, so later status changes still arrive.
            NotifyConnectionStateChangedDependingOnHearingInstrumentSide();
        }

        private void NotifyConnectionStateChangedDependingOnHearingInstrumentSide()
        {
            // For Both, Left is raised first and then Right. A side type other than Both, Left or
            // Right raises nothing.
            if (SideType.Both == _sideType || SideType.Left == _sideType)
            {
                NotifyConnectionStateChanged(ConnectionState.ReadyForUse, Side.Left);
            }

            if (SideType.Both == _sideType || SideType.Right == _sideType)
            {
                NotifyConnectionStateChanged(ConnectionState.ReadyForUse, Side.Right);
            }
        }

        private void RegisterBleNotifications()
        {
            _videoCallLogger.Message("RegisterBleNotifications");

            if (_bleHearingSystem != null)
            {
                _bleHearingSystem.DeviceStateManager.ConnectionStatusChanged += OnHiConnectionStatusChanged;
                _bleHearingSystem.BatteryManager.BatteryLevelChanged += OnBatteryLevelChanged;
            }
        }

        private void UnRegisterBleNotifications()
        {
            _videoCallLogger.Message("UnRegisterBleNotifications");

            if (_bleHearingSystem != null)
            {
                _bleHearingSystem.DeviceStateManager.ConnectionStatusChanged -= OnHiConnectionStatusChanged;
                _bleHearingSystem.BatteryManager.BatteryLevelChanged -= OnBatteryLevelChanged;
            }
        }

        private void OnHiConnectionStatusChanged(object sender, ConnectionStatusChangeArgs connectionStatusChangeArgs)
        {
            if (connectionStatusChangeArgs == null) return;

            _videoCallLogger.Message($"HiConnectionStatusChanged: {connectionStatusChangeArgs.ConnectionState} , Side: {connectionStatusChangeArgs.Side}");

            NotifyConnectionStateChanged(connectionStatusChangeArgs.ConnectionState, connectionStatusChangeArgs.Side);
        }

        private void NotifyConnectionStateChanged(ConnectionState connectionState, Side side)
        {
            BleConnectionState bleConnectionState = BleConnectionState.Disconnected;
            // Only ReadyForUse counts as Connected; every other state, including ones in between,
            // is reported as Disconnected.
            if (connectionState == ConnectionState.ReadyForUse) bleConnectionState = BleConnectionState.Connected;

            BleConnectionStateChanged?.Invoke(bleConnectionState, side);
        }

        private void OnBatteryLevelChanged(object sender, BatteryLevelChangedArgs batteryLevelChangedArgs)
        {
            if (batteryLevelChangedArgs == null) return;

            _videoCallLogger.Message($"BatteryLevelChanged: {batteryLevelChangedArgs.LevelInPercent} , Side: {batteryLevelChangedArgs.Side}");
            HiBatteryLevelChanged?.Invoke(GetHiBatteryLevel(batteryLevelChangedArgs.LevelInPercent), batteryLevelChangedArgs.Side);
        }
   
        /// <summary>
        /// For a threshold of 15, 15 returns Normal and 14 returns Low. Negative or above-100
        /// values take the same comparison.
        /// </summary>
        private HiBatteryLevel GetHiBatteryLevel(int batteryInPercentage)
        {
            if (batteryInPercentage >= _hiLowBatteryThresholdInPercentage)
                return HiBatteryLevel.Normal;

            return HiBatteryLevel.Low;
        }
    }
}
