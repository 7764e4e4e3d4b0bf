/*
 * Links migration data to the app: applying data means showing the success screen with it, and
 * reading data builds a MigrationData from the current configuration and culture.
 */
using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.Services.EndOfLife.Model;

namespace DRALADEX.Core.Services.EndOfLife
{
    public class AppMigrator : IAppMigrator
    {
        /// <summary>
        /// No settings are written here; the data goes to the page handler's Finish, which
        /// navigates to the success status screen.
        /// </summary>
        public void ApplyMigrationData(MigrationData migrationData)
        {
            var appMigrationPageHandler = BasicLocator.CurrentBasic.Resolve<IAppMigrationPageHandler>();
            appMigrationPageHandler.Finish(migrationData);
        }

        /// <summary>
        /// Collects this app's brand, sign-in token, push token, version and language, stamped with the
        /// time of the export in the format the import checks.
        /// </summary>
        public MigrationData ReadMigrationData()
        {
            // The configuration managers are resolved on each call, so the values read are the
            // current ones.
            var configurationManager = BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.DBManager.IConfigurationManager>();
            var foundationConfigurationManager = BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager>();
            // The timestamp format and invariant culture must match the ParseExact call in
            // IsNewData, or validation of this export throws.
            return new MigrationData
            {
                TimeStamp = System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture),
                AppBrandingType = configurationManager.AppBrandingType,
                AuthToken = configurationManager.AuthToken,
                DeviceToken = configurationManager.DeviceToken,
                AppVersion = foundationConfigurationManager.AppVersion,
                LanguageLocale = System.Globalization.CultureInfo.CurrentUICulture.Name,
            };
        }
    }
}
