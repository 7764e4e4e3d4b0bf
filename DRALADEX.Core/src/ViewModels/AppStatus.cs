/*
 * Holds app-wide flags and setup state in one mutable object that view models share and update.
 * The BLE pairing view model, for example, reads currentSetupType to choose its telecare branch
 * and to record the pairing type after a successful pairing.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.ViewModels
{
    public class AppStatus
    {
        public bool IsListeningEffortDataAvailable { get; set; }
        /// <summary>
        /// Only six flags are reset here. The other members keep their default values: false for
        /// bools, null for references and the zero value for enums.
        /// </summary>
        public AppStatus()
        {
            IsLanguageChanged = false;
            IsAadStateChanged = false;
            IsAppInBackground = false;
            IsLeftHiDisconnected = false;
            IsRightHiDisconnected = false;
            CanNavigateToHomeScreenOnConnectionChange = false;
        }

        public string Country { get; set; }

        public bool IsLanguageChanged { get; set; }

        public bool IsAadStateChanged { get; set; }

        public bool IsAppInBackground { get; set; }

        public bool IsAppModeChanged { get; set; }

        public bool IsLeftHiDisconnected { get; set; }

        public bool IsRightHiDisconnected { get; set; }

        public bool IsManualReconnectionOnProgress { get; set; }

        public bool IsConnectionOnGoing { get; set; }

        public HearingSystemCommunicationState ConnectionStatus { get; set; }

        public bool CanNavigateToHomeScreenOnConnectionChange { get; set; }

        public RtConfigFile configFileFromQrCode { get; set; }

        /// <summary>
        /// Read during BLE pairing to detect a telecare setup, and copied into the foundation
        /// configuration when pairing succeeds.
        /// </summary>
        public PairingType currentSetupType { get; set; }
        
        public bool TeleCareWorkFlowFromSettings { get; set; }

        public IList<Component.RemoteControl.Models.Program> telecareProgramList { get; set; }

        public bool IsProgramResetRequired { get; set; }
    }
}
