using System;
using System.Linq;
using System.Reflection;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using DRALADEX.Core.Services.BluetoothLE;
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
    /// faked: a connection change rebuilds its list whether or not the list has a flight mode row.
    /// </summary>
    [Collection("Locator")]
    public class HearingAidSettingsPageTests
    {
        [Fact]
        public void ConnectionChangesRebuildTheListWithoutAFlightModeRow()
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
            var textService = DispatchProxy.Create<ITextService, SetupTests.Quiet>();
            ((SetupTests.Quiet)(object)textService).Answers["UpdateText"] = a => a[0];
            container.RegisterInstance(textService);
            foreach (var type in new[] { typeof(HearingAidSettingsPageViewModel), typeof(NavigationServiceManager), typeof(FormsCommandFactoryService) }
                         .SelectMany(c => c.GetConstructors().Single().GetParameters()).Select(p => p.ParameterType)
                         .Concat(new[] { typeof(Component.Branding.Abstractions.IBrandingService), typeof(Component.Consent.Abstraction.IFeatureTrackingService),
                             typeof(Component.Contracts.IRegulatoryDataTrackingService), typeof(IPerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink>) })
                         .Where(t => t.IsInterface && !container.IsRegistered(t)))
                container.RegisterInstance(type, DispatchProxy.Create(type, typeof(SetupTests.Quiet)));

            var page = BasicLocator.CurrentBasic.CreateInstance<HearingAidSettingsPageViewModel>();

            // the feature manager offers no flight mode, so the list has no such row
            page.ConnectionStateChanged(HearingSystemCommunicationState.BleConnecting, null);
            Assert.Empty(page.HiSettingsList);

            page.OnAppearing();
            page.ConnectionStateChanged(HearingSystemCommunicationState.Offline, null);
            Assert.Empty(page.HiSettingsList);
        }
    }
}
