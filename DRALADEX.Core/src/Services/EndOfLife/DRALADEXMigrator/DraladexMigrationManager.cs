/*
 * Routes one migration request to the migrator that matches the request's ApplicationType, and
 * returns that migrator's result. The RcApps_Rrc type goes to the RF migrator with BLE pairing.
 * The enum's default value goes to the Arc migrator after the locale is rewritten.
 * TcApps_MyHearing goes to the telecare migrator. Any other type fails without calling a migrator.
 * After a successful migration, settings common to all types are applied: a program reset is
 * requested and the motion-sensor flag is copied into the configuration.
 */
using Foundation.Core.BusinessLayer.Configuration;
using AppStatus = DRALADEX.Core.Services.Utilities.AppStatus;
using System.Threading.Tasks;

using Foundation.Core.LegacyTypes;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator
{
    public class DraladexMigrationManager : IDraladexMigrationManager
    {
        private readonly AppStatus _appStatus;
        private readonly IArcDataMigrator _arcDataMigrator;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly ILocalizationManager _foundationLocalizationManager;
        private readonly IRfDataMigrator _rfDataMigrator;
        private readonly ITelecareDataMigrator _telecareDataMigrator;
        private readonly ITextService _textService;

        public DraladexMigrationManager(IRfDataMigrator rfDataMigrator, IFoundationConfigurationManager foundationConfigurationManager, IArcDataMigrator arcDataMigrator, AppStatus appStatus, ILocalizationManager foundationLocalizationManager, ITelecareDataMigrator telecareDataMigrator, ITextService textService)
        {
            _rfDataMigrator = rfDataMigrator;
            _foundationConfigurationManager = foundationConfigurationManager;
            _arcDataMigrator = arcDataMigrator;
            _appStatus = appStatus;
            _foundationLocalizationManager = foundationLocalizationManager;
            _telecareDataMigrator = telecareDataMigrator;
            _textService = textService;
        }

        /// <summary>
        /// The per-application migration is awaited first. The common settings are written only
        /// when it reports success, so a failed migration leaves the reset flag and the AAD setting
        /// unchanged. The result object is returned as received in both cases.
        /// </summary>
        public async Task<MigrationResult> MigrateDataAsync(MigrationData migrationData)
        {
            var migrationResult = await MigrateDataBasedOnApplication(migrationData);

            if (migrationResult.IsMigrationSuccessful)
            {
                ApplyCommonSetting();
                ApplyCommonMigrationData(migrationData);
            }
            return migrationResult;
        }

        private void ApplyCommonSetting()
        {
            // Set on every successful migration, whatever the application type. Nothing in this
            // class clears it again.
            _appStatus.IsProgramResetRequired = true;
        }

        private Task<MigrationResult> MigrateDataBasedOnApplication(MigrationData migrationData)
        {
            // The checks run in order and each one returns, so the first match decides which
            // migrator runs.
            if (migrationData.ApplicationType == AppIdentifier.RcApps_Rrc)
            {
                return MigrateRfData(migrationData);
            }

            // default(AppIdentifier) is the enum's zero value, which Newtonsoft leaves in place
            // when "appType" is missing from the JSON. This is the only branch that rewrites the
            // locale before migrating.
            if (migrationData.ApplicationType == default(AppIdentifier))
            {
                UpdateMigrationLanguageLocalWithFullLanguageName(migrationData);
                return MigrateArcData(migrationData);
            }

            if (migrationData.ApplicationType == AppIdentifier.TcApps_MyHearing)
            {
                return MigrateTelecareData(migrationData);
            }

            // Returns an already completed task carrying the generic failure text, with CanRetry
            // and CanNavigateToMobileSetting left false.
            return Task.FromResult(GetFailMigrationResult());
        }

        private MigrationResult GetFailMigrationResult()
        {
            return new MigrationResult { IsMigrationSuccessful = false, ErrorMessage = _textService.UpdateText(AppResources.Migration_Migration_Fail) };
        }

        /// <summary>
        /// Updates the migration locale data to its full name for UnifiedApp.
        /// </summary>
        private void UpdateMigrationLanguageLocalWithFullLanguageName(MigrationData migrationData)
        {
            // A null or blank locale is left exactly as received.
            if (string.IsNullOrWhiteSpace(migrationData.LanguageLocale))
            {
                return;
            }

            // SupportedLanguages is looked up with the incoming locale string as the key. On a
            // hit, the caller's MigrationData is changed in place to hold the name of the matching
            // Languages value. On a miss, it stays unchanged.
            if (_foundationLocalizationManager.SupportedLanguages.TryGetValue(migrationData.LanguageLocale, out Languages resultLanguage))
            {
                migrationData.LanguageLocale = resultLanguage.ToString();
            }
        }

        private Task<MigrationResult> MigrateRfData(MigrationData migrationData)
        {
            // Always passes BlePairing, which is one of the two pairing types the RF migrator
            // accepts.
            return _rfDataMigrator.MigrateDataAsync(migrationData, PairingType.BlePairing);
        }

        private Task<MigrationResult> MigrateArcData(MigrationData migrationData)
        {
            return _arcDataMigrator.MigrateDataAsync(migrationData);
        }

        private Task<MigrationResult> MigrateTelecareData(MigrationData migrationData)
        {
            return _telecareDataMigrator.MigrateDataAsync(migrationData);
        } 

        private void ApplyCommonMigrationData(MigrationData migrationData)
        {
            // The source's motion-sensor flag becomes the AAD setting.
            _foundationConfigurationManager.IsAadEnabled = migrationData.IsMotionSensorEnabled;
        }
    }
}
