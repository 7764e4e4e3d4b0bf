using System.Threading.Tasks;
using System.Windows.Input;
using Component.Contracts;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Notifications;

namespace DRALADEX.Core.ViewModels.Setup
{
    /// <summary>
    /// The access code page: three boxes of four digits each. No code source is wired into the app,
    /// so no entered code is approved and <see cref="IConfigurationManager.IsAccessCodeApproved"/> stays as it is.
    /// </summary>
    public class AccessCodePageViewModel : BaseViewModel
    {
        /// <summary>
        /// Matches the TextLength of the page's entry limiters.
        /// </summary>
        private const int CodeBlockLength = 4;

        private readonly ILocalizationService _localizationService;
        private readonly INotificationHelper _notificationHelper;
        private string _firstEntryText;
        private string _secondEntryText;
        private string _thirdEntryText;
        private bool _okButtonEnabled;

        public AccessCodePageViewModel(ILocalizationService localizationService, INotificationHelper notificationHelper, ICommandFactoryService commandFactoryService)
        {
            _localizationService = localizationService;
            _notificationHelper = notificationHelper;
            OkCommand = commandFactoryService.CreateAsync(OnOkAsync);
        }

        public string FirstEntryText
        {
            get => _firstEntryText;
            set => SetValue(ref _firstEntryText, value);
        }

        public string SecondEntryText
        {
            get => _secondEntryText;
            set => SetValue(ref _secondEntryText, value);
        }

        public string ThirdEntryText
        {
            get => _thirdEntryText;
            set => SetValue(ref _thirdEntryText, value);
        }

        public bool OkButtonEnabled
        {
            get => _okButtonEnabled;
            set => SetValue(ref _okButtonEnabled, value);
        }

        public ICommand OkCommand { get; }

        /// <summary>
        /// OK is enabled only while every box holds its full four digits.
        /// </summary>
        public void SetOkButtonState()
        {
            OkButtonEnabled = FirstEntryText?.Length == CodeBlockLength
                && SecondEntryText?.Length == CodeBlockLength
                && ThirdEntryText?.Length == CodeBlockLength;
        }

        private Task OnOkAsync()
        {
            return _notificationHelper.ShowConfirmDialog(new Dialog
            {
                Message = _localizationService.GetLocalizedString(LocalizationKeys.AccessCodePageInvalidCodeErrorMessage)
            });
        }
    }
}
