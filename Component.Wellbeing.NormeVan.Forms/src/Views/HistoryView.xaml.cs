/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Views/HistoryView.xaml")]
    public partial class HistoryView : ContentView
    {
        public HistoryView()
        {
            // Builds the elements declared in the XAML; named elements stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
