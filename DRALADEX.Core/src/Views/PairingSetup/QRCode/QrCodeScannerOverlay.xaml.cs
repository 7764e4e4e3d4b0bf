/*
 * Code-behind for the scanner overlay; it only loads its XAML layout.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.Services.Localization;

namespace DRALADEX.Core.Views.PairingSetup.QRCode;

public partial class QrCodeScannerOverlay
{
	public QrCodeScannerOverlay()
	{
		InitializeComponent();
	}
}
