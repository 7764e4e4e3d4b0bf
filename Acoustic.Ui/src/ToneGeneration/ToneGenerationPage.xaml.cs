/*
 * Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
namespace Acoustic.Ui.ToneGeneration
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToneGenerationPage : ContentPage
    {
        public ToneGenerationPage()
        {
            // Builds the XAML content; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
