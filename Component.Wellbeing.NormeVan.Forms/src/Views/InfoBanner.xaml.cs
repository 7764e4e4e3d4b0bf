/*
 * Hosts a ContentView whose content comes from XAML compiled at build time and loaded on
 * construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InfoBanner : ContentView
    {
        public InfoBanner()
        {
            // Builds the children declared in the XAML; without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
