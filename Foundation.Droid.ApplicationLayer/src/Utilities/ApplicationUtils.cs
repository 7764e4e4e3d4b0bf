/*
 * Supplies Android-specific device and app facts to the shared ApplicationUtilsBase: the OS name
 * and release, the manufacturer and model, the installed package's version name (either whole or
 * cut to three dot-separated parts), and a key picked from the configured application. Both
 * version lookups read package info through AppData.ApplicationContext, so that context must be
 * set before they are called. The configuration manager is handed to the base class and also kept
 * here for the key lookup.
 */
using System;
using Android.Content;
using Android.OS;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.Manager;

namespace Foundation.Droid.ApplicationLayer.Utilities
{
    ///<summary>
    /// Utility class for Application component as its specific to Android platform collects device information
    ///</summary>
    public class ApplicationUtils : ApplicationUtilsBase
    {
        /// <summary>
        /// Kept so GetAppCenterKey can read the configured AppName after construction.
        /// </summary>
        private readonly IFoundationConfigurationManager _configurationManager;

        public ApplicationUtils(IFoundationConfigurationManager configurationManager, ILocalizationManager localizationManager)
            : base(configurationManager, localizationManager)
        {
            _configurationManager = configurationManager;
        }

        /// <summary>
        ///  Returns OS Name specific to device
        /// </summary>
        /// <returns>Returns OS name</returns>
        public override string GetOsName()
        {
            return "Android";
        }

        /// <summary>
        ///  Returns OS version specific to device
        /// </summary>
        /// <returns>Returns OS version</returns>
        public override string GetOsVersion()
        {
            // Build.VERSION.Release is the user-visible release string, such as "13", not the
            // numeric API level.
            return Build.VERSION.Release;
        }

        /// <summary>
        ///  Returns device name specific to device
        /// </summary>
        /// <returns>Returns device name</returns>
        public override string GetDeviceName()
        {
            // Joined with a single space, so manufacturer "Google" and model "Pixel 7" give
            // "Google Pixel 7".
            return Build.Manufacturer + " " + Build.Model;
        }        

        public override string GetAppMajorMinorPatchVersion()
        {
            var context = (Context)AppData.ApplicationContext;
            // Flags of 0 request no extra package details; only VersionName is read.
            var version = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
            var appVersion = version;
            // A null or empty version name becomes an empty string, so callers never receive null.
            if (string.IsNullOrEmpty(version))
            {
                appVersion = string.Empty;
            }
            else if (version.Contains("."))
            {
                var versionParts = version.Split('.');
                if (versionParts.Length >= 3)
                {
                    var major = versionParts[0];
                    var minor = versionParts[1];
                    var patch = versionParts[2];
                    appVersion = major + "." + minor + "." + patch;
                }
            }
            return appVersion;
        }

        /// <summary>
        /// Returns the version name of the installed app
        /// </summary>
        public override string GetAppVersion()
        {
            string appVersion = AppData.ApplicationContext.PackageManager.GetPackageInfo(AppData.ApplicationContext.PackageName, 0).VersionName;
            if (string.IsNullOrEmpty(appVersion))
            {
                appVersion = string.Empty;
            }            
            return appVersion;
        }

        /// <summary>
        ///  Returns app center key specific to app
        /// </summary>
        /// <returns>Returns app center key</returns>
        public override string GetAppCenterKey()
        {
            // Each of the six listed applications maps to its own key. Any other AppName value
            // falls to the default and yields an empty string.
            switch (_configurationManager.AppName)
            {
                case EnumApplication.Dalrirex:
                    return "APP_CENTER_KEY_PLACEHOLDER_1";
                case EnumApplication.BelviRen:
                    return "APP_CENTER_KEY_PLACEHOLDER_2";
                case EnumApplication.PathwayProgramsAboveAgeTen:
                    return "APP_CENTER_KEY_PLACEHOLDER_3";
                case EnumApplication.PathwayProgramsBelowAgeFive:
                    return "APP_CENTER_KEY_PLACEHOLDER_4";
                case EnumApplication.PathwayProgramsToAgeTen:
                    return "APP_CENTER_KEY_PLACEHOLDER_5";
                case EnumApplication.AVA:
                    return "APP_CENTER_KEY_PLACEHOLDER_6";
                default:
                    return string.Empty;
            }
        }
    }
}
