/*
 * Runs the component libraries' onboarding flow end to end inside a test. A DryIoc container
 * behind the static BasicLocator receives the database, configuration, branding and UI-thread
 * services, plus DispatchProxy fakes built on SetupTests.Quiet for the phone and hearing-system
 * services. ComponentsStartup.Initialize then receives the locator. The test drives each
 * onboarding step by executing its view model's command and polls the popup stack for the next
 * view. Xamarin.Forms.Application.Current and BasicLocator are process-wide, which is why the
 * class is in the "Locator" collection and Dispose clears Application.Current.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Wellbeing.Onboarding.Forms.Views;
using Component.Wellbeing.Onboarding.Services;
using Component.Wellbeing.Onboarding.ViewModels;
using DRALADEX.Core.Components;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBUpdate;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Locator.DryIoc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Rg.Plugins.Popup.Services;
using SQLite;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// The component libraries joined through ComponentsStartup, as BootstrapperBase and App run it.
    /// </summary>
    [Collection("Locator")]
    public class ComponentsWiringTests : IDisposable
    {
        /// <summary>
        /// Application.Current is static, so it is cleared to keep this test's application and main
        /// page from reaching the next test in the collection.
        /// </summary>
        public void Dispose() => Xamarin.Forms.Application.Current = null;

        /// <summary>Launching onboarding shows its introduction; going through it to the end sets the app's done flag.</summary>
        [Fact]
        public async Task OnboardingShowsItsIntroductionAndFinishingSetsTheAppsDoneFlag()
        {
            Xamarin.Forms.Forms.Init(null, null);
            // The Replace rule makes a later registration of a service override an earlier one
            // instead of failing. The other rule lets disposable services be registered as
            // transient.
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));
            var locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(locator);
            // A fresh file name for each run, so the configuration table starts empty and
            // IsOnboardingCompleted starts false.
            var database = new SQLiteConnection(Path.Combine(Path.GetTempPath(), $"draladex-components-{Guid.NewGuid():N}.db"), true);
            locator.RegisterInstance(database);
            locator.RegisterInstance<ISqLiteConnection>(new SqLiteConnectionWrapper(database));
            locator.RegisterInstance<ILogger<DraladexDatabaseService>>(NullLogger<DraladexDatabaseService>.Instance);
            locator.RegisterSingleton<IDraladexDatabaseService, DraladexDatabaseService>();
            locator.RegisterSingleton<IConfigurationService, DRALADEX.Core.Components.Contracts.Services.ConfigurationService>();
            locator.RegisterSingleton<DRALADEX.Core.Services.Utilities.IDateTimeProvider, DRALADEX.Core.Services.Utilities.DateTimeProvider>();
            locator.RegisterSingleton<IConfigurationManager, ConfigurationManager>();
            // The Quiet proxy answers a call from its Answers dictionary, keyed by method name;
            // here GetBrandColors returns teal as the primary color.
            var brand = System.Reflection.DispatchProxy.Create<IBrandingService, SetupTests.Quiet>();
            ((SetupTests.Quiet)(object)brand).Answers["GetBrandColors"] = _ => new BrandColors { PrimaryColor = System.Drawing.Color.Teal };
            container.RegisterInstance(brand);
            locator.RegisterSingleton<IUiThreadService, Component.Core.Forms.Services.UiThreadService>();
            // The phone and hearing-system services the components only touch here.
            foreach (var type in new[] { typeof(ILocalizationService), typeof(IDataTrackingService), typeof(IApplicationLifecycle), typeof(IAlertService),
                         typeof(BleWrapper.Core.Contracts.IBleWrapper), typeof(Foundation.Core.BusinessLayer.Manager.Lifecycle.ILifecycleManager), typeof(Foundation.Core.BusinessLayer.HiCommands.IHiCommandQueue) })
                container.RegisterInstance(type, System.Reflection.DispatchProxy.Create(type, typeof(SetupTests.Quiet)));
            ComponentsStartup.Initialize(locator);
            // Set before LaunchOnboarding, because the first onboarding page is expected to become
            // this application's MainPage.
            Xamarin.Forms.Application.Current = new Xamarin.Forms.Application();

            // The completion callback does nothing; the test watches IsOnboardingCompleted
            // instead.
            ComponentsStartup.ConfigureViews().GetService<IOnboardingService>().LaunchOnboarding(() => { });

            var introduction = Assert.IsType<IntroductionPage>(Xamarin.Forms.Application.Current.MainPage);
            ((IntroductionViewModel)introduction.BindingContext).DiscoverCommand.Execute(null);
            // The later steps appear as popups rather than as MainPage, so Shown watches the popup
            // stack for them.
            var remoteControl = (RemoteControlOnboardingViewModel)(await Shown<RemoteControlOnboardingView>()).BindingContext;
            remoteControl.NextCommand.Execute(null);
            var wellbeing = (WellbeingOnboardingViewModel)(await Shown<WellbeingOnboardingView>()).BindingContext;
            Assert.False(locator.Resolve<IConfigurationManager>().IsOnboardingCompleted);
            wellbeing.FinishCommand.Execute(null);

            // Finishing sets the flag asynchronously, so the loop polls up to 100 times at 50 ms,
            // about 5 seconds, and stops as soon as the flag is set.
            for (var i = 0; i < 100 && !locator.Resolve<IConfigurationManager>().IsOnboardingCompleted; i++)
                await Task.Delay(50);
            Assert.True(locator.Resolve<IConfigurationManager>().IsOnboardingCompleted);
            // An empty popup stack shows that finishing also closed the onboarding popups.
            Assert.Empty(PopupNavigation.Instance.PopupStack);

            // The wellbeing dashboard's view model resolves (its page waits for Component.Wellbeing.NormeVan.Forms' control templates).
            Assert.NotNull(ComponentsStartup.ServiceProvider.GetService<Component.Wellbeing.NormeVan.ViewModel.MainTabPageViewModel>());
        }

        /// <summary>
        /// Polls the topmost popup every 50 ms, up to 100 tries, and returns its Content once it is
        /// a TView. On an empty stack, LastOrDefault yields null and the loop keeps waiting; after
        /// about 5 seconds it throws with the view's name.
        /// </summary>
        private static async Task<TView> Shown<TView>() where TView : Xamarin.Forms.View
        {
            for (var i = 0; i < 100; i++)
            {
                if (PopupNavigation.Instance.PopupStack.LastOrDefault()?.Content is TView view)
                    return view;
                await Task.Delay(50);
            }
            throw new TimeoutException($"{typeof(TView).Name} was not shown");
        }
    }
}
