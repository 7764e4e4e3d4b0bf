/*
 * Xamarin.Forms view that builds its compiled XAML layout, then binds it to a
 * WellbeingOnboardingViewModel obtained from the shared Startup service provider.
 */
using Component.Wellbeing.Onboarding.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.Onboarding.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WellbeingOnboardingView : ContentView
    {
        public WellbeingOnboardingView()
        {
            InitializeComponent();
            this.BindingContext = Startup.ServiceProvider.GetService<WellbeingOnboardingViewModel>();
        }
    }
}
