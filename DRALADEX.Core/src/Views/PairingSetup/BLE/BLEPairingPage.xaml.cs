/*
 * A MAUI page for BLE pairing whose XAML bindings resolve against the view model passed to its
 * constructor.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup.BLE; 

namespace DRALADEX.Core.Views.PairingSetup.BLE;

public partial class BLEPairingPage : ContentPage
{
    public BLEPairingPage(BlePairingViewModel blePairingViewModel)
    {
        // The context is assigned before InitializeComponent, so bindings already see the view
        // model as the XAML loads.
        BindingContext = blePairingViewModel;
        InitializeComponent();
    }
}
