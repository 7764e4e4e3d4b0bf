/*
 * Drives the camera scanning page. InitQrCodeScanningViewModel starts the remote-control component
 * in the background and turns scanning and analysis on. A QR-format result stops analysis and goes
 * to the converter, which turns it into a map of GUIDs per side. On success, the pairing type is
 * recorded as QrCode and the page moves on the UI thread to the acoustic connection instructions,
 * carrying that map as payload. Any exception is logged, the app-wide QR config file is cleared,
 * and the failure page opens.
 */
using DRALADEX.Core.Components.RemoteControl;
using DRALADEX.Core.Services.Extensions;
using WSA.Foundation.QrCode.Contracts;
using WSA.Foundation.Shared.Abstractions.Models;
using Foundation.Core.Ui.MVVM;
using Component.Contracts;
using CommunityToolkit.Mvvm.ComponentModel;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Utilities;
using Component.Core.Navigation;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.PairingSetup.QRCode;

using PairingType = Component.Contracts.Models.PairingType;
using AppStatus = DRALADEX.Core.Services.Utilities.AppStatus;

public partial class QRCodeScanningViewModel : BaseViewModel
{
    #region Fields

    private readonly AppStatus _appStatus;
    private readonly INavigationService _navigationService;
    private readonly IQrCodeConverter _qrCodeConverter;
    private readonly IUiThreadService _uiThreadService;
    private readonly IRemoteControlHelper _remoteControlHelper;
    private readonly ITaskService _taskService;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;

    #endregion

    #region Public Constructors

    public QRCodeScanningViewModel(AppStatus appStatus, INavigationService navigationService, IQrCodeConverter qrCodeConverter, IUiThreadService uiThreadService, IRemoteControlHelper remoteControlHelper, ITaskService taskService, IFoundationConfigurationManager foundationConfigurationManager)
    {
        _appStatus = appStatus;
        _navigationService = navigationService;
        _qrCodeConverter = qrCodeConverter;
        _uiThreadService = uiThreadService;
        _remoteControlHelper = remoteControlHelper;
        _taskService = taskService;
        _foundationConfigurationManager = foundationConfigurationManager;
    }

    #endregion

    #region Public Methods

    public void InitQrCodeScanningViewModel()
    {
        // The component start is not awaited, so the two flags below flip at once, before the
        // remote-control component has finished starting.
        _remoteControlHelper.InitComponent().FireAndForgetSafeAsync();
        IsScanning = true;
        IsAnalyzing = true;
    }

    public void QrScanResultHandler(ZXing.Net.Maui.BarcodeResult result)
    {
        // Other barcode formats are dropped and IsAnalyzing stays true, so the camera keeps
        // looking for a QR code.
        if (result.Format != ZXing.Net.Maui.BarcodeFormat.QrCode)
            return;

        // Analysis is switched off before decoding so further frames don't start a second decode.
        // In this class only InitQrCodeScanningViewModel turns it back on.
        IsAnalyzing = false;
        ProcessQRCodeResultAsync(result.Value).FireAndForgetSafeAsync();
    }

    public async Task ProcessQRCodeResultAsync(string result)
    {
        try
        {
            var guids = await _qrCodeConverter.ReadInformationAsync(result, CancellationToken.None);
            await _uiThreadService.ExecuteOnUiThread(async () => await NavigateToAcousticConnectionInstructionPage(guids));
        }
        catch (Exception ex)
        {
            // The catch covers both the decode and the navigation to the instructions page, so a
            // failure in either one ends on the failure page.
            Log.Exception(ex);
            await NavigateToQrScanFailurePage();
        }
    }

    #endregion

    #region Private Methods

    private async Task NavigateToQrScanFailurePage()
    {
        // Clearing the QR config file means a failed scan leaves no config from an earlier scan
        // behind.
        _appStatus.configFileFromQrCode = null;
        await _uiThreadService.ExecuteOnUiThread(async () =>
            await _navigationService.NavigateAsync(DraladexViewPaths.QRCodeScanFailurePage));
    }

    private Task NavigateToAcousticConnectionInstructionPage(IDictionary<Side, Guid> guids)
    {
        var parameters = new NavigationParameters().WithPayload(guids);
        // The pairing type is set before navigating, so it is already QrCode when the instructions
        // page opens.
        _foundationConfigurationManager.PairingType = PairingType.QrCode;
        return _navigationService.NavigateAsync(DraladexViewPaths.AcousticConnectionInstructionPage, parameters);
    }


    #endregion

    #region Observable Properties

    public bool IsScanning { get => _isScanning; set => SetValue(ref _isScanning, value); }
    private bool _isScanning;

    public bool IsAnalyzing { get => _isAnalyzing; set => SetValue(ref _isAnalyzing, value); }
    private bool _isAnalyzing;

    #endregion
}
