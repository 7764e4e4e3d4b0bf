/*
 * Hosts the QR scanner view and hands scanning to QRCodeScanHelper. The page gets a view model
 * from the locator when it is built. On each appearance it reads whatever view model is then bound
 * and passes it, with ScannerView, to the helper. Scan results are forwarded to the helper
 * together with that same view model.
 */
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.QRCodeScan;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;

namespace DRALADEX.Core.Views
{
    public partial class QRCodeScanningPage : ContentPage
    {
        private QRCodeScanningViewModel _qrCodeScanningViewModel;
        private QRCodeScanHelper _qRCodeScanner;

        public QRCodeScanningPage()
        {
            // The view path navigation shows the page as built; the view model navigation sets its own view model over this one.
            BindingContext = BasicLocator.CurrentBasic.Resolve<QRCodeScanningViewModel>();
            // BindingContext is set before InitializeComponent, so the XAML bindings start out
            // with the resolved view model.
            InitializeComponent();
            var uiThreadProvider = BasicLocator.CurrentBasic.Resolve<IUiThreadProvider>();
            _qRCodeScanner = new QRCodeScanHelper(uiThreadProvider);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // BindingContext is read again here, not cached from the constructor, so a view model
            // assigned after construction is the one used.
            _qrCodeScanningViewModel = (QRCodeScanningViewModel)BindingContext;
            _qRCodeScanner.InitialiseScannerView(_qrCodeScanningViewModel, ScannerView);
        }
        public void QrScanResultHandler(Result result)
        {
            _qRCodeScanner.QrScanResultHandler(result, _qrCodeScanningViewModel);
        }
    }
}
