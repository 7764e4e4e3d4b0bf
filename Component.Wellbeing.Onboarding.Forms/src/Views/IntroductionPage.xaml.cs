/*
 * Builds the introduction screen from its XAML markup and binds it to an IntroductionViewModel
 * taken from the app's service provider.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Component.Wellbeing.Onboarding.ViewModels;
using Xamarin.Forms.Xaml.Internals;
using Component.Wellbeing.Onboarding.Forms.Extensions;

namespace Component.Wellbeing.Onboarding.Forms.Views
{
    public partial class IntroductionPage : ContentPage
    {
        public IntroductionPage()
        {
            InitializeComponent();

            // The view model comes from Startup's static provider rather than a constructor
            // argument, so the page keeps a parameterless constructor.
            BindingContext = Startup.ServiceProvider.GetService<IntroductionViewModel>();
        }
    }
}
