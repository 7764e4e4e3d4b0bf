/*
 * Moves an acoustic-pairing setup into local configuration. MigrateDataAsync rejects input with no
 * program entries. It then settles the run model in one of two ways: from the MigrationData flag,
 * or, when the run-pairing toggle is on and no flag is given, by opening a selection page and
 * awaiting the answer that OnHiCategorySelected delivers through a TaskCompletionSource. Next it
 * writes setup type, brand, mode, ear side, acoustic addresses, default settings and performance
 * level. Finally it either marks setup done (run model) or rebuilds the stored program list from
 * the migrated entries.
 */
using INativeActivityIndicator = DRALADEX.Core.Interfaces.Native.INativeActivityIndicator;
using AppStatus = DRALADEX.Core.ViewModels.AppStatus;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using RtProgram = Component.RemoteControl.Models.Program;
using DRALADEX.Core.Services.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator
{
    public class ArcDataMigrator : IArcDataMigrator
    {
        private readonly ITextService _textService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IDraladexPairingManager _draladexPairingManager;
        private readonly AppStatus _appStatus;
        private readonly IConfigurationManager _configurationManager;
        private readonly ProgramUtilities _programUtilities;
        private readonly IProgramRepository _programRepository;
        private readonly IFeatureToggleService _featureToggleService;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly INativeActivityIndicator _nativeActivityIndicator;
        private readonly IUiThreadProvider _uiThreadProvider;

        /// <summary>
        /// Pending answer from the run-model selection page. IsRunModel creates it just before
        /// navigating, and OnHiCategorySelected completes and clears it. A new call to IsRunModel
        /// replaces any earlier pending source.
        /// </summary>
        private TaskCompletionSource<bool> _runModelSelectorTaskSource;

        public ArcDataMigrator(ITextService textService, IFoundationConfigurationManager foundationConfigurationManager,
            IDraladexPairingManager draladexPairingManager, AppStatus appStatus, IConfigurationManager configurationManager, ProgramUtilities programUtilities,
            IProgramRepository programManager, IFeatureToggleService featureToggleService, NavigationServiceManager navigationServiceManager,
            INativeActivityIndicator nativeActivityIndicator, IUiThreadProvider uiThreadProvider)
        {
            _textService = textService;
            _foundationConfigurationManager = foundationConfigurationManager;
            _draladexPairingManager = draladexPairingManager;
            _appStatus = appStatus;
            _configurationManager = configurationManager;
            _programUtilities = programUtilities;
            _programRepository = programManager;
            _featureToggleService = featureToggleService;
            _navigationServiceManager = navigationServiceManager;
            _nativeActivityIndicator = nativeActivityIndicator;
            _uiThreadProvider = uiThreadProvider;
        }

        public async Task<MigrationResult> MigrateDataAsync(MigrationData migrationData)
        {
            // An absent or empty program list fails before any configuration is touched, so
            // nothing is written in that case.
            if (migrationData?.ProgramMigrationDataList == null || !migrationData.ProgramMigrationDataList.Any())
            {
                return GetFailMigrationResult();
            }

            // Without the run-pairing toggle the device is treated as not run model, and IsMfMode
            // is never read.
            var isRunModel = false;
            if (IsRunModelFeatureSupported())
            {
                isRunModel = await IsRunModel(migrationData); 
            }

            // The setup type is set here because ApplyDefaultSettings below is given this value
            // from _appStatus.
            _appStatus.currentSetupType = PairingType.ManualAcousticPairing;
            SetAppBrandBasedOnRunModel(isRunModel);
            SetFoundationConfigurationManagerValues();
            // byte.Parse throws on null, non-numeric or above-255 text. The exception leaves
            // MigrateDataAsync with setup type, brand, mode and ear side already written.
            SaveAcousticPairingAddresses(migrationData.AcousticAddressLeft, migrationData.AcousticAddressRight);

            _draladexPairingManager.ApplyDefaultSettings(_appStatus.currentSetupType);

            ConfigureDirectionalHearing(isRunModel, migrationData.PriceLevel);

            // Only the non-run-model path can fail here, when no entry yields a program. The
            // settings written above stay in place either way.
            return IsMigrationSucceeded(migrationData, isRunModel) ? GetSuccessMigrationResult() : GetFailMigrationResult();
        }

        private bool IsMigrationSucceeded(MigrationData migrationData, bool isRunModel)
        {
            bool isMigrationSucceeded;
            // Run-model devices keep no migrated programs; setup and acoustic pairing are marked
            // done straight away.
            if (isRunModel)
            {
                SetSetupCompleted();
                isMigrationSucceeded = true;
            }
            else
            {
                isMigrationSucceeded = ProcessAndSaveMigrationPrograms(migrationData.ProgramMigrationDataList);
            }

            return isMigrationSucceeded;
        }

        private async Task<bool> IsRunModel(MigrationData migrationData)
        {
            // An explicit flag takes precedence over asking the user. bool.TryParse accepts "true"
            // or "false" in any letter case, and any other text such as "yes" yields false.
            if (!string.IsNullOrWhiteSpace(migrationData.IsMfMode))
            {
                bool.TryParse(migrationData.IsMfMode, out var isRunModel);
                return isRunModel;
            }

            // Otherwise the method suspends until the selection page raises OnHiCategorySelected,
            // which completes this source.
            _runModelSelectorTaskSource = new TaskCompletionSource<bool>();
            OpenPageForSelectRunModel();
            return await _runModelSelectorTaskSource.Task;
        }

        private void OpenPageForSelectRunModel()
        {
            var hiCategorySelectionViewModel = BasicLocator.CurrentBasic.Resolve<HiCategorySelectionViewModel>();
            // Subscribing before navigation lets the user's choice complete the pending task in
            // _runModelSelectorTaskSource.
            hiCategorySelectionViewModel.OnHiCategorySelected += OnHiCategorySelected;

            // Navigation runs on the UI thread, and an active loading dialog is dismissed before
            // the page is pushed.
            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                if (_nativeActivityIndicator.IsDialogActive())
                {
                    _nativeActivityIndicator.DismissLoadingView();
                }
                _navigationServiceManager.NavigateTo(hiCategorySelectionViewModel);
            });
        }

        private bool IsRunModelFeatureSupported()
        {
            // A null toggle set counts as unsupported. GetToggleFeatures is called twice: once for
            // the null check and once to read RunPairing.
            return _featureToggleService.GetToggleFeatures() != null && _featureToggleService.GetToggleFeatures().RunPairing;
        }

        private void SetAppBrandBasedOnRunModel(bool isRunModel)
        {
            // IsRunDevice is set before SetAppBrandBasedOnRunMode, which takes no argument.
            _configurationManager.IsRunDevice = isRunModel;
            _draladexPairingManager.SetAppBrandBasedOnRunMode();
        }

        private void SaveAcousticPairingAddresses(string acousticAddressLeft, string acousticAddressRight)
        {
            _foundationConfigurationManager.AcousticAddressRight = byte.Parse(acousticAddressRight);
            _foundationConfigurationManager.AcousticAddressLeft = byte.Parse(acousticAddressLeft);   
        }

        private void ConfigureDirectionalHearing(bool isRunModel, string priceLevel)
        {
            // Worked cases: with a run model, Others is stored because the && short-circuits
            // before TryParse. Without a run model, "PerformanceLevel700" keeps 700 and any other
            // parsable name becomes Others. Parsing is case-sensitive, and a failed parse leaves
            // performanceLevel at the enum's default value, which is what gets stored.
            var performanceLevel = PerformanceLevel.PerformanceLevelOthers;

            if (!isRunModel && Enum.TryParse(priceLevel, false, out performanceLevel) &&
                PerformanceLevel.PerformanceLevel700 != performanceLevel)
            {
                performanceLevel = PerformanceLevel.PerformanceLevelOthers;
            }

            _configurationManager.PerformanceLevel = performanceLevel;
        }

        private bool ProcessAndSaveMigrationPrograms(IList<ProgramMigrationData> programMigrationDataList)
        {
            // The tinnitus index list is replaced before GetPrograms appends to it, so indexes
            // from an earlier migration don't carry over.
            InitializeTinnitusProgramList();
            var programs = GetPrograms(programMigrationDataList);

            if (!programs.Any())
            {
                return false;
            }

            // The program count and defaults are saved first. SetPrograms then deletes all stored
            // programs and saves the migrated ones in their place.
            InitializeAndSaveDefaultPrograms(programs.Count);
            SetPrograms(programs);
            SetSetupCompleted();
            return true;
        }

        private void InitializeTinnitusProgramList()
        {
            _programUtilities.TinnitusProgramIndex = new List<int>();
        }

        private void SetFoundationConfigurationManagerValues()
        {
            _foundationConfigurationManager.AppMode = AppMode.ArcMode;
            _foundationConfigurationManager.PairedHiSide = EarSide.Both;
        }

        private MigrationResult GetFailMigrationResult()
        {
            return new MigrationResult
            {
                IsMigrationSuccessful = false,
                ErrorMessage = _textService.UpdateText(AppResources.Migration_Migration_Fail)
            };
        }

        private void SetPrograms(IList<RtProgram> programList)
        {
            _programRepository.DeleteAllPrograms();
            _programRepository.SavePrograms(programList);
        }

        private IList<RtProgram> GetPrograms(IList<ProgramMigrationData> migrationDataProgramMigrationDataList)
        {
            var programList = new List<RtProgram>();

            // An index loop is used because the tinnitus list records positions in the input list.
            // Entries with unparsable IDs are skipped but still advance i. So for inputs [bad ID,
            // tinnitus] the recorded index is 1, while that program is first in the output.
            for (var i = 0; i < migrationDataProgramMigrationDataList.Count; i++)
            {
                var programMigrationData = migrationDataProgramMigrationDataList[i];
                var activityProgram = GetProgram(programMigrationData);
                if (activityProgram != null)
                {
                    programList.Add(activityProgram);

                    if (programMigrationData.IsTinnitus)
                    {
                        _programUtilities.TinnitusProgramIndex.Add(i);
                    }
                }
            }

            return programList;
        }

        private RtProgram GetProgram(ProgramMigrationData programMigrationData)
        {
            // ProgramID is one-based text: "3" gives programIndex 2, and non-numeric text returns
            // null so the entry is dropped.
            var isLocalized = int.TryParse(programMigrationData.ProgramID, out var programId);

            if (!isLocalized)
            {
                return null;
            }
            var programIndex = programId - 1;
            var program = _programUtilities.GetProgram(programIndex, programMigrationData.ProgramName);
            // The migrated name is assigned after the lookup, replacing whatever name the returned
            // program carries.
            program.Name = programMigrationData.ProgramName;
            return program;
        }

        private MigrationResult GetSuccessMigrationResult()
        {
            return new MigrationResult { IsMigrationSuccessful = true };
        }

        private void InitializeAndSaveDefaultPrograms(int totalProgramsConfiguredCount)
        {
            // TotalProgramsConfigured is set before SaveProgramsToDatabase, which takes no
            // arguments.
            _programUtilities.TotalProgramsConfigured = totalProgramsConfiguredCount;
            _programUtilities.SaveProgramsToDatabase();
        }

        private void SetSetupCompleted()
        {
            _foundationConfigurationManager.IsProgramSetUpDone = true;
            _foundationConfigurationManager.IsAcousticPairingDone = true;
        }

        private void OnHiCategorySelected(object sender, bool isRunDeviceSelected)
        {
            // The selection page is closed and a please-wait indicator shown for the remaining
            // migration steps, before the awaiting IsRunModel resumes.
            _navigationServiceManager.PopAsync();
            if (!_nativeActivityIndicator.IsDialogActive())
            {
                _nativeActivityIndicator.ShowLoadingView(_textService.UpdateText(AppResources.Language_PleaseWait), false);
            }

            // TrySetResult followed by clearing the field means a later selection finds null and
            // completes nothing.
            _runModelSelectorTaskSource?.TrySetResult(isRunDeviceSelected);
            _runModelSelectorTaskSource = null;
        }
    }
}
