/*
 * Wires the BLE layer into the shared service locator. RegisterBluetoothLeClasses maps the SQLite
 * connection, repositories, answer parsers, managers and command factories onto the locator,
 * mostly as shared instances, and picks a mock or a real pairing manager from AppData. Work that
 * needs resolved objects is deferred. The method subscribes LocatorInitialzied, which runs once
 * the locator is initialized: it registers this bootstrapper's meta information, hands the
 * advanced-control execution channel to the command execution manager and loads the
 * advanced-control command mappings, then unsubscribes itself. Subclasses supply
 * InitializeBluetoothLeDatabase.
 */
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.AnswerParser.ActiveProgramInfoParser;
using BluetoothLE.Core.BusinessLayer.AnswerParser.ActiveProgramInfoParser.D10.V5;
using BluetoothLE.Core.BusinessLayer.BluetoothManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.AudioLevelsManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.BatteryManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.BondingTableManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.F4bHManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.FlightModeManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.MotionManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.NeleManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.OperationTimerManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.SoundsManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.TeleAudiologyManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager;
using BluetoothLE.Core.BusinessLayer.BondedDevices;
using BluetoothLE.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.DataFetchingService;
using BluetoothLE.Core.BusinessLayer.DBManager;
using BluetoothLE.Core.BusinessLayer.DeviceAccess;
using BluetoothLE.Core.BusinessLayer.Fb4H;
using BluetoothLE.Core.BusinessLayer.HiCommands;
using BluetoothLE.Core.BusinessLayer.HiCommands.CommandFactory;
using BluetoothLE.Core.BusinessLayer.Manager;
using BluetoothLE.Core.BusinessLayer.PairingManager;
using BluetoothLE.Core.BusinessLayer.Utilities;
using BluetoothLE.Core.DataAccessLayer;
using BluetoothLE.Core.DataLayer;
using BluetoothLE.Core.DeviceMock;
using Foundation.Core.BusinessLayer.BleSupport;
using Foundation.Core.BusinessLayer.Bootstrapper;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.ServiceLocator;
using SQLite;

namespace BluetoothLE.Core.BusinessLayer.Bootstrapper
{
    /// <summary>
    /// Responsible for root construction of BluetoothLE.Core.dll.
    /// </summary>
    public abstract class BluetoothLeBootstrapperBase : IBluetoothLeBootstrapper
    {
        #region IBootstrapper Members

