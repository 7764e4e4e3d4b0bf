/*
 * Shows one localized snack bar message each time the undefined-parameter notifier raises its
 * event, while subscribed. Subscribing and unsubscribing both happen only when the
 * IsieNotification feature toggle reads On at the moment of the call. Because the toggle is
 * queried again on each call, registration and deregistration each depend on its state at their
 * own time.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.SnackBarMessage;
using WSA.Foundation.Bluetooth.Abstractions;
using BleWrapper.Core.Contracts;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;

namespace DRALADEX.Core.Services.PairingManager
{
    public class IsieNotificationService : IIsieNotificationService
    {
        private readonly IBrandingService _brandingService;
        private readonly IUndefinedParameterNotifier _undefinedParameterNotifier;
        private readonly ISnackBarMessage _snackBarMessage;
        private readonly ILocalizationService _localizationService;

        public IsieNotificationService(IBrandingService brandingService,
            IUndefinedParameterNotifier undefinedParameterNotifier, ISnackBarMessage snackBarMessage,
            ILocalizationService localizationService)
        {
            _brandingService = brandingService;
            _undefinedParameterNotifier = undefinedParameterNotifier;
            _snackBarMessage = snackBarMessage;
            _localizationService = localizationService;
        }

        /// <summary>
        /// Each call made while the toggle is On adds another subscription. Registering twice
        /// without deregistering therefore shows two messages per event.
        /// </summary>
        public async Task RegisterForIsieNotification()
        {
            if (await _brandingService.GetFeatureStatus(
                    ToggleFeatureConstantKeys.IsieNotification)==FeatureStatus.On)
            {
                _undefinedParameterNotifier.UndefinedParameterReceived += OnUndefinedParameterReceived;
            }
        }

        /// <summary>
        /// Removes one subscription per call made while the toggle is On. If the toggle reads
        /// anything else, the handler stays attached.
        /// </summary>
        public async Task DeregisterFromIsieNotification()
        {
            if (await _brandingService.GetFeatureStatus(
                    ToggleFeatureConstantKeys.IsieNotification)==FeatureStatus.On)
            {
                _undefinedParameterNotifier.UndefinedParameterReceived -= OnUndefinedParameterReceived;
            }
        }

        /// <summary>
        /// The parameter value is ignored; every undefined parameter shows the same localized
        /// message.
        /// </summary>
        private void OnUndefinedParameterReceived(object? sender, string e)
        {
            _snackBarMessage.ShowSnackBarMessage(_localizationService
                .GetLocalizedString(LocalizationKeys.IsieNotificationMessage));
        }
    }
}
