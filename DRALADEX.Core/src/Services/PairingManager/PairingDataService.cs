/*
 * Persists the outcome of a finished pairing. SaveInformationInDb takes the left and right pairing
 * bytes and builds an acoustic hearing system from them. It selects that system and configures the
 * hearing instrument parameter builder. It then writes acoustic addresses, pairing type, program
 * lists and binaural flags into the foundation configuration, and starts setup tracking without
 * waiting for it. The steps share state through AppStatus.currentSetupType and the configuration's
 * PairingType. The setup type is rewritten first and handed to ApplyDefaultSettings, which in the
 * shown PairingSetupService writes PairingType. Later steps branch on that PairingType, so the
 * call order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AsyncAwaitBestPractices;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts;
using Component.Telecare.Core.Abstractions;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Components.RemoteControl;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Acoustic.Abstractions.Models;
using WSA.Foundation.Locator.Basic;
using WSA.Foundation.Logger;
using WSA.Foundation.Persistency.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using PairingType = Component.Contracts.Models.PairingType;
using EarSide = DRALADEX.Core.EnumTypes.EarSide;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;
using EnumBrand = Component.Branding.Abstractions.Enums.EnumBrand;

namespace DRALADEX.Core.Services.PairingManager
{
    public class PairingDataService : IPairingDataService
    {
        private readonly IBrandConverter _brandConverter;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IBrandingService _brandingService;
        private readonly IConfigurationManager _configurationManager;
        /// <summary>
        /// Shared mutable app state: currentSetupType is both read and rewritten during
        /// SaveInformationInDb, and telecareProgramList supplies the Telecare programs.
        /// </summary>
        private readonly AppStatus _appStatus;
        private readonly IPairingSetupService _pairingSetupService;
        private readonly ITaskService _taskService;
        private readonly IDeviceInformationManager _deviceInformationManager;
        private readonly IProgramRepository _programRepository;
        private readonly IAudiologistRepository _audiologistRepository;
        private readonly ProgramUtilities _programUtilities;
        private readonly IHearingSystemFactory _hearingSystemFactory;
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IHearingInstrumentParameterBuilder _hearingInstrumentParameterBuilder;
        private readonly IRemoteControlHelper _remoteControlHelper;
        private readonly IRegulatoryDataTrackingService _regulatoryDataTrackingService;
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;

        public PairingDataService(IBrandConverter brandConverter, IFoundationConfigurationManager foundationConfigurationManager, IBrandingService brandingService, IConfigurationManager configurationManager, AppStatus appStatus, IPairingSetupService pairingSetupService, ITaskService taskService, IDeviceInformationManager deviceInformationManager, IProgramRepository programRepository, IAudiologistRepository audiologistRepository, ProgramUtilities programUtilities, IHearingSystemFactory hearingSystemFactory, IHearingSystemProvider hearingSystemProvider, IHearingInstrumentParameterBuilder hearingInstrumentParameterBuilder, IRemoteControlHelper remoteControlHelper, ISelectedHearingSystemProvider selectedHearingSystemProvider)
        {
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _brandConverter = brandConverter;
            _foundationConfigurationManager = foundationConfigurationManager;
            _brandingService = brandingService;
            _configurationManager = configurationManager;
            _appStatus = appStatus;
            _pairingSetupService = pairingSetupService;
            _taskService = taskService;
            _deviceInformationManager = deviceInformationManager;
            _programRepository = programRepository;
            _audiologistRepository = audiologistRepository;
            _programUtilities = programUtilities;
            _hearingSystemFactory = hearingSystemFactory;
            _hearingSystemProvider = hearingSystemProvider;
            _hearingInstrumentParameterBuilder = hearingInstrumentParameterBuilder;
            _remoteControlHelper = remoteControlHelper;
            // These two services are resolved from the service locator at construction rather than
            // injected, so they must already be registered when this service is created.
            _regulatoryDataTrackingService = BasicLocator.CurrentBasic.Resolve<IRegulatoryDataTrackingService>();
            _featureTrackingService = BasicLocator.CurrentBasic.Resolve<IFeatureTrackingService>();
        }

        /// <summary>
        /// The two bytes are pairing indices. They go unchanged into the hearing system and are
        /// converted with the brand offset only when stored as acoustic addresses. Each step below
        /// depends on state written by an earlier one, so reordering changes the result.
        /// </summary>
        public async Task SaveInformationInDb(byte leftPairingAddress, byte rightPairingAddress)
        {
            Log.Message("Started saving the information into the database");
            // Runs before the Telecare BLE downgrade, so a TeleCareBle setup still counts as not
            // TeleCareAcoustic here and is recorded as both ears.
            SetupPairedHiSide();

            // The hearing system must be selected first, because SetBinauralPairingMode later asks
            // _hearingSystemProvider which sides exist.
            await SaveBasicHearingSystem(leftPairingAddress, rightPairingAddress).ConfigureAwait(false);
            // IsRunDevice must be set before SetupManualAcousticPairing and TrackAppSetUpData read
            // it.
            await UpdateRunDeviceStatusForClusterPairing().ConfigureAwait(false);
            // The downgrade has to happen before SaveAcousticPairingAddresses, which passes
            // currentSetupType to ApplyDefaultSettings, so a TeleCareBle setup is configured as
            // TeleCareAcoustic.
            UpdateTelecarePairingTypeIfBlePairingFailed();
            SaveAcousticPairingAddresses(leftPairingAddress, rightPairingAddress);

            // These three steps branch on the configuration's PairingType, which
            // ApplyDefaultSettings has just written.
            await SetupTelecareAcousticPairing().ConfigureAwait(false);
            SetupManualAcousticPairing();
            SetBinauralPairingMode();

#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
            // Tracking is not awaited. The completion log below can be written before it finishes,
            // and its exceptions do not reach this method's caller.
            TrackAppSetUpData().SafeFireAndForget();
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed

            Log.Message("Done saving the information into the database");
        }

        /// <summary>
        /// Every setup type except TeleCareAcoustic is recorded as paired on both ears; for
        /// TeleCareAcoustic the stored side is left as it was.
        /// </summary>
        private void SetupPairedHiSide()
        {
            if (_appStatus.currentSetupType != PairingType.TeleCareAcoustic)
            {
                _foundationConfigurationManager.PairedHiSide = EarSide.Both;
            }
        }

        /// <summary>
        /// Both sides always get an entry, share one freshly generated Guid and carry the brand
        /// converted from the configured AppBrand's integer value. The created system is selected
        /// and wrapped together with the raw pairing bytes for remote-control commands. It is then
        /// used to configure the parameter builder.
        /// </summary>
        public async Task SaveBasicHearingSystem(byte leftPairingAddress, byte rightPairingAddress)
        {
            var brand = _brandConverter.ConvertToBrand((int)_foundationConfigurationManager.AppBrand);
            var guid = Guid.NewGuid();

            var sides = new Dictionary<Side, AcousticDeviceInformation>
            {
                {
                    Side.Left, new AcousticDeviceInformation(leftPairingAddress, guid, brand)
                },
                {
                    Side.Right, new AcousticDeviceInformation(rightPairingAddress, guid, brand)
                }
            };

            IHearingSystem arcHearingSystem = await _hearingSystemFactory.CreateAsync(sides);
            await _hearingSystemProvider.SelectAsync(arcHearingSystem, System.Threading.CancellationToken.None);
            // the hearing aids the remote control's commands carry
            _selectedHearingSystemProvider.SetBasicHearingSystem(AcousticBasicHearingSystem.Of(arcHearingSystem, leftPairingAddress, rightPairingAddress));
            await BuildHearingInstrumentParameterBuilder(arcHearingSystem);
        }

        /// <summary>
        /// Maps each side the hearing system reports to its device Guid. It then configures the
        /// builder for one program with volume on slot One and builds with a token that is never
        /// cancelled.
        /// </summary>
        private async Task BuildHearingInstrumentParameterBuilder(IHearingSystem arcHearingSystem)
        {
            var sideDeviceMap =
                new Dictionary<Side, Guid>();

            foreach (var side in arcHearingSystem.Sides)
            {
                sideDeviceMap.Add(side, arcHearingSystem.DeviceInformation().GetGuid(side));
            }

            // Acoustic setup starts with a single program, matching the single volume slot given
            // below.
            var numberOfPrograms = (byte)1;
            _hearingInstrumentParameterBuilder
                .ForDevices(sideDeviceMap)
                .WithNumberOfPrograms(numberOfPrograms)
                .WithVolumeAtSlots(new List<ProgramSlot>() { ProgramSlot.One });

            _hearingInstrumentParameterBuilder
                .ForDevices(sideDeviceMap);

            // Build and get configuration
            await _hearingInstrumentParameterBuilder
                .WithCancellationToken(new System.Threading.CancellationToken())
                .BuildAsync();
        }

        /// <summary>
        /// Only the Enable status changes the flag. Any other status leaves IsRunDevice at its
        /// previous value, so a true from an earlier setup is not cleared here.
        /// </summary>
        private async Task UpdateRunDeviceStatusForClusterPairing()
        {
            var isRunDevice = await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.IsRunDevice);
            if (isRunDevice == FeatureStatus.Enable)
            {
                _configurationManager.IsRunDevice = true;
            }
        }

        /// <summary>
        /// Whenever the setup type is TeleCareBle it is rewritten to TeleCareAcoustic; other types
        /// are left unchanged.
        /// </summary>
        private void UpdateTelecarePairingTypeIfBlePairingFailed()
        {
            bool isTelecareBlePairing = PairingType.TeleCareBle == _appStatus.currentSetupType;
            if (isTelecareBlePairing)
            {
                _appStatus.currentSetupType = PairingType.TeleCareAcoustic;
            }
        }

        /// <summary>
        /// Stores both converted addresses, then applies the setup type's default settings, which
        /// reset the configuration facade and set the pairing type and done flags.
        /// </summary>
        private void SaveAcousticPairingAddresses(byte leftPairingIndex, byte rightPairingIndex)
        {
            _foundationConfigurationManager.AcousticAddressLeft = ConvertPairingIndexToPairingAddress(leftPairingIndex);
            _foundationConfigurationManager.AcousticAddressRight = ConvertPairingIndexToPairingAddress(rightPairingIndex);

            _pairingSetupService.ApplyDefaultSettings(_appStatus.currentSetupType);
        }

        /// <summary>
        /// Adds sixteen times the brand's numeric enum value to the index. For example, index 3
        /// with a brand value of 2 gives 3 + 32 = 35. The cast to byte wraps in unchecked
        /// arithmetic, so a sum of 261 would be stored as 5.
        /// </summary>
        private byte ConvertPairingIndexToPairingAddress(int pairingIndex)
        {
            EnumBrand brand = _foundationConfigurationManager.AppBrand;
            byte pairingAddress = (byte)(pairingIndex + ((byte)brand * 16));
            Log.Message($"Converted pairing address from the pairing index : {pairingIndex} is : {pairingAddress}");
            return pairingAddress;
        }

        /// <summary>
        /// Applies only to TeleCareAcoustic configurations. The Telecare program list is saved
        /// through the task service and awaited before the manual and binaural steps run.
        /// </summary>
        private async Task SetupTelecareAcousticPairing()
        {
            if (PairingType.TeleCareAcoustic == _foundationConfigurationManager.PairingType)
            {
                await _taskService.Run(SaveTelecareProgramList);
            }
        }

        /// <summary>
        /// A manual acoustic pairing on a run device gets a single configured program and is marked
        /// complete. Manual pairing on other devices keeps IsProgramSetUpDone false, as
        /// ApplyManualAcousticPairingSettings left it.
        /// </summary>
        private void SetupManualAcousticPairing()
        {
            if (_foundationConfigurationManager.PairingType == PairingType.ManualAcoustic && _configurationManager.IsRunDevice)
            {
                SaveConfigurationsForRunDeviceAcousticPairing();
            }
        }

        /// <summary>
        /// For ManualAcoustic, each present side's device Guid string is stored as its RF address,
        /// and the pairing is marked binaural even when only one side is present. For
        /// QRCodeAcoustic the flag is set only when the provider reports a binaural system. Other
        /// types leave the flag unchanged, and nothing here sets it to false.
        /// </summary>
        private void SetBinauralPairingMode()
        {
            if (_foundationConfigurationManager.PairingType == PairingType.ManualAcoustic)
            {
                if (_hearingSystemProvider.HasSide(Side.Left))
                {
                    _foundationConfigurationManager.RfAddressLeft = _hearingSystemProvider.ArcHearingSystem.DeviceInformation().GetGuid(Side.Left).ToString();
                }

                if (_hearingSystemProvider.HasSide(Side.Right))
                {
                    _foundationConfigurationManager.RfAddressRight = _hearingSystemProvider.ArcHearingSystem.DeviceInformation().GetGuid(Side.Right).ToString();
                }

                _foundationConfigurationManager.IsBinuaralPairing = true;
            }

            if (PairingType.QRCodeAcoustic == _foundationConfigurationManager.PairingType && _hearingSystemProvider.IsBinaural)
            {
                _foundationConfigurationManager.IsBinuaralPairing = true;
            }
        }

        /// <summary>
        /// Collects capability flags from the remote control information provider and sends two
        /// events. Pairing type, paired sides and tinnitus support go to the regulatory tracker.
        /// Program count, Telecare use, volume decoupling, sound balance and spatial direction go
        /// to feature tracking.
        /// </summary>
        private async Task TrackAppSetUpData()
        {
            var informationProvider = _remoteControlHelper.InformationProvider;

            bool isVolumeControlDecoupled = await informationProvider.IsVolumeControlDecoupled();
            bool isAnyProgramSupportsTinnitus = await informationProvider.IsAnyProgramSupportsTinnitus();
            // On a run device, short-circuit evaluation skips the sound balance query and the
            // value is reported as false.
            bool isAnyProgramSupportsSoundBalance =
                !_configurationManager.IsRunDevice &&
                await informationProvider.IsAnyProgramSupportsSoundBalance();

            bool isDirectionalHearingSupported = await informationProvider.IsDirectionalHearingSupported();

            var appSetupDictionary = new Dictionary<string, string>
            {
                { DataTrackingName.PairingFinished, _foundationConfigurationManager.PairingType.GetPairingTypeText() },
                { DataTrackingName.HearingAids, _foundationConfigurationManager.PairedHiSide.ToString() },
                { DataTrackingName.TinnitusEnabled, isAnyProgramSupportsTinnitus.ToString() },
            };

            TrackingEventDataThroughAppCenter(DataTrackingEventType.AppSetup, appSetupDictionary);

            // The program count is read after the earlier steps may have replaced the stored
            // programs, so it reflects the list saved during this pairing.
            var eventDetails = new Dictionary<string, string>
            {
                { DataTrackingName.NumberOfPrograms, _programRepository.GetPrograms().Count().ToString() },
                { DataTrackingName.ConnectedToTeleCare, IsTelecareConnected().ToString() },
                { DataTrackingName.VolumeDecoupled, isVolumeControlDecoupled.ToString() },
                { DataTrackingName.SoundBalanceEnabled, isAnyProgramSupportsSoundBalance.ToString() },
                { DataTrackingName.SpatialDirection, isDirectionalHearingSupported.ToString() }
            };

            TrackingEventData(DataTrackingEventType.AppSetup, eventDetails);
        }

        /// <summary>
        /// Clears both firmware revisions, then replaces the stored programs with
        /// AppStatus.telecareProgramList when it is present. When the list is null, the default
        /// program written by ApplyDefaultSettings stays. The returned task is the audiologist
        /// fetch, handed back to the task service.
        /// </summary>
        private Task SaveTelecareProgramList()
        {
            _deviceInformationManager.FirmwareRevisionLeft = string.Empty;
            _deviceInformationManager.FirmwareRevisionRight = string.Empty;

            if (_appStatus.telecareProgramList != null)
            {
                // Delete all program before save telecare programs
                _programRepository.DeleteAllPrograms();
                _programRepository.SavePrograms(_appStatus.telecareProgramList);
            }

            return _audiologistRepository.GetAsync();
        }

        /// <summary>
        /// Declares exactly one configured program and saves the programs, then marks program setup
        /// and acoustic pairing as done.
        /// </summary>
        private void SaveConfigurationsForRunDeviceAcousticPairing()
        {
            _programUtilities.TotalProgramsConfigured = 1;
            _programUtilities.SaveProgramsToDatabase();

            _foundationConfigurationManager.IsProgramSetUpDone = true;
            _foundationConfigurationManager.IsAcousticPairingDone = true;
        }

        /// <summary>
        /// Forwards the event type and details unchanged to the regulatory tracking service.
        /// </summary>
        private void TrackingEventDataThroughAppCenter(string eventType, IDictionary<string, string> eventDetails)
        {
            _regulatoryDataTrackingService.TrackRegulatoryData(eventType, eventDetails);
        }

        /// <summary>
        /// Copies every key and value into a new event of the given type and reports it under the
        /// APP context.
        /// </summary>
        private void TrackingEventData(string eventType, IDictionary<string, string> eventDetails)
        {
            var dataToBeTracked = new DataTrackingEvent(eventType);
            foreach (var dictKeyValue in eventDetails)
            {
                dataToBeTracked.Add(dictKeyValue.Key, dictKeyValue.Value);
            }
            _featureTrackingService.TrackEvent(DataTrackingContext.APP, dataToBeTracked);
        }

        /// <summary>
        /// True for the three Telecare pairing types stored in the configuration; any other type
        /// gives false.
        /// </summary>
        private bool IsTelecareConnected()
        {
            return _foundationConfigurationManager.PairingType == PairingType.TeleCareAcoustic
                                        || _foundationConfigurationManager.PairingType == PairingType.TeleCareBle
                                        || _foundationConfigurationManager.PairingType == PairingType.TeleCareQRAcoustic;
        }
    }
}
