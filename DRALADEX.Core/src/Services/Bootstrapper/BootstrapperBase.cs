/*
 * Builds the dependency-injection container and then starts the app in a fixed order. Run creates
 * a DryIoc container that replaces duplicate registrations, wraps it in a locator adapter and
 * makes that adapter the global BasicLocator. It then calls the registration steps. Some of these
 * are abstract or virtual for the platform bootstrapper, and RegisterAppClasses comes last, so its
 * mappings win. After every step has registered, the locator's initialized listeners run, among
 * them LocatorInitialized, which resolves services to set up debug pages, Hi channel priorities,
 * digital assistant commands and App Center. Run then maps view models and view paths to pages,
 * configures the logger, initializes the three databases, updates the stored version data, and
 * applies branding and simulation before starting the foundation managers.
 */
namespace DRALADEX.Core.Services.Bootstrapper
{
    using System;
    using System.Collections.Generic;
    using Component.Contracts;
    using Component.DigitalAssistant.Chat;
    using Component.DigitalAssistant.Facade;
    using Component.DigitalAssistant.Forms.ViewModel;
    using Component.DigitalAssistant.Utils;
    using DryIoc;
    using Foundation.Core.BusinessLayer.Bootstrapper;
    using Foundation.Core.BusinessLayer.Configuration;
    using Foundation.Core.BusinessLayer.HiCommands;
    using Foundation.Core.BusinessLayer.HiCommands.Builder;
    using Foundation.Core.BusinessLayer.Locator;
    using Foundation.Core.BusinessLayer.Logger.Repository;
    using Foundation.Core.BusinessLayer.Manager;
    using Foundation.Core.BusinessLayer.Manager.DebugItems;
    using Foundation.Core.BusinessLayer.Utilities;
    using Foundation.Core.Ui.Bootstrapper;
    using Foundation.Core.Ui.MVVM;
    using Foundation.Core.Ui.Navigation;
    using Foundation.Locator.DryIoc;
    using FoundationUI.Core.Bootstrapper;
    using FoundationUI.Core.Notifications;
    using Plugin.BLE.Abstractions.Contracts;
    using DRALADEX.Core.AppCenterLog;
    using DRALADEX.Core.Chat;
    using DRALADEX.Core.Chat.Interfaces;
    using DRALADEX.Core.Helpers.Handlers;
    using DRALADEX.Core.LogCorrelation;
    using DRALADEX.Core.Notifications;
    using DRALADEX.Core.Services.Backend;
    using DRALADEX.Core.Services.BluetoothLE;
    using DRALADEX.Core.Services.Branding;
    using DRALADEX.Core.Services.DBManager;
    using DRALADEX.Core.Services.DBManager.DataSender;
    using DRALADEX.Core.Services.DBManager.FoundationDB;
    using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
    using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
    using DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB;
    using DRALADEX.Core.Services.DBManager.Migration;
    using DRALADEX.Core.Services.DBUpdate;
    using DRALADEX.Core.Services.EndOfLife;
    using DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator;
    using DRALADEX.Core.Services.Local;
    using DRALADEX.Core.Services.Localization;
    using DRALADEX.Core.Services.Managers;
    using DRALADEX.Core.Services.MotionDetection;
    using DRALADEX.Core.Services.Notifications;
    using DRALADEX.Core.Services.OfflineLessons;
    using DRALADEX.Core.Services.OnBoarding;
    using DRALADEX.Core.Services.PairingManager;
    using DRALADEX.Core.Services.ProgramManager;
    using DRALADEX.Core.Services.Remote;
    using DRALADEX.Core.Services.Repositories;
    using DRALADEX.Core.Services.Repositories.Local;
    using DRALADEX.Core.Services.Repositories.Remote;
    using DRALADEX.Core.Services.TableOperations;
    using DRALADEX.Core.Services.Telecare;
    using DRALADEX.Core.Services.Tracking;
    using DRALADEX.Core.Services.Utilities;
    using DRALADEX.Core.Services.VideoCall;
    using DRALADEX.Core.Services.WearingTime;
    using DRALADEX.Core.ViewModels;
    using DRALADEX.Core.ViewModels.NormeVan;
    using DRALADEX.Core.ViewModels.AudioStreamUsage;
    using DRALADEX.Core.ViewModels.DataSender;
    using DRALADEX.Core.ViewModels.DigitalAssistant;
    using DRALADEX.Core.ViewModels.EndOfLife;
    using DRALADEX.Core.ViewModels.HearingLesson;
    using DRALADEX.Core.ViewModels.HearingLesson.Lessons;
    using DRALADEX.Core.ViewModels.HearingLesson.Rating;
    using DRALADEX.Core.ViewModels.Home;
    using DRALADEX.Core.ViewModels.Imprint;
    using DRALADEX.Core.ViewModels.Logs;
    using DRALADEX.Core.ViewModels.OnBoarding;
    using DRALADEX.Core.ViewModels.PairingSetup.BLE;
    using DRALADEX.Core.ViewModels.PairingSetup.Telecare;
    using DRALADEX.Core.ViewModels.RemoteFitting;
    using DRALADEX.Core.ViewModels.Setup;
    using DRALADEX.Core.Views;
    using DRALADEX.Core.Views.NormeVan;
    using DRALADEX.Core.Views.Audiologist;
    using DRALADEX.Core.Views.DataSender;
    using DRALADEX.Core.Views.DigitalAssistant;
    using DRALADEX.Core.Views.EndOfLife;
    using DRALADEX.Core.Views.HearingLesson;
    using DRALADEX.Core.Views.HearingLesson.Rating;
    using DRALADEX.Core.Views.Imprint;
    using DRALADEX.Core.Views.Log;
    using DRALADEX.Core.Views.OnBoarding;
    using DRALADEX.Core.Views.PairingSetup;
    using DRALADEX.Core.Views.PairingSetup.BLE;
    using DRALADEX.Core.Views.PairingSetup.Telecare;
    using DRALADEX.Core.Views.Permission;
    using DRALADEX.Core.Views.RemoteFitting;
    using DRALADEX.Core.Views.Setup;
    using DRALADEX.Core.Views.Utilities;
    using DRALADEX.Core.Views.Utilities.EvvidorAssist;
    using DRALADEX.Core.Views.PairingSetup.Acoustic;
    using DRALADEX.Core.Views.PairingSetup.QRCode;
    using DRALADEX.Core.Views.ProgramSetup;
    using DRALADEX.Core.Views.Settings;
    using DRALADEX.Core.Views.Settings.AppSettings;
    using DRALADEX.Core.Views.Settings.Version;
    using DRALADEX.Core.Views.Help;
    using DRALADEX.Core.Views.LowBatteryIntervals;
    using DRALADEX.Core.Views.PowerOnDelays;
    using DRALADEX.Core.Views.AudioStreamUsage;
    using DRALADEX.Core.ViewModels.ControlCenter;
    using DRALADEX.Core.ViewModels.Settings.Version;
    using DRALADEX.Core.ViewModels.Toolbar;
    using DRALADEX.Core.ViewModels.PairingSetup;
    using SetupSelectionViewModel = DRALADEX.Core.ViewModels.PairingSetup.SetupSelectionViewModel;
    using DRALADEX.Core.ViewModels.Utilities;
    using DRALADEX.Core.ViewModels.Settings.AppSettings;
    using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
    using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
    using Foundation.Core.BusinessLayer.ServiceLocator;
    using IntroductionViewModel = DRALADEX.Core.ViewModels.Setup.IntroductionViewModel;
    using DRALADEX.Navigation.Contracts;
    using BatteryControlCenterItem = DRALADEX.Core.ViewModels.ControlCenter.BatteryControlCenterItem;
    using QRCodeScanningPage = DRALADEX.Core.Views.QRCodeScanningPage;
    using DRALADEX.DigitalAssistant.BootStrapper;
    using Taltalin.DataCollection.DataSender;
    using Taltalin.DataCollection.DataSender.Contracts;
    using global::VideoCall.Core.Services.Utilities;
    using global::VideoCall.Ui.Bootstrapper;
    using Xamarin.Essentials.Implementation;
    using Xamarin.Essentials.Interfaces;
    using LocalSalesMarketInfo = DRALADEX.Core.Services.Utilities.LocalSalesMarketInfo;


    /// <summary>
    ///     Initializes all dependencies in the DRALADEX solution during the application initialization.
    /// </summary>
    public abstract class BootstrapperBase
    {
        /// <summary>
        /// The database file name
        /// </summary>
        public const string DatabaseFileName = "DRALADEX_DB.db";

        /// <summary>
        /// The log file name
        /// </summary>
        public const string LogFileName = "DRALADEXLogFile.log";

        /// <summary>
        /// The setting key of the digital assistant fake mode.
        /// </summary>
        private static string FakeModeSettingKey = "DigitalAssistantFakeModeEnabled";
        
        /// <summary>
        ///     Registers AcousticClasses the specified service collection.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        public abstract void RegisterAcousticClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator);

        /// <summary>
        ///     Initializes the application database.
        /// </summary>
        public abstract void InitializeAppDatabase();

        /// <summary>
        ///     Registers the bluetooth le classes.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        public virtual void RegisterBluetoothLeClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
        }

