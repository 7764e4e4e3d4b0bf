/*
 * Configures the foundation layer for Android by adding Android implementations to the service
 * locator on top of the base registrations. It marks the configuration as the Android platform. It
 * also fills in each application's database path and password, its update status and its app
 * metadata. Once the locator reports it is initialized, a one-shot handler records the Android OS
 * version on the environment provider, if one is registered. The database, manager and
 * backend-check steps resolve services from Locator.Current, so they depend on
 * RegisterFoundationClasses having run and the locator being built first.
 */
using System;
using System.Linq;
using Android.OS;
using Foundation.Core.BusinessLayer.Bootstrapper;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Droid.ApplicationLayer.Logger;
using Foundation.Droid.ApplicationLayer.Manager;
using Foundation.Droid.ApplicationLayer.Utilities;
using Application = Android.App.Application;
using Environment = System.Environment;
using Path = System.IO.Path;
using Version = System.Version;
using OperatingSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;

namespace Foundation.Droid.ApplicationLayer.Bootstrapper
{
    public class FoundationBootstrapper : FoundationBootstraperBase
    {
        public override void RegisterFoundationClasses(ILocator locator)
        {
            // Base registrations come first, and the Android types below are added after them.
            base.RegisterFoundationClasses(locator);

            // Timer is registered per lifetime scope, unlike the single-instance registrations
            // that follow.
            locator.RegisterType<Timer>().As<ITimer>().InstancePerLifetimeScope();
            locator.RegisterType<SharedPreference>().As<ISharedPreference>().SingleInstance();
            locator.RegisterType<ConnectivityManager>().As<IConnectivityManager>().SingleInstance();
            locator.RegisterType<ApplicationUtils>().As<ApplicationUtilsBase>().SingleInstance();
            locator.RegisterType<LocalizationManager>().As<ILocalizationManager>().SingleInstance();
            locator.RegisterType<SharedPairingChannel>().As<ISharedPairingChannel>().SingleInstance();
            locator.RegisterType<RateTheAppManager>().As<IRateTheAppManager>().SingleInstance();
            locator.RegisterType<PermissionManager>().As<IPermissionManager>().SingleInstance();
            locator.RegisterType<DroidLocalNotificationManager>().As<ILocalNotificationManager>().SingleInstance();
            locator.RegisterType<FileStorageService>().As<IFileStorageService>().SingleInstance();
            locator.RegisterType<DiagnosticService>().As<IDiagnosticService>().SingleInstance();
            locator.RegisterType<Output>().As<IOutput>().SingleInstance();

            // Recording runtime information needs a resolved provider, so it waits until the
            // locator signals that it is initialized.
            locator.RegisterOnLocatorIsInitialized(LocatorInitialzied);
        }

        /// <summary>
        /// Handles the locator-initialized notification once: it records runtime information, then
        /// removes itself so later notifications do not repeat the work.
        /// </summary>
        private void LocatorInitialzied(ILocator locator)
        {
            RegisterRuntimeInformation(locator);

            locator.UnregisterFromLocatorIsInitialized(LocatorInitialzied);
        }

        private void RegisterRuntimeInformation(ILocator locator)
        {
            // Registering the provider is optional; without it nothing is recorded and no
            // exception is raised.
            if (!locator.IsRegistered<EnvironmentInfoProvider>())
            {
                return;
            }

            EnvironmentInfoProvider provider = locator.Resolve<EnvironmentInfoProvider>();

            string version = Build.VERSION.Release;
            // System.Version needs at least a major and a minor part, so a release string such as
            // "10" becomes "10.0" and parses as 10.0, while "8.1.0" already has a dot and parses
            // unchanged.
            if (!version.Contains('.'))
            {
                version += ".0";
            }

            var osVersion = new Version(version);
            // The result overwrites whatever environment information the provider held before.
            var envInfo = new EnvironmentInfo {OperationSystem = OperatingSystem.ANDROID, Version = osVersion};

            provider.EnvironmentInformation = envInfo;
        }

        public override void InitializeFoundationLayer(FoundationBootstrapperConfiguration configuration)
        {
            // Set before the base call so the base initialization already sees the Android
            // platform.
            configuration.ApplicationPlatform = EnumPlatform.ANDROID;

            base.InitializeFoundationLayer(configuration);
        }

