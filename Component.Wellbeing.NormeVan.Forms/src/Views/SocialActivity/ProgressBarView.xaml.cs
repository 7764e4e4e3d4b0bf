/*
 * Xamarin.Forms content view whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views.SocialActivity
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgressBarView : ContentView
    {
        public ProgressBarView()
        {
            // Builds the XAML-declared children; none exist before this call.
            InitializeComponent();
        }
    }
}
