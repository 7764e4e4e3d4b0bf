/*
 * Runs a rear-camera QR scanner that is rebuilt each time the page appears and torn down when it
 * leaves. OnAppearing clears the grid, adds a new reader view and overlay, then initializes the
 * view model from the binding context. Detection events pass the first result to the view model
 * once. A flag blocks later detections until about a second after the page disappears.
 */
using Microsoft.Maui.Controls;
using Component.Benchmark;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.ViewModels.PairingSetup.QRCode;
using ZXing.Net.Maui;
using ZXing.Net.Maui.Controls;
using DRALADEX.Core.Helpers;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Views.PairingSetup.QRCode;

public partial class QRCodeScanningPage : ContentPage
{
	private readonly ILogger<QRCodeScanningPage> _logger;
	private QRCodeScanningViewModel _viewModel;
	private CameraBarcodeReaderView cameraBarcodeReaderView;
	private  bool _hasQRCodeAlreadyDetected ;
	public QRCodeScanningPage(QRCodeScanningViewModel qrCodeScanningViewModel, ILogger<QRCodeScanningPage> logger) {
		BindingContext = qrCodeScanningViewModel;
		InitializeComponent();
		_logger = logger;
	}

	void ScannerView_BarcodesDetected(object? sender, BarcodeDetectionEventArgs e)
	{
		_logger.LogInformation("ScannerView_BarcodesDetected: QR code scanner detected a QR code");

		// Detections are handled only while this page is on top of the navigation stack.
		if (Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.NavigationStack.Last() is not QRCodeScanningPage) {
			_logger.LogInformation("ScannerView_BarcodesDetected: QR already detected hence ignorning this QR");
			return;
		}

		BarcodeResult result = e.Results?.FirstOrDefault();

		// The flag makes handling one-shot: after the first QR code, any further codes are only
		// logged.
		if (_hasQRCodeAlreadyDetected) {
			_logger.LogInformation("ScannerView_BarcodesDetected: Duplicate QRCode: " + result.Value);
		}
		else {
			_hasQRCodeAlreadyDetected = true;
			_logger.LogInformation("ScannerView_BarcodesDetected: New QRCode: " + result.Value);
			QrScanResultHandler(result);
		}
	}

	protected override void OnAppearing() {
		base.OnAppearing();
		// Clearing first stops an earlier reader view and overlay from staying under the new ones
		// when the page reappears.
		RemoveBarcodeReaderView();
		CreateBarCodeReaderView();
		// QrScanResultHandler relies on this field, so it must be set before detections arrive.
		_viewModel = (QRCodeScanningViewModel)BindingContext;
		_viewModel.InitQrCodeScanningViewModel();
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		// Detaching and stopping detection before dropping the reference keeps the discarded view
		// from raising events into this page.
		cameraBarcodeReaderView.BarcodesDetected -= ScannerView_BarcodesDetected;
		cameraBarcodeReaderView.IsDetecting = false;
		cameraBarcodeReaderView = null;
		// The flag is reset after a one-second delay and is not awaited, so detections during that
		// second are still ignored.
		ClearQRCodes().FireAndForgetSafeAsync();
	}

	private async Task ClearQRCodes()
	{
		await Task.Delay(1000);
		_hasQRCodeAlreadyDetected = false;
	}

	private void CreateBarCodeReaderView()
	{
		cameraBarcodeReaderView = new CameraBarcodeReaderView
		{
			CameraLocation = CameraLocation.Rear,
			Options = new BarcodeReaderOptions
			{
				Multiple = false,
				Formats = BarcodeFormat.QrCode,
				AutoRotate = true,
				TryHarder = true
			}
		};
		cameraBarcodeReaderView.BarcodesDetected -= ScannerView_BarcodesDetected;
		cameraBarcodeReaderView.BarcodesDetected += ScannerView_BarcodesDetected ;
		cameraBarcodeReaderView.IsDetecting = true;
		var scannerOverlayView = new QrCodeScannerOverlay();
		rootGrid.Children.Add(cameraBarcodeReaderView);
		rootGrid.Children.Add(scannerOverlayView);
		QRCodeScannerViewHelper qRCodeScannerViewHelper = new QRCodeScannerViewHelper(cameraBarcodeReaderView);
	}

	private void RemoveBarcodeReaderView()
	{
		rootGrid.Children.Clear();
	}

	public void QrScanResultHandler(BarcodeResult result)
	{
		_viewModel.QrScanResultHandler(result);
	}
}
