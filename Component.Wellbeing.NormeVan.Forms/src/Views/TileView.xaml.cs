/*
 * Content view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TileView : ContentView
    {
        public TileView()
        {
            // Builds the XAML-declared content before the view is used.
            InitializeComponent();
        }
    }
}
