/*
 * Writes pairing-specific state into the foundation configuration: the pairing type and the RF
 * pairing, acoustic pairing and program setup done flags. Where the type brings them, it also
 * writes programs, the config file and firmware revisions. ApplyDefaultSettings resets the
 * configuration facade and dispatches on the pairing type. HandlePairingResults applies one of the
 * BLE variants after a successful prepare. The QR variants read AppStatus.configFileFromQrCode, so
 * it must be set before they run.
 */
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.Utilities;
using System;

namespace DRALADEX.Core.Services.PairingManager
{
    public class PairingSetupService : IPairingSetupService
    {
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IProgramFacade _programFacade;
        private readonly IConfigFileManager _configFileManager;
        private readonly IProgramRepository _programRepository;
        private readonly AppStatus _appStatus;
        private readonly IDeviceInformationManager _deviceInformationManager;
        private readonly IConfigurationFacade _configurationFacade;
        private readonly IPairingTypeService _pairingTypeService;

        public PairingSetupService(IFoundationConfigurationManager foundationConfigurationManager, IProgramFacade programFacade, IConfigFileManager configFileManager, IProgramRepository programRepository, AppStatus appStatus, IDeviceInformationManager deviceInformationManager, IConfigurationFacade configurationFacade, IPairingTypeService pairingTypeService)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _programFacade = programFacade;
            _configFileManager = configFileManager;
            _programRepository = programRepository;
            _appStatus = appStatus;
            _deviceInformationManager = deviceInformationManager;
            _configurationFacade = configurationFacade;
            _pairingTypeService = pairingTypeService;
        }

        public PairingType GetCurrentPairingType => _pairingTypeService.GetPairingType();

        /// <summary>
        /// A failed prepare changes nothing. A success applies the Telecare BLE settings when the
        /// setup type is TeleCareBle and the plain BLE settings otherwise.
        /// </summary>
        public void HandlePairingResults(bool isPrepareHearingSystemSuccess)
        {
            if (isPrepareHearingSystemSuccess)
            {
                bool isTelecareBlePairing = PairingType.TeleCareBle == _appStatus.currentSetupType;
                if (isTelecareBlePairing)
                {
                    // if BLE + Tele-care is paired then both the
                    // BLE and the RF address are of the same
                    // so same address will be applied to set up the remote pairing information
                    ApplyTelecareBlePairingSettings();
                }
                else
                {
                    ApplyBlePairingSettings();
                }
            }
        }

