/*
 * Backs the screen that explains how to activate streaming after Bluetooth pairing. The
 * constructor reads the platform and the binaural-pairing state once from the foundation
 * configuration. On each navigation to the page, OnNavigatedTo reads the activate-later flag from
 * the navigation parameters. It then builds one combined description string from localized parts.
 * Two generated relay commands either open the phone's Bluetooth settings or go back to the
 * previous page.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.HaDataProvider.Services;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Localization;
using Component.HearingAsAService.Services;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE;

public partial class ActivateStreamingInformationViewModel : BaseViewModel
{
    private readonly INavigationService _navigationService;
    #region Observable Properties

    public bool WithActivateLaterOption { get => _withActivateLaterOption; set => SetValue(ref _withActivateLaterOption, value); }
    private bool _withActivateLaterOption;

    public bool IsBinauralHearingSystem { get => _isBinauralHearingSystem; set => SetValue(ref _isBinauralHearingSystem, value); }
    private bool _isBinauralHearingSystem;

    public bool IsAndroidPlatform { get => _isAndroidPlatform; set => SetValue(ref _isAndroidPlatform, value); }
    private bool _isAndroidPlatform;

    public string CombinedSemanticDesc { get => combinedSemanticDesc; set => SetValue(ref combinedSemanticDesc, value); }
    private string combinedSemanticDesc;

    #endregion

    #region Constructor

    private readonly ISettingPageService _settingPageService;
    private readonly ILocalizationService _localizationService;

    public ActivateStreamingInformationViewModel(INavigationService navigationService,
        IFoundationConfigurationManager foundationConfigurationManager, ISettingPageService settingPageService, ILocalizationService localizationService)
    {
        _navigationService = navigationService;
        _settingPageService = settingPageService;
        _localizationService = localizationService;
        // Evaluated once at construction, so the value is not refreshed on later navigations to
        // this page.
        IsAndroidPlatform = foundationConfigurationManager.AppPlatform == MobilePlatform.Android;
        // Also captured only here; OnNavigatedTo relies on this stored value to pick between
        // binaural and monaural bottom text.
        IsBinauralHearingSystem = foundationConfigurationManager.IsBinuaralPairing;
    }

    #endregion

    public override Task OnNavigatedTo(INavigationParameters? parameters)
    {

        // Stays false when parameters are null, the key is absent, or the stored value is false.
        // It must be assigned before the activate-later line below reads it.
        WithActivateLaterOption = parameters != null && parameters.TryGetValue("WithActivateLaterOption", out bool shouldWithActiveLater)
            && shouldWithActiveLater;
        var header = _localizationService.GetLocalizedString(LocalizationKeys.StreamingActivationInstructionHeader);
        var instruction = _localizationService.GetLocalizedString(LocalizationKeys.StreamingActivationInstructionText);
        var bulletPoint1 = _localizationService.GetLocalizedString(LocalizationKeys.StreamingActivationBulletPoint1);
        var bulletPoint2 = _localizationService.GetLocalizedString(LocalizationKeys.StreamingActivationBulletPoint2);
        var bulletPoint3 = _localizationService.GetLocalizedString(LocalizationKeys.StreamingActivationBulletPoint3);
        var bulletPoint4 = _localizationService.GetLocalizedString(LocalizationKeys.StreamingActivationBulletPoint4);
        // A binaural system gets the binaural bottom text; any other pairing falls back to the
        // monaural text.
        var bottomText = IsBinauralHearingSystem ? _localizationService.GetLocalizedString(LocalizationKeys.StreamingActivationBottomTextBinaural) :
        _localizationService.GetLocalizedString(LocalizationKeys.StreamingActivationBottomTextMonaural);
        // When the flag is false the last part is empty, so the combined string ends in trailing
        // spaces.
        var isFromFitToDevice = WithActivateLaterOption ?  _localizationService.GetLocalizedString(LocalizationKeys.StreamingActivationActivateLaterInstruction):String.Empty;
        // The parts are separated by runs of two or three spaces. The whole string is rebuilt on
        // every navigation, so it reflects the current activate-later flag.
        CombinedSemanticDesc = $"{header}  {instruction}   {bulletPoint1}  {bulletPoint2}  {bulletPoint3}  {bulletPoint4}  {bottomText}  {isFromFitToDevice}";
        return base.OnNavigatedTo(parameters);
    }

    #region Command Methods

    /// <summary>
    /// The toolkit generates an OpenSmartphoneSettingsCommand property from this method for the
    /// view to bind to.
    /// </summary>
    [RelayCommand]
    private void OpenSmartphoneSettings()
    {
        _settingPageService.OpenBluetoothSettingPage();
    }

    [RelayCommand]
    private Task ActivateLater()
    {
        // Goes back to whatever page came before, so the destination depends on how this page was
        // reached.
        return _navigationService.GoBackAsync();
    }

    #endregion
}
