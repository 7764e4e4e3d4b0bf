/*
 * Code-behind for a popup page whose layout comes from XAML compiled at build time.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Notifications
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArcBatteryIndicationPopUpPage : PopupPage
    {
        public ArcBatteryIndicationPopUpPage()
        {
            // Builds the XAML-declared controls; they stay unset until this call runs.
            this.InitializeComponent();
        }
    }
}
