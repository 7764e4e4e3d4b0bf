/*
 * Runs the fine-tuning flow of IFirstFitService when the page is navigated to, and reacts to its
 * three callbacks: completion, back and invalid user. StartFineTuning sets IsFineTuningStarted to
 * true once the awaited service call returns. The completion and back paths set it to false,
 * refresh the navigation drawer and go to the home screen. Completion first reads IsAccountDeleted
 * and, when it is true, goes to the login page instead, skipping that reset. After reaching home,
 * completion checks Bluetooth and may ask the user to turn it on.
 */
namespace DRALADEX.Core.ViewModels.FineTuning
{
    using System.Threading.Tasks;
    using OTC.Apps.Component.PairingIdSync.Constant;
    using OTC.Apps.Component.PairingIdSync.Extensions;
    using OTC.Apps.Component.PairingIdSync.Services;
    using DRALADEX.Core.Interfaces.Services.Managers;
    using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
    using DRALADEX.Core.Services.PairingManager;
    using DRALADEX.Core.Services.Utilities;
    using DRALADEX.Core.Views.CustomControls;
    using Foundation.Core.Ui.Navigation;
    using WSA.Foundation.Logger;
    using Foundation.Core.Ui.MVVM;
    using Component.Contracts;

    /// <inheritdoc/>
    public class FineTuningContainerViewModel : BaseViewModel
    {
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IBluetoothAdapterService _bluetoothAdapterService;
        private readonly IConfigurationService _configurationService;
        private readonly IFirstFitService _firstFitService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IStatusBarColorManager _statusBarColorManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="FineTuningContainerViewModel"/> class.
        /// </summary>
        /// <param name="appLaunchManager">An instance of <see cref="IAppLaunchManager"/>.</param>
        /// <param name="bluetoothAdapterService">An instance of <see cref="IBluetoothAdapterService"/>.</param>
        /// <param name="configurationService">An instance of <see cref="IConfigurationService"/>.</param>
        /// <param name="firstFitService">An instance of <see cref="IFirstFitService"/>.</param>
        /// <param name="foundationConfigurationManager">An instance of <see cref="IFoundationConfigurationManager"/>.</param>
        /// <param name="statusBarColorManager">Service to update StatusBar color.</param>
        public FineTuningContainerViewModel(
            IAppLaunchManager appLaunchManager,
            IBluetoothAdapterService bluetoothAdapterService,
            IConfigurationService configurationService,
            IFirstFitService firstFitService,
            IFoundationConfigurationManager foundationConfigurationManager,
            IStatusBarColorManager statusBarColorManager)
        {
            _appLaunchManager = appLaunchManager;
            _bluetoothAdapterService = bluetoothAdapterService;
            _configurationService = configurationService;
            _firstFitService = firstFitService;
            _foundationConfigurationManager = foundationConfigurationManager;
            _statusBarColorManager = statusBarColorManager;
        }

        /// <inheritdoc/>
        public override void NavigatedTo(BaseNavigationArgs arg)
        {
            // The status bar is updated first. StartFineTuning is then started without being
            // awaited, so base.NavigatedTo runs while the flow is still starting.
            _statusBarColorManager.UpdateStatusBarColor();
            StartFineTuning().FireAndForgetSafeAsync();
            base.NavigatedTo(arg);
        }

        /// <summary>
        /// Completion callback handed to the service. Its argument is only written to the log;
        /// which path is taken depends on IsAccountDeleted alone.
        /// </summary>
        private async Task OnHiSetUpCompleteAsync(bool isFineTuningCompleted)
        {
            var isAccountDeleted = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsAccountDeleted);
            if (isAccountDeleted)
            {
                // Passes false here, while the invalid-user path passes true to the same call.
                await _appLaunchManager.NavigateToLoginPage(false);
            }
            else
            {
                Log.Message($"Fine Tuning is completed {isFineTuningCompleted}", string.Empty, LogChannels.UI);
                await _configurationService.SetConfiguration(ConfigurationKeys.IsFineTuningStarted, false);
                // The started flag is already false when UpdateNavigationDrawerItems runs, the
                // same order as in OnBackButtonCommandAsync.
                _appLaunchManager.UpdateNavigationDrawerItems();
                await _appLaunchManager.NavigateToHomeScreen();

                // Bluetooth is checked only after the home screen navigation has been awaited.
                var isBluetoothTurnedOff = !await _bluetoothAdapterService.IsBluetoothEnabled();

                // When Bluetooth is turned off the user is asked via
                // RequestTheUserToEnableBluetooth; a false answer counts as turned off.
                if (isBluetoothTurnedOff)
                {
                    isBluetoothTurnedOff = !await _bluetoothAdapterService.RequestTheUserToEnableBluetooth();
                }

                // Example: Bluetooth is off and RequestTheUserToEnableBluetooth returns false, so
                // the value stays true. With a PairingType other than None the alert is shown;
                // with PairingType.None nothing is shown. If the user turns Bluetooth on, no alert
                // appears.
                if (isBluetoothTurnedOff && _foundationConfigurationManager.PairingType != PairingType.None)
                {
                    await _bluetoothAdapterService.DisplayBluetoothNotEnabledAlert();
                }
            }
        }

        /// <summary>
        /// Starts the fine tuning journey.
        /// </summary>
        public async Task StartFineTuning()
        {
            await _firstFitService.StartFineTuning(
                async (bool isFineTuningCompleted) => await OnHiSetUpCompleteAsync(isFineTuningCompleted),
                async () => await OnBackButtonCommandAsync(),
                async () => await OnInvalidUserCommandAsync());

            // Runs only after the service's StartFineTuning task completes, so the started flag is
            // set after the flow has been launched.
            await _configurationService.SetConfiguration(ConfigurationKeys.IsFineTuningStarted, true);
        }

        /// <summary>
        /// This method will be triggered from HiApp on pressing back button.
        /// </summary>
        public async Task OnBackButtonCommandAsync()
        {
            await _configurationService.SetConfiguration(ConfigurationKeys.IsFineTuningStarted, false);
            _appLaunchManager.UpdateNavigationDrawerItems();
            await _appLaunchManager.NavigateToHomeScreen();
        }

        /// <summary>
        /// This method will be triggered from HiApp for Invalid pages scenario.
        /// </summary>
        public async Task OnInvalidUserCommandAsync()
        {
            await _appLaunchManager.NavigateToLoginPage(true);
        }
    }
}
