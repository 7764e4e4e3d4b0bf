/*
 * MAUI page whose constructor-supplied view model becomes its binding context.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup.QRCode;

namespace DRALADEX.Core.Views.PairingSetup.QRCode;

public partial class QRCodeScanSuccessPage : ContentPage
{
    public QRCodeScanSuccessPage(QRCodeScanSuccessViewModel qrCodeScanSuccessViewModel)
    {
        // Assigned before InitializeComponent, so XAML bindings resolve against it on load.
        BindingContext = qrCodeScanSuccessViewModel;
        InitializeComponent();
    }
}
