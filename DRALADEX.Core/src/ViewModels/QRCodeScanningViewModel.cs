/*
 * Turns a scanned QR code string into a hearing system. When the hearing system's brand is
 * supported, it prepares an acoustic pairing setup and opens the connection instructions; every
 * other outcome opens the scan failure page. InitializeScannerView registers this view model as
 * the navigation manager's current one and raises both flags. ProcessQRCodeResult only acts while
 * the current view model is a QR scanning view model. An accepted result is shared through the app
 * status (config file and setup type) and the selected hearing system provider, and the failure
 * path clears the stored config file.
 */
using System;
using System.Linq;
using FFImageLoading.Forms;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.Navigation;
using QrCode.Core.Contracts;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.RemoteControl;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.DBManager.Migration;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;

namespace DRALADEX.Core.ViewModels
{
    public class QRCodeScanningViewModel : BaseViewModel
    {
        private readonly Services.Utilities.AppStatus      _appStatus;
        private readonly NavigationServiceManager          _navigationServiceManager;
        private readonly IBasicHearingSystemConverter      _basicHearingSystemConverter;
        private readonly ISelectedHearingSystemProvider    _selectedHearingSystemProvider;
        private readonly IHiBrandFacade                    _hiBrandFacade;
        private readonly IQrCodeConverter                  _qrCodeConverter;

        /// <summary>
        /// Both flags are raised by InitializeScannerView and are not lowered anywhere in this
        /// class.
        /// </summary>
        private bool _isScanning;
        private bool _isAnalyzing;

        public bool IsScanning
        {
            get => _isScanning;
            set => SetValue(ref _isScanning, value);
        }

        public bool IsAnalyzing
        {
            get => _isAnalyzing;
            set => SetValue(ref _isAnalyzing, value);
        }

        public QRCodeScanningViewModel(
            Services.Utilities.AppStatus appStatus,
            NavigationServiceManager navigationServiceManager,
            IBasicHearingSystemConverter basicHearingSystemConverter,
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IHiBrandFacade hiBrandFacade,
            IQrCodeConverter qrCodeConverter)
        {
            _appStatus = appStatus;
            _navigationServiceManager = navigationServiceManager;
            _basicHearingSystemConverter = basicHearingSystemConverter;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _hiBrandFacade = hiBrandFacade;
            _qrCodeConverter = qrCodeConverter;
        }

        /// <summary>
        /// Must run before results are processed, because it makes this instance the navigation
        /// manager's current view model, which ProcessQRCodeResult checks.
        /// </summary>
        public void InitializeScannerView()
        {
            _navigationServiceManager.CurrentViewModel = this;
            IsScanning = true;
            IsAnalyzing = true;
        }

        public void ProcessQRCodeResult(string result)
        {
            // Results arriving while another kind of view model is current are dropped without any
            // navigation.
            if (this._navigationServiceManager.CurrentViewModel is QRCodeScanningViewModel == false)
                return;

            try
            {
                // A null result goes to the failure page, and exceptions from conversion are
                // caught below and take the same path.
                var hearingSystem = this._qrCodeConverter.ToBasicHearingSystem(result);
                if (hearingSystem != null)
                {
                    var configFile = new RtConfigFile();
                    // The config file is filled before the brand check, so for an unsupported
                    // brand it is built and then discarded.
                    this._basicHearingSystemConverter.ConvertFromBasicHearingSystem(configFile, hearingSystem);

                    // Only the first hearing aid's brand is read. A null HearingAids list gives
                    // Brand.Unknown, while an empty list makes First throw, which the catch turns
                    // into a scan failure.
                    Foundation.Core.Models.Brand brand = hearingSystem?.HearingAids?.First().Configuration.Brand ?? Foundation.Core.Models.Brand.Unknown;
                    // the facade takes the hearing system's brand enum: the same brand by name, else unknown (which it accepts)
                    if (this._hiBrandFacade.IsBrandSupported(Enum.TryParse(brand.ToString(), true, out WSA.Foundation.Shared.Abstractions.Models.Brand hiBrand) ? hiBrand : WSA.Foundation.Shared.Abstractions.Models.Brand.Unknown) == true)
                    {
                        // Slider defaults are applied first. Then the config and the
                        // QRCodeAcoustic setup type are stored on the shared app status and the
                        // hearing system is selected, all before the instructions page is opened.
                        configFile.ProgramList.SetDefaultSliderValues();
                        this._appStatus.configFileFromQrCode = configFile;
                        this._appStatus.currentSetupType = Component.Contracts.Models.PairingType.QRCodeAcoustic;
                        this._selectedHearingSystemProvider.SetBasicHearingSystem(hearingSystem);
                        this.NavigateToAcousticConnectionInstructionPage();
                    }
                    else
                    {
                        this.NavigateToQrScanFailurePage();
                    }
                }
                else
                {
                    this.NavigateToQrScanFailurePage();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the brand lookup or the slider setup, is
                // logged and ends on the failure page.
                Log.Exception(ex);
                this.NavigateToQrScanFailurePage();
            }
        }


        private void NavigateToAcousticConnectionInstructionPage()
        {
            var acousticConnectionInstructionViewModel = BasicLocator.CurrentBasic.CreateInstance<AcousticConnectionInstructionViewModel>();
            this._navigationServiceManager.NavigateTo(acousticConnectionInstructionViewModel);
        }

        private void NavigateToQrScanFailurePage()
        {
            // Clearing the stored config means a config file left by an earlier successful scan
            // does not survive a failed one.
            this._appStatus.configFileFromQrCode = null;
            var qrCodeScanFailureViewModel = BasicLocator.CurrentBasic.CreateInstance<QRCodeScanFailureViewModel>();
            this._navigationServiceManager.NavigateTo(qrCodeScanFailureViewModel);
        }
    }
}
