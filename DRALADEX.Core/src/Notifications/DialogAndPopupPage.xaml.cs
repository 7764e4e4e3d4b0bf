using Microsoft.Maui.Controls;
using Mopups.Pages;

namespace DRALADEX.Core.Notifications
{
    /// <summary>
    /// Confirm/cancel dialog on the popup stack; bindings expect a DialogAndPopUpPageViewModel BindingContext.
    /// </summary>
    public partial class DialogAndPopupPage : PopupPage
    {
        public DialogAndPopupPage()
        {
            InitializeComponent();
        }
    }
}