        /// <summary>
        /// Registers classes. Register all our classes at Locator component.
        /// </summary>
        /// <param name="locator">object which provides locator component.</param>
        public virtual void RegisterBluetoothLeClasses(ILocator locator)
        {

           
            // GetSqlConnection is evaluated as an argument, so the connection is opened, and keyed
            // when a password is set, before IfNotRegistered is considered. If an SQLiteConnection
            // is already registered, that registration is kept.
            locator.RegisterInstance(GetSqlConnection()).As<SQLiteConnection>().SingleInstance().IfNotRegistered(typeof(SQLiteConnection));

            // BleDataBase is registered only by its concrete type, so consumers must resolve the
            // class itself. SingleInstance makes all of them share one object.
            locator.RegisterType<BleDataBase>().SingleInstance();

            // The live repository is exposed through its interface. The demo repository is
            // reachable only by its concrete type, so code that wants demo data must resolve
            // DeviceInformationDemoRepository explicitly.
            locator.RegisterType<DeviceInformationRepository>().As<IDeviceInformationRepository>().SingleInstance();
            locator.RegisterType<DeviceInformationDemoRepository>().SingleInstance();

            // Same split as for device information: the interface resolves the live Fb4H
            // repository, and the demo variant is resolved by class.
            locator.RegisterType<Fb4HDataRepository>().As<IFb4HDataRepository>().SingleInstance();
            locator.RegisterType<Fb4HDataDemoRepository>().SingleInstance();
          
            locator.RegisterType<DeviceInformationManager>().As<IDeviceInformationManager>().SingleInstance();
            locator.RegisterType<Fb4HDataManager>().As<IFb4HDataManager>().SingleInstance();
      
            // Of the parsers and processors in this group, only BleAnswerParser and
            // BondedDeviceProcessor are mapped to interfaces. The rest are resolved by concrete
            // type.
            locator.RegisterType<ActiveProgramInfoParser>().SingleInstance();
            locator.RegisterType<BatteryServiceParser>().SingleInstance();
            locator.RegisterType<BleAnswerParser>().As<IBleAnswerParser>().SingleInstance();
            locator.RegisterType<BondedDeviceProcessor>().As<IBondedDeviceProcessor>().SingleInstance();
            locator.RegisterType<DeviceInfoServiceParser>().SingleInstance();
            locator.RegisterType<Fb4HParser>().SingleInstance();
            locator.RegisterType<DeviceInfoServiceParser>().SingleInstance();
            locator.RegisterType<TaltalinBondingServiceParser>().SingleInstance();
            locator.RegisterType<TaltalinHiServiceParser>().SingleInstance();
            locator.RegisterType<TerminalIoServiceParser>().SingleInstance();
           
            locator.RegisterType<BleUtilities>().SingleInstance();
           
            locator.RegisterType<BondingService>().As<IBondingService>().SingleInstance();

            locator.RegisterType<CommandFactory>().SingleInstance();

            locator.RegisterType<ActiveProgramInfoManager>().As<IActiveProgramInfoManager>().SingleInstance();
            locator.RegisterType<BatteryStatusManager>().As<IBatteryStatusManager>().SingleInstance();
            // As shared instances, every consumer that asks for IBleAdapter, IBleCommandManager,
            // IBleConnectionManager or IBleNotificationManager receives the same object.
            locator.RegisterType<BleAdapter>().As<IBleAdapter>().SingleInstance();
            locator.RegisterType<BleCommandManager>().As<IBleCommandManager>().SingleInstance();
            locator.RegisterType<BleConnectionManager>().As<IBleConnectionManager>().SingleInstance();
            locator.RegisterType<BleNotificationManager>().As<IBleNotificationManager>().SingleInstance();
            locator.RegisterType<ObleVolumeManager>().As<IObleVolumeManager>().SingleInstance();
            locator.RegisterType<PairedHis>().SingleInstance();

            locator.RegisterType<DataFetchingService.DataFetchingService>().As<IDataFetchingService>().SingleInstance();
            locator.RegisterType<BleDeviceAccess>().As<IBleDeviceAccess>().SingleInstance();
            locator.RegisterType<CommandPersistence>().As<ICommandPersistence>().SingleInstance();
            locator.RegisterType<Fb4HManager>().As<IFb4HManager>().SingleInstance();
            locator.RegisterType<Fb4HCalculator>().SingleInstance();
            locator.RegisterType<Fb4HUtils>().SingleInstance();

            // These System* managers carry no SingleInstance, unlike most registrations in this
            // method, so they get the locator's default lifetime instead of a shared instance.
            locator.RegisterType<SystemAudioLevelsManager>().As<ISystemAudioLevelsManager>();
            locator.RegisterType<SystemBatteryManager>().As<ISystemBatteryManager>();
            locator.RegisterType<SystemBondingTableManager>().As<ISystemBondingTableManager>();
            locator.RegisterType<SystemFb4HManager>().As<ISystemFb4HManager>();
            locator.RegisterType<SystemFlightModeManager>().As<ISystemFlightModeManager>();
            locator.RegisterType<SystemMotionManager>().As<ISystemMotionManager>();
            locator.RegisterType<SystemNeleManager>().As<ISystemNeleManager>();
            locator.RegisterType<SystemOperationTimerManager>().As<ISystemOperationTimerManager>();
            locator.RegisterType<SystemSoundsManager>().As<ISystemSoundsManager>();
            locator.RegisterType<SystemStreamingManager>().As<ISystemStreamingManager>();
            locator.RegisterType<SystemTeleAudiologyManager>().As<ISystemTeleAudiologyManager>();
            locator.RegisterType<SystemVolumeManager>().As<ISystemVolumeManager>();
            locator.RegisterType<SystemProgramManager>().As<ISystemProgramManager>();
            locator.RegisterType<SystemSoundBalanceManager>().As<ISystemSoundBalanceManager>();
            locator.RegisterType<SystemIntelliZoomManager>().As<ISystemIntelliZoomManager>();
            locator.RegisterType<SystemTinnitusManager>().As<ISystemTinnitusManager>();
            locator.RegisterType<SystemSlnfManager>().As<ISystemSlnfManager>();
            locator.RegisterType<SystemStandbyManager>().As<ISystemStandbyManager>();
            locator.RegisterType<SystemAudioShoeManager>().As<ISystemAudioShoeManager>();
            locator.RegisterType<SystemTCoilManager>().As<ISystemTCoilManager>();
            locator.RegisterType<SystemMicrophoneMuteManager>().As<ISystemMicrophoneMuteManager>();

            locator.RegisterType<TvBoxManager>().As<ITvBoxManager>().SingleInstance();
            locator.RegisterType<PhoneClipManager>().As<IPhoneClipManager>().SingleInstance();
            locator.RegisterType<NeleManager>().As<INeleManager>().SingleInstance();
            locator.RegisterType<FlightModeManager>().SingleInstance();
            locator.RegisterType<HiStatus>().As<IHiStatus>().SingleInstance();
            locator.RegisterType<GenericProgramManager>().SingleInstance();
            // Mapping a class with As to itself resolves it by its concrete type, the same as a
            // registration without As.
            locator.RegisterType<FirmwareVolumeTuning>().As<FirmwareVolumeTuning>().SingleInstance();


            // The flag is read once, at registration. Changing mock mode afterwards does not swap
            // the pairing manager already mapped to IBlePairingManager. Both branches expose the
            // same interface, so consumers are unaffected by the choice.
            if (AppData.IsMockModeEnabled)
            {
                locator.RegisterType<BlePairingManagerMock>().As<IBlePairingManager>().SingleInstance();
            }
            else
            {
                locator.RegisterType<BlePairingManager>().As<IBlePairingManager>().SingleInstance();
            }

            locator.RegisterType<ActiveProgramInfoFactory>().As<ActiveProgramInfoFactory>().SingleInstance();

            locator.RegisterType<AdvancedControlCommandExecution>().SingleInstance();
            // Callers must request the closed generic
            // IHiCommandFactory<AdvancedControlCommandBase> to receive this factory.
            locator.RegisterType<AdvancedControlHiCommandFactory>().As<IHiCommandFactory<AdvancedControlCommandBase>>().SingleInstance();
            locator.RegisterType<AdvancedControlHiCommandFactorRegistration>().SingleInstance();

            locator.RegisterType<BleManager>().As <IBleManager>().SingleInstance();

            // IMetaInformationManager and IHiCommandExecutionManager are resolved later but are
            // not registered in this method. The follow-up work is therefore queued until the
            // locator reports that it is initialized.
            locator.RegisterOnLocatorIsInitialized(LocatorInitialzied);
        }

