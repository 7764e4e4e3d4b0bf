/*
 * Displays the BLEInstructionsPage, with the view model passed to the constructor set as its
 * binding context before the XAML loads.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;

namespace DRALADEX.Core.Views.PairingSetup.BLE;

public partial class BLEInstructionsPage : ContentPage
{
    public BLEInstructionsPage(BLEInstructionsPageViewModel bleInstructionsPageViewModel)
    {
        BindingContext = bleInstructionsPageViewModel;
        InitializeComponent();
    }
}
