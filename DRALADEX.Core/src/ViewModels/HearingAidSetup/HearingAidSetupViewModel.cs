/*
 * Shows a two-item menu, adjust loudness and hearing profile check, built at construction. On a
 * tap it confirms internet access and then starts the matching IFirstFitService flow in the
 * background. The _menuTapped flag serialises taps: OnItemSelected sets it, and the flows' back
 * and completion callbacks or the no-internet dialog clear it. Each flow also runs a
 * user-existence check that sends the user to login when the account is gone. Completion callbacks
 * read IsAccountDeleted first and go to login when it is true; otherwise they reset the flow's
 * started flag, refresh the drawer and go home.
 */
namespace DRALADEX.Core.ViewModels.HearingAidSetup
{
    using System;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using AsyncAwaitBestPractices;
    using Component.Benchmark;
    using Component.Command;
    using Component.Contracts;
    using Component.Contracts.Commands;
    using DRALADEX.Core.Services.UserManager;
    using OTC.Apps.Component.PairingIdSync.Services;
    using DRALADEX.Core.Interfaces.Services.Managers;
    using DRALADEX.Core.Interfaces.Views.Utilities;
    using DRALADEX.Core.Localization;
    using DRALADEX.Core.Models;
    using DRALADEX.Core.Models.Utilities;
    using DRALADEX.Core.Services.Notifications;
    using DRALADEX.Core.Services.Utilities;
    using DRALADEX.Core.Views.CustomControls;
    using WSA.Foundation.Logger;
    using Foundation.Core.Ui.MVVM;

    /// <inheritdoc/>
    public class HearingAidSetupViewModel : BaseViewModel
    {
        /// <summary>
        /// Fills the two text arguments of each item data built in InitializeHearingAidSetupList.
        /// </summary>
        private const string EmptyString = "";
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IColors _colors;
        private readonly ILocalizationService _localizationService;
        private readonly IInternetConnectivityWatchdog _connectivityWatchDog;
        private readonly INotificationHelper _notificationHelper;
        private readonly IConfigurationService _configurationService;
        private readonly IFirstFitService _firstFitService;
        private readonly IStatusBarColorManager _statusBarColorManager;
        private readonly IUserAuthService _userAuthService;
        private ObservableCollection<HearingAidSetupListModel> _hearingAidSetupList;
        /// <summary>
        /// Re-entry guard for the menu. It is set on the first accepted tap and cleared by the
        /// no-internet dialog, the flows' back callbacks and the completion callbacks, so taps in
        /// between are dropped.
        /// </summary>
        private bool _menuTapped;

        /// <summary>
        /// Initializes a new instance of the <see cref="HearingAidSetupViewModel"/> class.
        /// </summary>
        /// <param name="colors">The instance of color to get the color theme.</param>
        /// <param name="connectivityWatchDog">The internet connectivityWatchDog service to check for internet connectivity.</param>
        /// <param name="notificationHelper">The notification helper to show the alert.</param>
        /// <param name="appLaunchManager">The app launch manager.</param>
        /// <param name="configurationService">The configuration service for getting and setting the configuration.</param>
        /// <param name="localizationService">The localization service for getting the required string.</param>
        /// <param name="firstFitService">Instance of firstFit service.</param>
        /// <param name="statusBarColorManager">Service to update StatusBar color.</param>
        /// <param name="userAuthService">The authentication service.</param>
        public HearingAidSetupViewModel(IColors colors, IInternetConnectivityWatchdog connectivityWatchDog, INotificationHelper notificationHelper, IAppLaunchManager appLaunchManager, IConfigurationService configurationService, ILocalizationService localizationService, IFirstFitService firstFitService, IStatusBarColorManager statusBarColorManager, IUserAuthService userAuthService)
        {
            _colors = colors;
            _appLaunchManager = appLaunchManager;
            _localizationService = localizationService;
            _firstFitService = firstFitService;
            _statusBarColorManager = statusBarColorManager;
            _connectivityWatchDog = connectivityWatchDog;
            _notificationHelper = notificationHelper;
            _configurationService = configurationService;
            _userAuthService = userAuthService;
            // The list is built once here, so its localized texts and colors are read at
            // construction and not on later appearances.
            InitializeHearingAidSetupList();
            InitializeCommands();
        }

        /// <summary>
        /// Gets the item tapped command.
        /// </summary>
        public IAsyncCommand<HearingAidSetupListModel> ItemTappedCommand { get; private set; }

