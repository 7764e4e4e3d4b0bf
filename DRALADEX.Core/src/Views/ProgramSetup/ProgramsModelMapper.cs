/*
 * Produces the program list by choosing a mapper for the app brand and platform level, then asking
 * it for all programs keyed by int. When the pairing is telecare acoustic, each call first clears
 * both firmware revisions on the shared device information manager. The latest result is kept in a
 * field.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Messaging;
using Component.RemoteControl.Models;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Views.ProgramSetup;

public class ProgramsModelMapper
{
    private readonly IDeviceInformationManager _deviceInformationManager;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IProgramMapperFactory _programMapperFactory;

    private readonly IHiPlatformService _hiPlatformService;
    /// <summary>
    /// Holds the last mapped programs. It is empty until GetPrograms runs and is replaced whole on
    /// each call.
    /// </summary>
    private IDictionary<int, ProgramListModel> _programDictionary;

    public ProgramsModelMapper(
        IDeviceInformationManager deviceInformationManager,
        IFoundationConfigurationManager foundationConfigurationManager,
        IProgramMapperFactory programMapperFactory,
        IHiPlatformService hiPlatformService)
    {
        _deviceInformationManager = deviceInformationManager;
        _foundationConfigurationManager = foundationConfigurationManager;
        _programMapperFactory = programMapperFactory;

        _hiPlatformService = hiPlatformService;
        _programDictionary = new Dictionary<int, ProgramListModel>();
    }

    public IDictionary<int, ProgramListModel> GetPrograms ()
    {
        // Runs before the mapper is chosen and repeats on every call while the pairing type stays
        // telecare acoustic.
        UpdateFirmwareRevisionForTelecareAcousticPairing();
        _programDictionary = new Dictionary<int, ProgramListModel>();
        // The factory picks the mapper from two inputs: the app brand and the above-D10 platform
        // check.
        var programMapper = _programMapperFactory.GetProgramMapperManager(
            _foundationConfigurationManager.AppBrand, IsPlatformHigherThanD10());
        _programDictionary = programMapper.GetAllPrograms();
        // Returns the same dictionary instance that is stored in the field, so changes the caller
        // makes show up there too.
        return _programDictionary;
    }

    private void UpdateFirmwareRevisionForTelecareAcousticPairing ()
    {
        if (Component.Contracts.Models.PairingType.TelecareAcoustic ==
            _foundationConfigurationManager.PairingType)
        {
            _deviceInformationManager.FirmwareRevisionLeft = "";
            _deviceInformationManager.FirmwareRevisionRight = "";
        }
    }

    private bool IsPlatformHigherThanD10 ()
    {
        return _hiPlatformService.IsPlatformHigherThanD10();
    }
}
