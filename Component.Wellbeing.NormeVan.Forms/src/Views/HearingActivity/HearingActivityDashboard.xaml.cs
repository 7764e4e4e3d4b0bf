/*
 * Code-behind for a content view whose layout comes entirely from its XAML, compiled ahead of
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views.HearingActivity
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HearingActivityDashboard : ContentView
    {
        public HearingActivityDashboard()
        {
            // Builds the XAML-defined children, which do not exist until this runs.
            InitializeComponent();
        }
    }
}
