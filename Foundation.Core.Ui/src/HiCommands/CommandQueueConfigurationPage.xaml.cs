/*
 * Code-behind for a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Foundation.Core.Ui.HiCommands
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CommandQueueConfigurationPage : ContentPage
    {
        public CommandQueueConfigurationPage()
        {
            // Builds the content defined in XAML; named elements from the markup are null until
            // this runs.
            InitializeComponent();
        }
    }
}
