/*
 * Backs an error popup whose three text fields are filled from localized strings chosen by the
 * error type. Assigning ErrorPopupType triggers UpdatePopupText, which asks PopupHelper for that
 * type's translation keys and localizes each one. ErrorViewModel sets the type this way just
 * before showing the popup, so the text is current when the popup appears. The close command
 * dismisses it through the navigation service.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    public class ErrorPopupViewModel : ViewModelBase
    {
        private readonly IPopupNavigationService _popUpNavigationService;
        private readonly ILocalizationService _localizationService;
        private string _popupHeaderTitle;
        private string _popupDescription;
        private string _popupAdditionalDescription;
        private ErrorPopupType _errorPopupType;

        public string PopupHeaderTitle
        {
            get => _popupHeaderTitle;
            set => SetValue(ref _popupHeaderTitle, value);
        }

        public string PopupDescription
        {
            get => _popupDescription;
            set => SetValue(ref _popupDescription, value);
        }

        public string PopupAdditionalDescription
        {
            get => _popupAdditionalDescription;
            set => SetValue(ref _popupAdditionalDescription, value);
        }

        public ErrorPopupViewModel(IUiThreadService uiThreadService,
            IPopupNavigationService popUpNavigationService,
            ILocalizationService localizationService) : base(uiThreadService)
        {
            _popUpNavigationService = popUpNavigationService;
            _localizationService = localizationService;
            InitializeCommands();
        }

        public ICommand CloseInfoPopupCommand { get; private set; }

        public ErrorPopupType ErrorPopupType
        {
            get => _errorPopupType;
            set
            {
                SetValue(ref _errorPopupType, value);
                // Runs after every assignment, even when SetValue sees no change, so reassigning
                // the same type re-reads all three localized strings.
                UpdatePopupText();
            }
        }

        private void UpdatePopupText()
        {
            // The returned lookup is indexed by NormeVanPopupTranslationKeys and gives one
            // translation key per text field below.
            var translationKeys = PopupHelper.GetTranslationKeysForPopupType(ErrorPopupType);

            PopupHeaderTitle =
                _localizationService.GetLocalizedString(translationKeys[NormeVanPopupTranslationKeys.PopupHeaderTitle]);
            PopupDescription =
                _localizationService.GetLocalizedString(translationKeys[NormeVanPopupTranslationKeys.PopupDescription]);
            PopupAdditionalDescription =
                _localizationService.GetLocalizedString(translationKeys[NormeVanPopupTranslationKeys.PopupAdditionalDescription]);
        }

        private void InitializeCommands()
        {
            // Removes every open popup, not just this one, passing true to the navigation service.
            CloseInfoPopupCommand = new Command(async () => { await _popUpNavigationService.RemoveAllPopupAsync(true); });
        }
    }
}
