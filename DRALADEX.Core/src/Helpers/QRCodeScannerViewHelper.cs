/*
 * Configures a camera barcode view as soon as the helper is constructed. It limits reading to the
 * QR format, turns auto-rotation off, tries harder, and also tries inverted light-on-dark codes,
 * then triggers autofocus.
 */
using ZXing.Net.Maui;
using ZXing.Net.Maui.Controls;

namespace DRALADEX.Core.Helpers
{
    public class QRCodeScannerViewHelper
    {
        private const int TwoSeconds = 2000;
        private const int TwoHundred = 200;

        private readonly CameraBarcodeReaderView _scannerView;

        public QRCodeScannerViewHelper(CameraBarcodeReaderView scannerView)
        {
            _scannerView = scannerView;
            InitScannerView();
        }

        private void InitScannerView()
        {
            _scannerView.Options = new BarcodeReaderOptions
            {
                TryHarder = true,
                AutoRotate = false,
                TryInverted = true,
                Formats = BarcodeFormat.QrCode,
            };
            _scannerView.AutoFocus();
        }
    }
}
