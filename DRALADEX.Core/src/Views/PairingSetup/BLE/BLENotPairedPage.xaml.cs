/*
 * A MAUI page that takes its view model through the constructor and binds its XAML to it.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;

namespace DRALADEX.Core.Views.PairingSetup.BLE
{
    public partial class BLENotPairedPage : ContentPage
    {
        public BLENotPairedPage(BLENotPairedViewModel bleNotPairedViewModel)
        {
            // The context is set before the XAML loads, so child elements inherit it as they are
            // created.
            BindingContext = bleNotPairedViewModel;
            InitializeComponent();
        }
    }
}
