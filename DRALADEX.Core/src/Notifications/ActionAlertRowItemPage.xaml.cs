/*
 * Popup page for Mopups whose content comes from its XAML markup.
 */
using Microsoft.Maui.Controls;
using Mopups.Pages;

namespace DRALADEX.Core.Notifications;

public partial class ActionAlertRowItemPage : PopupPage
{
    public ActionAlertRowItemPage()
    {
        // Builds the XAML content; named elements are unset before this call.
        InitializeComponent();
    }
}
