/*
 * Controls mask mode on the selected hearing system and publishes its state to listeners. Mask
 * mode is usable only when the platform suits the configured brand and pairing is BLE remote or
 * telecare BLE. ToggleMaskMode locks the directional state, writes the opposite mode to the
 * device, updates CurrentMaskMode, raises MaskModeStateChanged and records a tracking event.
 * StartService and StopService reset the state to Off and register or unregister this service as a
 * BLE connection observer. Through that observer, fallback and offline states are reported as
 * special mask mode values.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.LegacyTypes;
using PairingType = Component.Contracts.Models.PairingType;
using BleWrapper.Core.Internals.Manager.MaskModeManager;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Helpers;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.MaskMode
{
    public sealed class MaskService : IMaskService, IDisposable, IConnectionStateObserver
    {
        #region Fields
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IBleConnectionService _bleConnectionService;
        private readonly IDataTrackingService _dataTrackingService;
        private readonly IDirectionalHearingFacade _directionalHearingFacade;
        #endregion
        
        /// <summary>
        /// Raised with the new mode, with Enable on reset and with fallback values on connection
        /// changes, so handlers receive values other than On and Off.
        /// </summary>
        public event EventHandler<MaskMode> MaskModeStateChanged;
        
        /// <summary>
        /// Changes only through NotifyMaskModeChanged, which is public, so other callers can set it
        /// as well.
        /// </summary>
        public MaskMode CurrentMaskMode { get; private set; } = MaskMode.Off;
        
        public MaskService(ISelectedHearingSystemProvider selectedHearingSystemProvider, IFoundationConfigurationManager foundationConfigurationManager, IConfigurationManager configurationManager, IBleConnectionService bleConnectionService, IDataTrackingService dataTrackingService, IDirectionalHearingFacade directionalHearingFacade)
        {
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _foundationConfigurationManager = foundationConfigurationManager;
            _configurationManager = configurationManager;
            _bleConnectionService = bleConnectionService;
            _dataTrackingService = dataTrackingService;
            _directionalHearingFacade = directionalHearingFacade;
        }

        public bool IsMaskModeSupported() => CanSendMaskCommand();

        public void NotifyMaskModeChanged(MaskMode maskMode)
        {
            CurrentMaskMode = maskMode;
            // The property is set before the event fires, so handlers that read CurrentMaskMode
            // see the new value.
            MaskModeStateChanged?.Invoke(this, maskMode);
        }
        
        public void ToggleMaskMode()
        {
            if (!CanSendMaskCommand())
                return;

            // The directional state is locked before each mask write, whichever way the toggle
            // goes.
            _directionalHearingFacade.SetSlnfState(EnumSlnfState.Locked);
            SendMaskCommand(CurrentMaskMode == MaskMode.Off ? MaskMode.On : MaskMode.Off);
            // Runs after SendMaskCommand has updated CurrentMaskMode, so it records the new state,
            // e.g. true when toggling from Off.
            TrackMaskModeData(CurrentMaskMode == MaskMode.On);
        }
        public void ConnectionStateChanged(HearingSystemCommunicationState connectionState, BleWrapper.Core.Models.ConnectionStateChangeArgs args)
        {
            if (!IsMaskModeSupported())
                return;

            // Only acoustic fallback and offline raise an event here; other states are ignored,
            // and CurrentMaskMode is left unchanged.
            if (HearingSystemCommunicationState.AcousticModeFallback == connectionState ||
                HearingSystemCommunicationState.Offline == connectionState)
            {
                MaskModeStateChanged?.Invoke(this, HearingSystemCommunicationState.Offline == connectionState ? MaskMode.FallbackModeAcousticOnlineMaskAlreadyOn : MaskMode.FallbackModeAcousticOnlineMaskAlreadyOff);
            }
        }

        public void Dispose()
        {
            // Disposing resets the mode to Off and unregisters the observer, so listeners still
            // receive the reset events.
            StopService();
        }

        public void StartService()
        {
            // Resetting before registering means listeners get Off and Enable before any
            // connection callback can arrive.
            ResetMaskMode();
            _bleConnectionService.RegisterConnectionObserver(this);
        }

        public void StopService()
        {
            ResetMaskMode();
            _bleConnectionService.UnRegisterConnectionObserver(this);
        }

        private void ResetMaskMode()
        {
            // Listeners receive Off first and then Enable.
            NotifyMaskModeChanged(MaskMode.Off);
            MaskModeStateChanged?.Invoke(this, MaskMode.Enable);
        }

        private bool CanSendMaskCommand() => IsHiPlatformSupported() && IsRfMode();
        
        /// <summary>
        /// Any pairing type other than these two BLE types makes mask mode unavailable.
        /// </summary>
        private bool IsRfMode() => _foundationConfigurationManager.PairingType == PairingType.BleRemotePairing ||
                                   _foundationConfigurationManager.PairingType == PairingType.TeleCareBle;

        private bool IsHiPlatformSupported()
        {
            Platform sPfPlatform = _selectedHearingSystemProvider.GetPlatform();

            // The Evvidor brand supports only Sphinx2, while every other brand accepts Sphinx or
            // Sphinx2.
            if (BrandDisplayId.Evvidor == _configurationManager.BrandDisplayId)
                return Platform.Sphinx2 == sPfPlatform;
            
            return Platform.Sphinx == sPfPlatform || Platform.Sphinx2 == sPfPlatform;
        }

        private void SendMaskCommand(MaskMode maskMode)
        {
            if (maskMode == MaskMode.On)
                SendMaskModeEnableCommand();
            else
                SendMaskModeDisableCommand();

            // Local state and the event are updated right after the write starts, without waiting
            // for the device to confirm.
            NotifyMaskModeChanged(maskMode);
        }

        private void SendMaskModeEnableCommand()
        {
            // The returned task is not awaited, so the call returns before the write completes.
            _selectedHearingSystemProvider.SelectedHearingSystem.MaskModeManager.WriteMaskModeStateAsync(BleWrapper.Core.Internals.Manager.MaskModeManager.MaskMode.On, System.Threading.CancellationToken.None);
        }

        private void SendMaskModeDisableCommand()
        {
            _selectedHearingSystemProvider.SelectedHearingSystem.MaskModeManager.WriteMaskModeStateAsync(BleWrapper.Core.Internals.Manager.MaskModeManager.MaskMode.Off, System.Threading.CancellationToken.None);
        }
        
        private void TrackMaskModeData(bool isMaskModeEnabled)
        {
            // Recorded as event type RCChange, with MaskModeEnabled set to "True" or "False"
            // through bool.ToString.
            var dataTrackingData = new DataTrackingModelBuilder().WithEventType("RCChange")
                .WithDataTrackingObject("MaskModeEnabled", isMaskModeEnabled.ToString()).Build();

            var telemetryData = _dataTrackingService.CreateData(dataTrackingData);

            _dataTrackingService.TrackEvent(telemetryData);
        }
    }
}
