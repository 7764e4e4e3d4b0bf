/*
 * Migrates a Telecare account into the app. MigrateDataAsync requires a user name and password,
 * and proceeds only when online. It connects to the Telecare migration service, generating
 * notification tokens first if needed, then stores the returned auth tokens and credentials. Next
 * it loads hearing product and device data into _appStatus. The setup type already held in
 * _appStatus.currentSetupType picks the finish: acoustic pairing writes mode, ear side, addresses,
 * default settings and the fetched programs locally, while BLE pairing hands off to
 * IRfDataMigrator. A failed step yields a fail result whose IsInternetAvailable is false only when
 * the device is offline.
 */
using DRALADEX.Core.ViewModels.PairingSetup.Telecare;
using AppStatus = DRALADEX.Core.ViewModels.AppStatus;
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Utilities;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using RtProgram = Component.RemoteControl.Models.Program;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator
{
    public class TelecareDataMigrator : ITelecareDataMigrator
    {
        private readonly ITextService _textService;
        private readonly ITelecareConnectionRepository _telecareConnectionRepository;
        private readonly IConfigurationManager _configurationManager;
        private readonly IHiConfigurationRepository _hiConfigurationRepository;
        private readonly IUserCredentialLocalDataManager _userCredentialLocalDataManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly AppStatus _appStatus;
        private readonly TelecareSetupHelper _telecareSetupHelper;
        private readonly IDraladexPairingManager _draladexPairingManager;
        private readonly IProgramRepository _programRepository;
        private readonly IAudiologistRepository _audiologistRepository;
        private readonly IRfDataMigrator _rfDataMigrator;
        private readonly IConnectivityManager _connectivityManager;
        private readonly INotificationTokens _notificationToken;
        private readonly IPlatformService _platformService;
        private readonly IRgNotificationHelper _rgNotificationHelper;

        public TelecareDataMigrator(ITextService textService, ITelecareConnectionRepository telecareConnectionRepository,
            IConfigurationManager configurationManager, IHiConfigurationRepository hiConfigurationRepository,
            IUserCredentialLocalDataManager userCredentialLocalDataManager, IFoundationConfigurationManager foundationConfigurationManager,
            AppStatus appStatus, TelecareSetupHelper telecareSetupHelper, IDraladexPairingManager draladexPairingManager,
            IProgramRepository programRepository, IAudiologistRepository audiologistRepository, IRfDataMigrator rfDataMigrator, 
            IConnectivityManager connectivityManager, INotificationTokens notificationTokens, IPlatformService platformService, IRgNotificationHelper rgNotificationHelper)
        {
            _textService = textService;
            _telecareConnectionRepository = telecareConnectionRepository;
            _configurationManager = configurationManager;
            _hiConfigurationRepository = hiConfigurationRepository;
            _userCredentialLocalDataManager = userCredentialLocalDataManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _appStatus = appStatus;
            _telecareSetupHelper = telecareSetupHelper;
            _draladexPairingManager = draladexPairingManager;
            _programRepository = programRepository;
            _audiologistRepository = audiologistRepository;
            _rfDataMigrator = rfDataMigrator;
            _connectivityManager = connectivityManager;
            _notificationToken = notificationTokens;
            _platformService = platformService;
            _rgNotificationHelper = rgNotificationHelper;
        }

        public async Task<MigrationResult> MigrateDataAsync(MigrationData migrationData)
        {
            // migrationData must be non-null. Missing credentials fail with internet reported as
            // available, since no connectivity check has run yet.
            if (!IsMigrationDataValid(migrationData))
            {
                return GetFailMigrationResult(isInternetAvailable: true);
            }
            // Each step runs only if the previous one succeeded; a false anywhere falls through to
            // the final fail result.
            if (_connectivityManager.IsInternetConnected())
            {
                if (await RequestTelecareConnection(migrationData))
                {
                    if (await GetHearingProductAndDeviceData())
                    {
                        // A setup type other than Telecare acoustic or BLE also reaches the final
                        // fail result, even after connection and data download succeeded.
                        if (PairingType.TelecareAcousticPairing == _appStatus.currentSetupType)
                        {
                            return SaveTelecareAcousticData(migrationData);
                        }
                        else if (PairingType.TelecareBlePairing == _appStatus.currentSetupType)
                        {
                            return await SaveTelecareBleData(migrationData);
                        }
                    }
                }
            }
            else
            {
                return GetFailMigrationResult(isInternetAvailable: false);
            }
            return GetFailMigrationResult(isInternetAvailable: true);
        }

        private async Task<HearingDeviceDataWrapper> GetHearingDeviceData()
        {
            return await _hiConfigurationRepository.GetHearingDeviceData();
        }

        private async Task<bool> GetHearingProductAndDeviceData()
        {
            HearingProductDataWrapper productDataWrapper = await _hiConfigurationRepository.GetHearingProductData();
            // ResultState is compared as an int status code. Product data must return 200 before
            // device data is requested, and both must succeed for anything to be saved.
            if ((int)productDataWrapper.ResultState == 200)
            {
                var hearingDeviceData = await GetHearingDeviceData();
                if (200 == (int)hearingDeviceData.ResultState)
                {
                    SaveProductData(hearingDeviceData, productDataWrapper);
                    return true;
                }
            }

            return false;
        }

        private async Task<bool> RequestTelecareConnection(MigrationData migrationData)
        {
            // GetTelecareMigrationData runs first and may generate tokens or show an error dialog
            // before the connect request is sent.
            var connectionWrapper = await _telecareConnectionRepository.MigrationConnectAsync(await GetTelecareMigrationData(migrationData));

            if ((int)connectionWrapper.ResultState == 200)
            {
                // Tokens and credentials are stored only on a 200 response; any other state
                // returns false without writing.
                SaveResponseData(connectionWrapper.ConnectionResponse, migrationData.Password);
                return true;
            }

            return false;
        }

        private bool IsMigrationDataValid(MigrationData migrationData)
        {
            if (string.IsNullOrEmpty(migrationData.UserName) || string.IsNullOrEmpty(migrationData.Password))
            {
                return false;
            }
            return true;
        }

        private async Task<MigrationResult> SaveTelecareBleData(MigrationData migrationData)
        {
            // The RF migrator receives the current setup type, and its result is returned
            // unchanged.
            return await _rfDataMigrator.MigrateDataAsync(migrationData, _appStatus.currentSetupType);
        }

        private MigrationResult SaveTelecareAcousticData(MigrationData migrationData)
        {
            // Same local configuration as the ARC acoustic path: app mode, both ears, then
            // addresses and defaults for the current setup type.
            _foundationConfigurationManager.AppMode = AppMode.ArcMode;
            _foundationConfigurationManager.PairedHiSide = EarSide.Both;
            SaveAcousticPairingAddresses(migrationData.AcousticAddressLeft, migrationData.AcousticAddressRight);

            _draladexPairingManager.ApplyDefaultSettings(_appStatus.currentSetupType);

            // Stored programs are replaced with the list that SaveProductData put into _appStatus
            // during this migration. A null list leaves stored programs untouched.
            if (null != _appStatus.telecareProgramList && 0 <= _appStatus.telecareProgramList.Count)
            {
                _programRepository.DeleteAllPrograms();
                _programRepository.SavePrograms(_appStatus.telecareProgramList);
            }
            
            // The audiologist request is started but not awaited, so the success result is
            // returned without waiting for it.
            _audiologistRepository.GetAsync();

            return GetSuccessMigrationResult();
        }
        
        private void SaveAcousticPairingAddresses(string acousticAddressLeft, string acousticAddressRight)
        {
            // Convert.ToByte turns a null string into 0 but throws on non-numeric text or values
            // above 255. That exception propagates out of MigrateDataAsync.
            _foundationConfigurationManager.AcousticAddressRight = Convert.ToByte(acousticAddressRight);
            _foundationConfigurationManager.AcousticAddressLeft = Convert.ToByte(acousticAddressLeft);   
        }

        private void SaveProductData(HearingDeviceDataWrapper hearingDeviceDataWrapper, HearingProductDataWrapper productDataWrapper)
        {
            // Default slider values are applied to the fetched programs before they are kept in
            // _appStatus for SaveTelecareAcousticData.
            DRALADEX.Core.RemoteControl.ProgramExtensions.SetDefaultSliderValues(hearingDeviceDataWrapper.HearingDevicePrograms);
            _appStatus.telecareProgramList = hearingDeviceDataWrapper.HearingDevicePrograms;
            // The product and device wrappers are handed together to the setup helper after the
            // program list is stored.
            _telecareSetupHelper.ApplyHearingProductDataSettings(productDataWrapper, hearingDeviceDataWrapper);
        }

        private async Task<TelecareMigrationData> GetTelecareMigrationData(MigrationData migrationData)
        {
            var applicationUtils = BasicLocator.CurrentBasic.Resolve<ApplicationUtilsBase>();
            // AppBrandingType receives the brand enum as a string, while the request below sends
            // AppRecord as its branding value.
            _configurationManager.AppBrandingType = Convert.ToString(_foundationConfigurationManager.AppBrand);

            // The tokens are written onto migrationData as well as into the request, so the
            // caller's object carries them afterwards.
            migrationData.DeviceToken = await GetDeviceToken();
            migrationData.VOIPToken = _notificationToken.VoipToken;

            // OSType is sent in upper-cased string form, and the time zone comes from the setup
            // helper rather than from migrationData.
            var telecareMigrationData = new TelecareMigrationData()
            {
                UserName = migrationData.UserName,
                Password = migrationData.Password,
                AppVersion = applicationUtils.GetAppVersion(),
                OsType = migrationData.OSType.ToString().ToUpper(),
                OsVersion = migrationData.OSVersion,
                Locale = migrationData.Locale,
                DeviceTimeZone = _telecareSetupHelper.GetDeviceTimeZone(),
                DeviceToken = migrationData.DeviceToken,
                AppBrandingType = _configurationManager.AppRecord.ToString(),
                VoipToken = migrationData.VOIPToken
            };

            return telecareMigrationData;
        }

        private async Task<string> GetDeviceToken()
        {
            // Token generation is attempted only when the platform reports none exist. DeviceToken
            // is then read whether or not generation ran.
            if (!_platformService.AreTokensGenerated())
            {
                await TryGenerateDeviceToken();
            }
            return _notificationToken.DeviceToken;
        }

        private async Task TryGenerateDeviceToken()
        {
            var dtokenresult = _platformService.CanGenerateDeviceToken();
            // When generation isn't possible, the platform's message is shown in a
            // connection-error dialog and the method completes. The migration carries on with
            // whatever DeviceToken holds.
            if (dtokenresult.Status)
            {
                _platformService.GenerateTokens(false);
            }
            else
            {
                await ShowConnectionError(dtokenresult.Message);
            }
        }

        private async Task ShowConnectionError(string errorMessage)
        {
            // Both the message and the title go through the text service before display.
            await _rgNotificationHelper.ShowConfirmDialog(_textService.UpdateText(errorMessage),
                                                          _textService.UpdateText(AppResources.SetupSelection_ConnectionError_Title),
                                                          "");
        }

        private void SaveResponseData(ConnectionResponse connectionResponse, string preferredPassword)
        {
            // Each store is skipped when its manager is null, so the response can be partly saved.
            if (_configurationManager != null)
            {
                _configurationManager.AuthToken = connectionResponse.AuthToken;
                _configurationManager.RefreshToken = connectionResponse.RefreshToken;
                // Expiries are stored as absolute UTC times. For example, an ExpiresIn of 3600
                // received at 10:00 UTC gives 11:00 UTC.
                _configurationManager.ExpiryDate = DateTime.Now.ToUniversalTime().AddSeconds(connectionResponse.ExpiresIn);
                _configurationManager.RefreshTokenExpiryDate = DateTime.Now.ToUniversalTime().AddSeconds(connectionResponse.RefreshTokenExpiresIn);
                _configurationManager.InstallationId = connectionResponse.InstallationId;
            }

            if (_userCredentialLocalDataManager != null)
            {
                // The saved credentials pair the server-generated user name with the password the
                // user supplied, not with the user name they typed.
                UserCredentials userCredentials = new UserCredentials
                {
                    UserName = connectionResponse.GeneratedUsername,
                    Password = preferredPassword
                };
                _userCredentialLocalDataManager.SaveUserCredential(userCredentials);
            }
        }

        private MigrationResult GetSuccessMigrationResult()
        {
            return new MigrationResult {IsMigrationSuccessful = true};
        }

        private MigrationResult GetFailMigrationResult(bool isInternetAvailable = true)
        {
            // CanNavigateToMobileSetting is false in every fail result; only IsInternetAvailable
            // varies with the cause of failure.
            return new MigrationResult
            {
                IsMigrationSuccessful = false,
                ErrorMessage = _textService.UpdateText(AppResources.Migration_Migration_Fail),
                CanNavigateToMobileSetting = false,
                IsInternetAvailable = isInternetAvailable
            };
        }
    }
}
