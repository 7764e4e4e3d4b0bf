/*
 * Base for the platform-specific app information: each platform derives from it and supplies the
 * OS, device and app version strings, while the configuration and localization managers passed in
 * are kept for the subclasses to use.
 */
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Manager;

namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Information about the phone and the app; each platform supplies it.
    /// </summary>
    public abstract class ApplicationUtilsBase
    {
        /// <summary>
        /// Both managers are stored as given, with no null check.
        /// </summary>
        protected ApplicationUtilsBase(IFoundationConfigurationManager configurationManager, ILocalizationManager localizationManager)
        {
            ConfigurationManager = configurationManager;
            LocalizationManager = localizationManager;
        }

        protected IFoundationConfigurationManager ConfigurationManager { get; }

        protected ILocalizationManager LocalizationManager { get; }

        public abstract string GetOsName();

        public abstract string GetOsVersion();

        public abstract string GetDeviceName();

        public abstract string GetAppMajorMinorPatchVersion();

        public abstract string GetAppVersion();

        public abstract string GetAppCenterKey();
    }
}
