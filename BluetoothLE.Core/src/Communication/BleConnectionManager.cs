using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BluetoothLE.Core.Utility;
using System.Threading;
using BluetoothLE.Core.BusinessLayer.Communication.EventArgs;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using BluetoothLE.Core.BusinessLayer.Utilities;
using BluetoothLE.Core.BusinessLayer.PairingManager;
using BluetoothLE.Core.Event;
using BluetoothLE.Core.BusinessLayer.DataAccessLayer.BaseDAOs;
using BluetoothLE.Core.DataCodingMechanism;
using BluetoothLE.Core.BusinessLayer.Manager;
using BluetoothLE.Core.BusinessLayer.DataStructures.HiSettings;
using BluetoothLE.Core.BusinessLayer.HIProgram.BC;
#if ANDROID
using BluetoothLE.Android.BusinessLayer.DataAccessLayer;
using BluetoothLE.Core.BusinessLayer.HIProgram;
#else
using BluetoothLE.Core.BusinessLayer.DataAccessLayer.iOS;
#endif

using Foundation.Core.BusinessLayer.NotificationManager;
using BluetoothLE.Core.BusinessLayer.Communication.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands;
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using Foundation.Core.BusinessLayer.DBManager;
using Acoustic.Core.HIProgram.CommandEngine;
using BluetoothLE.Core.BusinessLayer.DataStructures.Pairing;
using BluetoothLE.Core.BusinessLayer.DataStructures.BinauralSync;
using BluetoothLE.Core.BusinessLayer.DataStructures.MetaData;
using BluetoothLE.Core.BusinessLayer.DataStructures.SensorData;
using BluetoothLE.Core.BusinessLayer.DataStructures.HSA;
using HearingAid.Core.BusinessLayer.HiProgram;
using BluetoothLE.Core.BusinessLayer.DataStructures.SetRuntimeSettings;
using BluetoothLE.Core.BusinessLayer.HeaderObjects.Parent;
using Foundation.Core.BusinessLayer.Utilities;
using System.Linq;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Configuration;
using BluetoothLE.Core.BusinessLayer.DataAccessLayer.NewBaseDaos;
using BluetoothLE.Core.BusinessLayer.Manager.HiSelectManager;


namespace BluetoothLE.Core.BusinessLayer.Communication
{
    //Not used any more
    [Obsolete("Not used any more", false)]
    public class BleConnectionManager : IBleConnectionManager
    {
        #region Private Variables

        private const int ConnectionTimeout = 12000;
        private const string LogTag = "BleConnectionManager";
        private readonly IAadManager _aadManager;
        private readonly IActiveProgramInfoManager _activeProgramInfoManager;
        private readonly Lazy<IBleAdapter> _bleAdapterObj;
        private IAndroidBleAdapter _androidBleAdapter;
        private readonly IBleNotificationManager _bleNotificationManager;
        private readonly IBlePairingManager _blePairingManager;
        private const int ForegroundReconnectionTimerInterval = 2000;
        private const int BackgroundReconnectionTimerInterval = 5000;
        private readonly IFoundationConfigurationManager _configurationManager;
        private readonly PairedHis _pairedHis;

        private readonly TimeSpan _reconnectionTimeSpan = new TimeSpan(0, 5, 0);
        private IEnumerable<IBleConnectionCallback> _bleConnectionCallbacks;
        private bool _isPairing;
        private readonly object _lockObject = new object();
        private int _retryCount;
        private ITimer _timer;
        private bool _isPollingTaskRunning;
        private IAlarmService _alarmService;
        private IAndroidPairingManager _androidPairingManager;
        private IHiChannelManager _hiChannelManager;
        #endregion

        #region Constructor

        public BleConnectionManager(Lazy<IBleAdapter> bleAdapter,
            PairedHis pairedHis,
            IBlePairingManager blePairingManager,
            IFoundationConfigurationManager configurationManager,
            IAadManager aadManager,
            IActiveProgramInfoManager activeProgramInfoManager,
            IBleNotificationManager bleNotificationManager,
            IHiChannelManager hiChannelManager)
        {
            _bleAdapterObj = bleAdapter;
            _blePairingManager = blePairingManager;
            _pairedHis = pairedHis;
            _configurationManager = configurationManager;
            _aadManager = aadManager;
            _activeProgramInfoManager = activeProgramInfoManager;
            _bleNotificationManager = bleNotificationManager;
            _hiChannelManager = hiChannelManager;
            ResolveContainerObjects();

        }

