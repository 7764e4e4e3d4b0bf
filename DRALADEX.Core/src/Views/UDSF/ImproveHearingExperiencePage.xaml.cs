/*
 * Code-behind for a Xamarin.Forms page whose layout comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.UDSF
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImproveHearingExperiencePage : ContentPage
    {
        public ImproveHearingExperiencePage()
        {
            // Builds the XAML-defined controls; named elements stay unassigned until this call
            // runs.
            InitializeComponent();
        }
    }
}
