/*
 * Holds whether an error indicator is shown and which error it represents, and opens the matching
 * error popup on demand. Update sets both values. ErrorPopupCommand copies the current ErrorType
 * into the injected ErrorPopupViewModel, which refreshes its text, then shows the popup route with
 * that view model.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    public class ErrorViewModel : ViewModelBase
    {
        private readonly IPopupNavigationService _popupNavigationService;
        private readonly ErrorPopupViewModel _errorPopupViewModel;
        private bool _showError;
        private ErrorPopupType _errorType;

        public ErrorViewModel(
         IUiThreadService uiThreadService, 
            IPopupNavigationService popupNavigationService,
            ErrorPopupViewModel errorPopupViewModel) : base(uiThreadService)
        {
            _popupNavigationService = popupNavigationService;
            _errorPopupViewModel = errorPopupViewModel;
            InitializeCommands();
        }

        public ICommand ErrorPopupCommand { get; private set; }

        public bool ShowError
        {
            get => _showError;
            set => SetValue(ref _showError, value);
        }

        public ErrorPopupType ErrorType
        {
            get => _errorType;
            set => SetValue(ref _errorType, value);
        }

        public void Update(bool showError, ErrorPopupType errorPopupType)
        {
            ShowError = showError;
            ErrorType = errorPopupType;
        }

        private void InitializeCommands()
        {
            ErrorPopupCommand = new Command(async () =>
                {
                    // Must come before the show call so the popup opens with text for this error
                    // rather than for the previous one.
                    _errorPopupViewModel.ErrorPopupType = ErrorType;
                    await _popupNavigationService.ShowPopupAsync("/wellbeing.normevan/normevanpopup", _errorPopupViewModel, true);
                });
        }
    }
}
