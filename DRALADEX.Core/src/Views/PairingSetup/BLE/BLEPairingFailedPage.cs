/*
 * Shows the BLE pairing-failure page bound to its view model, moving screen-reader focus to the
 * failure layout on each navigation to it.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;

namespace DRALADEX.Core.Views.PairingSetup.BLE;

public partial class BLEPairingFailedPage : ContentPage
{
    public BLEPairingFailedPage(BLEPairingFailedViewModel blePairingFailedViewModel)
    {
        BindingContext = blePairingFailedViewModel;
        InitializeComponent();
    }

    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // Runs after the base handler, so focus moves only once the page has been navigated to.
        PairingFailedStackLayout.SetSemanticFocus();
    }
}
