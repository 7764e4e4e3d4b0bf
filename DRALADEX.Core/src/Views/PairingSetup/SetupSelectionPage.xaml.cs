/*
 * Page bound to its setup view model; when that view model raises its Bluetooth pairing event,
 * screen readers stop seeing the Bluetooth setup selection view.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup;

namespace DRALADEX.Core.Views.PairingSetup;

public partial class SetupSelectionPage : ContentPage
{
    public SetupSelectionPage(SetupSelectionViewModel setupSelectionViewModel)
    {
        BindingContext = setupSelectionViewModel;
        InitializeComponent();
        setupSelectionViewModel.BluetoothPairingClicked += OnBluetoothPairingClicked;
    }

    private void OnBluetoothPairingClicked(object sender, EventArgs e)
    {
        // The view stays on screen, but screen readers skip it.
        BluetoothSetupSelectionView.IsInAccessibleTree = false;
    }
}
