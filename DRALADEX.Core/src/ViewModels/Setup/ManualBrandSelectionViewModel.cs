/*
 * Lets the user type a brand name during setup, matches it against the supported brands, then
 * applies that brand and navigates on. The command first compares the trimmed entry with each
 * brand's display name, ignoring case. An exact hit is assigned to SelectedBrand, whose setter
 * applies the brand, tracks it, starts navigation and then clears the stored value. If exactly one
 * brand is within two edits, a confirm dialog offers it; otherwise an error state is set, a
 * snackbar appears after repeated misses, and screen readers get an announcement. Each edit of the
 * entry text resets the error state, the miss count and the accessibility texts through the
 * PropertyChanged handler.
 */
using System.Collections.ObjectModel;
using AsyncAwaitBestPractices;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.Enums;
using Component.Branding.Maui.Services;
using Component.Command;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Helpers;
using IAccessibilityHelper = Component.RemoteControl.Helpers.IAccessibilityHelper;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.SnackBarMessage;
using DRALADEX.Navigation.Contracts;
using ICommand = Component.Contracts.Commands.ICommand;
using ILocalizationService = Component.Contracts.ILocalizationService;
using IConfigurationService = Component.Contracts.IConfigurationService;
using ColorExtension = DRALADEX.Core.Services.Extensions.ColorExtension;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using Foundation.Core.LegacyTypes;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

namespace DRALADEX.Core.ViewModels.Setup;

using Localization = DRALADEX.Core.Localization.LocalizationKeys;

public class ManualBrandSelectionViewModel : BaseViewModel
{
    #region Instance Variables

    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IConfigurationManager _configurationManager;
    private readonly INavigationService _navigationService;
    private readonly ILocalizationService _localizationService;
    private readonly IConfigurationService _configurationService;
    private readonly ISubBrandService _subBrandService;
    private readonly IBrandingService _brandingService;
    private readonly ILogger<ManualBrandSelectionViewModel> _logger;
    private readonly INotificationHelper _notificationHelper;
    private readonly ISnackBarMessage _snackBarMessage;
    private readonly IColors _colors;
    private readonly IAppLaunchManager _appLaunchManager;
    private readonly ISemanticScreenReader _semanticScreenReader;
    private readonly IDeviceInfo _deviceInfo;
    private readonly IAccessibilityHelper _accessibilityHelper;

    private string _descriptionMessage;
    private bool _isErrorMessage;
    private BrandInfo _selectedBrand;
    /// <summary>
    /// Filled in the constructor from the supported brands; the command searches it in list order.
    /// </summary>
    private ObservableCollection<BrandInfo> _brandsList;
    /// <summary>
    /// Number of consecutive misses at which the wrong-brand snackbar starts to show.
    /// </summary>
    private const int _brandSpellErrorLimit = 2;
    /// <summary>
    /// Misses since the entry text last changed; each failed search increments it and the
    /// property-changed handler resets it to zero.
    /// </summary>
    private int _continueButtonClickedCount;
    private Color _continueButtonColor;
    /// <summary>
    /// Milliseconds to wait on iOS before the not-found message is announced.
    /// </summary>
    private const int AccessibilityAnnounceDelayMs = 100;
    private string _brandNameEntryText = string.Empty;
    /// <summary>
    /// Starts true, but is recomputed from the entry text on navigation and on every text change.
    /// </summary>
    private bool _isContinueEnabled = true;

    #endregion

    

    #region Bindable Properties

    /// <summary>
    /// Bound to the continue action, which runs the brand search in SetSelectedBrand.
    /// </summary>
    public ICommand CustomizeAppCommand { get; private set; }

    public ObservableCollection<BrandInfo> BrandsList
    {
        get => _brandsList;
        set => SetProperty(ref _brandsList, value);
    }

    public string BrandNameEntryText
    {
        get => _brandNameEntryText;
        set => SetProperty(ref _brandNameEntryText, value);
    }

    public string DescriptionMessage
    {
        get => _descriptionMessage;
        set => SetProperty(ref _descriptionMessage, value);
    }

