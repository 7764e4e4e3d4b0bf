/*
 * Backs an activity information popup: ActivityType holds the Activity it is shown for, as a
 * bindable value. The close command is created once in the constructor and removes every open
 * popup, not only this one, passing true to the navigation service.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    public class InfoPopupViewModel : ViewModelBase
    {
        private readonly IPopupNavigationService _popUpNavigationService;
        private Activity _activityType;

        public Activity ActivityType
        {
            get => _activityType;
            set => SetValue(ref _activityType, value);
        }

        public InfoPopupViewModel(IUiThreadService uiThreadService, IPopupNavigationService popUpNavigationService) :
            base(uiThreadService)
        {
            _popUpNavigationService = popUpNavigationService;
            InitializeCommands();
        }

        public ICommand CloseActivityInfoPopupCommand { get; private set; }

        private void InitializeCommands()
        {
            CloseActivityInfoPopupCommand =
                new Command(async () => { await _popUpNavigationService.RemoveAllPopupAsync(true); });
        }
    }
}
