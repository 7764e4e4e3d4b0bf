/*
 * Supplies two iOS Bluetooth instruction strings whose localized wording depends on the OS API
 * version. Both are resolved once, when the view model is constructed.
 */
using Component.Contracts;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Localization;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE;

public class BLEInstructionsPageViewModel : BaseViewModel
{
    /// <summary>
    /// This is the version threshold: 13 and above selects the Path2 keys. For example, API version
    /// 12 selects Path1.
    /// </summary>
    private const int menuChangedIosVersion = 13;
    private readonly IPlatformService _platformService;
    private readonly ILocalizationService _localizationService;

    #region Public Properties

    /// <summary>
    /// A plain auto-property with no change notification, assigned only during construction.
    /// </summary>
    public string BluetoothInstructionsiOSHeading2Msg3 { get; set; }

    public string BluetoothInstructionsiOSHeading3Msg2 { get; set; }

    #endregion

    #region Constructor

    public BLEInstructionsPageViewModel(
        IPlatformService platformService, ILocalizationService localizationService)
    {
        _platformService = platformService;
        _localizationService = localizationService;
        InitializeUi();
    }

    private void InitializeUi()
    {
        // GetApiVersion is queried separately for each string, and both use the same threshold
        // comparison.
        BluetoothInstructionsiOSHeading2Msg3 = _localizationService.GetLocalizedString((_platformService.GetApiVersion() >= menuChangedIosVersion) ?
           LocalizationKeys.BluetoothInstructionsIosHeading2Msg3Path2 :
           LocalizationKeys.BluetoothInstructionsIosHeading2Msg3Path1);

        BluetoothInstructionsiOSHeading3Msg2 = _localizationService.GetLocalizedString((_platformService.GetApiVersion() >= menuChangedIosVersion) ?
       LocalizationKeys.BluetoothInstructionsIosHeading3Msg2Path2 :
       LocalizationKeys.BluetoothInstructionsIosHeading3Msg2Path1);
    }

    #endregion
}
