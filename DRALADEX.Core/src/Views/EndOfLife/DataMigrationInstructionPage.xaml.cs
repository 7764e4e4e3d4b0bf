/*
 * Xamarin.Forms page whose content is defined entirely in its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.EndOfLife
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataMigrationInstructionPage : ContentPage
    {
        public DataMigrationInstructionPage()
        {
            // Builds the XAML-declared controls, so they exist only after this call.
            InitializeComponent();
        }
    }
}
