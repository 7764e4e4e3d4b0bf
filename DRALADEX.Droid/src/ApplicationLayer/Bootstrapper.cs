/*
 * Registers the Android app's services in the dependency container by overriding the hooks of
 * BootstrapperBase, which decides when each hook runs. Most hooks map interfaces to Android or
 * shared implementations; others call a library's own Init with the collection and locator. Work
 * that needs the finished container is deferred to callbacks given to
 * RegisterOnLocatorIsInitialized, and each callback unsubscribes itself after running. That work
 * includes wiring the BLE and FAPI command executions and creating the remote fitting service.
 * PerformBranding takes the brand from configuration first, and from the brand record only while
 * no brand is set.
 */
using System;
using System.IO;
using System.Globalization;
using DryIoc;
using SQLite;
using WSA.Foundation.General.Droid;
using WSA.Foundation.LifeCycle.Droid;
using WSA.Foundation.Logger;
using Foundation.Core.BusinessLayer.Locator;
using WSA.Foundation.Bluetooth.Droid;
using WSA.Foundation.Persistency.Droid;
using WSA.Foundation.Acoustic.Droid;
using WSA.Foundation.Audio.Droid;
using WSA.Foundation.Audio.Abstractions.Models;
using WSA.Foundation.ActivityDetection.Droid;
using Component.Permission.Droid.Bluetooth;
using BluetoothLE.Fapi.Core.HiCommands;
using BluetoothLE.Fapi.Core.HiCommands.CommandFactory;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Component.Core.Forms.Services;
using Component.Contracts;
using Component.HearingAsAService.Services;
using Component.Branding.Services;
using DRALADEX.Core.Services.Bootstrapper;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Permission;
using DRALADEX.Core.Services.RateTheApp;
using DRALADEX.Core.Services.SnackBarMessage;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Models;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Droid.ApplicationLayer.Bluetooth;
using DRALADEX.Droid.ApplicationLayer.Managers;
using DRALADEX.Droid.UILayer.CustomRenderers;
using DRALADEX.Droid.Services;
using DRALADEX.Droid.Services.Utilities;
using DRALADEX.Droid.Services.Permission;
using DRALADEX.Droid.Services.RateTheApp;
using AppRecord = Component.Branding.Abstractions.Enums.AppRecord;
using EnumBrand = Component.Branding.Abstractions.Enums.EnumBrand;
using BrandDisplayId = Foundation.Core.LegacyTypes.BrandDisplayId;
using INativeActivityIndicator = DRALADEX.Core.Interfaces.Native.INativeActivityIndicator;
using RENBEVIA = WSA;
using BluetoothAdapterService = DRALADEX.Droid.ApplicationLayer.Bluetooth.BluetoothAdapterService;
using DeviceVolumeManager = DRALADEX.Droid.ApplicationLayer.Managers.DeviceVolumeManager;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;

namespace DRALADEX.Droid.ApplicationLayer
{
    public class Bootstrapper : BootstrapperBase
    {
        //Added code to fix initialization issue with Microsoft time parsing. Thai calendar instance needs to be initialized
        //before score mode is set. Thai date is parsed onDraw when currentitem changes and crashes the app.
        public Bootstrapper() : base()
        {
            InitThaiCalendar();
        }

        private void InitThaiCalendar()
        {
            // The instance is discarded at once; only its construction matters. Because the
            // constructor calls this, it happens when the bootstrapper is created, before any
            // screen draws a date.
            _ = new ThaiBuddhistCalendar();
        }

        protected override void RegisterDatabase(IBasicServiceCollection serviceCollection)
        {
            // The same file name and folder are used for DbData.DbMainPath in RegisterAppClasses.
            // If one is changed without the other, the two will point at different files.
            var sqlitePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "DRALADEX_DB.db");

            // In sqlite-net, Create makes the file if it is missing, and FullMutex serialises use
            // of the connection across threads. The final true stores DateTime values as ticks, so
            // changing it would change how existing date columns are read.
            var dbConnection = new SQLiteConnection(sqlitePath,
                SQLiteOpenFlags.Create | SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.FullMutex, true);
            // This one connection is the instance handed to every consumer that resolves
            // SQLiteConnection.
            serviceCollection.RegisterInstance(dbConnection);
        }

