/*
 * Sets up a ZXing scanner view for rear-camera QR scanning and hands decoded QR text to the
 * scanning view model on the UI thread.
 */
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms.Internals;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace DRALADEX.Core.Services.QRCodeScan
{
    public class QRCodeScanHelper
    {
        private readonly IUiThreadProvider _uiThreadProvider;
        
        public QRCodeScanHelper(IUiThreadProvider uiThreadProvider)
        {
            _uiThreadProvider = uiThreadProvider;
        }
        public void InitialiseScannerView(QRCodeScanningViewModel qRCodeScanningViewModel, ZXingScannerView scannerView)
        {
            qRCodeScanningViewModel.InitializeScannerView();
            // Scanning tries harder and also tries inverted images. Analysed frames are 200 ms
            // apart, and continuous scan results are 2000 ms apart.
            scannerView.Options = new MobileBarcodeScanningOptions()
            {
                UseFrontCameraIfAvailable = false,
                TryHarder = true,
                AutoRotate = false,
                TryInverted = true,
                DelayBetweenContinuousScans = 2000,
                DelayBetweenAnalyzingFrames = 200
            };
            scannerView.AutoFocus();
            // QR is added to the format list after the options object is assigned, so it lands on
            // the options the view now uses.
            scannerView.Options.PossibleFormats.Add(ZXing.BarcodeFormat.QR_CODE);
        }
        public void QrScanResultHandler(ZXing.Result result, QRCodeScanningViewModel qRCodeScanningViewModel)
        {
            if (result == null || result.BarcodeFormat != ZXing.BarcodeFormat.QR_CODE)
            {
                return;
            }
            // Only QR results reach this point, since null and other formats return early. The
            // analysing flag is cleared before the text is dispatched to ProcessQRCodeResult on
            // the UI thread.
            qRCodeScanningViewModel.IsAnalyzing = false;

            _uiThreadProvider.ExecuteOnUiThread(() => qRCodeScanningViewModel.ProcessQRCodeResult(result.Text));
        }
    }
}