        /// <summary>
        /// Initializes the database of BluetoothLE.
        /// </summary>
        public abstract void InitializeBluetoothLeDatabase();
        #endregion

        /// <summary>
        /// Gets the sql connection of SQLite.
        /// </summary>
        /// <returns>object of SqLiteConnection.</returns>
        private SQLiteConnection GetSqlConnection()
        {
            // Opens the database at AppData.DbPath.
            var sqlConnection = new SQLiteConnection(AppData.DbPath);
            // With a null or empty password, no key statement runs and the connection is returned
            // as opened.
            if (!string.IsNullOrEmpty(AppData.DbPassword))
            {
                sqlConnection.Query<int>("PRAGMA key='?'", AppData.DbPassword);
            }
            return sqlConnection;
        }

        /// <summary>
        /// Locators the initialzied.
        /// </summary>
        /// <param name="locator">The locator.</param>
        private void LocatorInitialzied(ILocator locator)
        {
            // Meta information is registered first, then the execution channel, and the
            // advanced-control command mappings last.
            RegisterMetaInformation(locator);
            RegisterChannels(locator);
            RegisterAdvancedControlCommandMappings(locator);
            // Unsubscribing from inside the handler makes these registrations run once. Without
            // it, a second initialization notification would register the meta information and the
            // execution channel again.
            locator.UnregisterFromLocatorIsInitialized(LocatorInitialzied);
        }

        /// <summary>
        /// Registers the advanced control command mappings.
        /// </summary>
        /// <param name="locator">The locator.</param>
        private void RegisterAdvancedControlCommandMappings(ILocator locator)
        {
            // The registration helper is resolved as the shared instance registered in
            // RegisterBluetoothLeClasses.
            locator.Resolve<AdvancedControlHiCommandFactorRegistration>().RegisterAdvancedControlCommands();
        }

        /// <summary>
        /// Registers the meta information.
        /// </summary>
        /// <param name="locator">The locator.</param>
        private void RegisterMetaInformation(ILocator locator)
        {
            var metaInformationManager = locator.Resolve<IMetaInformationManager>();
            // GetType() returns the runtime subclass, so the meta data describes the concrete
            // bootstrapper and not this abstract base.
            var metaData = MetaInformationData.FromType(GetType());
            metaInformationManager.RegisterInformation(metaData);
        }

        /// <summary>
        /// Registers the channels.
        /// </summary>
        /// <param name="locator">The locator.</param>
        private void RegisterChannels(ILocator locator)
        {
            var executionManager = locator.Resolve<IHiCommandExecutionManager>();
            // Because AdvancedControlCommandExecution is a shared instance, the object given to
            // the execution manager is the same one other consumers resolve.
            var advancedControlCommandExecution = locator.Resolve<AdvancedControlCommandExecution>();
            executionManager.RegisterHiCommandExecution(advancedControlCommandExecution);
        }
    }
}