        public override void RegisterAcousticClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            // The Ringer output stream here matches the one given to the audio Init in
            // RegisterFoundationClasses.
            RENBEVIA.Foundation.Acoustic.Droid.Acoustic.Init(serviceCollection, locator, OutputStream.Ringer);
            var configurator = locator.Resolve<RENBEVIA.Foundation.Audio.Abstractions.Contracts.IToneGenerationConfigurator>();
            // Sets the broadcast level on the configurator that the container resolves right after
            // the acoustic Init.
            configurator.BroadcastLevel = RENBEVIA.Foundation.Audio.Abstractions.Models.BroadcastLevel.Normal;
        }        
                
        public override void RegisterEssentials(IBasicServiceCollection containerBuilder)
        {
            // The base registrations run first, and the Android IDeviceInfo instance is added
            // after them.
            base.RegisterEssentials(containerBuilder);
            // The MAUI device info of this phone (MAUI's own answers only on a MAUI platform build).
            containerBuilder.RegisterInstance<Microsoft.Maui.Devices.IDeviceInfo>(new Uitilities.DroidDeviceInfo());
        }

        public override void RegisterAppClasses(IBasicServiceCollection containerBuilder, Container container)
        {
            // Base registrations come first. The Android registrations below are added on top of
            // them.
            base.RegisterAppClasses(containerBuilder, container);

            // This holds the database path as text for code that works with the file by path,
            // alongside the open connection registered in RegisterDatabase.
            DbData.DbMainPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "DRALADEX_DB.db");

            // The brand record (brand, feature toggles) the app ships as an asset.
            containerBuilder.RegisterInstance<Component.Branding.Abstractions.IBrandRecordProvider>(
                new JsonBrandRecordProvider(() => Android.App.Application.Context.Assets.Open("BrandRecord.json")));
            // The brand record stream is opened lazily: the lambda opens the asset only when the
            // provider invokes it, not at registration.
            containerBuilder.RegisterSingleton<IUIInitializationHelper, UIInitializationHelper>();            

            // RegisterSingleton entries give one shared instance per container. Plain Register
            // entries, such as IPlatformService further down, are not declared as singletons.
            containerBuilder.RegisterSingleton<IBluetoothDiscoveryService, BluetoothDiscoveryService>();
            containerBuilder.RegisterSingleton<IPlatformUtility, PlatformUtility>();
            containerBuilder.RegisterSingleton<Component.RemoteControl.Helpers.IAccessibilityHelper, DRALADEX.Droid.Services.Utilities.AccessibilityHelper>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.Services.Tracking.IVersionTrackingService, VersionTrackingService>();
            containerBuilder.RegisterSingleton<ILocationUpdatesManager, LocationUpdatesManager>();
            containerBuilder.RegisterSingleton<ILocalizationManager, AndroidLocalizationManager>();
            containerBuilder.RegisterSingleton<IBluetoothAdapterService, BluetoothAdapterService>();
            // A single ActivityIndicatorDroid serves both INativeActivityIndicator interfaces: the
            // Native one named by the alias and the CustomControls one. Resolving either returns
            // the same object.
            containerBuilder.RegisterManySingleton<ActivityIndicatorDroid>(typeof(INativeActivityIndicator), typeof(Core.Views.CustomControls.INativeActivityIndicator));
            containerBuilder.RegisterSingleton<IDeviceVolumeManager, DeviceVolumeManager>();
            containerBuilder.RegisterSingleton<IDeviceStreamManager, DeviceAudioStreamManager>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.Interfaces.Native.IForegroundServiceAgent, DRALADEX.Droid.ForegroundService.ForegroundServiceAgent>();
            containerBuilder.RegisterSingleton<IPlatformNotificationService, PlatformNotificationService>();
            // This is registered by its concrete type only, so it is resolved as DraladexDroidUtility
            // itself.
            containerBuilder.RegisterSingleton<DraladexDroidUtility>();
            // IPlatformService, IStatusBarColorManager, the location API client manager and the
            // setting page service are registered without Singleton.
            containerBuilder.Register<IPlatformService, AndroidPlatformService>();
            containerBuilder.Register<IStatusBarColorManager, StatusBarColorManager>();
            containerBuilder.RegisterSingleton<IInternetConnectivityWatchdog, InternetConnectivityWatchdog>();
            containerBuilder.RegisterSingleton<IStoragePermissionService, StoragePermissionService>();
            containerBuilder.RegisterSingleton<IRateTheAppManager, RateTheAppManager>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.Services.Utilities.IEmailService, DRALADEX.Droid.Services.Utilities.EmailService>();
            containerBuilder.RegisterSingleton<IPhoneCallService, PhoneCallService>();
            containerBuilder.RegisterSingleton<Microsoft.Maui.ApplicationModel.IBrowser, DRALADEX.Droid.Services.Utilities.AndroidBrowser>();
            containerBuilder.RegisterSingleton<ISnackBarMessage, SnackBarMessageDroid>();
            containerBuilder.RegisterSingleton<Component.RemoteControl.Services.IBannerAlertService, DRALADEX.Droid.Services.BannerAlertService>();
            containerBuilder.Register<IGoogleLocationApiClientManager, GoogleLocationApiClientManager>();
            containerBuilder.Register<ISettingPageService, SettingPageService>();
            containerBuilder.RegisterSingleton<IBondingStateProvider, BondingStateProvider>();
            containerBuilder.RegisterSingleton<IBluetoothPermissionService, BluetoothPermissionService>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.Services.Permission.INotificationPermissionService, NotificationPermissionService>();
            containerBuilder.RegisterSingleton<ILocalNotificationService, DRALADEX.Droid.Services.LocalNotificationService>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.ViewModels.Widgets.IAlertService, DRALADEX.Droid.UILayer.CustomRenderers.AlertService>();
            // Remote fitting: the app's start state, the screen kept on during a session, the MAUI vibration, the alert's timer and
            // the hearing aids' programming access over the BLE layer.
            containerBuilder.RegisterSingleton<Component.AudioVideoCall.Services.ApplicationContext.IApplicationStartupConditionProvider, ApplicationStartupConditionProvider>();
            containerBuilder.RegisterSingleton<IIdleTimerService, IdleTimerService>();
            // Generic inference registers the instance under the declared type of
            // Vibration.Default, so consumers ask for IVibration.
            containerBuilder.RegisterInstance(Microsoft.Maui.Devices.Vibration.Default);
            // Unlike the idle timer service above, the timer is not a singleton registration.
            containerBuilder.Register<DRALADEX.Core.Helpers.ITimer, DRALADEX.Core.Helpers.Timer>();
            // The programming service factory and the Android BLE adapter factory, both
            // singletons, give remote fitting its access to the hearing aids.
            containerBuilder.RegisterSingleton<BleHearingAidAccess.ITaltalinProgrammingServiceFactory, BleHearingAidAccess.TaltalinProgrammingServiceFactory>();
            containerBuilder.RegisterSingleton<BleHearingAidAccess.IAndroidBleAdapterFactory, DRALADEX.Droid.Services.RemoteFitting.AndroidBleAdapterFactory>();
            // Two BLE adapter contracts are registered here: the Android-specific one and the core
            // IBleAdapter. FapiLocatorInitialized later resolves IBleAdapter lazily for the BLE
            // command manager.
            containerBuilder.RegisterSingleton<BluetoothLE.Core.BusinessLayer.Communication.IAndroidBleAdapter, BluetoothLE.Droid.ApplicationLayer.Communication.AndroidBleAdapter>();
            containerBuilder.RegisterSingleton<BluetoothLE.Core.BusinessLayer.Communication.IBleAdapter, BluetoothLE.Core.BusinessLayer.Communication.BleAdapter>();
            // PairedHis is registered by its concrete type only. It is resolved in
            // FapiLocatorInitialized and passed into the BleCommandManager built there.
            containerBuilder.RegisterSingleton<BluetoothLE.Core.BusinessLayer.Communication.PairedHis>();
            // Push messages (NotificationMessagingService): the factory's processors show their notification and hand the
            // message to the handler, which tells the shared push service; one VoIP notifier rings and is cancelled.
            containerBuilder.RegisterSingleton<DRALADEX.Droid.Services.PushNotification.PushNotificationHandler>();
            // The handler and VoipNotifier are shared singletons. The facade, the processor
            // factory and NotificationFactory are registered without Singleton.
            containerBuilder.Register<DRALADEX.Droid.Services.PushNotification.PushNotificationProcessorFacade>();
            containerBuilder.Register<DRALADEX.Droid.Services.PushNotification.PushNotificationProcessorFactory>();
            containerBuilder.Register<DRALADEX.Droid.Services.PushNotification.NotificationFactory>();
            containerBuilder.RegisterSingleton<DRALADEX.Droid.Services.PushNotification.VoipNotifier>();
            // The call component tells a denied camera or microphone permission through the app's alert.
            containerBuilder.RegisterSingleton<Foundation.Core.BusinessLayer.Manager.IPermissionCallBack, DRALADEX.Core.Services.Managers.PermissionCallBack>();
            // The container hands out the delegate itself, not a notifier. Each call builds a new
            // TextNotifier for the push notification type it is given.
            containerBuilder.RegisterInstance<Func<Foundation.Core.BusinessLayer.Utilities.PushNotificationType, DRALADEX.Droid.Services.PushNotification.TextNotifier>>(
                type => new DRALADEX.Droid.Services.PushNotification.TextNotifier(type));
        }

        public override void PerformBranding()
        {
            // Each of these three methods fetches its own configuration managers through
            // BasicLocator.CurrentBasic rather than holding fields.
            var configurationManager = BasicLocator.CurrentBasic.CreateInstance<IConfigurationManager>();
            var foundationConfigurationManager = BasicLocator.CurrentBasic.CreateInstance<IFoundationConfigurationManager>();

            var brandingService = BasicLocator.CurrentBasic.CreateInstance<IBrandingService>();
            // Result blocks the calling thread until the brand info task completes, and a failure
            // surfaces as an AggregateException. The record is fetched even when the configured
            // branding type below makes it unused.
            Component.Branding.Abstractions.Models.BrandInfo brandInfo = brandingService.GetBrandInfo().Result;

            // The configured branding type is applied first. If it parses to a brand other than
            // Undefined, the check below fails and the whole brand record is ignored, including
            // its AppRecord and DisplayId.
            UpdateAppBrand();

            // For example, with AppBrandingType empty or unparseable, or parsing to Undefined
            // itself, AppBrand stays Undefined. In that case a non-null brand record fills in all
            // four values.
            if (IsDefaultBrandNotSet() && brandInfo != null)
            {
                // These are plain numeric casts between enums, so a value the target enum does not
                // define passes through unchecked.
                AppRecordConfig.AppRecord = (AppRecord)brandInfo.AppRecord;
                // The static AppRecordConfig value is set first and then copied into the
                // configuration manager, so both hold the same record.
                configurationManager.AppRecord = AppRecordConfig.AppRecord;
                foundationConfigurationManager.AppBrand = (EnumBrand)brandInfo.BrandIdentifier;
                configurationManager.BrandDisplayId = (BrandDisplayId)brandInfo.DisplayId;
            }
        }

        private void UpdateAppBrand()
        {
            var configurationManager = BasicLocator.CurrentBasic.CreateInstance<IConfigurationManager>();
            var foundationConfigurationManager = BasicLocator.CurrentBasic.CreateInstance<IFoundationConfigurationManager>();

            // Enum.TryParse also accepts a numeric string, such as "3", and it succeeds for
            // numbers that no member defines.
            if (!string.IsNullOrEmpty(configurationManager.AppBrandingType) &&
                Enum.TryParse(configurationManager.AppBrandingType, out EnumBrand enumBrand))
            {
                foundationConfigurationManager.AppBrand = enumBrand;
            }
        }

        private bool IsDefaultBrandNotSet()
        {
            var foundationConfigurationManager = BasicLocator.CurrentBasic.CreateInstance<IFoundationConfigurationManager>();
            // Undefined is the only value treated as "no brand yet". Any other brand, even one set
            // from configuration moments earlier, counts as set.
            return EnumBrand.Undefined == foundationConfigurationManager.AppBrand;
        }

        public override void InitializeAppDatabase()
        {
        }

        /// <summary>
        /// Foundation's Init runs first. The Foundation-side ILocalizationManager registered next
        /// is a different interface from the app's ILocalizationManager, which is mapped to
        /// AndroidLocalizationManager in RegisterAppClasses.
        /// </summary>
        public override void RegisterFoundationClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            global::Foundation.Droid.Foundation.Init(serviceCollection, locator, new Foundation.Core.BusinessLayer.Bootstrapper.FoundationBootstrapperConfiguration());
            serviceCollection.RegisterSingleton<Foundation.Core.BusinessLayer.Manager.ILocalizationManager, global::Foundation.Droid.ApplicationLayer.Manager.LocalizationManager>();
            General.Init(serviceCollection, locator);
            // Audio uses the same Ringer output stream as the acoustic Init.
            RENBEVIA.Foundation.Audio.Droid.Audio.Init(serviceCollection, locator, OutputStream.Ringer);
            LifeCycle.Init(serviceCollection, locator);
            RENBEVIA.Foundation.Logger.Droid.Logger.Init(serviceCollection, locator);
            RENBEVIA.Foundation.Bluetooth.Droid.Bluetooth.Init(serviceCollection, locator);
            Persistency.Init(serviceCollection, locator);
            RENBEVIA.Foundation.ActivityDetection.Droid.ActivityDetection.Init(serviceCollection, locator);
        }

        public override void RegisterVideoCallClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            // Two video call bootstrappers run, one per generation of the video call component.
            new VideoCallDroidBootstrapper().RegisterVideoCallClasses(serviceCollection, locator);
            // The incoming-call screen takes the VoIP call service and the IceLink call component of the video call's other
            // generation (VideoCall).
            new global::VideoCall.Droid.Bootstrapper.VideoCallDroidBootstrapper().RegisterVideoCallClasses(
                locator as Foundation.Core.BusinessLayer.ServiceLocator.ILocator ?? new Foundation.Core.BusinessLayer.ServiceLocator.Locator(locator));
            // Direct remote fitting listens for the remote fitting requests the user opens, for the app's lifetime.
            serviceCollection.RegisterSingleton<DRALADEX.Core.Services.RemoteFitting.DirectRemoteFittingService>();
            // Resolving the service from the callback creates it as soon as the container is
            // complete, rather than on first use, so it is listening from start-up.
            locator.RegisterOnLocatorIsInitialized(DirectRemoteFittingLocatorInitialized);
        }

        private void DirectRemoteFittingLocatorInitialized(IBasicLocator locator)
        {
            locator.Resolve<DRALADEX.Core.Services.RemoteFitting.DirectRemoteFittingService>();
            // The handler removes itself, so the service is only resolved by this subscription
            // once.
            locator.UnregisterFromLocatorIsInitialized(DirectRemoteFittingLocatorInitialized);
        }

        public override void RegisterPermissionComponentClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            // The Bluetooth permission component registers its own classes through its Init.
            BluetoothPermissionInitializer.Init(serviceCollection, locator);
        }

        public override void InitializeLogger(LogChannels logChannels = LogChannels.TS)
        {
            // The logger is initialised with the given channels, TS when the caller passes none.
            Log.Initialize(logChannels);
        }

        public override void InitializeAppConfiguration()
        {
            //Handled via setup class
        }

        public override void InitializeFoundationManagers()
        {
            //No object is needed for Android
        }

        protected override void RegisterNativeServices()
        {
            //No interface register service is needed to abstract for Android
        }

        public override void RegisterBluetoothLeClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            // The BLE manager and the advanced control channel are registered here. They are wired
            // together in BluetoothLeLocatorInitialized once the container is complete.
            serviceCollection.RegisterSingleton<BluetoothLE.Core.BusinessLayer.BluetoothManager.IBleManager, BluetoothLE.Core.BusinessLayer.BluetoothManager.BleManager>();
            // The advanced control channel, as BluetoothLE.Core's BluetoothLeBootstrapperBase (left out) registers it: its execution, factory and mappings.
            serviceCollection.RegisterSingleton<BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandExecution>();
            serviceCollection.RegisterSingleton<IHiCommandFactory<BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandBase>, BluetoothLE.Core.BusinessLayer.HiCommands.CommandFactory.AdvancedControlHiCommandFactory>();
            serviceCollection.RegisterSingleton<BluetoothLE.Core.BusinessLayer.HiCommands.CommandFactory.AdvancedControlHiCommandFactorRegistration>();
            // The command execution and its command mappings can only be registered after every
            // dependency is in the container, hence the deferred callback.
            locator.RegisterOnLocatorIsInitialized(BluetoothLeLocatorInitialized);
        }

        private void BluetoothLeLocatorInitialized(IBasicLocator locator)
        {
            // The advanced control execution is registered with the execution manager before its
            // commands are mapped by the registration class.
            locator.Resolve<Foundation.Core.BusinessLayer.HiCommands.IHiCommandExecutionManager>().RegisterHiCommandExecution(
                locator.Resolve<BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandExecution>());
            locator.Resolve<BluetoothLE.Core.BusinessLayer.HiCommands.CommandFactory.AdvancedControlHiCommandFactorRegistration>().RegisterAdvancedControlCommands();
            // The callback removes itself after wiring, like the other locator-initialized
            // handlers in this class.
            locator.UnregisterFromLocatorIsInitialized(BluetoothLeLocatorInitialized);
        }

        public override void RegisterBluetoothLeFapiClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            // The FAPI command factory and parameter store the app's own FAPI commands are mapped into once the
            // container is complete (BootstrapperBase.LocatorInitialized).
            serviceCollection.RegisterSingleton<IHiCommandFactory<FapiHiCommandBase>, FapiHiCommandFactory>();
            // The Android parameter store access is paired with the FAPI command factory above.
            serviceCollection.RegisterSingleton<IParStoreAccess, BluetoothLE.Fapi.Droid.ParStore.ParStoreAccess>();

            // What BluetoothLE.Fapi.Core's BluetoothLeFapiCoreBootstrapper and BluetoothLE.Fapi.Droid's BluetoothLeFapiDroidBootstrapper register (both left out: they
            // also register FapiDeviceAccess and the image decoder CommHiAnalyzer): the FAPI session, request and authentication.
            serviceCollection.RegisterSingleton<FapiHiCommandExecution>();
            serviceCollection.RegisterSingleton<FapiHiCommandFactoryRegistration>();
            serviceCollection.RegisterSingleton<BluetoothLE.Fapi.Core.Fapi.Session.IFapiSessionManager, BluetoothLE.Fapi.Core.Fapi.Session.FapiSessionManager>();
            serviceCollection.RegisterSingleton<BluetoothLE.Fapi.Core.Fapi.Pairing.IFapiDiscoveryManager, BluetoothLE.Fapi.Core.Fapi.Pairing.FapiDiscoveryManager>();
            serviceCollection.RegisterSingleton<BluetoothLE.Fapi.Core.Fapi.Request.IFapiRequestManager, BluetoothLE.Fapi.Core.Fapi.Request.FapiRequestManager>();
            serviceCollection.RegisterSingleton<Foundation.Core.BusinessLayer.CommandProcessor.ICommandProcessor, Foundation.Core.BusinessLayer.CommandProcessor.BleCommandProcessor>();
            serviceCollection.RegisterSingleton<BluetoothLE.Fapi.Core.Fapi.Command.IFapiCommandFactory, BluetoothLE.Fapi.Core.Fapi.Command.FapiCommandFactory>();
            serviceCollection.Register<BluetoothLE.Fapi.Core.Migration.IFapiMigrationService, BluetoothLE.Fapi.Core.Migration.FapiMigrationService>();
            serviceCollection.RegisterSingleton<BluetoothLE.Fapi.Core.Security.IFapiAuthenticationService, BluetoothLE.Fapi.Core.Security.FapiAuthenticationService>();
            // The ECDSA, Diffie-Hellman and HMAC calculations are registered alongside the FAPI
            // authentication service.
            serviceCollection.RegisterSingleton<IEcdsaCalculation, EcdsaCalculation>();
            serviceCollection.RegisterSingleton<IDiffieHellmanCalculation, DiffieHellmanCalculation>();
            serviceCollection.RegisterSingleton<ICommHiAnalyzerProviderManager, CommHiAnalyzerProviderManager>();
            serviceCollection.RegisterSingleton<IHmacCalculation, HmacCalculation>();
            // FapiAccessoryProvider further down draws its certificate and analyzer providers from
            // whatever this registration supplies.
            serviceCollection.RegisterSingleton<BluetoothLE.Fapi.Core.Security.IFapiSecuResourceProvider, BluetoothLE.Fapi.Core.Security.FapiSecuResourceProviderEmpty>();
            // FapiProtocol.Core's FAPI protocol (FapiProtocol.Droid.FapiProtocol.Init, in no folder, calls this) under BleWrapper.Core's FAPI communication
            // factory (BleWrapperBase, left out); the accessory resources come from the security resources above.
            FapiProtocol.Core.FapiProtocolBase.RegisterCoreClasses(serviceCollection);
            // The nested FapiAccessoryProvider bridges the app's FAPI security resources to
            // FapiProtocol's accessory contract.
            serviceCollection.RegisterSingleton<FapiProtocol.Core.Internals.Accessory.IFapiAccessoryProvider, FapiAccessoryProvider>();
            // The BleWrapper communication factory is registered as a singleton, next to the
            // protocol classes it works with.
            serviceCollection.RegisterSingleton<global::BleWrapper.Core.Internals.Contracts.IFapiCommunicationFactory, global::BleWrapper.Core.Internals.Manager.FapiServiceManager.FapiCommunicationFactory>();
            // BleWrapper.Droid's Android adapter and bonding services for BleWrapper.Core's BleWrapperFactory.
            new global::BleWrapper.Droid.Bootstrapper.BleWrapperAndroidBootstrapper().RegisterClasses(Foundation.Core.BusinessLayer.ServiceLocator.Locator.Current);
            // The FAPI execution, command mappings and BLE command manager are set up in
            // FapiLocatorInitialized once the container is complete.
            locator.RegisterOnLocatorIsInitialized(FapiLocatorInitialized);
        }

        /// <summary>
        /// As BluetoothLE.Fapi.Core's bootstrapper does once the locator is complete: the FAPI channel first, then the commands sent through it.
        /// </summary>
        private void FapiLocatorInitialized(IBasicLocator locator)
        {
            locator.Resolve<Foundation.Core.BusinessLayer.HiCommands.IHiCommandExecutionManager>().RegisterHiCommandExecution(locator.Resolve<FapiHiCommandExecution>());
            // The commands are mapped only after their execution channel has been registered on
            // the line above.
            locator.Resolve<FapiHiCommandFactoryRegistration>().RegisterFapiCommands();
            // BluetoothLE.Core's BLE command manager writes the FAPI requests of BluetoothLE.Fapi.Core's request manager (through the command processor) to the paired
            // aids; its active-program-info manager (an obsolete interface, "not used any more") stays out and is asked only after an
            // advanced control command, which this manager is not given.
            ((IBasicServiceCollection)locator).RegisterInstance<Foundation.Core.BusinessLayer.BleSupport.IBleCommandManager>(
                new BluetoothLE.Core.BusinessLayer.Communication.BleCommandManager(
                    new Lazy<BluetoothLE.Core.BusinessLayer.Communication.IBleAdapter>(locator.Resolve<BluetoothLE.Core.BusinessLayer.Communication.IBleAdapter>),
                    new BluetoothLE.Core.BusinessLayer.Commands.CommandFactory(),
                    locator.Resolve<BluetoothLE.Core.BusinessLayer.Communication.PairedHis>(),
                    null));
            // The handler unsubscribes after registering the BLE command manager instance, so the
            // callback does not repeat that work.
            locator.UnregisterFromLocatorIsInitialized(FapiLocatorInitialized);
        }

        /// <summary>FapiProtocol.Core's accessory resources: the certificate and key providers of the app's FAPI security resources.</summary>
        private class FapiAccessoryProvider : FapiProtocol.Core.Internals.Accessory.IFapiAccessoryProvider
        {
            /// <summary>
            /// This holds the security resource provider that the container injects, which is the
            /// FapiSecuResourceProviderEmpty registration.
            /// </summary>
            private readonly BluetoothLE.Fapi.Core.Security.IFapiSecuResourceProvider _fapiSecuResourceProvider;

            public FapiAccessoryProvider(BluetoothLE.Fapi.Core.Security.IFapiSecuResourceProvider fapiSecuResourceProvider)
            {
                _fapiSecuResourceProvider = fapiSecuResourceProvider;
            }

            /// <summary>
            /// Passes the request straight through to the security resource provider.
            /// </summary>
            public ICertificateProvider ResolveCertificateProvider() => _fapiSecuResourceProvider.ResolveCertificateProvider();

            /// <summary>
            /// The analyzer provider that FapiProtocol asks for is answered with the security
            /// resource provider's key provider.
            /// </summary>
            public ICommHiAnalyzerProvider ResolveCommHiAnalyzerProvider() => _fapiSecuResourceProvider.ResolveKeyProvider();
        }

        public override void RegisterBluetoothLeWrapperClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            // What the pairing and the home screen take of the BLE wrapper's registrations (BleWrapper.Droid.BleWrapper.Init does not
            // build yet: its FAPI command protocol needs FAPI tables the tree lacks).
            serviceCollection.RegisterManySingleton<global::BleWrapper.Core.Internals.Manager.FapiServiceManager.UnknownStepCallback>(
                new[] { typeof(global::BleWrapper.Core.Contracts.IUndefinedParameterNotifier), typeof(FapiAccessLayer.IUnknownStepCallback) });
            // Discovery, prepare, adapter, tracking and the wrapper itself are singletons. The
            // Android discovery service supplies the platform scanning.
            serviceCollection.RegisterSingleton<global::BleWrapper.Core.Contracts.IBleDiscovery, global::BleWrapper.Core.Internals.Discovery.BleDiscovery>();
            serviceCollection.RegisterSingleton<global::BleWrapper.Core.Contracts.IPrepareManager, global::BleWrapper.Core.Internals.Prepare.PrepareManager>();
            serviceCollection.RegisterSingleton<global::BleWrapper.Core.Contracts.IBleAdapter, global::BleWrapper.Core.Internals.Adapter.BleAdapter>();
            serviceCollection.RegisterSingleton<global::BleWrapper.Core.Internals.Contracts.IBleTrackHelper, global::BleWrapper.Core.Internals.Tracking.BleTrackHelper>();
            serviceCollection.RegisterSingleton<global::BleWrapper.Core.Contracts.IBleWrapper, global::BleWrapper.Core.Internals.InternalBleWrapper>();
            serviceCollection.RegisterSingleton<global::BleWrapper.Core.Internals.Contracts.IDiscoveryService, global::BleWrapper.Droid.Services.DiscoveryService>();
            // The advertising data parser and the serial number parser are registered without
            // Singleton.
            serviceCollection.Register<global::BleWrapper.Core.Internals.Contracts.IAdvertisingDataParser, global::BleWrapper.Core.Internals.Discovery.AdvertisingDataParser>();
            serviceCollection.Register<global::BleWrapper.Core.Internals.Contracts.ISerialNumberParser, global::BleWrapper.Core.Internals.Discovery.SerialNumberParser>();
            // The FAPI error code parser is registered with the wrapper classes that take it.
            serviceCollection.RegisterSingleton<FapiProtocol.Core.Contracts.IFapiErrorCodeParser, FapiProtocol.Core.Internals.FapiErrorCodeParser>();
        }

        /// <summary>
        /// Activity detection needs no registration here; its Init already runs in
        /// RegisterFoundationClasses.
        /// </summary>
        public override void RegisterActivityDetectionClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {

        }

        /// <summary>
        /// The BLE database needs no initialisation on Android.
        /// </summary>
        public override void InitializeBluetoothLeDatabase()
        {
        }
    }
}