        /// <summary>
        ///     Registers the bluetooth le fapi classes.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        public abstract void RegisterBluetoothLeFapiClasses(
            IBasicServiceCollection serviceCollection,
            IBasicLocator locator);

        /// <summary>
        ///     Registers the bluetooth le wrapper classes.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        public abstract void RegisterBluetoothLeWrapperClasses(
            IBasicServiceCollection serviceCollection, 
            IBasicLocator locator);

        /// <summary>
        ///     Registers the activity detection classes.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        public abstract void RegisterActivityDetectionClasses(
            IBasicServiceCollection serviceCollection,
            IBasicLocator locator);

        /// <summary>
        ///     Initializes the bluetooth le database.
        /// </summary>
        public abstract void InitializeBluetoothLeDatabase();

        /// <summary>
        ///     Registers the foundation classes.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator instance.</param>
        public abstract void RegisterFoundationClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator);

        /// <summary>
        /// Initializes the solution foundation layer.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        public virtual void InitializeFoundationLayer(FoundationBootstrapperConfiguration configuration)
        {
        }

        /// <summary>
        ///     Initializes the logger.
        /// </summary>
        public abstract void InitializeLogger(WSA.Foundation.Logger.LogChannels logChannels = WSA.Foundation.Logger.LogChannels.None);

        /// <summary>
        /// Initializes the foundation database.
        /// </summary>
        public virtual void InitializeFoundationDatabase()
        {
        }

        /// <summary>
        /// Initializes the foundation manager.
        /// </summary>
        public abstract void InitializeFoundationManagers();

        /// <summary>
        ///     Registers the VideoCall classes.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        public virtual void RegisterVideoCallClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
        }
        
        /// <summary>
        ///     Registers the permission component classes of the platform.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        public virtual void RegisterPermissionComponentClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
        }

        /// <summary>
        ///     Initializes the app configuration of the platform.
        /// </summary>
        public virtual void InitializeAppConfiguration()
        {
        }

        /// <summary>
        ///     Registers the platform's native services.
        /// </summary>
        protected virtual void RegisterNativeServices()
        {
        }

        /// <summary>
        /// Runs this instance
        /// and initializes the application.
        /// </summary>
        public void Run()
        {
            // The container replaces an existing registration for the same service type instead of
            // throwing, so every Register call in this class overrides any earlier one for that
            // type. The order of the Register methods in Run is therefore significant: a later
            // method wins.
            var dependencyContainer = new Container(
                   Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(
                       IfAlreadyRegistered.Replace));
            // The adapter is the one handle the rest of Run works with. Most registration steps
            // receive it as both the service collection and the locator, so writing registrations
            // and resolving services both go to this single container.
            var dryIocLocator = new DryIocLocatorAdapter(dependencyContainer);
            // The adapter becomes the global BasicLocator before any registration. The later steps
            // that go through BasicLocator.CurrentBasic rather than dryIocLocator depend on this
            // having run first: the navigation mappings, the view paths, the database migration
            // and the crash entry.
            BasicLocator.Initialize(dryIocLocator);
            // LocatorInitialized resolves services registered later in Run, so it is only added as
            // a listener here and is not called yet.
            dryIocLocator.RegisterOnLocatorIsInitialized(LocatorInitialized);

            // This is registered before the registration steps because Run resolves it later to
            // pick the log channel.
            dryIocLocator.RegisterSingleton<IInitializationHelper, InitializationHelper>();
            // The configuration argument is null, so an override of InitializeFoundationLayer has
            // to cope with a null configuration. The base implementation is empty. It runs before
            // any Register step, so an override can only resolve IInitializationHelper from the
            // container at this point.
            InitializeFoundationLayer(null);
            // InitializeAppConfiguration is empty in this class and runs before the first
            // registration step. An override therefore cannot resolve anything that the steps
            // below register.
            InitializeAppConfiguration();
            // The foundation UI step is the first registration step. It registers through
            // Locator.Current rather than through the adapter handed to it.
            RegisterFoundationUiClasses(dryIocLocator, dryIocLocator);
            // RegisterFoundationClasses is abstract, so every concrete bootstrapper has to supply
            // the foundation registrations. Anything it puts into the container can still be
            // replaced by a later step that registers the same service type.
            RegisterFoundationClasses(dryIocLocator, dryIocLocator);
            // The base RegisterPermissionComponentClasses is empty, so only a platform override
            // adds registrations at this point.
            RegisterPermissionComponentClasses(dryIocLocator, dryIocLocator);
            // The basic Bluetooth LE registrations come from a virtual method that is empty in
            // this class. Its UI counterpart on the next line is fixed in this class and delegates
            // to BluetoothLeUiBootstrapper.
            RegisterBluetoothLeClasses(dryIocLocator, dryIocLocator);
            RegisterBluetoothLeUiClasses(dryIocLocator, dryIocLocator);
            // RegisterAcousticClasses is abstract and runs before RegisterAppClasses. For
            // IAcousticCommandIssueCallback, or any other type both register, RegisterAppClasses
            // decides the final mapping.
            RegisterAcousticClasses(dryIocLocator, dryIocLocator);
            // FoundationCoreAppCenterBootstrapper registers the App Center classes through
            // Locator.Current. The IAppCenterInitializer that LocatorInitialized uses to start App
            // Center is registered separately in RegisterAppClasses.
            RegisterAppCenterClasses(dryIocLocator, dryIocLocator);
            // The QR code component adds its services to the same collection. The QR pages are
            // registered later in RegisterAppClasses, and their view models in RegisterViewModels.
            RegisterQrCodeClasses(dryIocLocator);
            // The data sender's storage and validator are registered here. RegisterAppClasses
            // later adds the IDataSender and IDeferredDataSender implementations as transients.
            RegisterDataSenderClasses(dryIocLocator);
            // RegisterViewModels runs before the Fapi, wrapper, cloud programmer and app
            // registrations. A view model or page type that any of those also registers ends up
            // with the later registration.
            RegisterViewModels(dryIocLocator);
            // The Fapi classes are registered after the view models and the basic Bluetooth LE
            // classes. Any service types they share with those earlier steps are replaced by the
            // Fapi registrations.
            RegisterBluetoothLeFapiClasses(dryIocLocator, dryIocLocator);
            // The Fapi UI step also registers through Locator.Current, like the foundation UI and
            // App Center steps.
            RegisterBluetoothLeFapiUiClasses(dryIocLocator, dryIocLocator);
            // The wrapper step is abstract and comes after both Fapi steps. A wrapper registration
            // in this container replaces a Fapi registration for the same service type.
            RegisterBluetoothLeWrapperClasses(dryIocLocator, dryIocLocator);
            // Activity detection is abstract as well. It comes after the wrapper classes and
            // before the cloud programmer registrations.
            RegisterActivityDetectionClasses(dryIocLocator, dryIocLocator);
            // The cloud programmer step comes after every Bluetooth LE and activity step. Its
            // IBleHearingAidAccess and other singletons therefore replace any same-typed
            // registration those steps made.
            RegisterCloudProgrammerClasses(dryIocLocator);
            // RegisterVideoCallClasses is empty in this class. Any IVideoCallAdapter an override
            // registers here is replaced by the transient VideoCallAdapter that RegisterAppClasses
            // registers.
            RegisterVideoCallClasses(dryIocLocator, dryIocLocator);
            // The video call UI is registered through Locator.Current, after the video call
            // classes.
            RegisterVideoCallUiClasses(dryIocLocator, dryIocLocator);
            // The database connection is registered before RegisterAppClasses, so the table and
            // repository singletons registered there can resolve it.
            RegisterDatabase(dryIocLocator);
            // RegisterEssentials is virtual, so a platform bootstrapper can override it to
            // register other Xamarin.Essentials implementations.
            RegisterEssentials(dryIocLocator);
            // RegisterNativeServices receives no collection or locator. It runs before
            // RegisterAppClasses, so for any service type that RegisterAppClasses also registers,
            // the app's mapping is the one that stays.
            RegisterNativeServices();
            // RegisterAppClasses runs after every other registration step, so its registrations
            // override any the foundation, Bluetooth LE, acoustic or video call bootstrappers made
            // for the same service types.
            RegisterAppClasses(dryIocLocator, dependencyContainer);

            // The listeners run only after every registration step has finished, so each callback
            // can resolve any service registered above. LocatorInitialized is one of these
            // listeners.
            foreach (var onInitilizedCallback in dryIocLocator.GetAllOnInitializedListener())
            {
                // Each listener receives the same adapter and is invoked directly in this loop.
                // Run continues to navigation setup only after every callback has returned, and an
                // exception from a callback ends Run here.
                onInitilizedCallback.Invoke(dryIocLocator);
            }

            // The view model to page mappings are registered after the callbacks. This order works
            // because the debug entries added in LocatorInitialized navigate only when they are
            // invoked later, not during Run.
            InitializeAppNavigation();
            // RegisterViewPaths fills the IViewRepository singleton from RegisterAppClasses. The
            // path-based debug entries and the telecare and digital assistant paths depend on
            // these bindings when they are opened.
            RegisterViewPaths();
            // The call returns a task, and Run blocks on Result until the log channel is known,
            // because the logger has to be configured before the databases are opened.
            var loggerDestination = dryIocLocator.Resolve<IInitializationHelper>().GetLogChannel();
            // Result waits for the task to finish. If the task faults, Result throws an
            // AggregateException, and none of the database, migration, branding or manager steps
            // below run.
            InitializeLogger(loggerDestination.Result);
            // The foundation, Bluetooth LE and app databases are opened in this order, after the
            // logger is set up, so problems while opening them can be logged.
            InitializeFoundationDatabase();
            // InitializeBluetoothLeDatabase is abstract, so each platform bootstrapper supplies
            // this step.
            InitializeBluetoothLeDatabase();
            // InitializeAppDatabase is abstract and runs last of the three. The shared SQLite
            // connection it can resolve was already created during RegisterDatabase.
            InitializeAppDatabase();

            // The migration runs only after all three databases are initialized, because the
            // update service and the configuration manager read from and write to stored tables.
            PerformDatabaseMigration();
            // PerformBranding is empty in this class. An override runs after the version values
            // have been updated and before the simulation setup and the foundation managers.
            PerformBranding();
            // The simulated hearing aids (their database, discovery and factories); the user's simulation setting makes them
            // available for pairing.
            Components.Simulation.SimulationBootstrapper.ConfigureSimulation(dependencyContainer);
            // The foundation managers start only after migration and branding, so they see the
            // updated version data and the applied brand.
            InitializeFoundationManagers();
            // This entry is added last and is resolved through BasicLocator, so the debug view
            // item service must be registered by this point.
            AddDummyCrashEntryToDebugPage();
        }

        /// <summary>
        /// Protected and virtual, so a platform bootstrapper can supply a different connection. The
        /// SQLiteConnection is constructed here, during registration, before InitializeLogger runs,
        /// so an error while opening the file is thrown out of Run before logging is configured.
        /// The LogRepository delegate in RegisterAppClasses resolves this same SQLiteConnection
        /// instance.
        /// </summary>
        protected virtual void RegisterDatabase(IBasicServiceCollection serviceCollection)
        {
            // The connection is created once and registered as a single instance. FullMutex
            // serializes access, so every consumer can share this one connection across threads.
            // The final argument stores DateTime values as ticks.
            var connection = new SQLite.SQLiteConnection(
                                                    AppData.DbPath,
                                                    SQLite.SQLiteOpenFlags.FullMutex | SQLite.SQLiteOpenFlags.Create | SQLite.SQLiteOpenFlags.ReadWrite,
                                                    true);
            // The key is set only when a password is configured. When the password is null or
            // empty, the database is opened without a key.
            if (!string.IsNullOrEmpty(AppData.DbPassword))
            {
                connection.Query<int>("PRAGMA key='?'", AppData.DbPassword);
            }

            // The connection is registered as an instance, so the container hands out this exact
            // object and never creates another one.
            serviceCollection.RegisterInstance(connection);
        }

        /// <summary>
        /// Registers the two data sender services. This step is private, so a platform bootstrapper
        /// cannot replace it. Run calls it just before the view models.
        /// </summary>
        private void RegisterDataSenderClasses(IBasicServiceCollection serviceCollection)
        {
            // Every consumer of IStorageService shares one DataSenderDBStorageService instance.
            serviceCollection.RegisterSingleton<IStorageService, DataSenderDBStorageService>();
            // The validator is registered under its concrete class, so consumers ask for
            // DataSenderConstraintValidator itself rather than for an interface.
            serviceCollection.RegisterSingleton<DataSenderConstraintValidator>();
        }

        /// <summary>
        /// Callback for the locator is initialized.
        /// </summary>
        /// <param name="locator">The basic locator.</param>
        private void LocatorInitialized(IBasicLocator locator)
        {
            // RegisterDebugPages only adds menu entries. Their navigation runs when an entry is
            // invoked, and by then Run has registered the navigation mappings and view paths.
            RegisterDebugPages(locator);
            // The Hi channel priorities and the hearing system command execution are set up before
            // the digital assistant's Bluetooth LE commands are registered below.
            RegisterHiChannelPriority(locator);
            // IFirmwareVolumeManager is not registered in RegisterAppClasses. It has to come from
            // one of the abstract, virtual or component registration steps, or this resolve fails
            // during the callbacks.
            ConfigureFirmwarevolumeDefaultBehavior(locator);
            // The digital assistant's Bluetooth LE commands are registered here rather than during
            // registration, because this needs the services resolved from the completed container.
            RegisterDigitalAssistant.RegisterDigitalAssistantBluetoothLeFapiCommands(locator);
            // The component libraries' container takes the app services from the completed locator.
            DRALADEX.Core.Components.ComponentsStartup.Initialize(locator);
            // App Center starts only after all registrations exist, because the initializer is
            // registered in RegisterAppClasses.
            StartAppCenter(locator);
            // The callback removes itself once it has run, so it does not run a second time if the
            // listeners are invoked again.
            locator.UnregisterFromLocatorIsInitialized(LocatorInitialized);
        }


        /// <summary>
        /// Starts the application center.
        /// </summary>
        /// <param name="locator">The locator.</param>
        private void StartAppCenter(IBasicLocator locator)
        {
            // IAppCenterInitializer is a singleton from RegisterAppClasses, so App Center is
            // started on the one shared initializer instance.
            locator.Resolve<IAppCenterInitializer>().StartAppCenter();
        }

        /// <summary>
        /// Configures the default behavior of the firmware volume.
        /// </summary>
        /// <param name="locator">The locator.</param>
        private void ConfigureFirmwarevolumeDefaultBehavior(IBasicLocator locator)
        {
            // Firmware volume handling is disabled by default.
            locator.Resolve<IFirmwareVolumeManager>().SetDefaultBehavior(VolumeManagerBehavior.Disabled);
        }

        /// <summary>
        /// Registers the hi channel priority.
        /// </summary>
        /// <param name="locator">The locator.</param>
        private void RegisterHiChannelPriority(IBasicLocator locator)
        {
            // A priority is set for each channel. The numbers are 5 for File, 1000 for UpBand,
            // 2000 for LiveUpdate and 3000 for Readonly. How these values rank against each other
            // is decided by the channel manager.
            var hiCommandManager = locator.Resolve<IHiChannelManager>();
            // Each channel gets its own builder: WithChannel picks the channel, WithPriority sets
            // its number, and Build returns the priority object handed to the manager. File is
            // registered first and has the smallest number of the four.
            var hiChannelPriority = new HiChannelPriorityBuilder().WithChannel(HiCommandChannels.File)
                .WithPriority(5)
                .Build();
            hiCommandManager.RegisterChannelPriority(hiChannelPriority);
            // Only the File channel is marked available here. The other three channels receive a
            // priority but not an availability registration.
            hiCommandManager.RegisterChannelAvailability(HiCommandChannels.File);
            // The remaining three channels follow the same build-and-register pattern, with their
            // numbers rising in order: UpBand, then LiveUpdate, then Readonly.
            var hiChannelPriorityStreamer = new HiChannelPriorityBuilder().WithChannel(HiCommandChannels.UpBand)
                .WithPriority(1000)
                .Build();
            hiCommandManager.RegisterChannelPriority(hiChannelPriorityStreamer);

            var hiChannelPriorityLiveUpdate = new HiChannelPriorityBuilder().WithChannel(HiCommandChannels.LiveUpdate)
                .WithPriority(2000)
                .Build();
            hiCommandManager.RegisterChannelPriority(hiChannelPriorityLiveUpdate);

            var hiChannelPriorityReadonly = new HiChannelPriorityBuilder().WithChannel(HiCommandChannels.Readonly)
                .WithPriority(3000)
                .Build();
            // After the last priority, the line below resolves BleHearingSystemCommandExecution.
            // That type is a concrete singleton from RegisterAppClasses, so the execution manager
            // holds the same instance as any other consumer of that type.
            hiCommandManager.RegisterChannelPriority(hiChannelPriorityReadonly);
            // The home screen's volume and program commands reach the paired Bluetooth hearing system through this execution.
            locator.Resolve<IHiCommandExecutionManager>().RegisterHiCommandExecution(locator.Resolve<DRALADEX.Core.RemoteControl.BleHearingSystemCommandExecution>());
        }

        /// <summary>
        /// Registers the debug pages.
        /// </summary>
        /// <param name="locator">The locator.</param>
        private void RegisterDebugPages(IBasicLocator locator)
        {
            // The debug item service is resolved once, when LocatorInitialized runs, and every
            // entry below is added to it. AddDummyCrashEntryToDebugPage adds one more entry at the
            // very end of Run.
            var debugViewItemService = locator.Resolve<IDebugViewItemService>();
            // The action lambdas run only when an entry is invoked, not now. The type-based
            // entries call NavigateTo, which resolves the navigation service again on every
            // invocation.
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("Digital Assistant", false, () =>
            {
                // The digital assistant entry passes isDigitalAssistant so that it opens a
                // debug-mode instance.
                NavigateTo<DigitalAssistantViewModel>(locator, false, true);
            }));

            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("Digital Assistant Context Information", false, () =>
            {
                // DigitalAssistantGetContextInformationViewModel is a singleton in
                // RegisterViewModels. This entry passes no flags, so it reaches
                // navigationService.Navigate<T>() with the type.
                NavigateTo<DigitalAssistantGetContextInformationViewModel>(locator, false, false);
            }));
            
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("Data Sender", false, () =>
            {
                // DataSenderDebugPageViewModel is transient, and InitializeAppNavigation maps it
                // to DataSenderDebugPage.
                NavigateTo<DataSenderDebugPageViewModel>(locator, false, false);
            }));

            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("Log Switch", false, () =>
            {
                // LogSwitchPageViewModel is transient as well and maps to LogSwitchPage.
                NavigateTo<LogSwitchPageViewModel>(locator, false, false);
            }));
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("OnBoarding", false, () =>
            {
                // With no flags given, both default to false, so this entry ends in
                // Navigate<NewFeaturePopupViewModel>(). InitializeAppNavigation maps that view
                // model to OnBoardingPopupPage.
                NavigateTo<NewFeaturePopupViewModel>(locator);
            }));

            // The debug pages that stand as MAUI pages with their own version's view models open by their paths.
            var pathNavigation = locator.Resolve<Component.Contracts.INavigationService>();
            // pathNavigation is resolved once, when LocatorInitialized runs, and every lambda
            // below captures that instance, so nothing is resolved when one of these entries is
            // invoked. Each path used here is bound to its page in RegisterViewPaths, and the page
            // and its view model are registered in RegisterAppClasses.
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("Environment Switch", false, () => pathNavigation.NavigateAsync(DraladexViewPaths.EnvironmentSwitchDebugPage)));
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("Firmware Update Notification", false, () => pathNavigation.NavigateAsync(DraladexViewPaths.FirmwareUpdateNotificationDebugPage)));
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("User Rating Request", false, () => pathNavigation.NavigateAsync(DraladexViewPaths.UserRatingRequestDebugPage)));
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("Foreground Service Control", false, () => pathNavigation.NavigateAsync(DraladexViewPaths.ForegroundServiceControlPage)));
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("Wellbeing Data", false, () => pathNavigation.NavigateAsync(DraladexViewPaths.WellbeingDataDebugView)));
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From("Loaded Assemblies", false, () => pathNavigation.NavigateAsync(DraladexViewPaths.LoadedAssembliesPage)));
        }

        /// <summary>
        /// Navigates to view model of the specified generic.
        /// </summary>
        /// <typeparam name="T">A generic</typeparam>
        /// <param name="locator">The locator.</param>
        /// <param name="isModal">if set to <c>true</c> [is modal].</param>
        /// <param name="isDigitalAssistant">if set to <c>true</c> [is digital assistant].</param>
        private void NavigateTo<T>(
            IBasicLocator locator,
            bool isModal = false,
            bool isDigitalAssistant = false)
            where T : PropertyChangedHandlerBase
        {
            // The service is resolved on every call, so each navigation uses whatever
            // INavigationService<PropertyChangedHandlerBase> the container holds at that moment.
            // This generic service is a different interface from the path-based
            // Component.Contracts.INavigationService used for the path entries.
            var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
            // When isModal is true, the modal flag takes precedence and isDigitalAssistant is
            // ignored.
            if (isModal)
            {
                // The modal branch builds the view model itself with CreateInstance and passes the
                // object to NavigateModal instead of the type.
                navigationService.NavigateModal(locator.CreateInstance<T>());
                return;
            }

            // The digital assistant view model is created fresh with its debug flag set. Calling
            // Navigate with the type would resolve the registered singleton, which does not have
            // that flag set.
            if (isDigitalAssistant)
            {
                var digitalAssistantViewModel = locator.CreateInstance<DigitalAssistantViewModel>();
                digitalAssistantViewModel.IsDebugMode = true;
                navigationService.Navigate(digitalAssistantViewModel);
                return;
            }

            // For a transient type, the navigation service resolves a new view model. For a type
            // registered as a singleton, it reuses the shared instance.
            navigationService.Navigate<T>();
        }

        /// <summary>
        /// Performs the database migration.
        /// </summary>
        private void PerformDatabaseMigration()
        {
            // The table update runs before the version check, so the stored versions still
            // describe the previous install while the update runs.
            BasicLocator.CurrentBasic.CreateInstance<IDbUpdateService>().Update();

            // PerformDatabaseMigration receives no locator, so the configuration manager and the
            // application utilities are obtained through BasicLocator.CurrentBasic.
            // IFoundationConfigurationManager is the singleton from RegisterAppClasses.
            var configurationManager = BasicLocator.CurrentBasic
                .CreateInstance<IFoundationConfigurationManager>();
            // ApplicationUtilsBase is requested by its abstract base type. A concrete
            // implementation has to be registered under that type by one of the other registration
            // steps.
            var applicationUtils = BasicLocator.CurrentBasic
                .CreateInstance<ApplicationUtilsBase>();
            // AppVersion is compared with Equals, so it must be non-null at this point. Example: a
            // stored AppVersion of 2.3.0 and an app version of 2.4.1 differ, so both stored values
            // become 2.4.1. On the next launch of 2.4.1 the values match and nothing is written.
            if (!configurationManager.AppVersion
                .Equals(applicationUtils.GetAppMajorMinorPatchVersion()))
            {
                // DatabaseVersion receives the same major.minor.patch string as AppVersion. After
                // any version change the two stored values are therefore equal.
                configurationManager.AppVersion =
                    applicationUtils.GetAppMajorMinorPatchVersion();
                configurationManager.DatabaseVersion =
                    applicationUtils.GetAppMajorMinorPatchVersion();    
            }
        }

        /// <summary>
        /// Gets the SQL connection.
        /// </summary>
        /// <returns>encrypted sql connection</returns>
        private SQLite.SQLiteConnection GetSqlConnection()
        {
            // Unlike RegisterDatabase, this connection uses the library's default open flags and
            // is not registered in the container.
            var connection = new SQLite.SQLiteConnection(AppData.DbPath, true);
            if (!string.IsNullOrEmpty(AppData.DbPassword))
            {
                connection.Query<int>("PRAGMA key='?'", AppData.DbPassword);
            }

            return connection;
        }

        /// <summary>
        /// Registers the app classes.
        /// </summary>
        /// <param name="containerBuilder">The builder instance where to register instances.</param>
        /// <param name="container">the container instance</param>
        public virtual void RegisterAppClasses(IBasicServiceCollection containerBuilder, Container container)
        {
            // the settings and help items' factories and services (ConnectionSuccessViewModel takes the item factory)
            Settings.Services.SettingsStartup.Init(container);
            // Every line from here on runs after SettingsStartup.Init(container). If the settings
            // startup registered any of these service types, the mapping here replaces it.
            // RegisterSingleton keeps one instance for the container's lifetime.
            containerBuilder.RegisterSingleton<IConfigFileRepository, ConfigFileRepository>();
            // StartAppCenter resolves this initializer during the locator callbacks. Without this
            // mapping, that resolve fails at startup.
            containerBuilder.RegisterSingleton<IAppCenterInitializer, AppCenterInitializer>();
            containerBuilder.RegisterSingleton<IProgramRepository, ProgramRepository>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB.IConfigFileManager, ConfigFileManager>();
            // PerformDatabaseMigration reads and writes AppVersion and DatabaseVersion through
            // this singleton after the three databases are initialized.
            containerBuilder.RegisterSingleton<IFoundationConfigurationManager, FoundationConfigurationManager>();
            containerBuilder.RegisterSingleton<IFoundationConfigurationRepository, FoundationConfigurationRepository>();
            // FoundationDatabase is registered under its own class rather than an interface, so
            // consumers ask for the concrete type. The same holds for BleDataBase below.
            containerBuilder.RegisterSingleton<FoundationDatabase>();
            // RegisterManySingleton creates one CorrelationService shared by both
            // ICorrelationService interfaces, which come from two different namespaces. Resolving
            // either interface returns the same instance.
            containerBuilder.RegisterManySingleton<CorrelationService>(typeof(Foundation.Core.BusinessLayer.HttpManager.ICorrelationService), typeof(Component.Http.Abstractions.ICorrelationService));
            containerBuilder.RegisterSingleton<BleDataBase>();
            containerBuilder.RegisterSingleton<IBasicHearingSystemConverter, BasicHearingSystemConverter>();
            containerBuilder.RegisterSingleton<IDeviceInformationRepository, DeviceInformationRepository>();
            containerBuilder.RegisterSingleton<IFb4HDataRepository, Fb4HDataRepository>();
            containerBuilder.RegisterSingleton<IDeviceInformationManager, DeviceInformationManager>();
            containerBuilder.RegisterSingleton<IFb4HDataManager, Fb4HDataManager>();
            // This ILogRepository is a different interface from
            // WSA.Foundation.Logger.ILogRepository, which gets its own delegate registration
            // further down. The two do not replace each other.
            containerBuilder.RegisterSingleton<ILogRepository, LogRepository>();
            containerBuilder.RegisterSingleton<IProgramNameToPnlTranslator, ProgramNameToPnlTranslator>();
            // Register without Singleton creates a new mapper on each resolve, unlike the
            // translator on the line above. No state is shared between consumers through this
            // mapper.
            containerBuilder.Register<IProgramNameToProgramNameLabelMapper, ProgramNameToProgramNameLabelMapper>();
            containerBuilder.RegisterSingleton<ISqLiteConnection, SqLiteConnectionWrapper>();
            containerBuilder.RegisterSingleton<IDatabaseDumpService, DatabaseDumpService>();
            containerBuilder.RegisterSingleton<Component.ADB2CAuthorization.IAuthenticationService, Component.ADB2CAuthorization.AuthenticationService>();
            containerBuilder.RegisterSingleton<IDraladexDatabaseService, DraladexDatabaseService>();
            containerBuilder.RegisterSingleton<IConfigurationManager, ConfigurationManager>();
            // The user credential data manager is a singleton. The UserCredentialsTable it may
            // work with is registered further down as a concrete singleton.
            containerBuilder.RegisterSingleton<IUserCredentialLocalDataManager, UserCredentialLocalDataManager>();
            containerBuilder.RegisterSingleton<INotificationTokens, NotificationTokens>();
            // This line comes after RegisterVideoCallClasses and RegisterVideoCallUiClasses. If
            // either of those registered IVideoCallAdapter in this container, the transient
            // VideoCallAdapter here replaces it.
            containerBuilder.Register<global::VideoCall.Core.Services.IVideoCallAdapter, VideoCallAdapter>();
            containerBuilder.RegisterSingleton<IHearingSystemInitializationHelper, HearingSystemInitializationHelper>();
            containerBuilder.RegisterSingleton<ProgramUtilities>();
            // HomeScreenManager and HomeModuleConstantKeys are registered under their own classes,
            // so each has one shared instance that is requested by concrete type.
            containerBuilder.RegisterSingleton<HomeScreenManager>();
            containerBuilder.RegisterSingleton<HomeModuleConstantKeys>();
            containerBuilder.RegisterSingleton<ICommandFactoryService, FormsCommandFactoryService>();
            containerBuilder.RegisterSingleton<TabBarManager>();
            // Colors is one singleton exposed through two IColors interfaces from different
            // namespaces, so resolving either gives the same instance.
            containerBuilder.RegisterManySingleton<Colors>(typeof(DRALADEX.Core.Interfaces.Views.Utilities.IColors), typeof(DRALADEX.Core.Views.Utilities.IColors));
            containerBuilder.RegisterSingleton<Authentication>();
            containerBuilder.RegisterSingleton<IAppMigrationService, AppMigrationService>();
            containerBuilder.RegisterSingleton<IDeviceOsVersionService, DeviceOsVersionService>();
            containerBuilder.RegisterSingleton<IAppMigrationPageHandler, AppMigrationPageHandler>();
            containerBuilder.RegisterSingleton<IAppListCreator, AppListCreator>();
            containerBuilder.RegisterSingleton<IAppMigrator, AppMigrator>();
            containerBuilder.RegisterSingleton<IAppMigrationHandler, AppMigrationHandler>();
            containerBuilder.RegisterSingleton<IDraladexMigrationManager, DraladexMigrationManager>();
            // The three data migrators are transient, while the migration services above are
            // singletons. A singleton that takes a migrator in its constructor keeps that one
            // migrator for its whole lifetime.
            containerBuilder.Register<IRfDataMigrator, RfDataMigrator>();
            containerBuilder.Register<IArcDataMigrator, ArcDataMigrator>();
            containerBuilder.Register<ITelecareDataMigrator, TelecareDataMigrator>();
            containerBuilder.RegisterSingleton<IRgPopupNavigationService, OnBoardingPopupNavigationService>();
            containerBuilder.RegisterSingleton<IRgNotificationHelper, RgNotificationHelper>();
            // IBleConnectionStateProvider is a different interface from the
            // IConnectionStateProvider registered with the hearing system services further down.
            // Each keeps its own singleton.
            containerBuilder.RegisterSingleton<IBleConnectionStateProvider, BleConnectionStateProvider>();
            containerBuilder.Register<IPairingIdService, PairingIdService>();
            containerBuilder.RegisterSingleton<MaskMode.IMaskService, MaskMode.MaskService>();
            containerBuilder.RegisterSingleton<IBluetoothStateHandler, BluetoothStateHandler>();
            containerBuilder.RegisterSingleton<Component.Contracts.IApplicationLifecycle, ApplicationLifecycle>();
            containerBuilder.Register<IDeviceFirmwareRuleSetProvider, DeviceFirmwareRuleSetProvider>();
            // The BluetoothLE-qualified information services are transient, so each consumer
            // receives its own instance.
            containerBuilder.Register<BluetoothLE.IDeviceModelInformationService, BluetoothLE.DeviceModelInformationService>();
            containerBuilder.Register<BluetoothLE.IRulesetVersionInfoService, BluetoothLE.RulesetVersionInfoService>();
            containerBuilder.Register<BluetoothLE.IPowerOnDelayInformationService, BluetoothLE.PowerOnDelayInformationService>();
            containerBuilder.RegisterSingleton<FeatureManager.IFeatureManager, FeatureManager.FeatureManager>();
            containerBuilder.RegisterSingleton<IAppVersionControlManager, AppVersionControlManager>();
            // One AppLaunchManager serves both IAppLaunchManager interfaces, so code written
            // against either one reaches the same instance.
            containerBuilder.RegisterManySingleton<AppLaunchManager>(typeof(IAppLaunchManager), typeof(DRALADEX.Core.Interfaces.Services.Managers.IAppLaunchManager));
            containerBuilder.Register<IRemoveBackButtonHandlingBehavior, RemoveBackButtonHandlingBehavior>();
            // The services the launch manager takes: navigation by view path, consent, wellbeing state,
            // the version check and the loggers of ILogger<T>, which write into the app log.
            containerBuilder.RegisterSingleton<Component.Contracts.IViewRepository, Component.Core.Forms.Repositories.ViewRepository>();
            // The view repository on the line above is a singleton, so the single instance that
            // RegisterViewPaths fills later in Run is the one every consumer resolves. This
            // path-based navigation service is the one RegisterDebugPages uses for its path
            // entries.
            containerBuilder.RegisterSingleton<Component.Contracts.INavigationService, Component.Core.Forms.Services.NavigationService>();
            containerBuilder.RegisterSingleton<IHashService, HashService>();
            containerBuilder.RegisterSingleton<Component.Wellbeing.Abstractions.Interfaces.IWellbeingComponentStateHandler, Component.Wellbeing.Abstractions.WellbeingComponentStateHandler>();
            // Deletes the telecare data when its consent is withdrawn (the fuller of the two versions of the consent manager).
            containerBuilder.RegisterSingleton<IDraladexConsentManager, TelecareConsentDeletionSafeGuardService>();
            // IConsentService is also resolved by the IFeatureActivationAdapter delegate further
            // down, which receives this same singleton.
            containerBuilder.RegisterSingleton<Component.Consent.Abstraction.IConsentService, Component.Consent.ConsentService>();
            containerBuilder.RegisterSingleton<Component.Consent.Abstraction.IFeatureTrackingService, Component.Consent.Services.FeatureTrackingService>();
            containerBuilder.RegisterSingleton<Component.Consent.Abstraction.Services.IConsentManagementService, Component.Consent.Services.ConsentManagementService>();
            containerBuilder.RegisterSingleton<Services.Telecare.Interfaces.ITokenInformationService, Services.Telecare.TokenInformationService>();
            // This is the branding component's IBrandingService.
            // Services.Branding.IBrandingService and Component.Contracts.IBrandingService,
            // registered further down, are separate interfaces, so none of the three replaces
            // another.
            containerBuilder.RegisterSingleton<Component.Branding.Abstractions.IBrandingService, Component.Branding.Services.BrandingService>();
            containerBuilder.RegisterSingleton<Services.Managers.IVersionCheckManager, VersionCheckManager>();
            containerBuilder.RegisterSingleton<INotificationHelper, Services.Notifications.NotificationHelper>();
            // The builder of the full-screen notices (NotificationHelper.DisplayAlert), a new one per notice.
            containerBuilder.Register<RtNotificationViewModelGenericBuilder>();
            // The hearing-system pairing and connection services the launch and setup flows take
            // (pairing, preparing, storing and restoring the hearing system over WSA.Foundation).
            containerBuilder.RegisterManySingleton<DRALADEX.Core.RemoteControl.HearingSystemProvider.HearingSystemProvider>(
                typeof(Component.HearingAidConnection.Abstractions.IHearingSystemProvider),
                typeof(Component.HearingAidConnection.Abstractions.IArcHearingSystemProvider),
                typeof(Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider));
            // The hearing system provider above is a single instance serving three interfaces. The
            // connection state provider here is a separate singleton.
            containerBuilder.RegisterSingleton<Component.HearingAidConnection.Abstractions.IConnectionStateProvider, BluetoothLE.ConnectionStateProvider>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.Components.RemoteControl.IRemoteControlHelper, DRALADEX.Core.Components.RemoteControl.RemoteControlHelper>();
            containerBuilder.RegisterSingleton<Component.RemoteControl.Contracts.IRemoteControlService, DRALADEX.Core.Components.RemoteControl.RemoteControlService>();
            containerBuilder.RegisterSingleton<Component.RemoteControl.Contracts.IInformationProvider, DRALADEX.Core.Components.RemoteControl.InformationProvider>();
            containerBuilder.RegisterSingleton<Component.Contracts.IPairingTypeService, DRALADEX.Core.Helpers.PairingTypeService>();
            // The pairing and unpairing services are singletons, so the setup flow and any later
            // unpairing share one instance each.
            containerBuilder.RegisterSingleton<IDraladexPairingService, DraladexPairingService>();
            containerBuilder.RegisterSingleton<IDraladexUnpairingService, DraladexUnpairingService>();
            containerBuilder.RegisterSingleton<DRALADEX.Sidebar.FlightMode.IBluetoothModeReconnectService, BluetoothModeReconnectService>();
            // One AppSetupStateHandler serves both IAppSetupStateHandler and
            // IResetAppStateHandler, so a reset and the setup state go through the same object.
            containerBuilder.RegisterManySingleton<AppSetupStateHandler>(typeof(IAppSetupStateHandler), typeof(IResetAppStateHandler));
            // The facades are singletons, so every consumer of a facade shares its instance.
            containerBuilder.RegisterSingleton<IPairingFacade, PairingFacade>();
            containerBuilder.RegisterSingleton<IBluetoothFacade, BluetoothFacade>();
            containerBuilder.RegisterSingleton<IConfigurationFacade, ConfigurationFacade>();
            containerBuilder.RegisterSingleton<IProgramFacade, ProgramFacade>();
            containerBuilder.RegisterSingleton<Services.Prepare.IPrepareManager, Services.Prepare.PrepareManager>();
            containerBuilder.RegisterSingleton<IDraladexHearingSystemFacade, DraladexHearingSystemFacade>();
            // The hearing system storage service and the persistence service further down are
            // separate interfaces, each with its own singleton.
            containerBuilder.RegisterSingleton<IHearingSystemStorageService, HearingSystemStorageService>();
            containerBuilder.RegisterSingleton<IIsieNotificationService, IsieNotificationService>();
            containerBuilder.RegisterSingleton<IConnectionCancellationTokenService, ConnectionCancellationTokenService>();
            containerBuilder.RegisterSingleton<IPairingSetupService, PairingSetupService>();
            containerBuilder.RegisterSingleton<IResetConfigurationService, ResetConfigurationService>();
            containerBuilder.RegisterSingleton<ISetupSelectionService, SetupSelectionService>();
            containerBuilder.RegisterSingleton<IDisplayDiscoveryResultFactory, DisplayDiscoveryResult.DisplayDiscoveryResultFactory>();
            containerBuilder.RegisterSingleton<Services.HearingSystem.IHearingSystemPersistenceService, Services.HearingSystem.HearingSystemPersistenceService>();
            containerBuilder.RegisterSingleton<Services.HearingSystem.IHearingSystemSettingsService, Services.HearingSystem.HearingSystemSettingsService>();
            containerBuilder.RegisterSingleton<Services.Branding.IBrandConverter, Services.Branding.BrandConverter>();
            containerBuilder.RegisterSingleton<Services.Notifications.IPopupNavigationService, Services.Notifications.PopupNavigationService>();
            containerBuilder.RegisterSingleton<Services.Helpers.ISetHomepageHelperService, Services.Helpers.SetHomepageHelperService>();
            containerBuilder.RegisterSingleton<Services.GenericPageProvider.IGenericPageProvider, Services.GenericPageProvider.GenericPageProvider>();
            containerBuilder.RegisterSingleton<Services.Permission.ILocationPermissionService, Services.Permission.LocationPermissionService>();
            containerBuilder.RegisterSingleton<IBleConnectionNavigationService, BleConnectionNavigationService>();
            containerBuilder.RegisterSingleton<ITelecareConnectionNavigationService, TelecareConnectionNavigationService>();
            // The telecare connection steps (entry point, request senders, preparation, permissions, errors) and their data.
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.IEntryPointService, Services.Telecare.Connection.EntryPointService>();
            // The telecare connection step services are all singletons, so the connection flow
            // uses one instance of each across repeated connection attempts.
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.IConnectionStepsService, Services.Telecare.Connection.ConnectionStepsService>();
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.ISpecificServiceFactory, Services.Telecare.Connection.SpecificServiceFactory>();
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.IRequestDataService, Services.Telecare.Connection.RequestDataService>();
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.IErrorCodeService, Services.Telecare.Connection.ErrorCodeService>();
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.IPreparationService, Services.Telecare.Connection.PreparationService>();
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.IPermissionService, Services.Telecare.Connection.PermissionService>();
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.IUserInterfaceService, Services.Telecare.Connection.UserInterfaceService>();
            // The activity indicator factory is transient, unlike the telecare singletons around
            // it.
            containerBuilder.Register<Services.ActivitiyIndicatorFactory.IActivityIndicatorFactory, Services.ActivitiyIndicatorFactory.ActivityIndicatorFactory>();
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.ITelecareLogger, Services.Telecare.Connection.TelecareLogger>();
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.IConnectionOptionsDecisionService, Services.Telecare.Connection.ConnectionOptionsDecisionService>();
            containerBuilder.RegisterSingleton<Services.Telecare.Interfaces.IDataStoreService, Services.Telecare.DataStoreService>();
            // The telecare data store, hearing aids and practice info services are singletons. The
            // practice info repository and its remote data manager follow them.
            containerBuilder.RegisterSingleton<Services.Telecare.Interfaces.IHearingAidsService, Services.Telecare.HearingAidsService>();
            containerBuilder.RegisterSingleton<Services.Telecare.Interfaces.IPracticeInfoService, Services.Telecare.PracticeInfoService>();
            containerBuilder.RegisterSingleton<Services.Repositories.IPracticeInfoRepository, Services.Repositories.PracticeInfoRepository>();
            containerBuilder.RegisterSingleton<Services.Repositories.Remote.IPracticeInfoRemoteDataManager, Services.Repositories.Remote.PracticeInfoRemoteDataManager>();
            containerBuilder.RegisterSingleton<Component.DigitalAssistant.Interfaces.IDigitalAssistantClientAdapter, Adapters.DigitalAssistantClientAdapter>();
            // The two request senders are registered under their concrete classes and are
            // transient, so every resolve yields a fresh sender.
            containerBuilder.Register<Services.Telecare.Connection.WebCodeRequestSender>();
            containerBuilder.Register<Services.Telecare.Connection.SerialNumberRequestSender>();
            containerBuilder.RegisterSingleton<ViewModels.ControlCenter.IBluetoothAndBatteryStatusModelFactory, ViewModels.ControlCenter.BluetoothAndBatteryStatusModelFactory>();
            containerBuilder.RegisterSingleton<Component.Branding.Maui.Services.ISubBrandService, Component.Branding.Maui.Services.SubBrandService>();
            // SemanticScreenReader.Default is read once, here at registration, and that object is
            // what every consumer of ISemanticScreenReader receives.
            containerBuilder.RegisterInstance<Microsoft.Maui.Accessibility.ISemanticScreenReader>(Microsoft.Maui.Accessibility.SemanticScreenReader.Default);
            containerBuilder.RegisterSingleton<Services.Utilities.Language.IAppLanguageHelper, Services.Utilities.Language.AppLanguageHelper>();
            containerBuilder.RegisterSingleton<Component.Consent.Abstraction.Services.IConsentNavigationService, Component.Consent.Services.ConsentNavigationService>();
            // The pages the launch and setup flows open by view path (DraladexViewPaths); the view
            // repository creates them through the container.
            containerBuilder.Register<AcousticConnectionConfirmationPage>();
            // These pages are transient, so each resolve creates a new page. The same page types
            // are bound to their paths in RegisterViewPaths; a page opened by path needs an entry
            // in both places.
            containerBuilder.Register<AcousticConnectionInstructionPage>();
            containerBuilder.Register<BLEInstructionsPage>();
            containerBuilder.Register<BLENotPairedPage>();
            containerBuilder.Register<BLEPairingFailedPage>();
            containerBuilder.Register<BLEPairingPage>();
            containerBuilder.Register<BrandWelcomePage>();
            containerBuilder.Register<ConnectionSuccessPage>();
            containerBuilder.Register<DiscoveredDevicesPage>();
            containerBuilder.Register<HICategorySelectionPage>();
            containerBuilder.Register<ManualBrandSelectionPage>();
            containerBuilder.Register<NormeVanPage>();
            containerBuilder.Register<PermissionPage>();
            containerBuilder.Register<PracticeInfoPage>();
            containerBuilder.Register<ProgramSelectorPage>();
            // The directional-hearing setup page comes with its own version's view model.
            containerBuilder.Register<DirectionalHearingConfigurationPage>();
            // This ViewModels.ProgramSetup view model is a different type from the
            // DirectionalHearingConfigurationViewModel that RegisterViewModels registers and that
            // InitializeAppNavigation maps to DirectionalHearingConfigurationPage.
            containerBuilder.Register<ViewModels.ProgramSetup.DirectionalHearingConfigurationViewModel>();
            containerBuilder.Register<QRCodeScanFailurePage>();
            containerBuilder.Register<QRCodeScanningPage>();
            containerBuilder.Register<SetupSelectionPage>();
            containerBuilder.Register<TelecareCodeSetupPage>();
            // DirectRemoteFittingPage is bound to its path in RegisterViewPaths. Its view model
            // type is registered in RegisterViewModels.
            containerBuilder.Register<Views.DirectRemoteFitting.DirectRemoteFittingPage>();
            // The debug list (FoundationUI.Core's page and view model) and the debug pages its items open by path.
            container.RegisterDelegate(typeof(FoundationUI.Core.Views.DebugView.DebugPage),
                r => new FoundationUI.Core.Views.DebugView.DebugPage { BindingContext = r.Resolve(typeof(FoundationUI.Core.Views.DebugView.DebugViewModel)) });
            // The DebugPage delegate above has no reuse given, so under the container's default
            // rules it builds a new page on each resolve, with its BindingContext resolved from
            // DebugViewModel. Each debug page below is registered next to its view model, and each
            // path matches an entry in RegisterDebugPages and RegisterViewPaths.
            containerBuilder.Register<Views.Utilities.EnvironmentSwitchDebugPage>();
            containerBuilder.Register<ViewModels.Utilities.EnvironmentSwitchDebugViewModel>();
            containerBuilder.Register<Views.FirmwareUpdateNotification.FirmwareUpdateNotificationDebugPage>();
            containerBuilder.Register<DRALADEX.Core.FirmwareUpdateNotification.ViewModels.FirmwareUpdateNotificationDebugViewModel>();
            containerBuilder.Register<Views.RateTheApp.UserRatingRequestDebugPage>();
            containerBuilder.Register<ViewModels.RateTheApp.UserRatingRequestDebugViewModel>();
            containerBuilder.Register<Views.Utilities.ForegroundServiceControlPage>();
            containerBuilder.Register<ViewModels.Utilities.ForegroundServiceControlViewModel>();
            containerBuilder.Register<Views.NormeVan.WellbeingDataDebugView>();
            containerBuilder.Register<WellbeingDataDebugViewModel>();
            containerBuilder.Register<Views.MetaInformation.LoadedAssembliesPage>();
            containerBuilder.Register<ViewModels.MetaInformation.LoadedAssembliesViewModel>();
            // The loaded assemblies service and its meta information manager are singletons,
            // unlike the transient page and view model just above them.
            containerBuilder.RegisterSingleton<Services.MetaInformation.ILoadedAssembliesService, Services.MetaInformation.LoadedAssembliesService>();
            containerBuilder.RegisterSingleton<Services.MetaInformation.ILoadedAssembliesMetaInformationManager, Services.MetaInformation.LoadedAssembliesMetaInformationManager>();
            // The wellbeing data page reads the activity packages the wellbeing component keeps (its container's repository).
            container.RegisterDelegate(typeof(Component.Contracts.IFitbitPackageRepository),
                _ => DRALADEX.Core.Components.ComponentsStartup.ServiceProvider.GetService(typeof(Component.Contracts.IFitbitPackageRepository)));
            // The unpairing takes the onboarding pages the wellbeing onboarding component keeps (its container's service).
            container.RegisterDelegate(typeof(Component.Wellbeing.Onboarding.Services.IOnboardingService),
                _ => DRALADEX.Core.Components.ComponentsStartup.ServiceProvider.GetService(typeof(Component.Wellbeing.Onboarding.Services.IOnboardingService)));
            // The telecare, chat, lessons, daily satisfaction and assistant pages opened by path; the Xamarin.Forms ones take
            // their view models from the factory.
            containerBuilder.Register<TelecareConsentPage>();
            // AudiologistPage, HearingLessonsPage and TrainingPage are bound in RegisterViewPaths
            // together with a ViewModelFactory of their view model. TelecareConsentPage on the
            // line above is bound without a factory.
            containerBuilder.Register<AudiologistPage>();
            containerBuilder.Register<HearingLessonsOverviewPage>();
            containerBuilder.Register<HearingLessonsPage>();
            containerBuilder.Register<TrainingPage>();
            // Two different DigitalAssistantConsentPage types are registered. RegisterViewPaths
            // binds the component's Forms page to DA_WELCOME_PAGE, while InitializeAppNavigation
            // maps the app's own page to DigitalAssistantConsentViewModel.
            containerBuilder.Register<Component.DigitalAssistant.Forms.Views.DigitalAssistantConsentPage>();
            containerBuilder.Register<Views.DigitalAssistant.DigitalAssistantConsentPage>();
            containerBuilder.Register<DigitalAssistantPage>();
            containerBuilder.Register<DigitalAssistantGetContextInformationPage>();
            // This is an open generic registration on the raw container. Any ViewModelFactory<T>
            // named in RegisterViewPaths, such as ViewModelFactory<AudiologistViewModel>, can be
            // built without its own line here.
            container.Register(typeof(Services.Navigation.ViewModelFactory<>), typeof(Services.Navigation.ViewModelFactory<>));
            // The factory is created once with a single AppLogLoggerProvider, so every logger it
            // creates writes through that provider.
            containerBuilder.RegisterInstance<Microsoft.Extensions.Logging.ILoggerFactory>(new Microsoft.Extensions.Logging.LoggerFactory(new[] { new AppLogLoggerProvider() }));
            // Logger<T> takes an ILoggerFactory in its constructor, so each ILogger<T> is built
            // from the factory registered on the line above. Singleton reuse gives one Logger<T>
            // per distinct T.
            container.Register(typeof(Microsoft.Extensions.Logging.ILogger<>), typeof(Microsoft.Extensions.Logging.Logger<>), Reuse.Singleton);
            // The performance loggers the view models and the connection state take.
            container.Register(typeof(Component.Benchmark.Interfaces.IPerformanceLogger<,,>), typeof(Component.Benchmark.PerformanceLogger<,,>));
            // The timeline strategy and the custom dimension sink are transient and, like the open
            // generic performance logger, are registered on the raw container.
            container.Register<Component.Benchmark.Strategies.TimelineMeasurementStrategy>();
            container.Register<Component.Benchmark.Sinks.CustomDimensionLoggerSink>();
            // The ILoggerProvider instance registered here is a separate AppLogLoggerProvider
            // object from the one inside the logger factory above.
            containerBuilder.RegisterInstance<Microsoft.Extensions.Logging.ILoggerProvider>(new AppLogLoggerProvider());
            // CreateLogger is called once, at registration, with the category DRALADEX. Every
            // consumer that asks for the non-generic ILogger receives this one logger, which comes
            // from its own AppLogLoggerProvider instance.
            containerBuilder.RegisterInstance(new AppLogLoggerProvider().CreateLogger("DRALADEX"));
            // The services the managers, the pairing and the component adapters take, which no other step registers.
            containerBuilder.RegisterSingleton<Component.Contracts.IUiThreadService, Component.Core.Forms.Services.UiThreadService>();
            // The alert, regulatory tracking, fitting country and UPID services are singletons for
            // the component adapters.
            containerBuilder.RegisterSingleton<Component.Contracts.IAlertService, Components.Contracts.Services.AlertServiceAdapter>();
            containerBuilder.RegisterSingleton<Component.Contracts.IRegulatoryDataTrackingService, Components.Contracts.Services.RegulatoryDataTrackingService>();
            containerBuilder.RegisterSingleton<Component.Consent.Abstraction.Services.IFittingCountryService, Component.Consent.Services.FittingCountryService>();
            containerBuilder.RegisterSingleton<Component.Consent.Abstraction.Services.IUpidService, Component.Consent.Services.UpidService>();
            // This DRALADEX.Core.Helpers semaphore wrapper is transient, so each consumer gets its
            // own wrapper. CloudProgrammer.ISemaphoreSlimWrapper, registered as a singleton in
            // RegisterCloudProgrammerClasses, is a separate interface.
            containerBuilder.Register<DRALADEX.Core.Helpers.ISemaphoreSlimWrapper, DRALADEX.Core.Helpers.SemaphoreSlimWrapper>();
            // ITimerService is transient, so timers are not shared between consumers.
            containerBuilder.Register<ITimerService, TimerService>();
            containerBuilder.RegisterSingleton<IDraladexUseCaseApiService, DraladexUseCaseApiService>();
            containerBuilder.RegisterSingleton<Services.DBManager.Migration.IConfigurationFileUpdater, Services.DBManager.Migration.ConfigurationFileUpdater>();
            containerBuilder.RegisterSingleton<Services.HandsFree.IHandsFreeService, Services.HandsFree.HandsFreeService>();
            containerBuilder.RegisterSingleton<Services.Telecare.Interfaces.ITelecareAPIHelper, Services.Telecare.TelecareAPIHelper>();
            containerBuilder.RegisterSingleton<Interfaces.Services.IHearingAidContextProvider, Services.HearingSystem.HearingAidContextProvider>();
            // The digital assistant component's state handler is a singleton, like the wellbeing
            // state handler registered further up.
            containerBuilder.RegisterSingleton<Component.DigitalAssistant.Abstractions.Interfaces.IDigitalAssistantComponentStateHandler, Services.DigitalAssistant.DigitalAssistantComponentStateHandler>();
            containerBuilder.RegisterSingleton<Analytics.DataCollection.IInternalDataCollection, InternalDataCollection.InternalDataCollectionService>();
            containerBuilder.RegisterSingleton<Interfaces.Services.IDatabaseStorageService, DatabaseStorageService>();
            // One DigitalAssistantNavigator serves both the navigator and the helper interface of
            // the digital assistant component.
            containerBuilder.RegisterManySingleton<Adapters.DigitalAssistantNavigator>(typeof(Component.DigitalAssistant.Abstractions.Interfaces.IDigitalAssistantNavigator), typeof(Component.DigitalAssistant.Interfaces.IDigitalAssistantHelper));
            // The features a given consent starts (the consent component's activation adapter hands each on to its provider).
            containerBuilder.Register<Services.ConsentActivationProvider.TelecareActivationProvider>();
            containerBuilder.Register<Services.ConsentActivationProvider.DigitalAssitantActivationProvider>();
            // TelecareConnectionFinalizer is registered under
            // IDefineTargetPageAfterCancelingTelecareConnection as a singleton.
            containerBuilder.RegisterSingleton<Services.Telecare.Connection.Interfaces.IDefineTargetPageAfterCancelingTelecareConnection, Services.Telecare.Connection.TelecareConnectionFinalizer>();
            // The adapter is built on first resolve with a dictionary keyed by the two toggle
            // feature constants, Telecare and DigitalAssistant. The index initializer overwrites
            // silently, so if the two constants were equal, only the digital assistant provider
            // would remain. A new feature needs its own key and provider here.
            container.RegisterDelegate<Component.Consent.Abstraction.Services.IFeatureActivationAdapter>(r => new Component.Consent.Services.FeatureActivationAdapter(
                r.Resolve<Component.Consent.Abstraction.IConsentService>(), new Dictionary<string, Component.Consent.Abstraction.Services.IFeatureActivationProvider>
                {
                    [Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.Telecare] = r.Resolve<Services.ConsentActivationProvider.TelecareActivationProvider>(),
                    [Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.DigitalAssistant] = r.Resolve<Services.ConsentActivationProvider.DigitalAssitantActivationProvider>()
                }), Reuse.Singleton);
            containerBuilder.RegisterSingleton<Components.Simulation.ISimulationConfigurationManager, Components.Simulation.SimulationConfigurationManager>();
            containerBuilder.Register<IAppModeDatabaseUpdater, AppModeDatabaseUpdater>();
            // The startup log is a singleton, so every step that writes to it during one run
            // shares one instance.
            containerBuilder.RegisterSingleton<IAppStartUpLog, AppStartUpLog>();
            containerBuilder.Register<IUserSettingPersistenceHandler, UserSettingPersistenceHandler>();
            // The anonymous Hi ID manager is a singleton. The slider updater and the bonding
            // service on the next lines are transient.
            containerBuilder.RegisterSingleton<AnonymousHiId.IAnonymousHiIdManager, AnonymousHiId.AnonymousHiIdManager>();
            containerBuilder.Register<ISliderValueUpdaterService, SliderValueUpdaterService>();
            containerBuilder.Register<IBleBondingService, BleBondingService>();
            containerBuilder.RegisterSingleton<IAcousticCommandIssueCallback, AcousticCommandIssueCallback>();
            containerBuilder.RegisterSingleton<IConfigurationManager, ConfigurationManager>();
            containerBuilder.RegisterSingleton<Services.IBleConnectionService, BleConnectionCallback>();
            containerBuilder.RegisterSingleton<IDraladexPairingManager, DraladexPairingManager>();
            containerBuilder.RegisterSingleton<LessonDetailsPage>();
            containerBuilder.Register<DirectionalHearingImageFactory>();
            containerBuilder.RegisterSingleton<ActiveInfos>();
            containerBuilder.RegisterSingleton<INotificationsService, NotificationsService>();
            containerBuilder.RegisterSingleton<ISelectedHearingSystemProvider, SelectedHearingSystemProvider>();
            containerBuilder.RegisterSingleton<IHearingSystemInitializationService,HearingSystemInitializationService>(); 
            // PermissionIntentViewModelHolder is a singleton, so whatever it holds stays available
            // to later consumers until it is changed.
            containerBuilder.RegisterSingleton<IPermissionIntentViewModelHolder, PermissionIntentViewModelHolder>();                       
            containerBuilder.RegisterSingleton<IHearingSystemInformationUpdatedService, HearingSystemInformationUpdatedService>();
            containerBuilder.RegisterSingleton<IMotionDetectionService, MotionDetectionService>();
            containerBuilder.RegisterSingleton<IPowerOnDelayInformationUpdateService, PowerOnDelayInformationUpdateService>();
            containerBuilder.RegisterSingleton<IInformationUpdater, InformationUpdater>();
            containerBuilder.RegisterSingleton<IConfigFileUpdater, ConfigFileUpdater>();
            // Services.Utilities.AppStatus and ViewModels.AppStatus are two different classes,
            // each with its own singleton, resolved by its full type.
            containerBuilder.RegisterSingleton<Services.Utilities.AppStatus>();
            containerBuilder.RegisterSingleton<ViewModels.AppStatus>();
            containerBuilder.Register<ElviRioToolbarViewModel>();
            // The toolbar, control center, connection status and battery status view models are
            // transient, so each resolve creates a new instance.
            containerBuilder.Register<ControlCenterViewModel>();
            containerBuilder.Register<ConnectionStatusViewModel>();
            containerBuilder.Register<BatteryStatusViewModel>();
            // TelecareSetupHelper is registered under its own class and under
            // ITelecareSetupHelper, and both resolve to the same instance.
            containerBuilder.RegisterManySingleton<TelecareSetupHelper>(typeof(TelecareSetupHelper), typeof(Interfaces.ViewModels.PairingSetup.Telecare.ITelecareSetupHelper));
            containerBuilder.RegisterSingleton<NavigationServiceManager>();
            // DescriptionContentViewModel is transient. InitializeAppNavigation maps it to
            // PopupDescriptionContentWidget.
            containerBuilder.Register<DescriptionContentViewModel>();
            // LocalSalesMarketInfo is the alias for the Services.Utilities type from the using
            // directives, registered as a concrete singleton.
            containerBuilder.RegisterSingleton<LocalSalesMarketInfo>();
            // Help's contact e-mail and its zipped logs; the browser of the help rows' links.
            containerBuilder.RegisterSingleton<Services.SendLogs.ISendLogFeature, Services.SendLogs.SendLogFeature>();
            containerBuilder.RegisterSingleton<Services.SendLogs.ISendLogFeatureConfiguration, Services.SendLogs.SendLogFeatureConfiguration>();
            containerBuilder.RegisterSingleton<Services.SendLogs.IAttachmentCreator, Services.SendLogs.ZipFileAttachmentCreator>();
            // The logs the send-log feature zips: the log table the app's logger writes (Foundation.Core's repository);
            // nothing stores through this reader, so it has no encoder.
            container.RegisterDelegate(typeof(WSA.Foundation.Logger.ILogRepository), r => new Services.DBManager.FoundationDB.LoggingDB.LogRepository(
                (SQLite.SQLiteConnection)r.Resolve(typeof(SQLite.SQLiteConnection)), (Services.Utilities.ITaskService)r.Resolve(typeof(Services.Utilities.ITaskService)),
                null, (Component.Contracts.IConfigurationService)r.Resolve(typeof(Component.Contracts.IConfigurationService))), Reuse.Singleton);
            // IBrowserService is a singleton.
            containerBuilder.RegisterSingleton<Services.Utilities.IBrowserService, Services.Utilities.BrowserService>();
            // The first PermissionViewModelUtility is registered under its own class. The second,
            // from ViewModels.Permission, is registered under IPermissionViewModelUtility. They
            // are different types, so neither replaces the other.
            containerBuilder.Register<PermissionViewModelUtility>();
            containerBuilder.Register<ViewModels.Permission.IPermissionViewModelUtility, ViewModels.Permission.PermissionViewModelUtility>();
            containerBuilder.RegisterSingleton<InMemoryDataStore>();
            // BatteryControlCenterItem is the alias for the ViewModels.ControlCenter type and is
            // transient.
            containerBuilder.Register<BatteryControlCenterItem>();
            // The audiologist, hearing lesson and daily satisfaction features each get a
            // repository plus a local and a remote data manager, all singletons, so each feature's
            // repository and its managers share single instances.
            containerBuilder.RegisterSingleton<IAudiologistRepository, AudiologistRepository>();
            containerBuilder.RegisterSingleton<IAudiologistLocalDataManager, AudiologistLocalDataManager>();
            containerBuilder.RegisterSingleton<IAudiologistRemoteDataManager, AudiologistRemoteDataManager>();
            containerBuilder.RegisterSingleton<IHearingLessonDataRepository, HearingLessonDataRepository>();
            containerBuilder.RegisterSingleton<IHearingLessonDetailLocalDataManager, HearingLessonDetailLocalDataManager>();
            containerBuilder.RegisterSingleton<IHearingLessonDetailRemoteDataManager, HearingLessonDetailRemoteDataManager>();
            containerBuilder.RegisterSingleton<IDailySatisfactionRepository, DailySatisfactionRepository>();
            containerBuilder.RegisterSingleton<IDailySatisfactionLocalDataManager, DailySatisfactionLocalDataManager>();
            containerBuilder.RegisterSingleton<IDailySatisfactionRemoteDataManager, DailySatisfactionRemoteDataManager>();
            // The Hi configuration repository pairs with the raw hearing product local data
            // manager and the Hi configuration remote data manager.
            containerBuilder.RegisterSingleton<IHiConfigurationRepository, HiConfigurationRepository>();
            containerBuilder.RegisterSingleton<IHearingProductDataRawLocalDataManager, HearingProductDataRawLocalDataManager>();
            containerBuilder.RegisterSingleton<IHiConfigurationRemoteDataManager, HiConfigurationRemoteDataManager>();
            containerBuilder.RegisterSingleton<IEqualizerSettingsRepository, Services.Repositories.EqualizerSettingsRepository>();
            containerBuilder.RegisterSingleton<IEqualizerSettingsRemoteDataManager, Services.Repositories.Remote.EqualizerSettingsRemoteDataManager>();
            containerBuilder.RegisterSingleton<ITelecareConnectionRepository, TelecareConnectionRepository>();
            containerBuilder.RegisterSingleton<ITelecareConnectionRemoteDataManager, TelecareConnectionRemoteDataManager>();
            containerBuilder.RegisterSingleton<ITelecareConnectionManager, TelecareConnectionManager>();
            containerBuilder.RegisterSingleton<IConfigurationService, Components.Contracts.Services.ConfigurationService>();
            // IHIOperationTime is served by HIActiveProgramInfoOperationTime as a singleton.
            containerBuilder.RegisterSingleton<WearingTime.HIOperationTime.IHIOperationTime, WearingTime.HIOperationTime.HIActiveProgramInfoOperationTime>();
            containerBuilder.RegisterSingleton<IWearingTimeRepository, WearingTimeRepository>();
            containerBuilder.RegisterSingleton<Component.HaDataProvider.Services.IWearingTimeDataExchangeService, Component.HaDataProvider.Services.WearingTimeDataExchangeService>();
            containerBuilder.RegisterSingleton<IWearingTimeRemoteDataManager, WearingTimeRemoteDataManager>();
            // The wearing time sync and the other wearing time singletons share single instances.
            containerBuilder.RegisterSingleton<IWearingTimeSync, WearingTimeSync>();
            containerBuilder.RegisterSingleton<ITelecareAPIHelper, TelecareAPIHelper>();
            containerBuilder.RegisterSingleton<IBabyBoomerService, BabyBoomerService>();
            // IBackendUrlService is read again by the IRestClientService delegate further down,
            // which asks it for BaseUrl.
            containerBuilder.RegisterSingleton<IBackendUrlService, BackendUrlService>();
            containerBuilder.RegisterSingleton<IPushNotificationService, PushNotificationService>();
            containerBuilder.RegisterSingleton<ITrackingService, TrackingService>();
            containerBuilder.RegisterSingleton<IAppCenterTracker, AppCenterTracker>();
            containerBuilder.RegisterSingleton<Services.Tracking.IDataTrackingService, DataTrackingService>();
            // The deferred data sender and the data sender are transient, so each consumer gets
            // its own sender. The data sender class is the one from
            // Taltalin.DataCollection.DataSender.
            containerBuilder.Register<IDeferredDataSender, DeferredDataSender>();
            containerBuilder.Register<IDataSender, Taltalin.DataCollection.DataSender.DataSender>();
            // The shared plugin instance is registered directly on the container as an instance,
            // so resolving IBluetoothLE always returns this platform object.
            container.RegisterInstance(typeof(IBluetoothLE), Plugin.BLE.CrossBluetoothLE.Current);
            // The brand term, branding config, color, dimension, feature toggle, resource and text
            // services are all singletons, so every consumer reads the same branding state.
            containerBuilder.RegisterSingleton<IBrandTermReader, BrandTermReader>();
            containerBuilder.RegisterSingleton<IBrandTermInjector, BrandTermInjector>();
            containerBuilder.RegisterSingleton<Services.Branding.IBrandingService, BrandingService>();
            containerBuilder.RegisterSingleton<IBrandingConfigReader, BrandingConfigReader>();
            containerBuilder.RegisterSingleton<IColorService, ColorService>();
            containerBuilder.RegisterSingleton<ITelecareBrandService, TelecareBrandService>();
            containerBuilder.RegisterSingleton<IDimensionService, DimensionService>();
            containerBuilder.RegisterSingleton<IFeatureToggleService, FeatureToggleService>();
            containerBuilder.RegisterSingleton<IResourceService, ResourceService>();
            containerBuilder.RegisterSingleton<IBrandInformationProvider, BrandInformationProvider>();
            containerBuilder.RegisterSingleton<ITextService, TextService>();
            containerBuilder.RegisterSingleton<IHiBrandFacade, HiBrandFacade>();
            // One ChatHistory serves both IChatHistory and the telecare IChatSessionService.
            containerBuilder.RegisterManySingleton<ChatHistory>(typeof(IChatHistory), typeof(Component.Telecare.Chat.IChatSessionService));
            containerBuilder.RegisterSingleton<IChatRepository, ChatRepository>();
            containerBuilder.RegisterSingleton<IChatLocalDataManager, ChatLocalDataManger>();
            containerBuilder.RegisterSingleton<IChatRemoteDataManager, ChatRemoteDataManger>(); 
            // PerformDatabaseMigration obtains IDbUpdateService from the container, so this
            // singleton is the one whose Update runs at startup.
            containerBuilder.RegisterSingleton<IDbUpdateService, DbUpdateService>(); 
            // The table classes below are registered under their own classes, so consumers request
            // the table type itself.
            containerBuilder.RegisterSingleton<ITableFactory, TableFactory>(); 
            containerBuilder.RegisterSingleton<ConfigurationTable>(); 
            containerBuilder.RegisterSingleton<ZentanixInformationTable>(); 
            containerBuilder.RegisterSingleton<UserCredentialsTable>();
            containerBuilder.RegisterSingleton<DailySatisfactionTable>();
            containerBuilder.RegisterSingleton<HearingProductRawTable>();
            containerBuilder.RegisterSingleton<ChatInformationTable>();
            containerBuilder.RegisterSingleton<FoundationConfigurationTable>();
            containerBuilder.RegisterSingleton<ProgramTable>();
            containerBuilder.RegisterSingleton<ConfigTable>();
            containerBuilder.RegisterSingleton<DeviceInfoTable>();
            containerBuilder.RegisterSingleton<Fb4HCalculationDetailsTable>();
            containerBuilder.RegisterSingleton<Fb4HSummaryTable>();
            containerBuilder.RegisterSingleton<HearingLessonDetailTable>();
            // This is an open generic registration, so ISqlConnectionHelper of any T resolves to
            // SqlConnectionHelper of the same T.
            container.Register(typeof(ISqlConnectionHelper<>), typeof(SqlConnectionHelper<>));
            containerBuilder.RegisterSingleton<IDigitalAssistantAdapter, DigitalAssistantAdapter>();
            // This overrides the IDigitalAssistantAdapter registration on the previous line,
            // because an existing registration is replaced. The adapter is registered as one
            // singleton under both interfaces, so both resolve to the same instance.
            containerBuilder.RegisterManySingleton<DRALADEX.Core.ViewModels.DigitalAssistant.DigitalAssistantAdapter>(
                    typeof(IDigitalAssistantAdapter),
                    typeof(IDraladexDigitalAssistantAdapter));

            // Only one chat content handler is registered. Which one depends on the configured app
            // record, and the wizard handler is used only for Evvidor.
            if (Component.Branding.Abstractions.Enums.AppRecord.Evvidor == AppRecordConfig.AppRecord)
            {
                containerBuilder.RegisterSingleton<IChatContentHandler, WizardContentHandler>();
            }
            else
            {
                containerBuilder.RegisterSingleton<IChatContentHandler, ChatContentHandler>();
            }

            // The digital assistant log adapter is transient.
            containerBuilder.Register<ILogAdapter, DRALADEX.DigitalAssistant.BootStrapper.LogAdapter>();
            // This third IBrandingService, from Component.Contracts, is what the digital assistant
            // registrations on the next lines can resolve.
            containerBuilder.RegisterSingleton<Component.Contracts.IBrandingService, DRALADEX.Core.Components.Contracts.Services.BrandingService>();
            // This runs after IBrandingService is registered and before the data tracking and
            // localization contracts are registered. Because later registrations replace earlier
            // ones, any of these types that the digital assistant also registers end up with the
            // registrations that come after this call.
            RegisterDigitalAssistant.RegisterDigitalAssistantNormal(containerBuilder);

            containerBuilder.RegisterSingleton<Component.Contracts.IDataTrackingService, DRALADEX.Core.Components.Contracts.Services.DataTrackingService>();
            containerBuilder.RegisterSingleton<Component.Contracts.ILocalizationService, DRALADEX.Core.Components.Contracts.Services.LocalizationService>();
            containerBuilder.RegisterSingleton<Services.ProgramManager.IProgramMapperFactory, Services.ProgramManager.ProgramMapperFactory>();
            containerBuilder.RegisterSingleton<Services.ProgramManager.IHiPlatformService, Services.ProgramManager.HiPlatformService>();
            // The JSON parser is transient and the task service is a singleton. The ITaskService
            // registered here is also what the WSA LogRepository delegate above resolves.
            containerBuilder.Register<IJsonParser, FileJsonParser>();
            containerBuilder.RegisterSingleton<Services.Utilities.ITaskService, Services.Utilities.TaskService>();
            containerBuilder.RegisterSingleton<Services.CrosBicros.ICrosBicrosService, Services.CrosBicros.CrosBicrosService>();
            // The wellbeing manager and the file reader are transient. The date time provider on
            // the line below is a singleton.
            containerBuilder.Register<Services.Wellbeing.IWellbeingManager, Services.Wellbeing.WellbeingManager>();
            containerBuilder.Register<Services.Utilities.IFileReader, Services.Utilities.FileReader>();
            containerBuilder.RegisterSingleton<Services.Utilities.IDateTimeProvider, Services.Utilities.DateTimeProvider>();
            // The firmware-update notice: the backend's packages (at most every 14 days) matched to the connected aids, shown as a banner.
            containerBuilder.RegisterSingleton<DRALADEX.Core.FirmwareUpdateNotification.Abstractions.IFirmwareNotificationService, DRALADEX.Core.FirmwareUpdateNotification.Services.FirmwareNotificationService>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.FirmwareUpdateNotification.Abstractions.IFirmwareUpdateService, DRALADEX.Core.FirmwareUpdateNotification.Services.FirmwareUpdateService>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.FirmwareUpdateNotification.Abstractions.IFirmwareUpdateFilter, DRALADEX.Core.FirmwareUpdateNotification.Services.FirmwareUpdateFilter>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.FirmwareUpdateNotification.Abstractions.IRemoteFirmwareService, DRALADEX.Core.FirmwareUpdateNotification.Services.RemoteFirmwareService>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.FirmwareUpdateNotification.Abstractions.IFirmwareUpdateFactory, DRALADEX.Core.FirmwareUpdateNotification.Services.FirmwareUpdateFactory>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.FirmwareUpdateNotification.Abstractions.IUpdateAlertService, DRALADEX.Core.FirmwareUpdateNotification.Services.UpdateAlertService>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.FirmwareUpdateNotification.Abstractions.IFirmwareUpdateTrackingService, DRALADEX.Core.FirmwareUpdateNotification.Services.FirmwareUpdateTrackingService>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.FirmwareUpdateNotification.Abstractions.IApiCallGuardrailFacade, DRALADEX.Core.FirmwareUpdateNotification.Services.ApiCallGuardrailFacade>();
            containerBuilder.RegisterSingleton<DRALADEX.Core.FirmwareUpdateNotification.Abstractions.ILocalSystemService, DRALADEX.Core.FirmwareUpdateNotification.Services.LocalSystemService>();
            // The base URL is passed as a lambda, so RestClientService reads
            // IBackendUrlService.BaseUrl each time it calls the lambda rather than once at
            // registration.
            container.RegisterDelegate<Component.Consent.Services.IRestClientService>(
                r => new Component.Consent.Services.RestClientService(() => r.Resolve<IBackendUrlService>().BaseUrl), Reuse.Singleton);
            // The directional hearing facade and the user authentication service are transient.
            containerBuilder.Register<DRALADEX.Core.Helpers.IDirectionalHearingFacade, DRALADEX.Core.Helpers.DirectionalHearingFacade>();
            containerBuilder.Register<Services.ADB2CAuthorization.IUserAuthenticationService, Services.ADB2CAuthorization.UserAuthenticationService>();
            containerBuilder.RegisterSingleton<Services.Utilities.IHiCommandService, Services.Utilities.HiCommandService>();
            containerBuilder.RegisterSingleton<Services.PairingManager.IPairingDataService, Services.PairingManager.PairingDataService>();
            // This concrete singleton is the execution that RegisterHiChannelPriority resolves and
            // hands to the Hi command execution manager.
            containerBuilder.RegisterSingleton<DRALADEX.Core.RemoteControl.BleHearingSystemCommandExecution>();
            // the foreground service control (over the platform's IForegroundServiceAgent) and the culture it compares against
            containerBuilder.RegisterSingleton<Component.Contracts.ICultureInfoService, DRALADEX.Core.Components.Contracts.Services.CultureInfoService>();
            // The foreground service control is a singleton. The culture info service registered
            // just above it is also a singleton.
            containerBuilder.RegisterSingleton<Services.ForegroundService.IForegroundServiceControl, Services.ForegroundService.ForegroundServiceControl>();
        }
        /// <summary>
        /// Runs after RegisterDatabase and before RegisterNativeServices and RegisterAppClasses, so
        /// either of those can replace these mappings. The Xamarin.Essentials IDeviceInfo and the
        /// MAUI IDeviceInfo instance registered below are different interfaces, so both stay
        /// available.
        /// </summary>
        public virtual void RegisterEssentials(IBasicServiceCollection containerBuilder)
        {
            // The device info implementation is transient, so a new instance is created on every
            // resolve.
            containerBuilder.Register<IDeviceInfo, DeviceInfoImplementation>();
            // The MAUI generation's services (hands-free) take the MAUI device info of the platform.
            containerBuilder.RegisterInstance(Microsoft.Maui.Devices.DeviceInfo.Current);
        }
           
        /// <summary>
        /// Performs the branding.
        /// </summary>
        public virtual void PerformBranding()
        {
        }

        /// <summary>
        /// Registers the foundation UI classes.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        private static void RegisterFoundationUiClasses(
            IBasicServiceCollection serviceCollection,
            IBasicLocator locator)
        {
            // Both UI bootstrappers and the MauiPageViewResolver registration go to
            // Locator.Current, with FoundationUiBootstrapper first and
            // FoundationCoreUiBootstrapper second.
            new FoundationUiBootstrapper().RegisterFoundationUiClasses(Locator.Current);
           FoundationCoreUiBootstrapper.Create().RegisterFoundationUiClasses(Locator.Current);
            // The view-model navigation also shows the pages that stand only as MAUI pages.
            Locator.Current.RegisterType<Services.Navigation.MauiPageViewResolver>().As<IResolveViewForViewModelService>().SingleInstance();
        }

        /// <summary>
        /// Registers the pages the launch and setup flows open by view path, so the path navigation
        /// shows them.
        /// </summary>
        private static void RegisterViewPaths()
        {
            // Each path is bound to one page type. This list mirrors the page registrations in
            // RegisterAppClasses, and a new path-opened page needs an entry in both places and a
            // path constant.
            var viewRepository = BasicLocator.CurrentBasic.Resolve<Component.Contracts.IViewRepository>();
            viewRepository.Register<AcousticConnectionConfirmationPage>(DraladexViewPaths.AcousticConnectionConfirmationPage);
            viewRepository.Register<AcousticConnectionInstructionPage>(DraladexViewPaths.AcousticConnectionInstructionPage);
            viewRepository.Register<BLEInstructionsPage>(DraladexViewPaths.BLEInstructionsPage);
            viewRepository.Register<BLENotPairedPage>(DraladexViewPaths.BLENotPairedPage);
            viewRepository.Register<BLEPairingFailedPage>(DraladexViewPaths.BLEPairingFailedPage);
            viewRepository.Register<BLEPairingPage>(DraladexViewPaths.BLEPairingPage);
            viewRepository.Register<BrandWelcomePage>(DraladexViewPaths.BrandWelcomePage);
            viewRepository.Register<ConnectionSuccessPage>(DraladexViewPaths.ConnectionSuccessPage);
            viewRepository.Register<DiscoveredDevicesPage>(DraladexViewPaths.DiscoveredDevicesPage);
            viewRepository.Register<HICategorySelectionPage>(DraladexViewPaths.HICategorySelectionPage);
            viewRepository.Register<ManualBrandSelectionPage>(DraladexViewPaths.ManualBrandSelectionPage);
            viewRepository.Register<NormeVanPage>(DraladexViewPaths.NormeVanPage);
            viewRepository.Register<PermissionPage>(DraladexViewPaths.PermissionPage);
            viewRepository.Register<PracticeInfoPage>(DraladexViewPaths.PracticeInfoPage);
            viewRepository.Register<ProgramSelectorPage>(DraladexViewPaths.ProgramSelectorPage);
            viewRepository.Register<QRCodeScanFailurePage>(DraladexViewPaths.QRCodeScanFailurePage);
            viewRepository.Register<QRCodeScanningPage>(DraladexViewPaths.QRCodeScanningPage);
            viewRepository.Register<SetupSelectionPage>(DraladexViewPaths.SetupSelectionPage);
            viewRepository.Register<TelecareCodeSetupPage>(DraladexViewPaths.TelecareCodeSetupPage);
            viewRepository.Register<Views.DirectRemoteFitting.DirectRemoteFittingPage>(DraladexViewPaths.DirectRemoteFittingPage);
            // DebugPage is built by the delegate in RegisterAppClasses, which sets its
            // BindingContext to a resolved DebugViewModel.
            viewRepository.Register<FoundationUI.Core.Views.DebugView.DebugPage>(DraladexViewPaths.DebugPage);
            // These debug paths are the ones RegisterDebugPages opens through pathNavigation.
            viewRepository.Register<Views.Utilities.EnvironmentSwitchDebugPage>(DraladexViewPaths.EnvironmentSwitchDebugPage);
            viewRepository.Register<Views.FirmwareUpdateNotification.FirmwareUpdateNotificationDebugPage>(DraladexViewPaths.FirmwareUpdateNotificationDebugPage);
            viewRepository.Register<Views.RateTheApp.UserRatingRequestDebugPage>(DraladexViewPaths.UserRatingRequestDebugPage);
            viewRepository.Register<Views.Utilities.ForegroundServiceControlPage>(DraladexViewPaths.ForegroundServiceControlPage);
            viewRepository.Register<Views.NormeVan.WellbeingDataDebugView>(DraladexViewPaths.WellbeingDataDebugView);
            viewRepository.Register<Views.MetaInformation.LoadedAssembliesPage>(DraladexViewPaths.LoadedAssembliesPage);
            // The telecare setup path comes from the component's NavigationPaths rather than from
            // DraladexViewPaths.
            viewRepository.Register<TelecareConsentPage>(Component.Telecare.Connection.NavigationPaths.TelecareSetupPage);
            // These three paths are literal strings, so a caller has to use exactly the same text.
            // The second type argument is a ViewModelFactory made available by the open generic
            // registration in RegisterAppClasses.
            viewRepository.Register<AudiologistPage, Services.Navigation.ViewModelFactory<AudiologistViewModel>>("/telecare.chat/audiologistview");
            viewRepository.Register<HearingLessonsPage, Services.Navigation.ViewModelFactory<HearingLessonsViewModel>>("/telecare.lessons/hearinglessons");
            viewRepository.Register<TrainingPage, Services.Navigation.ViewModelFactory<TrainingViewModel>>("/telecare.dailysatisfaction/training");
            // The factory's view model is the singleton
            // BaseViewModelWrapper<DigitalAssistantConsentViewModel>, not the bare consent view
            // model.
            viewRepository.Register<Component.DigitalAssistant.Forms.Views.DigitalAssistantConsentPage, Services.Navigation.ViewModelFactory<BaseViewModelWrapper<DigitalAssistantConsentViewModel>>>(
                Component.DigitalAssistant.Abstractions.Interfaces.DigitalAssistantNavigationPaths.DA_WELCOME_PAGE);
            // The chat and context information pages use digital assistant path constants. Their
            // view models are singletons in RegisterViewModels.
            viewRepository.Register<DigitalAssistantPage, Services.Navigation.ViewModelFactory<DigitalAssistantViewModel>>(
                Component.DigitalAssistant.Abstractions.Interfaces.DigitalAssistantNavigationPaths.DA_CHAT_PAGE);
            viewRepository.Register<DigitalAssistantGetContextInformationPage, Services.Navigation.ViewModelFactory<DigitalAssistantGetContextInformationViewModel>>(
                Component.DigitalAssistant.Abstractions.Interfaces.DigitalAssistantNavigationPaths.DA_GET_CONTEXT_INFO_PAGE);
        }

        /// <summary>
        /// Initialize the application navigation.
        /// </summary>
        private static void InitializeAppNavigation()
        {
            // Each view model type maps to the page shown for it. Navigating to a view model
            // without a mapping has no page to show.
            BasicLocator.CurrentBasic.CreateInstance<INavigationMappingsService>().RegisterMappings(
                new HashSet<NavigationMapping<Type, Type>>
                {
                    NavigationMapping<Type, Type>.FromTypes(typeof(WelcomeViewModel), typeof(WelcomePage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(IntroductionViewModel), typeof(IntroductionPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(NoInternetPageViewModel), typeof(NoInternetPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(SetupSelectionViewModel), typeof(SetupSelectionPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(AccessCodePageViewModel), typeof(AccessCodePage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(ManualBrandSelectionViewModel), typeof(ManualBrandSelectionPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(QRCodeScanningViewModel), typeof(QRCodeScanningPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(QRCodeScanFailureViewModel), typeof(QRCodeScanFailurePage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(QRCodeScanSuccessViewModel), typeof(QRCodeScanSuccessPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(TelecareCodeSetupViewModel), typeof(TelecareCodeSetupPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(BlePairingViewModel), typeof(BLEPairingPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(BLEPairingFailedViewModel), typeof(BLEPairingFailedPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(BLENotPairedViewModel), typeof(BLENotPairedPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(BLEInstructionsPageViewModel), typeof(BLEInstructionsPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DiscoveredDevicesPageViewModel), typeof(DiscoveredDevicesPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(HiCategorySelectionViewModel), typeof(HICategorySelectionPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(AcousticConnectionInstructionViewModel), typeof(AcousticConnectionInstructionPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(AcousticConnectionConfirmationViewModel), typeof(AcousticConnectionConfirmationPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(ConnectionSuccessViewModel), typeof(ConnectionSuccessPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(ProgramSelectorViewModel), typeof(ProgramSelectorPage)),

                    NavigationMapping<Type, Type>.FromTypes(typeof(UniversalTinnitusConfigurationViewModel), typeof(UniversalTinnitusConfigurationPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(ProgramConfigurationViewModel), typeof(ProgramConfigurationPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(TinnitusConfigurationViewModel), typeof(TinnitusConfigurationPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DirectionalHearingConfigurationViewModel), typeof(DirectionalHearingConfigurationPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(HomeViewModel), typeof(HomePage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(ProgramListPageViewModel), typeof(ProgramListPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DirectionalHearingViewModel), typeof(DirectionalHearingView)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(VolumeViewModel), typeof(VolumeView)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(CrosBiCrosViewModel), typeof(CrosBiCrosView)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(TinnitusViewModel), typeof(TinnitusView)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(SoundBalanceViewModel), typeof(SoundBalanceView)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(StreamingViewModel), typeof(StreamingView)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(TrainingViewModel), typeof(TrainingPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DailySatisfactionQuestionnaireViewModel), typeof(DailySatisfactionQuestionnaire)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(LessonDetailsViewModel), typeof(LessonDetailsPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(AudiologistViewModel), typeof(AudiologistPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DigitalAssistantViewModel), typeof(DigitalAssistantPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(EvvidorAssistantViewModel), typeof(EvvidorAssistantPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(BaseViewModelWrapper<DigitalAssistantConsentViewModel>), typeof(Component.DigitalAssistant.Forms.Views.DigitalAssistantConsentPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DigitalAssistantConsentViewModel), typeof(Views.DigitalAssistant.DigitalAssistantConsentPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DigitalAssistantVideoViewModel), typeof(DigitalAssistantVideoPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(BaseViewModelWrapper<VideoViewModel>), typeof(Component.DigitalAssistant.Forms.Views.VideoPage.VideoPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(AudiologistInfoViewModel), typeof(AudiologistInfoPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(StatisticsViewModel), typeof(StatisticsPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(SettingsViewModel), typeof(SettingsPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(HearingAidSettingsPageViewModel), typeof(HearingAidSettingsPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(AppSettingsPageViewModel), typeof(AppSettingsPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(LanguageSelectionPageViewModel), typeof(LanguageSelectionPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(ViewModels.Help.HelpViewModel), typeof(HelpPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(VersionsPageViewModel), typeof(VersionsPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(ImprintPageViewModel), typeof(ImprintPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(LegalNoticePageViewModel), typeof(LegalNoticePage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(AppInfoPageViewModel), typeof(AppInfoPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(PrivacyPolicyPageViewModel), typeof(PrivacyPolicyPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(TermsAndConditionsPageViewModel), typeof(TermsAndConditionsPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(PersonalDataPageViewModel), typeof(PersonalDataPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(LowBatteryIntervalViewModel), typeof(LowBatteryInterval)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(PowerOnDelayViewModel), typeof(PowerOnDelays)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(RemoteFittingViewModel), typeof(RemoteFittingPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(CenteredNotificationViewModel), typeof(CenteredNotificationView)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DescriptionContentViewModel), typeof(PopupDescriptionContentWidget)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(ExistingMigrationDataViewModel), typeof(ExistingMigrationDataPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DataMigrationInstructionPageViewModel), typeof(DataMigrationInstructionPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(AppSelectionViewModel), typeof(AppSelectionPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DataMigrationStatusViewModel), typeof(DataMigrationStatusPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(HearingLessonsViewModel), typeof(HearingLessonsPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(HearingLessonDetailsViewModel), typeof(HearingLessonDetailPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(RatingAnswersViewModel), typeof(RatingAnswersPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(RatingSuccessViewModel), typeof(RatingSuccessPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(BrandWelcomeViewModel), typeof(BrandWelcomePage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(HearingLessonsOverviewViewModel), typeof(HearingLessonsOverviewPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DigitalAssistantGetContextInformationViewModel), typeof(DigitalAssistantGetContextInformationPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(DataSenderDebugPageViewModel), typeof(DataSenderDebugPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(LogSwitchPageViewModel), typeof(LogSwitchPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(NewFeaturePopupViewModel), typeof(OnBoardingPopupPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(TelecareConsentViewModel), typeof(TelecareConsentPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(TelecareConsentPersonalDataViewModel), typeof(TelecareConsentPersonalDataPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(PermissionViewModel), typeof(PermissionPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(NormeVanViewModel), typeof(NormeVanPage)),
                    NavigationMapping<Type, Type>.FromTypes(typeof(AudioStreamUsageViewModel), typeof(AudioStreamUsage)),
                });
        }

        /// <summary>
        /// Registers the viewmodels.
        /// </summary>
        /// <param name="containerBuilder">The builder instance where to register the view models.</param>
        private void RegisterViewModels(IBasicServiceCollection containerBuilder)
        {
            //Register pages
            containerBuilder.Register<WelcomeViewModel>();
            // IntroductionViewModel is the alias for the ViewModels.Setup type in the using
            // directives.
            containerBuilder.Register<IntroductionViewModel>();
            // These view models are transient unless registered with RegisterSingleton. A
            // transient one is created fresh on every resolve and keeps no state between visits.
            containerBuilder.Register<NoInternetPageViewModel>();
            // SetupSelectionViewModel is the alias for the ViewModels.PairingSetup type, and
            // InitializeAppNavigation maps that same alias to SetupSelectionPage.
            containerBuilder.Register<SetupSelectionViewModel>();
            containerBuilder.Register<AccessCodePageViewModel>();
            containerBuilder.Register<ManualBrandSelectionViewModel>();
            containerBuilder.Register<AppSelectionViewModel>();
            containerBuilder.Register<ExistingMigrationDataViewModel>();
            containerBuilder.Register<DataMigrationInstructionPageViewModel>();
            containerBuilder.Register<DataMigrationStatusViewModel>();
            containerBuilder.Register<QRCodeScanSuccessViewModel>();
            containerBuilder.Register<QRCodeScanFailureViewModel>();
            // the view model of the MAUI failure page, which the page takes when the XF view model navigates there
            containerBuilder.Register<DRALADEX.Core.ViewModels.PairingSetup.QRCode.QRCodeScanFailureViewModel>();
            containerBuilder.Register<QRCodeScanningViewModel>();
            containerBuilder.Register<TelecareCodeSetupViewModel>();
            containerBuilder.Register<RemoteFittingViewModel>();
            containerBuilder.Register<ViewModels.DirectRemoteFitting.DirectRemoteFittingViewModel>();
            containerBuilder.Register<BlePairingViewModel>();
            containerBuilder.Register<BLEPairingFailedViewModel>();
            containerBuilder.Register<BLENotPairedViewModel>();
            containerBuilder.Register<BLEInstructionsPageViewModel>();
            containerBuilder.Register<DiscoveredDevicesPageViewModel>();
            containerBuilder.Register<HiCategorySelectionViewModel>();
            containerBuilder.Register<AcousticConnectionInstructionViewModel>();
            // The ViewModels.PairingSetup.Acoustic view model is a different type from the
            // AcousticConnectionInstructionViewModel on the previous line, so both registrations
            // stay.
            containerBuilder.Register<ViewModels.PairingSetup.Acoustic.AcousticConnectionInstructionViewModel>();
            containerBuilder.Register<AcousticConnectionConfirmationViewModel>();
            containerBuilder.Register<ConnectionSuccessViewModel>();
            containerBuilder.Register<ProgramSelectorViewModel>();
            containerBuilder.Register<UniversalTinnitusConfigurationViewModel>();
            containerBuilder.Register<ProgramConfigurationViewModel>();
            containerBuilder.Register<DirectionalHearingConfigurationViewModel>();
            containerBuilder.Register<TinnitusConfigurationViewModel>();
            // HomeViewModel is a singleton, so navigating to it by type always returns the one
            // instance with its current state.
            containerBuilder.RegisterSingleton<HomeViewModel>();
            containerBuilder.Register<ProgramListPageViewModel>();
            containerBuilder.Register<CrosBiCrosViewModel>();
            containerBuilder.Register<VolumeViewModel>();
            // AudiologistViewModel is a singleton. The audiologist path in RegisterViewPaths uses
            // ViewModelFactory<AudiologistViewModel>.
            containerBuilder.RegisterSingleton<AudiologistViewModel>();
            containerBuilder.Register<AudiologistInfoViewModel>();
            containerBuilder.Register<ViewModels.Audiologist.PracticeInfoViewModel>();
            // DigitalAssistantViewModel is a singleton for normal navigation. The debug entry
            // creates a separate instance instead.
            containerBuilder.RegisterSingleton<DigitalAssistantViewModel>();
            containerBuilder.RegisterSingleton<EvvidorAssistantViewModel>();

            containerBuilder.RegisterSingleton<DigitalAssistantVideoViewModel>();
            containerBuilder.RegisterSingleton<DigitalAssistantConsentViewModel>();
            // The wrappers are singletons of their own, registered next to the singletons of the
            // types they wrap.
            containerBuilder.RegisterSingleton<BaseViewModelWrapper<DigitalAssistantConsentViewModel>>();
            containerBuilder.RegisterSingleton<VideoViewModel>();
            containerBuilder.RegisterSingleton<BaseViewModelWrapper<VideoViewModel>>();
            containerBuilder.RegisterSingleton<DigitalAssistantGetContextInformationViewModel>();
            containerBuilder.Register<TinnitusViewModel>();
            containerBuilder.Register<SoundBalanceViewModel>();
            containerBuilder.Register<StreamingViewModel>();
            containerBuilder.Register<DirectionalHearingViewModel>();
            // TrainingViewModel is a singleton. The training path in RegisterViewPaths uses its
            // factory.
            containerBuilder.RegisterSingleton<TrainingViewModel>();
            containerBuilder.Register<DailySatisfactionQuestionnaireViewModel>();
            containerBuilder.Register<LessonDetailsViewModel>();
            // This transient registration of LessonDetailsPage is replaced later by the singleton
            // registration in RegisterAppClasses, because RegisterAppClasses runs after this
            // method.
            containerBuilder.Register<LessonDetailsPage>();
            containerBuilder.Register<StatisticsViewModel>();
            // SettingsViewModel is a singleton, so the settings page keeps one instance across
            // visits.
            containerBuilder.RegisterSingleton<SettingsViewModel>();
            containerBuilder.Register<HearingAidSettingsPageViewModel>();
            containerBuilder.Register<AppSettingsPageViewModel>();
            containerBuilder.Register<LanguageSelectionPageViewModel>();
            containerBuilder.Register<ViewModels.Help.HelpViewModel>();
            containerBuilder.Register<VersionsPageViewModel>();
            containerBuilder.Register<LowBatteryIntervalViewModel>();
            containerBuilder.Register<PowerOnDelayViewModel>();
            containerBuilder.Register<AudioStreamUsageViewModel>();
            containerBuilder.Register<ImprintPageViewModel>();
            containerBuilder.Register<LegalNoticePageViewModel>();
            containerBuilder.Register<AppInfoPageViewModel>();
            containerBuilder.Register<PrivacyPolicyPageViewModel>();
            containerBuilder.Register<TermsAndConditionsPageViewModel>();
            containerBuilder.Register<PersonalDataPageViewModel>();
            // HearingLessonsViewModel is a singleton. The hearing lessons path uses
            // ViewModelFactory<HearingLessonsViewModel>.
            containerBuilder.RegisterSingleton<HearingLessonsViewModel>();
            containerBuilder.Register<HearingLessonDetailsViewModel>();
            containerBuilder.Register<RatingAnswersViewModel>();
            containerBuilder.Register<RatingSuccessViewModel>();
            containerBuilder.Register<HearingLessonsOverviewViewModel>();
            containerBuilder.Register<BrandWelcomeViewModel>();
            // These three debug view models are the targets of the type-based entries in
            // RegisterDebugPages.
            containerBuilder.Register<DataSenderDebugPageViewModel>();
            containerBuilder.Register<LogSwitchPageViewModel>();
            containerBuilder.Register<NewFeaturePopupViewModel>();
            containerBuilder.Register<TelecareConsentViewModel>();
            containerBuilder.Register<TelecareConsentPersonalDataViewModel>();
            containerBuilder.Register<PermissionViewModel>();
            // NormeVanViewModel maps to NormeVanPage, which is also registered in
            // RegisterAppClasses and bound to a path.
            containerBuilder.Register<NormeVanViewModel>();
		}

        /// <summary>
        /// Registers the bluetooth le UI classes.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        private static void RegisterBluetoothLeUiClasses(
            IBasicServiceCollection serviceCollection,
            IBasicLocator locator)
        {
            // This bootstrapper receives the collection and locator that Run passes in.
            new global::BluetoothLE.Ui.Bootstrapper.BluetoothLeUiBootstrapper().RegisterBluetoothLeUiClasses(
                serviceCollection,
                locator);
        }

        /// <summary>
        /// Like the other UI steps of this class, this hands Locator.Current to its bootstrapper.
        /// </summary>
        private static void RegisterBluetoothLeFapiUiClasses(
            IBasicServiceCollection serviceCollection,
            IBasicLocator locator)
        {
            new global::BluetoothLe.Fapi.Ui.Bootstrapper.BluetoothLeFapiUiBootstrapper().RegisterBluetoothLeFapiUiClasses(
                Locator.Current);
        }

        /// <summary>
        /// Runs after every Bluetooth LE and activity step and before the video call steps, so
        /// these registrations replace any same-typed ones made earlier.
        /// </summary>
        private void RegisterCloudProgrammerClasses(IBasicServiceCollection containerBuilder)
        {
            // The logger, SignalR client and cloud programmer services are singletons, so the
            // remote fitting service and the notifier share one connection and one logger.
            containerBuilder.RegisterSingleton<Logger.Contracts.ILogMessagePopulator, Logger.LogMessagePopulator>();
            containerBuilder.RegisterSingleton<Logger.Contracts.ILogMessageWriter, Services.RemoteFitting.CloudProMessageWriter>();
            containerBuilder.RegisterSingleton<Logger.Contracts.ILogger, Logger.Logger>();

            containerBuilder.RegisterSingleton<SignalRClient.Contracts.IDelayedCallback, CloudProgrammer.DelayedCallback>();
            containerBuilder.RegisterSingleton<SignalRClient.IHubConnectionWrapperFactory, SignalRClient.HubConnectionWrapperFactory>();
            containerBuilder.RegisterSingleton<SignalRClient.Contracts.ISignalRClient, SignalRClient.SignalRClient>();
            // The options provider and the log message writer are the app's own implementations
            // from Services.RemoteFitting. The other types come from the CloudProgrammer,
            // SignalRClient and Logger namespaces.
            containerBuilder.RegisterSingleton<CloudProgrammer.Contracts.ICloudProgrammerOptionsProvider, Services.RemoteFitting.CloudProgrammerOptionsProvider>();
            containerBuilder.RegisterSingleton<CloudProgrammer.Contracts.ICloudProgrammerService, CloudProgrammer.CloudProgrammerService>();
            containerBuilder.RegisterSingleton<CloudProgrammer.Contracts.ICloudConnectionService, CloudProgrammer.CloudConnectionService>();
            containerBuilder.RegisterSingleton<Component.CloudProMobile.SignalRClient.Services.IRFRequestTriggerService, Component.CloudProMobile.SignalRClient.Services.RFRequestTriggerService>();
            containerBuilder.RegisterSingleton<Services.RemoteFitting.IRemoteFittingService, Services.RemoteFitting.RemoteFittingService>();
            containerBuilder.RegisterSingleton<Services.RemoteFitting.IRemoteFittingNotifier, Services.RemoteFitting.RemoteFittingNotifier>();
            // CloudProgrammer.ISemaphoreSlimWrapper is a separate interface from the transient
            // DRALADEX.Core.Helpers wrapper in RegisterAppClasses, and here it is a singleton.
            containerBuilder.RegisterSingleton<CloudProgrammer.ISemaphoreSlimWrapper, CloudProgrammer.SemaphoreSlimWrapper>();
            // IBleHearingAidAccess is registered last in this step, as a singleton.
            containerBuilder.RegisterSingleton<BleHearingAidAccess.Contracts.IBleHearingAidAccess, BleHearingAidAccess.BleHearingAidAccess>();
        }

        /// <summary>
        /// Registers the qr code classes.
        /// </summary>
        /// <param name="containerBuilder">The container builder.</param>
        private void RegisterQrCodeClasses(IBasicServiceCollection containerBuilder)
        {
            // The QR code component registers its own services into the same collection.
            QrCode.Core.QrCode.Init(containerBuilder);
        }

        /// <summary>
        ///     Registers the VideoCall UI classes.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        private static void RegisterVideoCallUiClasses(
            IBasicServiceCollection serviceCollection,
            IBasicLocator locator)
        {
            // The video call UI bootstrapper registers through Locator.Current.
            new VideoCallUiBootstrapper().RegisterVideoCallUiClasses(Locator.Current);
        }

        /// <summary>
        /// Registers the application center classes.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="locator">The locator.</param>
        private static void RegisterAppCenterClasses(IBasicServiceCollection serviceCollection,
            IBasicLocator locator)
        {
            // The App Center bootstrapper also registers through Locator.Current.
            new Foundation.Core.AppCenter.BusinessLayer.Bootstrapper.FoundationCoreAppCenterBootstrapper()
                .RegisterAppCenterClasses(Locator.Current);
        }

        /// <summary>
        /// Adds the dummy crash entry to debug page.
        /// </summary>
        private void AddDummyCrashEntryToDebugPage()
        {
            // This entry uses the two-argument DebugViewItem.From. The exception is an
            // InvalidOperationException with no message.
            BasicLocator.CurrentBasic.CreateInstance<IDebugViewItemService>().RegisterDebugViewItem(
                DebugViewItem.From(
                    "Crash The App",
                    () =>
                    {
                        // The exception is thrown on purpose and is not caught, so the app crashes
                        // and crash reporting can be tested.
                        throw new InvalidOperationException();
                    }));
        }
    }
}
