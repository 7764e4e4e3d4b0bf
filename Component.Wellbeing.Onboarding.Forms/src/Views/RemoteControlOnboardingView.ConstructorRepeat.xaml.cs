using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.Onboarding.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemoteControlOnboardingView : ContentView
    {
        public RemoteControlOnboardingView()
        {
            // Builds the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
