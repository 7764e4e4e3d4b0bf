/*
 * Code-behind for a Mopups popup page whose layout is defined in compiled XAML.
 */
using Microsoft.Maui.Controls;
using Micro = Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Mopups.Pages;

using DRALADEX.Core.Services.Localization;


namespace DRALADEX.Core.Notifications
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActionAlertPage : PopupPage
    {
        public ActionAlertPage()
        {
            // Builds the XAML-declared controls, so this must run before they are used.
            InitializeComponent();
        }
    }
}
