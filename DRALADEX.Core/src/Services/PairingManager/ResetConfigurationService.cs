/*
 * Puts program, pairing and related configuration back to their unpaired values.
 * ResetConfiguration clears the configured program cache and tinnitus index, and marks program
 * setup, RF pairing and acoustic pairing as not done. It sets the pairing type to None in both the
 * foundation configuration and app status, and sets the telecare flags to false. The patient ID
 * and both serial numbers are stored as null, while the wellbeing, step counter and call control
 * keys are deleted outright.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Utilities;
using Component.Contracts;
using Component.Telecare.Connection;
using Component.Wellbeing.Contracts;

namespace DRALADEX.Core.Services.PairingManager;

public class ResetConfigurationService :IResetConfigurationService
{
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IConfigurationService _configurationService;
    private readonly AppStatus _appStatus;
    private readonly ProgramUtilities _programUtilities;
    
    public ResetConfigurationService( IFoundationConfigurationManager  foundationConfigurationManager,
                                      IConfigurationService configurationService,AppStatus appStatus, ProgramUtilities programUtilities)
    {
        _foundationConfigurationManager = foundationConfigurationManager;
        _configurationService = configurationService;
        _programUtilities = programUtilities;
        _appStatus = appStatus;
    }

    public void ResetConfiguration()
    {
        _programUtilities.ClearConfiguredProgramCache();
        // Cleared to null rather than to an index such as 0.
        _programUtilities.TinnitusProgramIndex = null;
        _foundationConfigurationManager.IsProgramSetUpDone = false;
        _foundationConfigurationManager.IsRfPairingDone = false;
        _foundationConfigurationManager.IsAcousticPairingDone = false;
        _foundationConfigurationManager.PairingType = Component.Contracts.Models.PairingType.None;
        // Sets the key to false instead of deleting it, so a stored value remains.
        _configurationService.SetConfiguration<bool?>(Component.Telecare.Connection.ConfigurationKeys.ShouldNotShowTelecareScreen, false);
        _appStatus.TeleCareWorkFlowFromSettings = false;
        _appStatus.currentSetupType = Component.Contracts.Models.PairingType.None;
        // These string keys are written as null rather than removed with DeleteConfiguration.
        _configurationService.SetConfiguration<string>(DRALADEX.Core.Services.Utilities.ConfigurationKeys.TelecarePatientId,null);
        _configurationService.SetConfiguration<string>(DRALADEX.Core.Services.Utilities.ConfigurationKeys.SerialNumberLeft , null);
        _configurationService.SetConfiguration<string>(DRALADEX.Core.Services.Utilities.ConfigurationKeys.SerialNumberRight , null);
        // These three keys are deleted, unlike the keys above that are set to false or null.
        _configurationService.DeleteConfiguration<bool>(Component.Wellbeing.Contracts.ConfigurationKeys.IsWellbeingActive);
        _configurationService.DeleteConfiguration<bool>(DRALADEX.Core.Services.Utilities.ConfigurationKeys.StepCounterSupported);
        _configurationService.DeleteConfiguration<bool>(DRALADEX.Core.Services.Utilities.ConfigurationKeys.IsCallControlSupported);
    }
}
