/*
 * Backs the page shown during a direct remote fitting. OnNavigatedTo subscribes to the fitting
 * component's banner event, reads the initial fitting state, restarts the elapsed-time clock and
 * starts a one-second timer; OnNavigatedFrom undoes each of these steps. Each tick moves to the UI
 * thread, where the elapsed time and the left and right connection icons are refreshed, because
 * connection state is polled rather than observed. The banner event switches the page between the
 * waiting message and the ongoing-fitting banner.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using BleHearingAidAccess.Contracts;
using Component.Contracts;
using Component.Contracts.Models;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Localization;
using VideoCall.Core.Services;

namespace DRALADEX.Core.ViewModels.DirectRemoteFitting
{
    /// <summary>
    /// Shown while a direct remote fitting runs: which hearing aids take part and whether they are connected, how long the
    /// page has been open, a waiting message until the fitter's session is confirmed, then the ongoing-fitting banner.
    /// </summary>
    public class DirectRemoteFittingViewModel : BaseViewModel
    {
        /// <summary>
        /// The connection icons the connection status view model uses.
        /// </summary>
        private const string ConnectedIconName = "Bluetooth_24_white";
        private const string DisconnectedIconName = "Bluetooth_disconnected_24_white";
        private const string FittingIconName = "remote_fitting";

        private readonly ILocalizationService _localizationService;
        private readonly IBleHearingAidAccess _bleHearingAidAccess;
        private readonly IVideoRemoteFittingComponent _videoRemoteFittingComponent;
        private readonly IUiThreadService _uiThreadService;
        private readonly Stopwatch _fittingTime = new Stopwatch();
        private Timer _timer;
        private string _fittingTimer;
        private bool _isFittingInProgress;

        public DirectRemoteFittingViewModel(ILocalizationService localizationService, IBleHearingAidAccess bleHearingAidAccess,
            IVideoRemoteFittingComponent videoRemoteFittingComponent, IUiThreadService uiThreadService)
        {
            _localizationService = localizationService;
            _bleHearingAidAccess = bleHearingAidAccess;
            _videoRemoteFittingComponent = videoRemoteFittingComponent;
            _uiThreadService = uiThreadService;
        }

        public bool IsLeftHiStatusVisible => _bleHearingAidAccess.Left != null;

        public bool IsRightHiStatusVisible => _bleHearingAidAccess.Right != null;

        /// <summary>
        /// A side with no hearing aid, or one whose IsConnected is not true, shows the disconnected
        /// icon; a missing side is hidden anyway through IsLeftHiStatusVisible.
        /// </summary>
        public string LeftIconName => _bleHearingAidAccess.Left?.IsConnected == true ? ConnectedIconName : DisconnectedIconName;

        public string RightIconName => _bleHearingAidAccess.Right?.IsConnected == true ? ConnectedIconName : DisconnectedIconName;

        public string FittingTimer
        {
            get => _fittingTimer;
            private set => SetValue(ref _fittingTimer, value);
        }

        public string Message => _localizationService.GetLocalizedString(LocalizationKeys.DirectRemoteFittingLoadingText);

        public bool ShowMessage => !IsFittingInProgress;

        public bool IsFittingInProgress
        {
            get => _isFittingInProgress;
            private set
            {
                SetValue(ref _isFittingInProgress, value);
                // ShowMessage is computed from this flag, so its change is raised here; without
                // this, the waiting message would stay on screen.
                NotifyPropertyChange(nameof(ShowMessage));
            }
        }

        public string FittingBannerIcon => FittingIconName;

        public string FittingBannerText => _localizationService.GetLocalizedString("videocall_remote_ongoing_fitting");

        public override async Task OnNavigatedTo(INavigationParameters parameters)
        {
            await base.OnNavigatedTo(parameters);
            _videoRemoteFittingComponent.OnCxxConfirmationRequest += OnFittingBannerChanged;
            // The banner shows at once only when a session is already running and has a non-empty
            // TorronixId. Otherwise the waiting message shows until OnFittingBannerChanged reports
            // true.
            IsFittingInProgress = _videoRemoteFittingComponent.IsFittingSessionInProcess && _videoRemoteFittingComponent.TorronixId != Guid.Empty;
            // Restart resets the clock, so each visit to the page counts from 00:00.
            _fittingTime.Restart();
            FittingTimer = FormatFittingTime();
            // System.Threading.Timer fires first after 1000 ms and then every 1000 ms on a
            // thread-pool thread, so each tick moves to the UI thread before bindable properties
            // change.
            _timer = new Timer(_ => _uiThreadService.ExecuteOnUiThread(UpdateStatus).FireAndForgetSafeAsync(), null, 1000, 1000);
        }

        public override Task OnNavigatedFrom(INavigationParameters parameters)
        {
            _videoRemoteFittingComponent.OnCxxConfirmationRequest -= OnFittingBannerChanged;
            // Disposing the timer stops the ticks, which would otherwise keep updating a page that
            // is no longer shown.
            _timer?.Dispose();
            _fittingTime.Stop();
            return base.OnNavigatedFrom(parameters);
        }

        /// <summary>
        /// The remote fitting service shows the banner once the user allowed the fitter's session and hides it at its end.
        /// </summary>
        private void OnFittingBannerChanged(object sender, bool isBannerVisible)
        {
            // As with the timer ticks, the flag is set through the UI thread service, so bindings
            // see the change on the UI thread.
            _uiThreadService.ExecuteOnUiThread(() => IsFittingInProgress = isBannerVisible).FireAndForgetSafeAsync();
        }

        private void UpdateStatus()
        {
            FittingTimer = FormatFittingTime();
            NotifyPropertyChange(nameof(LeftIconName));
            NotifyPropertyChange(nameof(RightIconName));
        }

        /// <summary>
        /// Minutes and seconds of the elapsed time; for example, 83 seconds reads 01:23.
        /// </summary>
        private string FormatFittingTime() => _fittingTime.Elapsed.ToString(@"mm\:ss");
    }
}
