/*
 * Reacts to push notifications asking for a direct remote fitting. On a user's response it
 * registers the trigger while a loading view is shown, then offers an accept/decline alert. The
 * subscription to the push service is made in the constructor and removed in Dispose, so an
 * instance listens for exactly its lifetime. The alert's callback either signals a limited
 * connection and opens the direct remote fitting page, or stops the remote fitting.
 */
using CloudProgrammer.Contracts;
using Component.Contracts;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Navigation.Contracts;
using System;
using Component.Benchmark;
using VideoCall.Core.Models;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Services.RemoteFitting
{
    public class DirectRemoteFittingService : IDisposable
    {
        private readonly IPlatformNotificationService _platformNotificationService;
        private readonly ILocalizationService _localizationService;
        private readonly IUiThreadService _uiThreadService;
        private readonly IRemoteFittingService _remoteFittingService;
        private readonly INavigationService _navigationService;
        private readonly INativeActivityIndicator _nativeActivityIndicator;
        private readonly IPushNotificationService _pushNotificationService;
        
        public DirectRemoteFittingService(IPlatformNotificationService platformNotificationService, 
            ILocalizationService localizationService, IUiThreadService uiThreadService, IRemoteFittingService remoteFittingService,
			INavigationService navigationService, INativeActivityIndicator nativeActivityIndicator, IPushNotificationService pushNotificationService)
        {
            _platformNotificationService = platformNotificationService;
            _localizationService = localizationService;
            _uiThreadService = uiThreadService;
	        _remoteFittingService = remoteFittingService;
	        _navigationService = navigationService;
			_nativeActivityIndicator = nativeActivityIndicator;
			_pushNotificationService = pushNotificationService;
			// From here on, every notification raised by the push service reaches this instance
			// until Dispose unsubscribes.
			_pushNotificationService.OnNotificationReceivedEvent += HandleDirectRemoteFittingResponse;
        }

        /// <summary>
        /// Event handlers return void, so the awaited work here runs without the publisher waiting
        /// on it. Only a DirectRemoteFittingRequest the user actually responded to goes further;
        /// any other notification is ignored.
        /// </summary>
        private async void HandleDirectRemoteFittingResponse(object sender, PushNotificationData pushNotificationData)
        {
            if(pushNotificationData.PushNotificationType != PushNotificationType.DirectRemoteFittingRequest || !pushNotificationData.DidUserRespond)
                return;
            
            _nativeActivityIndicator.ShowLoadingView(_localizationService.GetLocalizedString(LocalizationKeys.DirectRemoteFittingLoadingText));
			// The loading view is dismissed once registration completes or fails. If registration
			// throws, no prompt is shown.
			try
			{
				await _remoteFittingService.RegisterRemoteFittingTrigger(pushNotificationData.PushNotificationPayload);
			}
			catch (Exception)
			{
				return;
			}
			finally
			{
				_nativeActivityIndicator.DismissLoadingView();
			}

			// All texts are resolved before switching threads, so the UI-thread lambda only shows
			// the alert.
			var notificationTitle = _localizationService.GetLocalizedString(LocalizationKeys.DirectRemoteFittingHandleTitle);
            var notificationMessage = _localizationService.GetLocalizedString(LocalizationKeys.DirectRemoteFittingHandleText);
            var acceptText = _localizationService.GetLocalizedString(LocalizationKeys.TitleAccept);
            var declineText = _localizationService.GetLocalizedString(LocalizationKeys.TitleDecline);

            // The alert times out after the value 25000 passed below, and its result arrives later
            // through DrfCallback, not through this task.
            var task = _uiThreadService.ExecuteOnUiThread(() =>
            {
				_platformNotificationService.ShowIdleAutoCloseAlert(DrfCallback, 
					notificationMessage, notificationTitle, acceptText, declineText, 25000);
			});
			// The handler does not wait for the alert to be shown.
			task.FireAndForgetSafeAsync();
		}


		/// <summary>
		/// Only isAccepted is read. A declined alert and an auto-closed one both take the stop
		/// branch.
		/// </summary>
		private void DrfCallback(bool isAccepted, bool isAutoClosed)
		{
			if (isAccepted)
			{
				// The backend is told the fitting goes ahead under a limited connection before the
				// page opens.
				_remoteFittingService.SendDirectRemoteFittingResponse(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.CloudProSignal.LimitedConnection);
				_uiThreadService.ExecuteOnUiThread(async () =>
				{
					// Navigation is queued on the UI thread and not awaited here. The parameters
					// are built with RemoveFromNavigationStack.
					await _navigationService.NavigateAsync(DraladexViewPaths.DirectRemoteFittingPage, new Component.Core.Navigation.NavigationParameters { }.RemoveFromNavigationStack());
				});
			}
			else
				_remoteFittingService.StopRemoteFitting();
		}

		/// <summary>
		/// Detaching the handler releases the push service's reference to this instance and ends
		/// notification handling.
		/// </summary>
		public void Dispose()
		{
			_pushNotificationService.OnNotificationReceivedEvent -= HandleDirectRemoteFittingResponse;
		}
	}
}
