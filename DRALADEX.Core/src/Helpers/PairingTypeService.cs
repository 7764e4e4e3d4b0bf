/*
 * Reports which pairing type applies. Once either RF or acoustic pairing has been done, it is the
 * stored type from the foundation configuration; otherwise it is the setup type the app status
 * currently holds.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Utilities;
using Component.Contracts;
using Component.Contracts.Models;

namespace DRALADEX.Core.Helpers;

public class PairingTypeService : IPairingTypeService
{
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly AppStatus _appStatus;

    public PairingTypeService(IFoundationConfigurationManager foundationConfigurationManager, AppStatus appStatus)
    {
        _foundationConfigurationManager = foundationConfigurationManager;
        _appStatus = appStatus;
    }

    public PairingType GetPairingType()
    {
        // Before any pairing is done, the stored pairing type is not consulted at all.
        var pairingAllowed = _foundationConfigurationManager.IsRfPairingDone || _foundationConfigurationManager.IsAcousticPairingDone;
        return pairingAllowed ? _foundationConfigurationManager.PairingType : _appStatus.currentSetupType;
    }
}
