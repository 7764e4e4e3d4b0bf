/*
 * Shows a popup page that, after appearing, pauses briefly and then moves focus to its message
 * label when that label exists.
 */
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Notifications;

public partial class ImageDialogPopupPage : Mopups.Pages.PopupPage
{
    /// <summary>
    /// Pause length in milliseconds before focusing the label.
    /// </summary>
    private const int Delay = 100;

    public ImageDialogPopupPage()
    {
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await Task.Delay(Delay);
        MessageLabel?.Focus();
    }
}
