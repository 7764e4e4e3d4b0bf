/*
 * Holds mutable app-wide state as plain settable properties. These cover change flags for
 * language, AAD state, background and app mode, the hearing system connection status, and data
 * used by the setup and telecare flows. The constructor sets four flags to false, their default
 * anyway; every other member starts at its type default.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

using Component.Contracts.Models;
using PairingType = Component.Contracts.Models.PairingType;
using Component.RemoteControl.Models;

namespace DRALADEX.Core.Services.Utilities;

public class AppStatus
{
    public AppStatus()
    {
        IsLanguageChanged = false;
        IsAadStateChanged = false;
        IsAppInBackground = false;
        CanNavigateToHomeScreenOnConnectionChange = false;
    }

    public string Country { get; set; }

    public bool IsLanguageChanged { get; set; }

    public bool IsAadStateChanged { get; set; }

    public bool IsAppInBackground { get; set; }

    public bool IsAppModeChanged { get; set; }

    public DRALADEX.Core.Services.BluetoothLE.HearingSystemCommunicationState ConnectionStatus { get; set; }

    public bool CanNavigateToHomeScreenOnConnectionChange { get; set; }

    public RtConfigFile configFileFromQrCode { get; set; }

    public PairingType currentSetupType { get; set; }

    public bool TeleCareWorkFlowFromSettings { get; set; }

    /// <summary>
    /// Starts null; nothing here creates the list, so it must be assigned before it is read.
    /// </summary>
    public IList<Program> telecareProgramList { get; set; }

    public bool IsProgramResetRequired { get; set; }

    public bool IsTelecareWorkFlowSelected { get; set; }

    public bool IsListeningEffortDataAvailable { get; set; }

    public ConnectionFlow SelectedConnectionFlow { get; set; }
}
