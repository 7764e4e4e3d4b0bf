/*
 * Starts remote-care code pairing, which ends on the code setup page. The entry method clears
 * remote-care data left over from another pairing type and records a pairing-started tracking
 * event. It then picks one of three paths, none of them awaited, based on whether tokens already
 * exist and whether branding metadata allows multiple brands. Token generation first checks that
 * the platform can generate a token and that the internet is up, and only then generates tokens
 * and navigates. Otherwise a dialog explains why it stopped. The consent-switch flag is passed
 * through unchanged and becomes the navigation payload.
 */
using PairingType = Component.Contracts.Models.PairingType;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Contracts;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels;
using DRALADEX.Navigation.Contracts;
using WSA.Foundation.Logger;
using static BleWrapper.Core.TaskExtensions;
using Component.Core.Navigation;
using Component.Contracts.Models;
using DRALADEX.Core.Services.Tracking;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Starts the remote-care code pairing flow. A device token is generated first when none exists
    /// or when multiple brands need it reset.
    /// </summary>
    public class TelecareConnectionNavigationService : BaseViewModel, ITelecareConnectionNavigationService
    {
        private readonly IBrandingService _brandingService;
        private readonly IPairingTypeService _pairingTypeService;
        private readonly IInternetConnectivityWatchdog _connectivityWatchdog;
        private readonly INavigationService _navigationService;
        private readonly INotificationHelper _notificationHelper;
        private readonly IPlatformService _platformService;
        private readonly ITelecareLogger _telecareLogger;
        private readonly ITelecareSetupHelper _telecareSetupHelper;

        /// <summary>
        /// Only stores its dependencies. It subscribes to no events and starts no work.
        /// </summary>
        [Obsolete()]
        public TelecareConnectionNavigationService(
            INavigationService navigationService,
            ITelecareSetupHelper telecareSetupHelper,
            IPlatformService platformService,
            INotificationHelper notificationHelper,
            IInternetConnectivityWatchdog connectivityWatchdog,
            ITelecareLogger telecareLogger,
            IBrandingService brandingService,
            IPairingTypeService pairingTypeService)
        {
            _navigationService = navigationService;
            _telecareSetupHelper = telecareSetupHelper;
            _platformService = platformService;
            _notificationHelper = notificationHelper;
            _connectivityWatchdog = connectivityWatchdog;
            _telecareLogger = telecareLogger;
            _brandingService = brandingService;
            _pairingTypeService = pairingTypeService;
        }

        /// <summary>
        /// Passes false, so the code setup page receives false as its payload.
        /// </summary>
        [Obsolete()]
        public void NavigateToTelecareCodeSetupPage()
        {
            NavigateToTelecareCodeSetupPage(false);
        }

        [Obsolete()]
        public void NavigateToTelecareCodeSetupPage(bool isRequestFromConsentSwitch)
        {
            _telecareLogger.LogMethodStart(null, nameof(NavigateToTelecareCodeSetupPage));
            // Remote-care data left over from a different pairing type is cleared before the
            // pairing starts.
            if (!_pairingTypeService.GetPairingType().IsTelecarePairing())
            {
                _telecareSetupHelper.ClearAllTeleCareData();
            }

            // The tracking event is sent before any token or connectivity check, so it is recorded
            // even when a dialog later stops the pairing.
            TrackDataOnAppCenter(DataTrackingEventType.AppSetup,
                new Dictionary<string, string>
                {
                    {DataTrackingName.PairingStarted, PairingExtension.GetPairingTypeText(PairingType.Telecare)}
                });
            // Without tokens, they are generated without a reset. With tokens and multiple brands,
            // they are generated again with a reset. Otherwise navigation goes straight to code
            // entry.
            if (!_platformService.AreTokensGenerated())
            {
                // These branches are not awaited, so this method returns, and logs its end, before
                // token generation or navigation has finished.
                TryGenerateDeviceToken(false, isRequestFromConsentSwitch).AsFireAndForget();
            }
            else if (IsMultipleBrandsSupported())
            {
                TryGenerateDeviceToken(true, isRequestFromConsentSwitch).AsFireAndForget();
            }
            else
            {
                NavigateToTelecareCodeEntryPage(isRequestFromConsentSwitch).AsFireAndForget();
            }
            _telecareLogger.LogMethodEnd(null, nameof(NavigateToTelecareCodeSetupPage));
        }

        /// <summary>
        /// Example: metadata present with false gives false, and metadata absent gives false
        /// whatever value comes back. Only metadata that is present and true gives true.
        /// </summary>
        private bool IsMultipleBrandsSupported()
        {
            // Blocks on the branding lookup with .Result.
            var (isMetaDataAvailable, metaDataValue) = _brandingService.GetMetaDataIfExists<bool>(MetaDataConstantKeys.IsMultipleBrandsSupported).Result;
            // Metadata that is absent counts as not supported.
            return isMetaDataAvailable && metaDataValue;
        }

        [Obsolete()]
        private async Task TryGenerateDeviceToken(bool isDeviceTokenResetRequired, bool isRequestFromConsentSwitch)
        {
            _telecareLogger.LogMethodStart(null, nameof(TryGenerateDeviceToken));
            // The result carries a status and a message. The message becomes the dialog text when
            // the status is false.
            var canGenerateToken = _platformService.CanGenerateDeviceToken();

            // Navigation happens only when a token can be generated and the internet is reachable.
            // In any other case a dialog is shown and the user stays on the current page.
            if (canGenerateToken.Status)
            {
                if (await _connectivityWatchdog.IsInternetConnected())
                {
                    Log.Message("Get Device Token from NotificationRegistrationService with internet");
                    // The reset flag comes from the caller: false when no tokens existed, true for
                    // a multi-brand regeneration. Navigation starts right after this call.
                    _platformService.GenerateTokens(isDeviceTokenResetRequired);
                    await NavigateToTelecareCodeEntryPage(isRequestFromConsentSwitch);
                }
                else
                {
                    ShowNoInternetConnection();
                }
            }
            else
            {
                ShowConnectionError(canGenerateToken.Message);
            }

            _telecareLogger.LogMethodEnd(null, nameof(TryGenerateDeviceToken));
        }

        /// <summary>
        /// The consent-switch flag is the only payload. The returned task lets
        /// TryGenerateDeviceToken await the navigation, while the direct path in
        /// NavigateToTelecareCodeSetupPage does not.
        /// </summary>
        private Task NavigateToTelecareCodeEntryPage(bool isRequestFromConsentSwitch)
        {
            var navigationParameters = new NavigationParameters()
                .WithPayload(isRequestFromConsentSwitch);
            return _navigationService.NavigateAsync(DraladexViewPaths.TelecareCodeSetupPage, navigationParameters);
        }

        /// <summary>
        /// The message comes from the platform's token check and goes to the builder as a localized
        /// message. The title is always the connection-error key.
        /// </summary>
        private void ShowConnectionError(string errorMessage)
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(errorMessage)
                .WithLocalizedTitle(LocalizationKeys.SetupSelectionConnectionErrorTitle)
                .Build();

            _notificationHelper.ShowConfirmDialog(dialog);
        }

        /// <summary>
        /// Reached only when a token can be generated but the internet is not reachable. Both texts
        /// are fixed localization keys.
        /// </summary>
        private void ShowNoInternetConnection()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage)
                .WithLocalizedTitle(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionTitle)
                .Build();

            _notificationHelper.ShowConfirmDialog(dialog);
        }
    }
}
