using System;
using System.Linq;
using System.Reflection;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.Utilities;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.FeatureManager;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.ViewModels;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using Foundation.Locator.DryIoc;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// The hearing-aid settings page, registered as BootstrapperBase registers it, with the phone's and the aids' parts
    /// faked: a connection change rebuilds its list whether or not the list has a flight mode row; a refresh writes the
    /// power-on delay onto its own row; a Bluetooth mode switch the phone's Bluetooth refused
    /// and a motion sensor switch whose permission was refused go back off.
    /// </summary>
    [Collection("Locator")]
    public class HearingAidSettingsPageTests
    {
        /// <summary>The page in ArcMode, with the given features of the program's feature manager made available.</summary>
        private static HearingAidSettingsPageViewModel CreatePage(params FeatureSet[] available)
        {
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));
            var locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(locator);
            locator.RegisterSingleton<ICommandFactoryService, FormsCommandFactoryService>();
            locator.RegisterSingleton<IFeatureManager, FeatureManager>();
            locator.RegisterSingleton<DRALADEX.Core.Services.Utilities.AppStatus>();
            locator.RegisterSingleton<NavigationServiceManager>();
            locator.Register<HearingAidSettingsPageViewModel>();
            // the UI thread is the caller's
            var uiThread = DispatchProxy.Create<IUiThreadProvider, SetupTests.Quiet>();
            ((SetupTests.Quiet)(object)uiThread).Answers["ExecuteOnUiThread"] = a =>
            {
                ((Action)a[0])();
                return null;
            };
            container.RegisterInstance(uiThread);
            var foundation = DispatchProxy.Create<IFoundationConfigurationManager, SetupTests.Quiet>();
            ((SetupTests.Quiet)(object)foundation).Answers["get_AppMode"] = _ => AppMode.ArcMode;
            container.RegisterInstance(foundation);
            var textService = DispatchProxy.Create<ITextService, SetupTests.Quiet>();
            ((SetupTests.Quiet)(object)textService).Answers["UpdateText"] = a => a[0];
            container.RegisterInstance(textService);
            foreach (var type in new[] { typeof(HearingAidSettingsPageViewModel), typeof(NavigationServiceManager), typeof(FormsCommandFactoryService) }
                         .SelectMany(c => c.GetConstructors().Single().GetParameters()).Select(p => p.ParameterType)
                         .Concat(new[] { typeof(Component.Branding.Abstractions.IBrandingService), typeof(Component.Consent.Abstraction.IFeatureTrackingService),
                             typeof(Component.Contracts.IRegulatoryDataTrackingService), typeof(IPerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink>) })
                         .Where(t => t.IsInterface && !container.IsRegistered(t)))
                container.RegisterInstance(type, DispatchProxy.Create(type, typeof(SetupTests.Quiet)));

            foreach (var feature in available)
                locator.Resolve<IFeatureManager>().GetFeatureSet()[feature].IsAvailable = true;
            return BasicLocator.CurrentBasic.CreateInstance<HearingAidSettingsPageViewModel>();
        }

        [Fact]
        public void ConnectionChangesRebuildTheListWithoutAFlightModeRow()
        {
            var page = CreatePage();

            // the feature manager offers no flight mode, so the list has no such row
            page.ConnectionStateChanged(HearingSystemCommunicationState.BleConnecting, null);
            Assert.Empty(page.HiSettingsList);

            page.OnAppearing();
            page.ConnectionStateChanged(HearingSystemCommunicationState.Offline, null);
            Assert.Empty(page.HiSettingsList);
        }

        [Fact]
        public void PowerOnDelayTextStaysOnItsRowWithoutLowBattery()
        {
            var page = CreatePage(FeatureSet.PowerOnDelay, FeatureSet.Aad);
            page.OnAppearing();
            var motionText = page.HiSettingsList[1].SettingsItemData.SettingsCellRightText;

            // the page shows again: the rows' texts are refreshed
            page.OnAppearing();
            Assert.Equal(SettingsCellId.PowerOnDelay, page.HiSettingsList[0].SettingsCellId);
            Assert.NotNull(page.HiSettingsList[0].SettingsItemData.SettingsCellRightText);
            Assert.Equal(motionText, page.HiSettingsList[1].SettingsItemData.SettingsCellRightText);
        }

        [Fact]
        public void BluetoothModeSwitchGoesBackOffWhenThePhonesBluetoothStaysOff()
        {
            var page = CreatePage(FeatureSet.FlightMode);
            page.OnAppearing();
            var row = Assert.Single(page.HiSettingsList);

            // the user turns Bluetooth mode on and declines turning on the phone's Bluetooth
            row.SettingsItemData.SettingsCellSwitch = true;
            page.SwitchToggled(row);
            Assert.False(row.SettingsItemData.SettingsCellSwitch);
        }

        [Fact]
        public void MotionSensorSwitchGoesBackOffWhenItsPermissionIsRefused()
        {
            var page = CreatePage(FeatureSet.Aad);
            page.OnAppearing();
            var row = Assert.Single(page.HiSettingsList);

            // the user turns the motion sensor on and refuses the activity permission
            row.SettingsItemData.SettingsCellSwitch = true;
            page.SwitchToggled(row);
            Assert.False(row.SettingsItemData.SettingsCellSwitch);
        }
    }
}