        /// <summary>
        /// The reset runs for every type, including unlisted ones, which get nothing else. Manual
        /// and ManualAcoustic share one branch, and both end up stored as ManualAcoustic.
        /// </summary>
        public void ApplyDefaultSettings(PairingType pairingType)
        {
            _configurationFacade.ResetConfiguration();

            switch (pairingType)
            {
                case PairingType.Manual:
                case PairingType.ManualAcoustic:
                    ApplyManualAcousticPairingSettings();
                    break;
                case PairingType.TeleCareAcoustic:
                    ApplyTelecareAcousticPairingSettings();
                    break;
                case PairingType.QRCodeAcoustic:
                    ApplyQrAcousticPairingSettings();
                    break;
                case PairingType.TeleCareQRAcoustic:
                    ApplyTelecareQrAcousticPairingSettings();
                    break;
                case PairingType.BleRemotePairing:
                    ApplyBlePairingSettings();
                    break;
                case PairingType.TeleCareBle:
                    ApplyTelecareBlePairingSettings();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// BLE remote pairing completes everything at once, so all three done flags become true.
        /// </summary>
        public void ApplyBlePairingSettings()
        {
            _foundationConfigurationManager.PairingType = PairingType.BleRemotePairing;
            _foundationConfigurationManager.IsRfPairingDone = true;
            _foundationConfigurationManager.IsAcousticPairingDone = true;
            _foundationConfigurationManager.IsProgramSetUpDone = true;
        }

        /// <summary>
        /// Program setup and RF pairing are marked pending, while IsAcousticPairingDone is left as
        /// it was. The stored programs are replaced by the single default program and any config
        /// file is deleted.
        /// </summary>
        public void ApplyManualAcousticPairingSettings()
        {
            _foundationConfigurationManager.PairingType = PairingType.ManualAcoustic;
            _foundationConfigurationManager.IsProgramSetUpDone = false;
            _foundationConfigurationManager.IsRfPairingDone = false;

            _programFacade.SetupFirstProgram();
            _configFileManager.DeleteConfigFile();
        }

        /// <summary>
        /// Programs are reset to the default first program, yet program setup counts as done.
        /// Acoustic pairing is marked done only after the program and config file steps.
        /// </summary>
        public void ApplyTelecareAcousticPairingSettings()
        {
            _foundationConfigurationManager.PairingType = PairingType.TeleCareAcoustic;
            _foundationConfigurationManager.IsProgramSetUpDone = true;
            _foundationConfigurationManager.IsRfPairingDone = false;

            _programFacade.SetupFirstProgram();
            _configFileManager.DeleteConfigFile();

            _foundationConfigurationManager.IsAcousticPairingDone = true;
        }

        /// <summary>
        /// Only the pairing type and flags change; stored programs and the config file are left as
        /// they are.
        /// </summary>
        public void ApplyTelecareBlePairingSettings()
        {
            _foundationConfigurationManager.PairingType = PairingType.TeleCareBle;
            _foundationConfigurationManager.IsProgramSetUpDone = true;
            _foundationConfigurationManager.IsRfPairingDone = true;

            _foundationConfigurationManager.IsAcousticPairingDone = true;
        }

        /// <summary>
        /// Precondition: configFileFromQrCode must be non-null, since its firmware versions and
        /// program list are dereferenced. Firmware revisions are stored first, then the config file
        /// is replaced and the stored programs are swapped for the QR list. Acoustic pairing is
        /// marked done last, so it stays unset if an earlier step throws.
        /// </summary>
        public void ApplyQrAcousticPairingSettings()
        {
            var configFileFromQrCode = _appStatus.configFileFromQrCode;
            SaveFirmwareVersionIntoDeviceInformation();

            _foundationConfigurationManager.PairingType = PairingType.QRCodeAcoustic;
            _foundationConfigurationManager.IsProgramSetUpDone = true;
            _foundationConfigurationManager.IsRfPairingDone = false;

            _configFileManager.DeleteConfigFile();
            _configFileManager.SaveConfigFile(configFileFromQrCode);

            // Delete all program before save qr programs
            _programRepository.DeleteAllPrograms();
            _programRepository.SavePrograms(configFileFromQrCode.ProgramList);

            _foundationConfigurationManager.IsAcousticPairingDone = true;
        }

        /// <summary>
        /// Same steps as the plain QR variant, differing only in the stored pairing type
        /// TeleCareQRAcoustic.
        /// </summary>
        public void ApplyTelecareQrAcousticPairingSettings()
        {
            var configFileFromQrCode = _appStatus.configFileFromQrCode;
            SaveFirmwareVersionIntoDeviceInformation();

            _foundationConfigurationManager.PairingType = PairingType.TeleCareQRAcoustic;
            _foundationConfigurationManager.IsProgramSetUpDone = true;
            _foundationConfigurationManager.IsRfPairingDone = false;

            _configFileManager.DeleteConfigFile();
            _configFileManager.SaveConfigFile(configFileFromQrCode);

            // Delete all program before save qr programs
            _programRepository.DeleteAllPrograms();
            _programRepository.SavePrograms(configFileFromQrCode.ProgramList);

            _foundationConfigurationManager.IsAcousticPairingDone = true;
        }

        /// <summary>
        /// Both sides' major and minor versions come from the QR config file, right side first.
        /// </summary>
        public void SaveFirmwareVersionIntoDeviceInformation()
        {
            _deviceInformationManager.FirmwareRevisionRight = GetFirmwareRevision(
                _appStatus.configFileFromQrCode.FirmwareMajorVersionRight,
                _appStatus.configFileFromQrCode.FirmwareMinorVersionRight);

            _deviceInformationManager.FirmwareRevisionLeft = GetFirmwareRevision(
                _appStatus.configFileFromQrCode.FirmwareMajorVersionLeft,
                _appStatus.configFileFromQrCode.FirmwareMinorVersionLeft);
        }

        /// <summary>
        /// Formats through System.Version; for example, 2 and 13 give 2.13. A negative component
        /// makes the Version constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public string GetFirmwareRevision(int firmwareMajorVersion, int firmwareMinorVersion)
        {
            return new Version(firmwareMajorVersion, firmwareMinorVersion).ToString();
        }
    }
}
