/*
 * Code-behind for a Mopups popup page whose layout and bindings come from its XAML.
 */
using Microsoft.Maui.Controls;
using Mopups.Pages;

namespace DRALADEX.Core.Notifications
{
    public partial class FgsDialogAndPopupPage : PopupPage
    {
        /// <summary>
        /// Builds the page from its XAML; this constructor assigns no BindingContext itself.
        /// </summary>
        public FgsDialogAndPopupPage()
        {
            // Compiled bindings expect a FgsDialogAndPopUpPageViewModel BindingContext.
            InitializeComponent();
        }
    }
}