    public bool IsErrorMessage
    {
        get => _isErrorMessage;
        set => SetProperty(ref _isErrorMessage, value);
    }

    public bool IsContinueEnabled
    {
        get => _isContinueEnabled;
        set => SetProperty(ref _isContinueEnabled, value);
    }

    public int ContinueButtonClickedCount
    {
        get => _continueButtonClickedCount;
        set => SetProperty(ref _continueButtonClickedCount, value);
    }

    public Color ContinueButtonColor
    {
        get => _continueButtonColor;
        set => SetProperty(ref _continueButtonColor, value);
    }


    /// <summary>
    /// Assigning a brand triggers the whole selection: the setter applies it, tracks it and starts
    /// navigation. Null assignments are ignored, and reading the property afterwards returns null.
    /// </summary>
    public BrandInfo SelectedBrand
    {
        get => _selectedBrand;

        set
        {
            if (value is null)
            {
                return;
            }

            SetProperty(ref _selectedBrand, value);
            OnBrandSelected();
            // Cleared after OnBrandSelected so the next assignment is never equal to the stored
            // value; the navigation started there keeps its own copy of the brand taken before
            // its first await.
            _selectedBrand = null;
        }
    }

    private string _brandSearchAccessibilityDescription;

    /// <summary>
    /// Read by screen readers for the search field; combines the search-bar label with either the
    /// placeholder, the typed text, or the typed text plus the not-found message.
    /// </summary>
    public string BrandSearchAccessibilityDescription
    {
        get => _brandSearchAccessibilityDescription;
        set => SetProperty(ref _brandSearchAccessibilityDescription, value);
    }

    private string _brandSearchAccessibilityHint;

    /// <summary>
    /// Gives the double-tap hint while the entry is blank and the edit/retry hint once text is
    /// present.
    /// </summary>
    public string BrandSearchAccessibilityHint
    {
        get => _brandSearchAccessibilityHint;
        set => SetProperty(ref _brandSearchAccessibilityHint, value);
    }

    #endregion

    
    /// <summary>
    /// Loads the brand list before the property-changed handler is attached. Fetches the button
    /// color without waiting, because a constructor cannot await.
    /// </summary>
    public ManualBrandSelectionViewModel(IFoundationConfigurationManager foundationConfigurationManager,
        IConfigurationManager configurationManager, INavigationService navigationService,
        ILocalizationService localizationService, IConfigurationService configurationService,
        ISubBrandService subBrandService, IBrandingService brandingService,
        ILogger<ManualBrandSelectionViewModel> logger, INotificationHelper notificationHelper,
        ISnackBarMessage snackBarMessage, IColors colors, IAppLaunchManager appLaunchManager, 
        ISemanticScreenReader semanticScreenReader,IDeviceInfo deviceInfo, IAccessibilityHelper accessibilityHelper)
    {
        _foundationConfigurationManager = foundationConfigurationManager;
        _configurationManager = configurationManager;
        _navigationService = navigationService;
        _localizationService = localizationService;
        _configurationService = configurationService;
        _subBrandService = subBrandService;
        _brandingService = brandingService;
        _logger = logger;
        _notificationHelper = notificationHelper;
        _snackBarMessage = snackBarMessage;
        _colors = colors;
        _appLaunchManager = appLaunchManager;
        _semanticScreenReader = semanticScreenReader;
        _deviceInfo = deviceInfo;
        _accessibilityHelper = accessibilityHelper;

        UpdateBrandsList();
        InitializeCommand();
        PropertyChanged += ManualBrandSelectionViewModel_PropertyChanged;
        UpdateContinueButtonColor().SafeFireAndForget();
    }

    #region BaseViewModel Implementation

