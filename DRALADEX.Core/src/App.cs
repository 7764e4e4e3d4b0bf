using System.Threading.Tasks;
using DryIoc;
using DRALADEX.Core.Services.Managers;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using Xamarin.Forms;

namespace DRALADEX.Core
{
    /// <summary>
    /// The app's Xamarin.Forms application. The Android head creates it once the bootstrapper has filled the
    /// container; at start it shows the first page the launch manager chooses (setup or home).
    /// </summary>
    public class App : Application
    {
        public App()
        {
            Instance = this;

            // The setup and pairing pages are MAUI pages: they find the app's styles in the MAUI application.
            Microsoft.Maui.Controls.Application.Current ??= new Microsoft.Maui.Controls.Application { Resources = new Resources.AppResourceDictionary() };
            // The Xamarin.Forms pages and view models read the same app colours from this application's resources.
            foreach (var resource in Microsoft.Maui.Controls.Application.Current.Resources)
            {
                if (resource.Value is Microsoft.Maui.Graphics.Color color)
                {
                    Resources[resource.Key] = Color.FromRgba(color.Red, color.Green, color.Blue, color.Alpha);
                }
            }

            // The brand's features, colours and texts (the Xamarin.Forms side of the branding).
            BasicLocator.CurrentBasic.Resolve<Services.Branding.IBrandingService>().ApplyBranding();
            // The components' view mappings and styles (wellbeing, onboarding), with the brand's colours, go into that application's resources.
            Components.ComponentsStartup.ConfigureViews();
        }

        public static App Instance { get; private set; }

        private readonly TaskCompletionSource<bool> _launched = new TaskCompletionSource<bool>();

        /// <summary>
        /// Ends once this start's launch sequence has shown its first screen (setup or home).
        /// </summary>
        public Task Launched => _launched.Task;

        /// <summary>
        /// The DryIoc container the bootstrapper filled.
        /// </summary>
        public static IContainer Container => BasicLocator.CurrentBasic.Resolve<IContainer>();

        /// <summary>
        /// The platform's UI parent (the Android activity), which interactive sign-in needs.
        /// </summary>
        public static object UiParent { get; set; }

        /// <summary>
        /// The view-model navigation (the setup screens of the Xamarin.Forms version) pushes onto the navigation page the app shows.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(MainPage) && MainPage is NavigationPage navigationPage)
            {
                BasicLocator.CurrentBasic.Resolve<Foundation.Core.Ui.Navigation.IPlatformNavigationProvider>().SetCurrentNavigation(navigationPage);
            }
        }

        protected override void OnStart()
        {
            // Bluetooth switched back on (e.g. after flight mode) initializes the paired hearing system again, reconnecting it.
            BasicLocator.CurrentBasic.Resolve<DRALADEX.Sidebar.FlightMode.IBluetoothModeReconnectService>().Init();
            var launch = BasicLocator.CurrentBasic.Resolve<IAppLaunchManager>().InitiateLaunchSequence();
            launch.FireAndForgetSafeAsync();
            launch.ContinueWith(_ => _launched.TrySetResult(true));
        }
    }
}
