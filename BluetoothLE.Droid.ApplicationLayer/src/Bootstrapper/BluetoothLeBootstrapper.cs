/*
 * Registers the Android Bluetooth LE services in the service locator and fills in the database
 * path and password when they are not already set. RegisterBluetoothLeClasses first adds the BLE
 * wrapper registrations. It then loads mock data and sets the global mock flag, runs the base
 * registrations, and finally adds the Android singletons. InitializeBluetoothLeDatabase uses
 * AppData.ApplicationName to pick a database file in the personal folder and, for one application,
 * a password.
 */
using System.IO;
using BleWrapper.Core.Bootstrapper;
using BleWrapper.Droid.Bootstrapper;
using BluetoothLE.Core;
using BluetoothLE.Core.BusinessLayer.Bootstrapper;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.Manager;
using BluetoothLE.Core.BusinessLayer.PairingManager;
using BluetoothLE.Core.BusinessLayer.Utilities;
using BluetoothLE.Core.DeviceMock.Manager;
using BluetoothLE.Droid.ApplicationLayer.Communication;
using BluetoothLE.Droid.ApplicationLayer.Manager;
using BluetoothLE.Droid.ApplicationLayer.PairingManager;
using BluetoothLE.Droid.DeviceMock.Manager;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.ServiceLocator;
using System;


namespace BluetoothLE.Droid.ApplicationLayer.Bootstrapper
{
    public class BluetoothLeBootstrapper : BluetoothLeBootstrapperBase
    {
        public override void RegisterBluetoothLeClasses(ILocator locator)
        {
            BleWrapperAndroidBootstrapper bleWrapperAndroidBootstrapper = new BleWrapperAndroidBootstrapper();
            // Wrapper registrations run before anything else is added to the same locator.
            bleWrapperAndroidBootstrapper.RegisterClasses(locator);

            //Mock data Manager
            IMockDataManager mockDataManager = new MockDataManager();
            // Mock data is loaded before AppData.IsMockModeEnabled is set from it, and both happen
            // before the base registrations run, so the flag already holds the loaded value by
            // then.
            mockDataManager.LoadMockData();
            AppData.IsMockModeEnabled = mockDataManager.MockData.IsMockEnabled;
            // The already-loaded instance is registered, so every resolver gets this same object
            // and the same mock data.
            locator.RegisterInstance<IMockDataManager>(mockDataManager).SingleInstance();

            base.RegisterBluetoothLeClasses(locator);

            // SingleInstance makes the locator hand out one shared adapter rather than a new one
            // per resolve.
            locator.RegisterType<AndroidBleAdapter>()
                   .As<IAndroidBleAdapter>()
                   .SingleInstance();

            locator.RegisterType<AndroidPairingManager>()
               .As<IAndroidPairingManager>()
               .SingleInstance();

            // AadService and GoogleApiClientManager are registered without an interface, so
            // callers must resolve them by their concrete type.
            locator.RegisterType<AadService>().SingleInstance();
            locator.RegisterType<GoogleApiClientManager>().SingleInstance();
            locator.RegisterType<GoogleLocationApiClientManager>().As<IGoogleLocationApiClientManager>().SingleInstance();
            locator.RegisterType<AadManager>().As<IAadManager>().SingleInstance();
            locator.RegisterType<AlarmService>().As<IAlarmService>().SingleInstance();
        }

        public override void InitializeBluetoothLeDatabase()
        {
            // Only null triggers the lookup, so a path set earlier, even an empty one, is kept.
            if (AppData.DbPath == null)
            {
                AppData.DbPath = GetDbPath();
            }
            if (AppData.DbPassword == null)
            {
                AppData.DbPassword = GetDbPassword();
            }
        }

        /// <summary>
        /// Builds the path from the personal folder and a per-application file name, for example
        /// RouteAndReturnCode gives that folder combined with "RRC_DB.db". Applications with no
        /// case here, such as Monitor, get null, so AppData.DbPath stays null and the next
        /// initialization tries again.
        /// </summary>
        private string GetDbPath()
        {
            string dbPath = null;
            switch (AppData.ApplicationName)
            {
                case EnumApplication.RouteAndReturnCode:
                    dbPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "RRC_DB.db");
                    break;
                case EnumApplication.BasicDuress:
                    dbPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "BASIC_DB.db");
                    break;
                case EnumApplication.CheckingLocator:
                    dbPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "galnenix.db");
                    break;
                case EnumApplication.RouteTimer:
                    dbPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "DRALADEX_DB.db");
                    break;
                case EnumApplication.EmaApp:
                    dbPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "EmaApp_DB.db");
                    break;
            }
            return dbPath;
        }

        /// <summary>
        /// Only RouteTimer gets a non-null password. Every other listed application, and any
        /// unlisted one, returns null, so AppData.DbPassword stays null for them.
        /// </summary>
        private string GetDbPassword()
        {
            string dbPassword = null;
            switch (AppData.ApplicationName)
            {
                case EnumApplication.RouteTimer:
                    dbPassword = "DB_PASSWORD_PLACEHOLDER";
                    break;
                case EnumApplication.RouteAndReturnCode:
                    break;
                case EnumApplication.BasicDuress:
                    break;
                case EnumApplication.CheckingLocator:
                    break;
                case EnumApplication.ConvictedSexOffender:
                    break;
                case EnumApplication.Monitor:
                    break;
                case EnumApplication.EmaApp:
                    break;
            }
            return dbPassword;
        }
    }
}