        #endregion

        #region Private Properties
        private IBleAdapter _bleAdapter
        {
            get
            {
                try
                {
                    return _bleAdapterObj.Value;
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                    return null;
                }

            }
        }

        #endregion

        #region Public Methods


        public void RegisterConnectionChanges(IList<IDevice> connectedHis = null,
            bool isRegistrationRequired = false)
        {
            if (isRegistrationRequired)
            {
                _bleAdapter.UnRegisterConnectionState();
                _bleAdapter.RegisterConnectionState(ConnectionStateChanged);
            }
        }

        public void UnRegisterConnectionChanges()
        {
            _bleAdapter.UnRegisterConnectionState();
        }

        public void ReconnectHis()
        {
            try
            {
                if (EnumEarSide.LeftEar == _configurationManager.PairedHiSide)
                {
                    var leftRfAddress = new Guid();
                    Guid.TryParse(_configurationManager.RfAddressLeft, out leftRfAddress);
                    _bleAdapter.Reconnect(leftRfAddress);
                }

                if (EnumEarSide.RightEar == _configurationManager.PairedHiSide)
                {
                    var rightRfAddress = new Guid();
                    Guid.TryParse(_configurationManager.RfAddressRight, out rightRfAddress);
                    _bleAdapter.Reconnect(rightRfAddress);
                }
                else if (EnumEarSide.Binaural == _configurationManager.PairedHiSide)
                {
                    var leftRfAddress = new Guid();
                    var rightRfAddress = new Guid();
                    Guid.TryParse(_configurationManager.RfAddressLeft, out leftRfAddress);
                    Guid.TryParse(_configurationManager.RfAddressRight, out rightRfAddress);
                    _bleAdapter.Reconnect(leftRfAddress);
                    _bleAdapter.Reconnect(rightRfAddress);
                }
                RegisterConnectionChanges(null, true);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// if there is no HI found in get connected devices
        /// call the poll
        /// </summary>
        public void RunReconnectionPolling()
        {
            try
            {
                if (IsPollingAllowed())
                {
                    var tokenSource = new CancellationTokenSource();
                    CancellationToken ct = tokenSource.Token;
                    Task.Factory.StartNew(async () =>
                    {
                        try
                        {
                            _isPollingTaskRunning = true;
                            var hardLeftHi = _pairedHis.LeftHi;
                            var hardRightHi = _pairedHis.RightHi;
                            var isRightHiConnected = false;
                            var isLeftHiConnected = false;
                            if (null == hardLeftHi && null == hardRightHi)
                            {
                                var devices = _androidPairingManager.GetDevicesToBeConnected(EnumEarSide.None);
                                if (null != devices)
                                {
                                    if (devices.Count == 2)
                                    {
                                        hardRightHi = devices[0];
                                        hardLeftHi = devices[1];
                                    }
                                    else if (devices.Count == 1)
                                    {
                                        hardRightHi = devices[0];
                                    }
                                }
                            }

                            if (null != hardLeftHi)
                            {
                                isLeftHiConnected = hardLeftHi.State == DeviceState.Connected ? true : await _bleAdapter.ConnectWithTimeout(hardLeftHi, ConnectionTimeout);
                            }
                            if (null != hardRightHi)
                            {
                                isRightHiConnected = hardRightHi.State == DeviceState.Connected ? true : await _bleAdapter.ConnectWithTimeout(hardRightHi, ConnectionTimeout);
                            }

                            if (isRightHiConnected && isLeftHiConnected)
                            {
                                ProceedToPairing(tokenSource);
                            }
                            else if (isRightHiConnected || isLeftHiConnected)
                            {
                                if (_configurationManager.IsBinuaralPairing)
                                {
                                    if (!_alarmService.IsAlarmSet(CustomIntentActions.ReconnectionPolling))
                                    {
                                        _alarmService.StartAlarm(_reconnectionTimeSpan, CustomIntentActions.ReconnectionPolling);
                                    }
                                }
                                else
                                    ProceedToPairing(tokenSource);
                            }
                            else
                            {
                                if (!_alarmService.IsAlarmSet(CustomIntentActions.ReconnectionPolling))
                                {
                                    _alarmService.StartAlarm(_reconnectionTimeSpan, CustomIntentActions.ReconnectionPolling);
                                }
                            }
                        }
                        catch (TaskCanceledException te)
                        {
                            Log.Exception(te);
                        }
                        catch (Exception ex)
                        {
                            Log.Exception(ex);
                        }
                        finally
                        {
                            _isPollingTaskRunning = false;
                        }

                    }, ct);
                }
            }
            catch (TaskCanceledException te)
            {
                Log.Exception(te);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        #endregion

        #region Private Methods

        private void ConnectionStateChanged(IDevice hi, EnumBleConnectionState connectionState)
        {
            switch (connectionState)
            {
                case EnumBleConnectionState.RfModeConnected:
                    {
                        OnRfModeConnected();
                    }
                    break;

                case EnumBleConnectionState.RfModeDisconnected:
                    {
                        OnRfDisconnected(hi);
                    }
                    break;
                case EnumBleConnectionState.BluetoothTurnedOff:
                    {
                        OnBluetoothTurnedOff();
                    }
                    break;
                case EnumBleConnectionState.BluetoothTurnedOn:
                    {
                        OnBluetoothTurnedOn();
                    }
                    break;
            }
        }

        /// <summary>
        /// Triggers when the RF state connection made
        /// to initiate the pairing call if required.
        /// </summary>
        private void OnRfModeConnected()
        {
            _retryCount = 3;
            Log.Message("OnRfModeConnected");
            Log.Message(" isPairing flag at OnRfModeConnected: " + _isPairing);
            if (!_isPairing)
            {
                Log.Message("OnRfModeConnected - OnHiReConnected");
                NotifyConnectionChangeToUi(EnumBleConnectionState.OnHiReConnected);
                IList<IDevice> connectedHis = _bleAdapter.GetConnectedDevices();

                if (EnumPlatform.Android == AppData.ApplicationPlatform)
                {
                    if (null != connectedHis && connectedHis.Count > 0)
                    {
                        var connectedHisCount = connectedHis.Count;
                        if ((_configurationManager.IsBinuaralPairing && (2 == connectedHisCount)) ||
                            (!_configurationManager.IsBinuaralPairing && (1 == connectedHisCount)))
                        {
                            InitiatePairing();
                        }
                        else
                        {
                            Log.Error("1. OnRfModeConnected - OnHiReConnectionFailed");
                            NotifyConnectionChangeToUi(EnumBleConnectionState.OnHiReConnectionFailed);
                        }
                    }
                    else
                    {
                        Log.Error("2. OnRfModeConnected - OnHiReConnectionFailed");
                        NotifyConnectionChangeToUi(EnumBleConnectionState.OnHiReConnectionFailed);
                    }
                }

            }
        }


        /// <summary>
        /// Triggers when the RF state gets lost from android side
        /// Call the auto connect.
        /// If auto connect dint succeed then call the pairing engine in background to reconnect.
        /// </summary>
        private void OnRfDisconnected(IDevice hi)
        {
            lock (_lockObject)
            {
                Log.Message("RfModeDisConnected");
                if (EnumAppMode.Manual != _configurationManager.AppMode)
                {
                    UnregisterChannelAvailability();
                    EnumEarSide sideToBeConsidered = EnumEarSide.None;
                    if (_configurationManager.IsBinuaralPairing)
                    {
                        if (hi.Equals(_pairedHis.LeftHi))
                        {
                            sideToBeConsidered = EnumEarSide.LeftEar;
                            _bleAdapter.Disconnect(_pairedHis.RightHi);
                        }
                        else if (hi.Equals(_pairedHis.RightHi))
                        {
                            sideToBeConsidered = EnumEarSide.RightEar;
                            _bleAdapter.Disconnect(_pairedHis.LeftHi);
                        }
                    }
                    if (EnumAppMode.AwReading == _configurationManager.AppMode)
                    {
                        _bleNotificationManager.UnRegisterNotifications();
                        var activeProgramList = _activeProgramInfoManager.GetLatestActiveProgramInfo();
                        if (null != activeProgramList && activeProgramList.Count > 0)
                        {
                            _activeProgramInfoManager.SaveActiveProgramInfo(activeProgramList);
                        }
                        _aadManager.StopAad();
                        if (_configurationManager.IsAcousticPairingDone)
                        {
                            _configurationManager.AppMode = EnumAppMode.Acoustic;
                            NotifyConnectionChangeToUi(EnumBleConnectionState.AcousticModeFallback);
                        }

                        if (_bleAdapter.GetBleState() && _configurationManager.IsHiInRfState && EnumEarSide.None != sideToBeConsidered)
                        {
                            if (sideToBeConsidered == EnumEarSide.LeftEar)
                            {
                                NotifyConnectionChangeToUi(EnumBleConnectionState.LeftHiDisconnected);
                            }
                            else if (EnumEarSide.RightEar == sideToBeConsidered)
                            {
                                NotifyConnectionChangeToUi(EnumBleConnectionState.RightHiDisconnected);
                            }
                        }
                    }
                    if (EnumPlatform.Android == AppData.ApplicationPlatform)
                    {
                        try
                        {
                            if (_configurationManager.IsBinuaralPairing)
                            {
                                if (null != _pairedHis.LeftHi)
                                {
                                    _bleAdapter.Connect(_pairedHis.LeftHi, false);
                                }
                                if (null != _pairedHis.RightHi)
                                {
                                    _bleAdapter.Connect(_pairedHis.RightHi, false);
                                }
                            }
                            else
                            {
                                if (null != hi)
                                {
                                    _bleAdapter.Connect(hi, false);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Exception(ex);
                            Log.Warning("RfDisConnected - catch exception - OnHiReConnectionFailed");
                            NotifyConnectionChangeToUi(EnumBleConnectionState.OnHiReConnectionFailed);
                            Log.Warning("Exception with in auto reconnection");
                        }
                    }
                    else
                    {
                        InitiatePolling();
                    }
                }
            }
        }

        private void OnBluetoothTurnedOff()
        {
            _isPairing = false;

            lock (_lockObject)
            {
                if (EnumAppMode.AwReading == _configurationManager.AppMode)
                {
                    UnregisterChannelAvailability();
                    _bleNotificationManager.UnRegisterNotifications();
                    var activeProgramList = _activeProgramInfoManager.GetLatestActiveProgramInfo();
                    if (null != activeProgramList && activeProgramList.Count > 0)
                    {
                        _activeProgramInfoManager.SaveActiveProgramInfo(activeProgramList);
                    }
                    _aadManager.StopAad();

                    if (EnumPlatform.Android == AppData.ApplicationPlatform)
                    {
                        DisconnectHis();
                    }
                    if (_configurationManager.IsAcousticPairingDone)
                    {
                        _configurationManager.AppMode = EnumAppMode.Acoustic;
                        NotifyConnectionChangeToUi(EnumBleConnectionState.AcousticModeFallback);
                    }
                }
                _androidBleAdapter?.CloseGattReference(_pairedHis.LeftHi);
                _androidBleAdapter?.CloseGattReference(_pairedHis.RightHi);
            }

        }

        /// <summary>
        /// Initiates the pairing engine immediately in foreground
        /// call the pairing every 2 seconds if there is an error.
        /// </summary>
        private async void OnBluetoothTurnedOn()
        {
            if (EnumAppMode.Manual != _configurationManager.AppMode)
            {
                await Task.Delay(ForegroundReconnectionTimerInterval).ConfigureAwait(false);
                try
                {
                    if (EnumPlatform.Android == AppData.ApplicationPlatform)
                    {
                        var connectionResult = false;
                        if (_configurationManager.IsBinuaralPairing)
                        {
                            if (null != _pairedHis.LeftHi)
                            {
                                connectionResult = await _bleAdapter.Connect(_pairedHis.LeftHi, false);
                            }
                            if (null != _pairedHis.RightHi)
                            {
                                connectionResult = connectionResult | await _bleAdapter.Connect(_pairedHis.RightHi, false);
                            }
                        }
                        else
                        {
                            if (EnumEarSide.LeftEar == _configurationManager.PairedHiSide && null != _pairedHis.LeftHi)
                            {
                                connectionResult = await _bleAdapter.Connect(_pairedHis.LeftHi, false);
                            }
                            else if (EnumEarSide.RightEar == _configurationManager.PairedHiSide && null != _pairedHis.RightHi)
                            {
                                connectionResult = await _bleAdapter.Connect(_pairedHis.RightHi, false);
                            }
                        }

                        if (!connectionResult)
                        {
                            //Try to initiate reconnection and retry again if there is failure.
                            _timer = Locator.Current.CreateInstance<ITimer>();
                            if (_timer.IsTimerRunning())
                            {
                                _timer.StopTimer();
                            }
                            TryReconnection();
                        }
                    }
                    else
                    {
                        InitiatePolling();
                    }
                }
                catch (Exception ex1)
                {
                    Log.Exception(ex1);
                    Log.Warning("Bluetooth Tunred On - catch exception - OnHiReConnectionFailed");
                    NotifyConnectionChangeToUi(EnumBleConnectionState.OnHiReConnectionFailed);
                    Log.Warning("Exception with in auto reconnection");
                }
            }
        }

        private void UnregisterChannelAvailability()
        {
            _hiChannelManager.UnregisterChannelAvailability(HiCommandChannels.ChannelAccessRuntime);
            _hiChannelManager.UnregisterChannelAvailability(HiCommandChannels.ChannelAccess);
        }

        private void DisconnectHis()
        {
            if (null != _pairedHis.LeftHi)
            {
                _bleAdapter.Disconnect(_pairedHis.LeftHi);
            }
            if (null != _pairedHis.RightHi)
            {
                _bleAdapter.Disconnect(_pairedHis.RightHi);
            }
        }

        /// <summary>
        /// Call this to initiate pairing.
        /// </summary>
        /// <returns></returns>
        private async Task InitiatePairing()
        {
            _isPairing = true;
            EnumBlePairingStatus pairingStatus;
            do
            {
                if (EnumAppMode.AwReading == _configurationManager.AppMode)
                {
                    _isPairing = false;
                    return;
                }

                if (_pairedHis.LeftHi != null || _pairedHis.RightHi != null)
                {
                    pairingStatus = await _blePairingManager.Pair(new List<IDevice>() { _pairedHis.LeftHi, _pairedHis.RightHi });
                }
                else
                    pairingStatus = await _blePairingManager.Pair();

                if (EnumBlePairingStatus.PairingSuccess == pairingStatus)
                {
                    _configurationManager.AppMode = EnumAppMode.AwReading;
                    NotifyConnectionChangeToUi(EnumBleConnectionState.RfModeConnected);
                    _isPairing = false;
                    return;
                }
                if (EnumBlePairingStatus.FirmwareValidationFailed == pairingStatus)
                {
                    NotifyConnectionChangeToUi(EnumBleConnectionState.FirmwareUpdatReconnectionFailed);
                    _isPairing = false;
                    return;
                }
                if (EnumBlePairingStatus.PairingInProgress != pairingStatus)
                {
                    NotifyConnectionChangeToUi(EnumBleConnectionState.OnHiReConnectionFailed);
                }
                await Task.Delay(1500).ConfigureAwait(false);
                _retryCount--;
            }
            while (EnumBlePairingStatus.PairingSuccess != pairingStatus
                   && _retryCount > 0
                   && EnumAppMode.AwReading != _configurationManager.AppMode);

            if (EnumBlePairingStatus.PairingInProgress == pairingStatus)
            {
                NotifyConnectionChangeToUi(EnumBleConnectionState.OnHiReConnectionFailed);
            }
            else if (_configurationManager.IsAcousticPairingDone)
            {
                _configurationManager.AppMode = EnumAppMode.Acoustic;
            }
            _isPairing = false;
        }

        private void NotifyConnectionChangeToUi(EnumBleConnectionState connectionState)
        {
            if (null != _bleConnectionCallbacks)
            {
                foreach (var bleConnectionCallback in _bleConnectionCallbacks)
                {
                    bleConnectionCallback.ConnectionChanged(connectionState);
                }
            }
        }

        private void ResolveContainerObjects()
        {
            ILocator locator = Locator.Current;

            if (locator.IsRegistered<IAlarmService>())
            {
                _alarmService = locator.Resolve<IAlarmService>();
            }
            if (locator.IsRegistered<IAndroidPairingManager>())
            {
                _androidPairingManager = locator.Resolve<IAndroidPairingManager>();
            }
            if (locator.IsRegistered<IBleConnectionCallback>())
            {
                _bleConnectionCallbacks = locator.Resolve<IEnumerable<IBleConnectionCallback>>();
            }
            if (locator.IsRegistered<IAndroidBleAdapter>())
            {
                _androidBleAdapter = locator.Resolve<IAndroidBleAdapter>();
            }
        }

        private async void TryReconnection()
        {
            if (EnumAppMode.Acoustic == _configurationManager.AppMode && _configurationManager.IsHiInRfState && _bleAdapter.GetBleState())
            {
                if (EnumAppState.ApplicationInForeground == AppData.AppState)
                {
                    var pairingStatus = await _blePairingManager.Pair();
                    Log.Message("Foreground Reconnection : " + pairingStatus);

                    if (EnumBlePairingStatus.PairingSuccess == pairingStatus)
                    {
                        _configurationManager.AppMode = EnumAppMode.AwReading;
                        var connectionMode = EnumBleConnectionState.RfModeConnected;
                        _aadManager.StartAad();
                        NotifyConnectionChangeToUi(connectionMode);
                        Log.Message("Foreground Reconnection is successful");

                    }
                    else if (EnumBlePairingStatus.FirmwareValidationFailed == pairingStatus)
                    {
                        NotifyConnectionChangeToUi(EnumBleConnectionState.FirmwareUpdatReconnectionFailed);
                    }
                    else
                    {
                        if (_configurationManager.IsAcousticPairingDone)
                        {
                            _configurationManager.AppMode = EnumAppMode.Acoustic;
                        }
                        Log.Message("Foreground Reconnection failed : " + pairingStatus);
                        Log.Message("Please make sure both HIs are CONNECTED in iOS SETTINGS, in case of  a binaural pair.");
                        _timer.StartTimer(ForegroundReconnectionTimerInterval, TryReconnection);
                    }
                }

                else if (EnumAppState.ApplicationInBackground == AppData.AppState)
                {
                    var pairingStatus = await _blePairingManager.Pair();
                    Log.Message("Background Reconnection : " + pairingStatus);
                    if (EnumBlePairingStatus.PairingSuccess == pairingStatus)
                    {
                        _configurationManager.AppMode = EnumAppMode.AwReading;
                        var connectionMode = EnumBleConnectionState.RfModeConnected;
                        _aadManager.StartAad();
                        NotifyConnectionChangeToUi(connectionMode);
                        Log.Message("Background Reconnection is successful");
                    }

                    else if (EnumBlePairingStatus.FirmwareValidationFailed == pairingStatus)
                    {
                        NotifyConnectionChangeToUi(EnumBleConnectionState.FirmwareUpdatReconnectionFailed);
                    }
                    else
                    {
                        if (_configurationManager.IsAcousticPairingDone)
                        {
                            _configurationManager.AppMode = EnumAppMode.Acoustic;
                        }
                        Log.Message("Background Reconnection failed");
                        _timer.StartTimer(BackgroundReconnectionTimerInterval, TryReconnection);
                    }
                }
            }
        }

        private void InitiatePolling()
        {
            if (_configurationManager.IsBinuaralPairing)
            {
                if (DeviceState.Connected == _pairedHis.LeftHi.State ||
                    DeviceState.Connected == _pairedHis.RightHi.State)
                {
                    return;
                }
            }
            if (IsPollingAllowed())
            {
                RunReconnectionPolling();
            }
        }

        private void ProceedToPairing(CancellationTokenSource tokenSource)
        {
            _alarmService.StopAlarm();
            tokenSource.Cancel();
            switch (_configurationManager.AppMode)
            {
                case EnumAppMode.Manual:
                    {
                        DisconnectHis();
                        break;
                    }
                case EnumAppMode.Acoustic:
                    {
                        InitiatePairing();
                        break;
                    }
                default:
                    break;
            }
        }

        private bool IsPollingAllowed()
        {
            return !_isPollingTaskRunning
                   && _configurationManager.IsHiInRfState
                   && EnumAppMode.Acoustic == _configurationManager.AppMode
                   && _bleAdapter.GetBleState();
        }


        #endregion
    }
}
