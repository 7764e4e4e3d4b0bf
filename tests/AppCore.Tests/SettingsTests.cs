/*
 * Registers the settings screens into a fresh container behind the static BasicLocator and answers
 * every other service with a DispatchProxy fake. It then taps the first settings entry and checks
 * what was navigated to. The fake navigation service records each view model it is asked to open,
 * which is how the test sees the result of the tap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using Component.Contracts;
using DRALADEX.Core.Models.Utilities;
using DRALADEX.Core.Services.FeatureManager;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Settings.Services;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.ViewModels.Settings.AppSettings;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Locator.DryIoc;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// The settings menu, registered as BootstrapperBase registers it, lists its entries and a tap opens the chosen page.
    /// </summary>
    [Collection("Locator")]
    public class SettingsTests
    {
        /// <summary>
        /// Creates a runtime proxy implementing T whose calls go to SetupTests.Quiet. Answers are
        /// keyed by method name, so overloads share one, and the cast through object reaches the
        /// proxy's Answers dictionary. The proxy is then registered as the instance for T.
        /// </summary>
        private static void Fake<T>(IContainer container, params (string Method, Func<object[], object> Answer)[] answers) where T : class
        {
            var fake = DispatchProxy.Create<T, SetupTests.Quiet>();
            foreach (var (method, answer) in answers)
                ((SetupTests.Quiet)(object)fake).Answers[method] = answer;
            container.RegisterInstance(fake);
        }

        [Fact]
        public void TappingAppSettingsOpensItsPage()
        {
            // With IfAlreadyRegistered.Replace, a later registration of a service replaces any
            // earlier one instead of adding a second, so the fakes below win over anything
            // registered before them.
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));
            var locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(locator);
            SettingsStartup.Init(container);
            locator.RegisterSingleton<ICommandFactoryService, FormsCommandFactoryService>();
            locator.RegisterSingleton<IFeatureManager, FeatureManager>();
            locator.RegisterSingleton<NavigationServiceManager>();
            // SettingsViewModel is a singleton, while each resolve of AppSettingsPageViewModel
            // builds a new one.
            locator.RegisterSingleton<SettingsViewModel>();
            locator.Register<AppSettingsPageViewModel>();

            var opened = new List<PropertyChangedHandlerBase>();
            // The fake reports no current view model. Navigate records its first argument and
            // returns null, and every other call falls back to Quiet's defaults.
            Fake<INavigationService<PropertyChangedHandlerBase>>(container,
                ("GetCurrentViewModelMaybe", _ => Maybe<PropertyChangedHandlerBase>.CreateNonValid()),
                ("Navigate", a =>
                {
                    opened.Add((PropertyChangedHandlerBase)a[0]);
                    return null;
                }));
            // Each text passes through unchanged.
            Fake<ITextService>(container, ("UpdateText", a => a[0]));
            // These fakes answer every call with null, a default value or a completed task.
            Fake<DRALADEX.Core.Interfaces.Views.Utilities.IColors>(container);
            Fake<Component.Branding.Abstractions.IBrandingService>(container);
            Fake<Component.Consent.Abstraction.IFeatureTrackingService>(container);
            Fake<IRegulatoryDataTrackingService>(container);
            Fake<IPerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink>>(container);
            Fake<IAppLaunchManager>(container);
            Fake<IFormsPageCache>(container);
            Fake<IPlatformNavigationProvider>(container);
            Fake<IErrorHandler>(container);

            var settings = locator.Resolve<SettingsViewModel>();
            // no hearing-aid settings are available without a connected system
            Assert.Equal(new[] { SettingsCellId.AppSettings, SettingsCellId.Help, SettingsCellId.Versions, SettingsCellId.Imprint },
                settings.SettingsList.Select(item => item.SettingsCellId));

            // The first entry is AppSettings, per the assertion above.
            settings.ItemTappedCommand.Execute(settings.SettingsList[0]);

            // Exactly one view model was opened: an AppSettingsPageViewModel whose list holds only
            // Language.
            var appSettings = Assert.IsType<AppSettingsPageViewModel>(Assert.Single(opened));
            Assert.Equal(SettingsCellId.Language, Assert.Single(appSettings.AppSettingsList).SettingsCellId);
        }
    }
}
