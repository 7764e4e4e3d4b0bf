/*
 * Code-behind for the compiled XAML dictionary of control resources; its constructor loads the
 * XAML-defined entries.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.Onboarding.Forms.Resources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlsResourceDictionary : ResourceDictionary
    {
        public ControlsResourceDictionary()
        {
            InitializeComponent();
        }
    }
}