    /// <summary>
    /// Recomputes the accessibility texts and continue state from any text already entered. Falls
    /// back to the default brand when the stored display id differs from it, or when neither
    /// acoustic nor RF pairing is done. For example, a stored id equal to the default with RF
    /// pairing done keeps the current settings.
    /// </summary>
    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        await OnNavigatedFrom(parameters);
        BrandSearchAccessibilityDescription = string.IsNullOrWhiteSpace(BrandNameEntryText) ? _localizationService.GetLocalizedString("Accessibility_SearchBar") + _localizationService.GetLocalizedString(Localization.ManualBrandSelectionPlaceHolder): _localizationService.GetLocalizedString("Accessibility_SearchBar") + BrandNameEntryText ;
        BrandSearchAccessibilityHint = string.IsNullOrWhiteSpace(BrandNameEntryText) ? _localizationService.GetLocalizedString(Localization.AceessibilityDoubleTapActivate) :_localizationService.GetLocalizedString(Localization.AccessibilityEditRetry);
        IsContinueEnabled = !string.IsNullOrWhiteSpace(BrandNameEntryText);

        BrandInfo defaultBrand = _subBrandService.DefaultBrand;
        if ((int)_configurationManager.BrandDisplayId != defaultBrand.DisplayId ||
            (!_foundationConfigurationManager.IsAcousticPairingDone &&
             !_foundationConfigurationManager.IsRfPairingDone))
        {
            ApplyDefaultBrandSelection(defaultBrand);
        }
    }

    #endregion

    private void InitializeCommand()
    {
        CustomizeAppCommand = new Command(async _ => { await SetSelectedBrand(); });
    }

    /// <summary>
    /// Scans BrandsList in order, and the first exact, case-insensitive match of the trimmed entry
    /// is selected at once. Otherwise every name within two edits is collected; a single candidate
    /// is offered in a confirm dialog, while zero or several candidates count as a miss.
    /// </summary>
    private async Task SetSelectedBrand()
    {
        List<BrandInfo> matchingBrands = new();

        foreach (var brandInfo in BrandsList)
        {
            if (string.Equals(brandInfo.BrandDisplayName, _brandNameEntryText.Trim(),
                    StringComparison.OrdinalIgnoreCase))
            {
                SelectedBrand = brandInfo;
                return;
            }

            // Collects typo candidates; for example, "alpah" against "alpha" has distance 2 and is
            // kept, while three or more edits are dropped.
            if (2 >= brandInfo.BrandDisplayName.ToLower().LevenshteinDistance(_brandNameEntryText.ToLower().Trim()))
            {
                _logger.LogInformation("Brand found with 1 or 2 character mismatch -> " + brandInfo.BrandDisplayName);
                matchingBrands.Add(brandInfo);
            }
        }

        // Exactly one candidate is needed; if two names are both within two edits, the entry is
        // treated as not found.
        if (matchingBrands.Count() == 1)
        {
            IsErrorMessage = false;
            // Confirming passes the candidate to OnContinueClicked; no cancel action is attached
            // here.
            Dialog dialog = _notificationHelper.CreateDialogBuilder()
                .WithMessage(matchingBrands[0].BrandDisplayName + " \r\n  \r\n " + _localizationService.GetLocalizedString(Localization.BrandSuggestionMessageText))
                .WithTitle(_localizationService.GetLocalizedString(Localization.ManualBrandSelectionBrandFoundMessage))
                .WithConfirmButtonText(_localizationService.GetLocalizedString(Localization.Continue))
                .WithCancelButtonText(_localizationService.GetLocalizedString(Localization.TryAgain))
                .WithConfirmAction(() => { OnContinueClicked(matchingBrands[0]); }).Build();

            _notificationHelper.ShowConfirmDialog(dialog);

            // Tracked when the suggestion is shown, whether or not the user confirms it.
            TrackingEventData(DataTrackingContext.Anonymous, DataTrackingEventType.AppSetup,
                DataTrackingName.MyRemoteBrandFoundOnTypoPopup, matchingBrands[0].BrandDisplayName);
        }
        else
        {
            // Counted before the snackbar check, so the second miss in a row is the first one that
            // shows it.
            _continueButtonClickedCount++;
            IsErrorMessage = true;
            ShowBrandErrorToaster();
            // Appends the not-found message so the search field's description also reports the
            // failure.
            BrandSearchAccessibilityDescription = _localizationService.GetLocalizedString("Accessibility_SearchBar") + BrandNameEntryText + _localizationService.GetLocalizedString(Localization.ManualBrandSelectionBrandNotFoundMessage);
            
            // Speaks the not-found message only when accessibility is on; on iOS it is sent after
            // the short delay.
            if (_accessibilityHelper.IsAccessibilityEnabled())
            {
                if (_deviceInfo.Platform == DevicePlatform.iOS)
                {
                    await Task.Delay(AccessibilityAnnounceDelayMs);
                }
                _semanticScreenReader.Announce(_localizationService.GetLocalizedString(Localization.ManualBrandSelectionBrandNotFoundMessage));
            }
        }
    }

    /// <summary>
    /// Shows the snackbar once ContinueButtonClickedCount reaches the limit of 2, and again on
    /// every later miss until the entry text changes and the count is reset.
    /// </summary>
    private void ShowBrandErrorToaster()
    {
        if (ContinueButtonClickedCount >= _brandSpellErrorLimit)
        {
            _snackBarMessage.ShowSnackBarMessage(_localizationService.GetLocalizedString(Localization.WrongBrandToastMessage), _colors.PrimaryTextColor,
                _colors.RatingAlertBackgroundColor);
        }
    }

    /// <summary>
    /// Assigning SelectedBrand runs the apply, tracking and navigation path through its setter.
    /// </summary>
    private void OnContinueClicked(BrandInfo matchingBrand)
    {
        SelectedBrand = matchingBrand;
        OnBrandSelected();
    }

    #region Events

    /// <summary>
    /// Any edit of the entry text clears the error, enables continue only for non-blank text,
    /// restarts the miss count and rebuilds both accessibility texts. Other property changes are
    /// ignored.
    /// </summary>
    private void ManualBrandSelectionViewModel_PropertyChanged(object sender,
        System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(BrandNameEntryText))
        {
            IsErrorMessage = false;
            IsContinueEnabled = !string.IsNullOrWhiteSpace(BrandNameEntryText);

            // Written to the field directly, so no change notification is raised for
            // ContinueButtonClickedCount.
            _continueButtonClickedCount = 0;
            BrandSearchAccessibilityDescription = string.IsNullOrWhiteSpace(BrandNameEntryText) ? _localizationService.GetLocalizedString("Accessibility_SearchBar") + _localizationService.GetLocalizedString(Localization.ManualBrandSelectionPlaceHolder) : _localizationService.GetLocalizedString("Accessibility_SearchBar") + BrandNameEntryText;
            BrandSearchAccessibilityHint = string.IsNullOrWhiteSpace(BrandNameEntryText) ? _localizationService.GetLocalizedString(Localization.AceessibilityDoubleTapActivate) :_localizationService.GetLocalizedString(Localization.AccessibilityEditRetry);
        }
    }

    #endregion

    /// <summary>
    /// Leaves BrandsList as it was, which is null on first load, when the service returns no list.
    /// </summary>
    private void UpdateBrandsList()
    {
        var brandList = _subBrandService.SupportedBrands;
        if (brandList != null)
        {
            BrandsList = new ObservableCollection<BrandInfo>(brandList);
        }
    }

    /// <summary>
    /// Checks the field rather than the property, so it acts only while the setter still holds the
    /// brand. It applies the brand, tracks the choice and starts navigation.
    /// </summary>
    private void OnBrandSelected()
    {
        if (_selectedBrand is not null)
        {
            ApplyBrandSelection();
            TrackDataOnAppCenter(DataTrackingEventType.AppSetup, DataTrackingName.MyRemoteSelectedBrand,
                _selectedBrand.BrandDisplayName);
            // Not awaited, so the setter returns and clears _selectedBrand while navigation
            // continues.
            NavigateToCorrespondingView().SafeFireAndForget();
        }
    }

    /// <summary>
    /// With the unbranded private-label toggle on, it sets localization and display id to Default
    /// and opens the setup selection screen. Otherwise the localization brand comes from branding
    /// metadata when that key exists, or else from the selected brand's display id name. In that
    /// case the display id is set to the selected brand's and the brand welcome page opens.
    /// </summary>
    private async Task NavigateToCorrespondingView()
    {
        // Read while the setter is still running, so it holds the brand just chosen.
        BrandInfo selectedBrand = SelectedBrand;
        if (await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.UnBrandedPrivateLabel) ==
            FeatureStatus.Enable)
        {
            await _configurationService.SetConfiguration<string>(global::Localization.ConfigurationKeys.LocalizationBrand,
                BrandDisplayId.Default.ToString());
            _configurationManager.BrandDisplayId = BrandDisplayId.Default;
            _logger.LogInformation("Navigated to UnBranded privateLabel " + BrandNameEntryText);
            NavigateToSetupSelectionPage();
        }
        else
        {
            (bool brandKeyExists, string brandDisplayId) =
                await _brandingService.GetMetaDataIfExists<string>(MetaDataConstantKeys.LocalizationBrand);

            string localizationBrand;
            if (brandKeyExists)
            {
                localizationBrand = brandDisplayId;
            }
            else
            {
                // This runs after an await, so the brand captured before the first await is used
                // rather than SelectedBrand, which the setter may already have cleared.
                localizationBrand = ((BrandDisplayId)selectedBrand.DisplayId).ToString();
            }

            await _configurationService.SetConfiguration(global::Localization.ConfigurationKeys.LocalizationBrand,
                localizationBrand);
            _configurationManager.BrandDisplayId = (BrandDisplayId)selectedBrand.DisplayId;
            _logger.LogInformation("Navigated to Branded privateLabel invoked " + BrandNameEntryText);
            await NavigateToBrandWelcomePage();
        }
    }

    /// <summary>
    /// Called from the setter before the field is cleared, so SelectedBrand is non-null here. The
    /// display id's enum name is written both as the sub-brand key and as the localization brand
    /// id.
    /// </summary>
    private void ApplyBrandSelection()
    {
        _foundationConfigurationManager.AppBrand = (EnumBrand)SelectedBrand.BrandIdentifier;
        var brandDisplayName = ((BrandDisplayId)SelectedBrand.DisplayId).ToString();
        SetSubBrandKey(brandDisplayName);
        _configurationManager.LocalizationBrandId = brandDisplayName;
    }

    /// <summary>
    /// Writes the default brand into both configuration managers and derives the sub-brand key from
    /// the stored display id's enum name. It then re-reads the primary button color after the brand
    /// change.
    /// </summary>
    private void ApplyDefaultBrandSelection(BrandInfo defaultBrand)
    {
        _foundationConfigurationManager.AppBrand = (EnumBrand)defaultBrand.BrandIdentifier;
        _configurationManager.BrandDisplayId = (BrandDisplayId)defaultBrand.DisplayId;
        SetSubBrandKey(_configurationManager.BrandDisplayId.ToString());

        UpdateContinueButtonColor().SafeFireAndForget();
    }

    /// <summary>
    /// Converts the branding service's primary button background color to a MAUI color for the
    /// binding.
    /// </summary>
    private async Task UpdateContinueButtonColor()
    {
        var tintColor = await _brandingService.GetColor(ColorName.PrimaryButtonBackgroundColor.ToString());
        ContinueButtonColor = tintColor.ToMauiColor();
    }

    /// <summary>
    /// Stores the display id name under the branding component's sub-brand configuration key.
    /// </summary>
    private void SetSubBrandKey(string brandDisplayName)
    {
        _configurationService.SetConfiguration(Component.Branding.ConfigurationKeys.SubBrandKey, brandDisplayName);
    }

    private Task NavigateToBrandWelcomePage()
    {
        return _navigationService.NavigateAsync(DraladexViewPaths.BrandWelcomePage);
    }

    private void NavigateToSetupSelectionPage()
    {
        _appLaunchManager.NavigateToSetupSelectionScreen();
    }
}
