/*
 * Shows the QR code scan failure screen, with its XAML bindings resolving against the view model
 * passed to the constructor.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup.QRCode;

namespace DRALADEX.Core.Views.PairingSetup.QRCode;

public partial class QRCodeScanFailurePage : ContentPage
{
    public QRCodeScanFailurePage(QRCodeScanFailureViewModel qrCodeScanFailureViewModel)
    {
        // The context is set before the XAML loads, so its bindings have a source as they are
        // created.
        BindingContext = qrCodeScanFailureViewModel;
        InitializeComponent();
    }
}
