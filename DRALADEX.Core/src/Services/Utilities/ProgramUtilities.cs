/*
 * Builds, caches, stores and migrates the hearing-aid program list that the UI shows.
 * BuildConfiguredProgramListCache loads the stored programs into ProgramList and records which
 * program IDs are tinnitus programs. GetConfiguredProgramList then builds two lists that line up
 * by position: ConfiguredProgramList, which holds the display models, and
 * UserConfiguredProgramList, which holds the matching Program records. For ManualAcoustic pairing
 * these are built from default programs; otherwise they come from the stored programs.
 * SaveProgramsToDatabase writes UserConfiguredProgramList back to the repository.
 * MigrateProgramToFoundationPersistency turns a program list into per-slot parameters on the
 * parameter builder and builds them for the current devices. The public list properties are shared
 * cache state, and ClearConfiguredProgramCache nulls ConfiguredProgramList so that the next read
 * rebuilds it.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl;
using Component.RemoteControl.Models;
using Component.Telecare.Core.Abstractions;
using DRALADEX.Core.Services.Repositories;
using Component.Telecare.Chat.Services.Interfaces;
using Microsoft.Extensions.Logging;
using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Logger;
using WSA.Foundation.Persistency.Abstractions;
using WSA.Foundation.Shared.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Views.ProgramSetup;
using DRALADEX.Core.Services.HearingSystem;


namespace DRALADEX.Core.Services.Utilities;
public class ProgramUtilities: IProgramUtilities
{
    private readonly IDeviceInformationManager _deviceInformationManager;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IProgramRepository _programRepository;
    private readonly IProgramNameToPnlTranslator _programNameToPnlTranslator;
    private readonly IProgramMapperFactory _programMapperFactory;
    private readonly IHiPlatformService _hiPlatformService;
    private readonly ILocalizationService _localizationService;
    private readonly IAudiologistRepository _audiologistRepository;
    private readonly AppStatus _appStatus;
    /// <summary>
    /// Not readonly because GetConfiguredProgramList creates it again on every rebuild;
    /// GetProgramsListToBeDisplayed reads it, so that method works only after this field has been
    /// assigned.
    /// </summary>
    private ProgramsModelMapper _programModelMapper;
    private readonly IPairingTypeService _pairingTypeService;
    private readonly IHearingInstrumentParameterBuilder _hearingInstrumentParameterBuilder;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IHearingSystemPersistenceService _hearingSystemPersistenceService;
    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
    private readonly Microsoft.Extensions.Logging.ILogger<ProgramUtilities> _logger;
    /// <summary>
    /// Only BuildConfiguredProgramListCache takes this lock. Within it, the empty-cache check, the
    /// reload of ProgramList and the nested GetConfiguredProgramList call run as one step.
    /// </summary>
    private readonly object _programProcessingLock = new();


    public ProgramUtilities(IProgramRepository programRepository, IFoundationConfigurationManager foundationConfigurationManager, IDeviceInformationManager deviceInformationManager, IProgramNameToPnlTranslator programNameToPnlTranslator, IProgramMapperFactory programMapperFactory, IHiPlatformService hiPlatformService, ILocalizationService localizationService, IAudiologistRepository audiologistRepository, AppStatus appStatus, IPairingTypeService pairingTypeService, IHearingSystemProvider hearingSystemProvider, IHearingInstrumentParameterBuilder hearingInstrumentParameterBuilder, IHearingSystemPersistenceService hearingSystemPersistenceService, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker, Microsoft.Extensions.Logging.ILogger<ProgramUtilities> logger)
    {
        _deviceInformationManager = deviceInformationManager;
        _programRepository = programRepository;
        _foundationConfigurationManager = foundationConfigurationManager;
        _programNameToPnlTranslator = programNameToPnlTranslator;
        _programMapperFactory = programMapperFactory;
        _hiPlatformService = hiPlatformService;
        _localizationService = localizationService;
        _audiologistRepository = audiologistRepository;
        _appStatus = appStatus;
        _pairingTypeService = pairingTypeService;
        _hearingSystemProvider = hearingSystemProvider;
        _hearingInstrumentParameterBuilder = hearingInstrumentParameterBuilder;
        _hearingSystemPersistenceService = hearingSystemPersistenceService;
        _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        _logger = logger;
    }

    
    /// <summary>
    /// Sets how many default programs SetupProgramsForArcPairing creates. Both
    /// GetSelectedProgramList and SetupProgramsForArcPairing clamp it in place to between 1 and 6,
    /// the size of the default list. BuildConfiguredProgramListCache overwrites it with the stored
    /// program count.
    /// </summary>
    public int TotalProgramsConfigured { get; set; }
    /// <summary>
    /// Holds ProgramIDs, not list positions, of programs whose label equals the tinnitus PNL. While
    /// it is null or empty, IsTinnitusProgram returns false for every ID.
    /// </summary>
    public IList<int>? TinnitusProgramIndex { get; set; }
    /// <summary>
    /// Loaded from the repository by BuildConfiguredProgramListCache. SaveProgramsToDatabase
    /// replaces it with exactly the list it writes.
    /// </summary>
    public IList<Program>? ProgramList { get; set; }
    public IList<Program>? UserConfiguredProgramList { get; set; }
    /// <summary>
    /// The display cache. Null or empty means the next GetConfiguredProgramList, GetProgramName or
    /// BuildConfiguredProgramListCache call rebuilds it.
    /// </summary>
    public IList<ProgramListModel>? ConfiguredProgramList { get; set; }


    /// <summary>
    /// Returns the cached models when any exist. Otherwise it resets both parallel lists and fills
    /// them through one of the two setup paths, so entry i of ConfiguredProgramList always belongs
    /// with entry i of UserConfiguredProgramList.
    /// </summary>
    public IList<ProgramListModel> GetConfiguredProgramList()
    {
        _logger.LogInformation("RemoteFitting GetConfiguredProgramList - Start");
        if (ConfiguredProgramList == null || ConfiguredProgramList.Count == 0)
        {
            _logger.LogInformation("RemoteFitting Get new ConfiguredProgramList");
            UserConfiguredProgramList = new List<Program>();
            ConfiguredProgramList = new List<ProgramListModel>();

            // A new mapper is created on each rebuild, so it reads the device information and
            // configuration as they are at that moment.
            _programModelMapper = new ProgramsModelMapper(
                _deviceInformationManager,
                _foundationConfigurationManager,
                _programMapperFactory,
                _hiPlatformService
            );

            // The acoustic (Arc) pairing whose program count the user picks is stored as ManualAcoustic
            // before program setup; the setup type itself is cleared by the configuration reset.
            if (_foundationConfigurationManager.PairingType == PairingType.ManualAcoustic)
            {
                SetupProgramsForArcPairing();
            }
            else
            {
                SetupProgramsForNonArcPairing();
            }
        }

        if (ConfiguredProgramList != null)
        {
            for (int i = 0; i < ConfiguredProgramList.Count; i++)
            {
                _logger.LogInformation("RemoteFitting ConfiguredProgramList: " + i + " - " +
                    ConfiguredProgramList[i].ProgramName);
            }
        }

        // The fallback returns an empty list, not null, when the cache is still unset.
        return ConfiguredProgramList ?? new List<ProgramListModel>();
    }

    /// <summary>
    /// Returns the stored program for this ID when there is one. Otherwise it builds a selectable
    /// default with the universal label and fixed volume, tinnitus and sound-control levels.
    /// </summary>
    public Program? GetProgram(int programId, string programName)
    {
        var program = _programRepository.GetProgram(programId);

        if (program != null)
        {
            return program;
        }

        return new Program
        {
            ProgramID = programId,
            IsSelectable = true,
            VcAvailable = true,
            TinitusMaskerVcAvailable = false,
            ScAvailable = true,
            VcValueLeft = 8,
            VcValueRight = 8,
            TinnitusValueLeft = 7,
            TinnitusValueRight = 7,
            ScValue = 8,
            ProgramNameLabel = _programNameToPnlTranslator.TranslateNameToPnl(EnumTypes.ProgramName.Universal),
            UserDefinedName = IsTinnitusProgram(programId) ? null : programName,
        };
    }

    /// <summary>
    /// Returns the first N default programs and writes the clamped N back to
    /// TotalProgramsConfigured. For example, 9 becomes 6 entries and 0 becomes 1 entry, so the
    /// result always has between one and six items.
    /// </summary>
    public IList<ProgramListModel> GetSelectedProgramList()
    {
        var programList = GetDefaultProgramList();
        IList<ProgramListModel>? selectedProgramList = new List<ProgramListModel>();

        if (TotalProgramsConfigured > programList.Count)
            TotalProgramsConfigured = programList.Count;

        if (TotalProgramsConfigured <= 0)
            TotalProgramsConfigured = 1; //Mimimum programs should be set to 1

        for (var i = 0; i < TotalProgramsConfigured; i++)
        {
            selectedProgramList.Add(programList[i]);
        }

        return selectedProgramList;
    }

    /// <summary>
    /// Creates six new models on each call, with ProgramIds 0 to 5 and localized names. Callers may
    /// therefore change the returned models (UpdateProgramListModel does) without affecting any
    /// other call.
    /// </summary>
    public IList<ProgramListModel>? GetDefaultProgramList()
    {
        return [
            new ProgramListModel(RemoteControlFontIconMapping.ProgramUniversal)
            {
                ProgramId = 0,
                ProgramName = _localizationService.GetLocalizedString(LocalizationKeys.ProgramUniversal),
            },
            new ProgramListModel(RemoteControlFontIconMapping.Program2)
            {
                ProgramId = 1,
                ProgramName = _localizationService.GetLocalizedString(LocalizationKeys.Program2),
            },
            new ProgramListModel(RemoteControlFontIconMapping.Program3)
            {
                ProgramId = 2,
                ProgramName = _localizationService.GetLocalizedString(LocalizationKeys.Program3),
            },
            new ProgramListModel(RemoteControlFontIconMapping.Program4)
            {
                ProgramId = 3,
                ProgramName = _localizationService.GetLocalizedString(LocalizationKeys.Program4),
            },
            new ProgramListModel(RemoteControlFontIconMapping.Program5)
            {
                ProgramId = 4,
                ProgramName = _localizationService.GetLocalizedString(LocalizationKeys.Program5),
            },
            new ProgramListModel(RemoteControlFontIconMapping.Program6)
            {
                ProgramId = 5,
                ProgramName = _localizationService.GetLocalizedString(LocalizationKeys.Program6),
            },
        ];
    }

    /// <summary>
    /// Makes sure the cache exists, copies UserConfiguredProgramList into a new ProgramList
    /// position by position, and replaces all stored programs with it. Returns true only when at
    /// least one program was written.
    /// </summary>
    public bool SaveProgramsToDatabase()
    {
        GetConfiguredProgramList();
        var result = false;

        ProgramList = new List<Program>();
        if (ConfiguredProgramList != null && ConfiguredProgramList.Any())
        {
            for (var i = 0; i < ConfiguredProgramList.Count; i++)
            {
                SetupUserConfiguredProgramList(i);
            }
            
            if (ProgramList.Any())
            {
                // Deleting first means no program from an earlier, longer setup stays stored next
                // to the new set.
                _programRepository.DeleteAllPrograms();
                _programRepository.SavePrograms(ProgramList);
                result = true;
            }
        }

        return result;
    }

    /// <summary>
    /// At position 0 it copies the volume, tinnitus and sound-control levels from the program
    /// stored with ID 0 onto the new first record, so those levels carry over into the re-save.
    /// Every other field comes from the new record. It then appends the entry at this position to
    /// ProgramList.
    /// </summary>
    private void SetupUserConfiguredProgramList(int index)
    {
        if (index == 0 && UserConfiguredProgramList!.Count > index)
        {
            Program? defaultProgram = _programRepository.GetProgram(index);

            if (defaultProgram != null && UserConfiguredProgramList != null)
            {
                UserConfiguredProgramList[index].VcValueLeft = defaultProgram.VcValueLeft;
                UserConfiguredProgramList[index].VcValueRight = defaultProgram.VcValueRight;
                UserConfiguredProgramList[index].TinnitusValueLeft = defaultProgram.TinnitusValueLeft;
                UserConfiguredProgramList[index].TinnitusValueRight = defaultProgram.TinnitusValueRight;
                UserConfiguredProgramList[index].ScValue = defaultProgram.ScValue;
            }
        }

        if (UserConfiguredProgramList != null &&
            UserConfiguredProgramList[index] != null &&
            UserConfiguredProgramList.Count > index)
        {
            ProgramList.Add(UserConfiguredProgramList[index]);
        }
    }
    
    /// <summary>
    /// Saves the given programs on top of what is stored, without deleting anything first. Returns
    /// the repository's result, or 0 when nothing is passed.
    /// </summary>
    public int UpdateProgramsInDatabase(params Program[] programs)
    {
        if (programs != null && programs.Any())
        {
            return _programRepository.SavePrograms(programs);
        }

        return 0;
    }


    /// <summary>
    /// Maps each ProgramList ProgramID to the ConfiguredProgramList model at the same position.
    /// ProgramList must be set and ConfiguredProgramList must be at least as long. A repeated
    /// ProgramID makes Dictionary.Add throw.
    /// </summary>
    public IDictionary<int, ProgramListModel> GetProgramMappingDictionary()
    {
        Dictionary<int, ProgramListModel> programMapping = new Dictionary<int, ProgramListModel>();

        for (int i = 0; i < ProgramList!.Count; i++)
        {
            programMapping.Add(ProgramList[i].ProgramID, ConfiguredProgramList![i]);
        }

        return programMapping;
    }

    public IList<ProgramListModel> BuildConfiguredProgramListCache()
    {
        lock (_programProcessingLock)
        {
            if (ConfiguredProgramList is null || ConfiguredProgramList.Count == 0)
            {
                // The order matters. SetTinnitusPrograms scans ProgramList, so ProgramList must be
                // loaded first. The tinnitus IDs must exist before GetConfiguredProgramList,
                // because IsTinnitusProgram decides names, labels and icons during the rebuild.
                ProgramList = GetPrograms();
                SetTinnitusPrograms();
                TotalProgramsConfigured = ProgramList.Count;
            }
            return GetConfiguredProgramList();
        }
    }

    /// <summary>
    /// For Manual pairing it clears both firmware revisions. When the app holds a telecare program
    /// list, it replaces the stored programs with that list. It then returns the audiologist
    /// repository's fetch task.
    /// </summary>
    public Task SaveProgramListFromTelecare()
    {
        try
        {
            if (_foundationConfigurationManager.PairingType == PairingType.Manual)
            {
                _deviceInformationManager.FirmwareRevisionLeft = "";
                _deviceInformationManager.FirmwareRevisionRight = "";
            }

            if (_appStatus.telecareProgramList != null)
            {
                // Clearing the cache makes the next BuildConfiguredProgramListCache reload
                // ProgramList and the tinnitus IDs from the newly saved programs.
                ClearConfiguredProgramCache();
                _programRepository.DeleteAllPrograms();
                _programRepository.SavePrograms(_appStatus.telecareProgramList);
            }

            return _audiologistRepository.GetAsync();
        }
        catch (Exception ex)
        {
            Log.Exception(ex);
            return null;
        }
    }

    /// <summary>
    /// Requires _appStatus.telecareProgramList to be set. It sets the builder's program count from
    /// that list, and MigrateProgramToFoundationPersistency then sets the same count again.
    /// </summary>
    public async Task MigrateTelecareProgramToFoundationPersistency(HearingProductDataWrapper hearingProductDataWrapper)
    {

        int numberOfPrograms = _appStatus.telecareProgramList!.Count();
        _hearingInstrumentParameterBuilder.WithNumberOfPrograms((byte)numberOfPrograms);
        Log.Message($"Number of programs in telecare program list is {numberOfPrograms}");

        await MigrateProgramToFoundationPersistency(_appStatus.telecareProgramList, hearingProductDataWrapper);
    }

    /// <summary>
    /// A null or empty list returns at once and leaves the builder untouched. Otherwise it collects
    /// per-slot settings, feature flags and target device IDs on the builder, then builds.
    /// </summary>
    public async Task MigrateProgramToFoundationPersistency(IList<Program>? programList, HearingProductDataWrapper? hearingProductDataWrapper)
    {
        if (programList == null || !programList.Any())
        {
            return;
        }

        _hearingInstrumentParameterBuilder.WithNumberOfPrograms((byte)programList.Count);

        Dictionary<ProgramSlot, ProgramNameLabel> programNameSlots = new Dictionary<ProgramSlot, ProgramNameLabel>();
        var tinnitusProgramSlots = new List<ProgramSlot>();
        var volumeProgramSlots = new List<ProgramSlot>();
        var soundBalanceProgramSlots = new List<ProgramSlot>();
        var crosBiCrosProgramSlots = new List<ProgramSlot>();
        // List positions start at 0 and slots start at 1, so position 0 fills slot 1, position 1
        // fills slot 2, and so on.
        foreach (var index in Enumerable.Range(0, programList.Count))
        {
            UpdateProgramSlots(programList, programNameSlots, tinnitusProgramSlots, volumeProgramSlots,
                soundBalanceProgramSlots, crosBiCrosProgramSlots, index);
        }
        Log.Message($"Program volumeslot:{volumeProgramSlots.Count}, soundbalance :{soundBalanceProgramSlots.Count}," +
                    $"tinnitus :{tinnitusProgramSlots.Count}, programName :{programNameSlots.Count}, " +
                    $"crosbicros :{crosBiCrosProgramSlots.Count}");
        
        _hearingInstrumentParameterBuilder.WithVolumeAtSlots(volumeProgramSlots);
        _hearingInstrumentParameterBuilder.WithSoundControlAtSlots(soundBalanceProgramSlots);
        _hearingInstrumentParameterBuilder.WithTinnitusProgramAtSlots(tinnitusProgramSlots);
        _hearingInstrumentParameterBuilder.WithProgramNameLabelsAtSlot(programNameSlots);
        _hearingInstrumentParameterBuilder.WithCrosVolumeAtSlots(crosBiCrosProgramSlots);

        // Side look narrow focus and IntelliZoom are each reported as available only when that
        // feature is enabled and the ear side is Both. A product with a single ear side gets false
        // for both.
        if (hearingProductDataWrapper?.HearingProductDataRaw != null)
        {
            bool isBilateral = hearingProductDataWrapper.HearingProductDataRaw.earSide == EnumTypes.EarSide.Both;

            _hearingInstrumentParameterBuilder.WithSideLookNarrowFocusAvailable(
                hearingProductDataWrapper.HearingProductDataRaw.IntelliSideEnabled && isBilateral
                );
            _hearingInstrumentParameterBuilder.WithIntelliZoomAvailable(
                hearingProductDataWrapper.HearingProductDataRaw.IntelliZoomEnabled && isBilateral
                );
        }

        var devices = new Dictionary<Side, Guid>();

        // With a live ArcHearingSystem, the device GUIDs come from each of its sides, and old
        // tinnitus flags are removed per side before the build. Without one, the stored acoustic
        // IDs are used and nothing is removed.
        if (_hearingSystemProvider.ArcHearingSystem is not null)
        {
            foreach (var side in _hearingSystemProvider.ArcHearingSystem.Sides)
            {
                devices.Add(side, _hearingSystemProvider.ArcHearingSystem.DeviceInformation().GetGuid(side));
                await ResetTinnitusFromAcousticSystem(side);
            }
        }
        else
        {
            devices = await _hearingSystemPersistenceService.GetStoredAcousticIds();
        }

        Log.Message($"Devices for program list is {devices}");
        _hearingInstrumentParameterBuilder.ForDevices(devices);

        await _hearingInstrumentParameterBuilder.BuildAsync();
    }

    /// <summary>
    /// Every program gets a volume slot and a name label. Tinnitus, sound balance and CROS/BiCROS
    /// slots are added only when the program's flags allow them. For example, position 2 with only
    /// ScAvailable set adds slot 3 to the volume and sound-balance lists. ProgramNameLabel must be
    /// non-null for the cast to work.
    /// </summary>
    private static void UpdateProgramSlots(IList<Program> programList, Dictionary<ProgramSlot, ProgramNameLabel> programNameSlots,
        List<ProgramSlot> tinnitusProgramSlots, List<ProgramSlot> volumeProgramSlots,
        List<ProgramSlot> soundBalanceProgramSlots, List<ProgramSlot> crosBiCrosProgramSlots, int index)
    {
        volumeProgramSlots.Add((ProgramSlot)(index + 1));
        if (programList[index].TinitusMaskerVcAvailable)
        {
            tinnitusProgramSlots.Add((ProgramSlot)(index + 1));
        }
        if (programList[index].ScAvailable)
        {
            soundBalanceProgramSlots.Add((ProgramSlot)(index + 1));
        }
        if (programList[index].CrosVcAvailableLeft || programList[index].CrosVcAvailableRight)
        {
            crosBiCrosProgramSlots.Add((ProgramSlot)(index + 1));
        }
        programNameSlots.Add((ProgramSlot)(index + 1), (ProgramNameLabel)programList[index].ProgramNameLabel!);
    }

    /// <summary>
    /// A missing repository list becomes an empty list. For Telecare and Backoffice pairing only
    /// selectable programs are kept; every other pairing type keeps all of them.
    /// </summary>
    private IList<Program> GetPrograms()
    {
        IList<Program>? programList = _programRepository.GetPrograms();
        if (programList == null) {
            return new List<Program>();
        }
        //Telecare / Backoffice  
        if (PairingType.Telecare == _foundationConfigurationManager.PairingType ||
            PairingType.Backoffice == _foundationConfigurationManager.PairingType)
        {
            return programList.Where(program => program.IsSelectable).ToList();
        }

        return programList.ToList();
    }

    /// <summary>
    /// When a model with the same name is already in the list, a clone is used. This puts the
    /// ProgramId and Program set next on a separate object from the earlier entry.
    /// </summary>
    private ProgramListModel ConfigureRfProgramsForUI(ProgramListModel program, Program rtProgram, IList<ProgramListModel> programList)
    {
        var configuredprogram =
            programList.Any(x => x.ProgramName == program.ProgramName) ? program.Clone() : program;
        UpdateProgramListModel(configuredprogram, rtProgram);
        return configuredprogram;
    }

    /// <summary>
    /// Replaces the display name and icon with the tinnitus ones. It fills the Program's user name
    /// only when that name is null, so an existing name is kept.
    /// </summary>
    private void ConfigureTinnittusProgram(ProgramListModel program)
    {
        program.ProgramName = _localizationService.GetLocalizedString(LocalizationKeys.ProgramTinnitus);

        if (program.Program.UserDefinedName == null)
        {
            program.Program.UserDefinedName = program.ProgramName;
        }

        program.Icon = RemoteControlFontIconMapping.ProgramTinnitus;
    }

    /// <summary>
    /// Builds one model per ProgramList entry. A label the mapper knows uses the mapper's model; a
    /// label of -1 or an unknown label falls back to the default model at the same position, so
    /// that position must be below six.
    /// </summary>
    private IList<ProgramListModel> GetProgramsListToBeDisplayed()
    {
        var modelProgram = new List<ProgramListModel>();

        for (var i = 0; i < ProgramList?.Count; i++)
        {
            var program = ProgramList[i];
            if (program.ProgramNameLabel == -1 || 
                !_programModelMapper!.GetPrograms().ContainsKey(program.ProgramNameLabel))
            {
                var progModel = GetDefaultProgramList()[i];
                UpdateProgramListModel(progModel, program);
                modelProgram.Add(progModel);
            }
            else
            {
                modelProgram.Add(ConfigureRfProgramsForUI(_programModelMapper.GetPrograms()[program.ProgramNameLabel], program, modelProgram));
            }
        }

        return modelProgram;
    }

    /// <summary>
    /// Links the model to its Program record and gives a non-tinnitus Program without a user name
    /// the model's display name. This changes the Program object that was passed in.
    /// </summary>
    private void UpdateProgramListModel(ProgramListModel programListModel, Program? program)
    {
        programListModel.ProgramId = program!.ProgramID;
        programListModel.Program = program;

        if (program.UserDefinedName == null && !IsTinnitusProgram(program.ProgramID))
        {
            program.UserDefinedName = programListModel.ProgramName;
        }
    }

    /// <summary>
    /// Only the display cache is cleared. ProgramList, UserConfiguredProgramList and
    /// TinnitusProgramIndex keep their values until the next rebuild.
    /// </summary>
    public void ClearConfiguredProgramCache()
    {
        Log.Message($"Remote fitting: {nameof(ClearConfiguredProgramCache)} is cleared");
        ConfiguredProgramList = null;
    }

    /// <summary>
    /// Creates the first N default models, where N is TotalProgramsConfigured clamped as in
    /// GetSelectedProgramList, and gives each one its stored program or a default program. For
    /// example, with N = 3 and tinnitus IDs [2], programs 0 and 1 stay normal and program 2 gets
    /// the tinnitus name, label and masker volume.
    /// </summary>
    private void SetupProgramsForArcPairing()
    {
        IList<ProgramListModel> programList = GetDefaultProgramList();

        if (TotalProgramsConfigured > programList.Count)
            TotalProgramsConfigured = programList.Count;

        if (TotalProgramsConfigured <= 0)
            TotalProgramsConfigured = 1; //Mimimum programs should be set to 1

        for (var index = 0; index < TotalProgramsConfigured; index++)
        {
            ProgramListModel program = programList[index];
            Program defaultProgram = GetProgram(index, program.ProgramName);
            UserConfiguredProgramList!.Add(defaultProgram);

            UpdateProgramListModel(program, defaultProgram);

            ConfiguredProgramList!.Add(program);
            // Index points at the entry just added, because both lists start empty in
            // GetConfiguredProgramList and grow together.
            if (IsTinnitusProgram(ConfiguredProgramList[index].ProgramId))
            {
                ConfigureTinnittusProgram(ConfiguredProgramList[index]);
                UserConfiguredProgramList[index].ProgramNameLabel = _programNameToPnlTranslator.TranslateNameToPnl(EnumTypes.ProgramName.Tinnitus);
                UserConfiguredProgramList[index].TinitusMaskerVcAvailable = true;
            }
        }
    }

    /// <summary>
    /// The models come from ProgramList, but the Program records come from a fresh repository read
    /// through GetPrograms. Both must line up by position. A model is added only when the display
    /// list has an entry at that position.
    /// </summary>
    private void SetupProgramsForNonArcPairing()
    {
        IList<ProgramListModel> allPrograms = GetProgramsListToBeDisplayed();
        IList<Program> configuredPrograms = GetPrograms();

        for (var i = 0; i < configuredPrograms.Count; i++)
        {
            UserConfiguredProgramList!.Add(configuredPrograms[i]);
            if (allPrograms.Count > i && ConfiguredProgramList != null)
            {
                ConfigureProgramList(allPrograms, i);
            }

            Log.Message("RemoteFitting Get new ProgramList " + i + " " + configuredPrograms[i].ProgramNameLabel);
        }
    }

    /// <summary>
    /// Appends the display model for this position and applies the tinnitus name and icon when its
    /// ID is a tinnitus ID.
    /// </summary>
    private void ConfigureProgramList(IList<ProgramListModel> allPrograms, int index)
    {
        ConfiguredProgramList!.Add(allPrograms[index]);
        if (ConfiguredProgramList.Count > index && ConfiguredProgramList[index] != null)
        {
            if (IsTinnitusProgram(ConfiguredProgramList[index].ProgramId))
            {
                ConfigureTinnittusProgram(ConfiguredProgramList[index]);
            }
        }
    }

    /// <summary>
    /// A program offers the tinnitus tab when its tinnitus masker volume can be set.
    /// </summary>
    public bool IsProgramSupportsTinnitus(Program program) => program?.TinitusMaskerVcAvailable ?? false;

    /// <summary>
    /// A program offers the sound balance tab when its sound control is available.
    /// </summary>
    public bool IsProgramSupportsSoundBalance(Program program) => program?.ScAvailable ?? false;

    /// <summary>
    /// Compares ProgramIDs, not list positions.
    /// </summary>
    private bool IsTinnitusProgram(int programId)
    {
        return TinnitusProgramIndex != null && TinnitusProgramIndex.Count > 0 && TinnitusProgramIndex.Contains(programId);
    }

    /// <summary>
    /// Rebuilds the set from scratch on each call, so IDs from an earlier program list don't
    /// remain. ProgramList must be non-null.
    /// </summary>
    private void SetTinnitusPrograms()
    {
        TinnitusProgramIndex = new List<int>();

        var tinnitusPnl = _programNameToPnlTranslator.TranslateNameToPnl(EnumTypes.ProgramName.Tinnitus);

        //Search for tinnitus program in program list
        foreach (Program program in ProgramList!)
        {
            if (program.ProgramNameLabel == tinnitusPnl)
            {
                TinnitusProgramIndex.Add(program.ProgramID);
            }
        }
    }

    /// <summary>
    /// Removes the tinnitus volume-control flag for every slot the device reports now, from slot 1
    /// to its current program count. For example, a device that had 4 programs loses the flags on
    /// slots 1 to 4 before the build writes flags only for the new tinnitus slots.
    /// </summary>
    private async Task ResetTinnitusFromAcousticSystem(Side side)
    {
        var oldProgramsCount = await _hearingSystemProvider.ArcHearingSystem!.Program().GetNumberOfProgramsAsync(side);
        var id = _hearingSystemProvider.ArcHearingSystem!.DeviceInformation().GetGuid(side);
        for (int index = 0; index < oldProgramsCount; index++)
        {
            await _hearingInstrumentParameterChecker.DeleteValueAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlAvailable(side, (ProgramSlot)(index + 1), id));
        }
    }

    /// <summary>
    /// programSlot is a 0-based position in ConfiguredProgramList, not the 1-based ProgramSlot used
    /// during migration. An empty cache is built first.
    /// </summary>
    public string GetProgramName(int programSlot)
    {
        if (ConfiguredProgramList == null || ConfiguredProgramList?.Count == 0)
        {
            BuildConfiguredProgramListCache();
        }
        return ConfiguredProgramList?[programSlot]?.ProgramName;
    }

    /// <summary>
    /// Does not rebuild the cache, so ConfiguredProgramList must already hold this position. The ID
    /// is narrowed to a byte before the enum cast.
    /// </summary>
    public ProgramId GetProgramId(int programSlot)
    {
        return (ProgramId)(byte)ConfiguredProgramList![programSlot].ProgramId;
    }

    /// <summary>
    /// Rebuilds only when the cache is null. An empty list returns 0 without a rebuild.
    /// </summary>
    public int GetNumberOfPrograms()
    {
        return ConfiguredProgramList?.Count ?? BuildConfiguredProgramListCache().Count;
    }
}