        /// <summary>
        /// Gets or sets the HearingAidSetup list.
        /// </summary>
        public ObservableCollection<HearingAidSetupListModel> HearingAidSetupList
        {
            get
            {
                return _hearingAidSetupList;
            }

            set
            {
                SetValue(ref _hearingAidSetupList, value, nameof(HearingAidSetupList));
            }
        }

        /// <inheritdoc/>
        public void Appearing()
        {
        }

        private void InitializeCommands()
        {
            ItemTappedCommand = new AsyncCommand<HearingAidSetupListModel>(OnItemSelected);
        }

        /// <summary>
        /// Implements method for tapped on hearingAidSetupListModel.
        /// </summary>
        /// <param name="item">HearingAidSetupListModel to navigate.</param>
        public async Task OnItemSelected(HearingAidSetupListModel item)
        {
            if (_menuTapped)
            {
                return;
            }

            // Set before the connectivity check is awaited, so a second tap arriving during that
            // check already returns early.
            _menuTapped = true;

            if (!await _connectivityWatchDog.IsInternetConnected())
            {
                // No flow starts while offline; the dialog's confirm and background actions clear
                // _menuTapped.
                ShowAlert(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionTitle), _localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage));
            }
            else
            {
                // Any other cell id starts no flow.
                switch (item.HearingAidSetupCellId)
                {
                    case HearingAidSetupCellId.AdjustLoudness:
                        // Awaited, but NavigateToAdjustLoudnessPageAsync only starts its tasks, so
                        // this returns before the loudness flow ends.
                        await NavigateToAdjustLoudnessPageAsync();
                        break;
                    case HearingAidSetupCellId.HearingProfileCheck:
                        NavigateToHearingProfileCheckPage();
                        break;
                }
            }
        }

        private async Task NavigateToAdjustLoudnessPageAsync()
        {
            // Both tasks start without being awaited. The user-existence check therefore runs
            // alongside the loudness flow rather than after StartAdjustLoudness returns, unlike
            // the redo fitting path.
            _statusBarColorManager.UpdateStatusBarColor();
            StartRedoLoudness().FireAndForgetSafeAsync();
            UserExistCheckAsync().FireAndForgetSafeAsync();
        }

        private void NavigateToHearingProfileCheckPage()
        {
            _statusBarColorManager.UpdateStatusBarColor();
            // The user-existence check for this path runs inside StartRedoFitting.
            StartRedoFitting().FireAndForgetSafeAsync();
        }

        /// <inheritdoc/>
        public async Task UserExistCheckAsync()
        {
            // When the directory lookup reports no account, the user is sent to the login page
            // with true; that navigation is also not awaited.
            var isExists = await _userAuthService.IsUserExists();

            if (!isExists)
            {
                _appLaunchManager.NavigateToLoginPage(true).FireAndForgetSafeAsync();
            }
        }

        /// <summary>
        /// Starts the sequence to redo the fitting.
        /// </summary>
        /// <returns>Awaitable task.</returns>
        public async Task StartRedoFitting()
        {
            // Completion and back go in as method groups that are async void, so the service
            // cannot await them, while the invalid-user lambda returns a task.
            await _firstFitService.StartRedoFitting(OnSetupComplete, OnRedoFittingBackButtonCommand, async () => await OnInvalidUserCommandAsync(), false);

            // Runs after the service's StartRedoFitting task completes.
            UserExistCheckAsync().FireAndForgetSafeAsync();
        }

        /// <summary>
        /// Back callback of the redo fitting flow; _menuTapped is cleared only after the home
        /// navigation completes.
        /// </summary>
        private async void OnRedoFittingBackButtonCommand()
        {
            await _configurationService.SetConfiguration(ConfigurationKeys.IsRedoFittingStarted, false);
            _appLaunchManager.UpdateNavigationDrawerItems();
            await _appLaunchManager.NavigateToHomeScreen();
            _menuTapped = false;
        }

        private async void OnSetupComplete(bool isRedoFittingCompleted)
        {
            var isAccountDeleted = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsAccountDeleted);
            // Cleared before the branch, so both the login path and the home path release the tap
            // guard.
            _menuTapped = false;
            if (isAccountDeleted)
            {
                await _appLaunchManager.NavigateToLoginPage(false);
            }
            else
            {
                await OnHiRedoFittingCompleteAsync(isRedoFittingCompleted);
            }
        }

        private void ShowAlert(string title, string message)
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
           .WithMessage(message)
           .WithTitle(title)
           .WithBackgroundClickAction(() => _menuTapped = false)
           .WithConfirmAction(() => _menuTapped = false)
           .Build();

            _notificationHelper.ShowConfirmDialog(dialog);
        }

        /// <summary>
        /// Loudness completion: the bool is only logged, and IsLoudnessStarted is reset before the
        /// drawer refresh and home navigation.
        /// </summary>
        private async Task OnHiSetUpCompleteAsync(bool isCheckLoudnessCompleted)
        {
            Log.Message($"Check Loudness is completed {isCheckLoudnessCompleted}", string.Empty, LogChannels.UI);
            await _configurationService.SetConfiguration(ConfigurationKeys.IsLoudnessStarted, false);
            _appLaunchManager.UpdateNavigationDrawerItems();
            await _appLaunchManager.NavigateToHomeScreen();
        }

        /// <inheritdoc/>
        public async Task StartRedoLoudness()
        {
            await _firstFitService.StartAdjustLoudness(SetupComplete, async () => await OnBackButtonCommandAsync(), async () => await OnInvalidUserCommandAsync());
            // Set to true only after the StartAdjustLoudness task completes; the back and
            // completion paths set it back to false.
            await _configurationService.SetConfiguration(ConfigurationKeys.IsLoudnessStarted, true);
        }

        /// <summary>
        /// Same order as OnSetupComplete: the guard is cleared, IsAccountDeleted is checked, then
        /// the method goes to login or runs the loudness completion.
        /// </summary>
        private async void SetupComplete(bool isCheckLoudnessCompleted)
        {
            var isAccountDeleted = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsAccountDeleted);
            _menuTapped = false;
            if (isAccountDeleted)
            {
                await _appLaunchManager.NavigateToLoginPage(false);
            }
            else
            {
                await OnHiSetUpCompleteAsync(isCheckLoudnessCompleted);
            }
        }

        /// <summary>
        /// This method will be triggered from HiApp on pressing back button.
        /// </summary>
        public async Task OnBackButtonCommandAsync()
        {
            await _configurationService.SetConfiguration(ConfigurationKeys.IsLoudnessStarted, false);
            _appLaunchManager.UpdateNavigationDrawerItems();
            await _appLaunchManager.NavigateToHomeScreen();
            _menuTapped = false;
        }

        /// <summary>
        ///  This method will be triggered from HiApp for Invalid pages scenario.
        /// </summary>
        public async Task OnInvalidUserCommandAsync()
        {
            // Passes true, while the deleted-account paths pass false.
            await _appLaunchManager.NavigateToLoginPage(true);
        }

        private async Task OnHiRedoFittingCompleteAsync(bool isRedoFittingCompleted)
        {
            Log.Message($"Redo Fitting is completed {isRedoFittingCompleted}", string.Empty, LogChannels.UI);
            await _configurationService.SetConfiguration(ConfigurationKeys.IsRedoFittingStarted, false);
            _appLaunchManager.UpdateNavigationDrawerItems();
            // Here the guard is cleared before the home navigation, in contrast to the back
            // callbacks.
            _menuTapped = false;
            await _appLaunchManager.NavigateToHomeScreen();
        }

        private void InitializeHearingAidSetupList()
        {
            HearingAidSetupList = new ObservableCollection<HearingAidSetupListModel>();
            var itemModelAdjustLoudness = new HearingAidSetupItemData("AdjustLoudness.png", _localizationService.GetLocalizedString(LocalizationKeys.AdjustLoudnessButtonText), false, EmptyString, EmptyString, _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", null, true);
            var adjustLoudnessCell = new HearingAidSetupListModel(HearingAidSetupCellId.AdjustLoudness, HearingAidSetupCellType.ImageTextAndImage, true, itemModelAdjustLoudness);
            var itemModelHearingProfileCheck = new HearingAidSetupItemData("Hearing_Profile_Check.png", _localizationService.GetLocalizedString(LocalizationKeys.HearingProfileButtonText), false, EmptyString, EmptyString, _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", null, true);
            var hearingProfileCheckCell = new HearingAidSetupListModel(HearingAidSetupCellId.HearingProfileCheck, HearingAidSetupCellType.ImageTextAndImage, true, itemModelHearingProfileCheck);

            HearingAidSetupList.Add(adjustLoudnessCell);
            HearingAidSetupList.Add(hearingProfileCheckCell);

            // Raised after both Add calls, once the list holds the loudness cell first and the
            // profile-check cell second.
            NotifyPropertyChange(nameof(HearingAidSetupList));
        }

        /// <inheritdoc/>
        public override bool? OnBackButtonPressed()
        {
            // Back marks the remote control as the current page and returns true, as
            // HelpAndFeedbackViewModel does.
            _appLaunchManager.SetCurrentPageToRemoteControl();

            return true;
        }
    }
}
