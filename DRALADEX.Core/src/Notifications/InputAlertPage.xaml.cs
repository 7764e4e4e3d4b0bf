/*
 * A Mopups popup page whose content comes entirely from its paired XAML.
 */
using Microsoft.Maui.Controls;
using Mopups.Pages;

namespace DRALADEX.Core.Notifications
{
    public partial class InputAlertPage : PopupPage
    {
        public InputAlertPage()
        {
            InitializeComponent();
        }
    }
}