        public override void InitializeFoundationDatabase()
        {
            // Filled only when unset, so a path or password assigned earlier is kept; the helper
            // may itself return null for an application it does not list.
            if (AppData.DbPath == null)
            {
                AppData.DbPath = GetDbPath();
            }

            if (AppData.DbPassword == null)
            {
                AppData.DbPassword = GetDbPassword();
            }

            // Both services must already be registered, which is why database initialization has
            // to follow locator setup.
            IFoundationConfigurationManager configurationManager = Locator.Current.Resolve<IFoundationConfigurationManager>();
            ApplicationUtilsBase applicationUtils = Locator.Current.Resolve<ApplicationUtilsBase>();

            // IsAppUpdated is true when no version was stored or when the stored one differs from
            // the running major.minor.patch version; for example, a stored "1.2.3" against a
            // running "1.2.4" gives true, and identical strings give false.
            if (!string.IsNullOrEmpty(configurationManager.AppVersion))
            {
                if (configurationManager.AppVersion.Equals(applicationUtils.GetAppMajorMinorPatchVersion()))
                {
                    AppData.IsAppUpdated = false;
                }
                else
                {
                    AppData.IsAppUpdated = true;
                }
            }
            else
            {
                AppData.IsAppUpdated = true;
            }

            // Copies the application identity from AppData into the configuration manager after
            // the update check, which read the manager's stored AppVersion before any of these
            // assignments.
            configurationManager.AppName = AppData.ApplicationName;
            configurationManager.AppPlatform = AppData.ApplicationPlatform;
            configurationManager.AppBrand = AppData.ApplicationBrand;
            configurationManager.IsAlphaBuild = AppData.IsAlphaBuild;
        }

        public override void InitializeFoundationManagers()
        {
            ILocator locator = Locator.Current;

            IRateTheAppManager rateTheAppManager = locator.Resolve<IRateTheAppManager>();
            // The rate-the-app manager is the only one initialized in this step.
            rateTheAppManager.Initialize();
        }

        /// <summary>
        /// Maps the application to a database file name in the personal folder; any application not
        /// listed in the switch gets null.
        /// </summary>
        private string GetDbPath()
        {
            string path = null;

            switch (AppData.ApplicationName)
            {
                case EnumApplication.RRC_APP:
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "RRC_DB.db");
                    break;
                }

                case EnumApplication.BASIC_APP:
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "BASIC_DB.db");
                    break;
                }

                case EnumApplication.SIMPLEX:
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "galnenix.db");
                    break;
                }

                case EnumApplication.KIOSK_APP:
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "KIOSK_DB.db");
                    break;
                }

                case EnumApplication.CROSS_OVER_APP:
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "OPTICS_DB.db");
                    break;
                }

                case EnumApplication.DRALADEX_APP:
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DRALADEX_DB.db");
                    break;
                }
                case EnumApplication.EMA_APP:
                    {
                        path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "EmaApp_DB.db");
                        break;
                    }
                case EnumApplication.ADT_APP:
                    {
                        path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ADTApp_DB.db");
                        break;
                    }
            }
           
            return path;
        }

        private string GetDbPassword()
        {
            string password = null;

            // Three applications get a password; the RRC, EMA and ADT cases and any unlisted
            // application leave it null.
            switch (AppData.ApplicationName)
            {
                case EnumApplication.BASIC_APP:
                {
                    password = "<BASIC_DB_PASSWORD>";
                    break;
                }

                case EnumApplication.KIOSK_APP:
                {
                    password = "<KIOSK_DB_PASSWORD>";
                    break;
                }

                case EnumApplication.DRALADEX_APP:
                {
                    password = "<DRALADEX_DB_PASSWORD>";
                    break;
                }
                case EnumApplication.RRC_APP:
                    {
                        break;
                    }
                case EnumApplication.EMA_APP:
                    {
                        break;
                    }
                case EnumApplication.ADT_APP:
                    {
                        break;
                    }
            }

            return password;
        }

        public override void StartServerBackendCheck()
        {
            ILocator locator = Locator.Current;

            IVersionCheckManager versionCheckManager = locator.Resolve<IVersionCheckManager>();
            IConnectivityManager connectivityManager = locator.Resolve<IConnectivityManager>();

            // The version status request is made only when the connection state is Online;
            // otherwise nothing happens, and this method does not retry.
            if (ConnectivityState.Online == connectivityManager.CurrentConnectionState)
            {
                versionCheckManager.GetAppVersionStatus();
            }
        }
    }
}
