/*
 * A Xamarin.Forms page whose layout is compiled from its paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.UDSF
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApplyingSettingsPage : ContentPage
    {
        public ApplyingSettingsPage()
        {
            // Builds the XAML-declared controls, so it must run first.
            InitializeComponent();
        }
    }
}
