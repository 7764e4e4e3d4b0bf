/*
 * Turns acoustic command issue codes into user-facing alerts. CommandIssueCallback maps a code to
 * a ToneStatusException subtype and starts DisplayToneStatusErrorAsync without waiting for it.
 * That method picks an alert from the exception's runtime type. Do-not-disturb and headset issues
 * show confirm dialogs built from localization keys. A call in progress shows a dialog only while
 * a configuration flag allows it, and then clears that flag. Volume issues fetch four localized
 * strings and pass them to ShowVolumeAlert.
 */
using Foundation.Core.Ui.MVVM;
using Component.Contracts;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Notifications;
using WSA.Foundation.Audio.Abstractions.Exception;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Keeps no mutable state of its own; the only shared state it changes is
    /// ShouldShowPhoneCallInProgressAlert on the injected configuration manager.
    /// </summary>
    public class AcousticCommandIssueCallback : IAcousticCommandIssueCallback
    {
        /// <summary>
        /// Supplies the two alert gates; the call-in-progress flag is both read and written here,
        /// while the volume flag is only read.
        /// </summary>
        private readonly IConfigurationManager _configurationManager;
        private readonly INotificationHelper _notificationHelper;
        private readonly ILocalizationService _localizationService;

        /// <summary>
        /// Stores the dependencies without null checks, so a missing one fails only when a case
        /// that uses it runs.
        /// </summary>
        public AcousticCommandIssueCallback(
            IConfigurationManager configurationManger,
            INotificationHelper notificationHelper,
            ILocalizationService localizationService)
        {
            _configurationManager = configurationManger;
            _notificationHelper = notificationHelper;
            _localizationService = localizationService;
        }

        /// <summary>
        /// Exception types not matched by a case are ignored without any alert or log entry.
        /// </summary>
        public void CommandIssueCallback(Foundation.Core.BusinessLayer.HiCommands.HiCommandIssueCodes issueCode)
        {
            // Five issue codes have a matching exception; for example DeviceVolumeTooLow becomes
            // VolumeTooLowException and later reaches the low-volume case, while any other code
            // yields null.
            ToneStatusException toneStatusException = issueCode switch
            {
                Foundation.Core.BusinessLayer.HiCommands.HiCommandIssueCodes.DoNotDisturb => new DoNotDisturbModeActivatedException(),
                Foundation.Core.BusinessLayer.HiCommands.HiCommandIssueCodes.WiredHeadsetConnected => new ExternalAudioHeadsetConnectedException(),
                Foundation.Core.BusinessLayer.HiCommands.HiCommandIssueCodes.CallInProgress => new AudioCallInProgressException(),
                Foundation.Core.BusinessLayer.HiCommands.HiCommandIssueCodes.DeviceVolumeTooLow => new VolumeTooLowException(),
                Foundation.Core.BusinessLayer.HiCommands.HiCommandIssueCodes.DeviceVolumeTooHigh => new VolumeTooHighException(),
                _ => null,
            };
            // An unmapped code leaves null here, so no display task is started at all.
            if (toneStatusException != null)
            {
                // The returned task is handed off rather than awaited, so this callback returns to
                // its caller before any dialog appears.
                DisplayToneStatusErrorAsync(toneStatusException).FireAndForgetSafeAsync();
            }
        }

        /// <summary>
        /// Dispatch is by runtime type through type patterns, so a null argument or a subtype with
        /// no case completes without logging or showing anything; being public, it can also be
        /// called directly with an exception.
        /// </summary>
        public async Task DisplayToneStatusErrorAsync(ToneStatusException toneStatusException)
        {
            switch (toneStatusException)
            {
                // The localization keys name Android, but the shown code does not check the
                // platform.
                case DoNotDisturbModeActivatedException:
                    Log.Message("Show do not disturb alert.", "");
                    // The builder takes a message key and a title key, and Build produces the
                    // dialog object that ShowConfirmDialog receives.
                    var dndDialog = _notificationHelper.CreateDialogBuilder()
                        .WithLocalizedMessage(LocalizationKeys.AcousticConnectionInstructionDNDMessageAndroidOnly)
                        .WithLocalizedTitle(LocalizationKeys.AcousticConnectionInstructionDNDTitleAndroidOnly).Build();
                    // Awaiting here means the returned task finishes only after
                    // ShowConfirmDialog's task completes.
                    await _notificationHelper.ShowConfirmDialog(dndDialog);
                    break;
                // The braced block scopes headsetDialog to this case; the volume cases use the
                // same braces so both can declare title and subHeader.
                case ExternalAudioHeadsetConnectedException:
                {
                    Log.Message("Show headset connected alert.", "");
                    var headsetDialog = _notificationHelper.CreateDialogBuilder()
                        .WithLocalizedMessage(LocalizationKeys.SystemVolumeNotificationExternalDescription)
                        .WithLocalizedTitle(LocalizationKeys.SystemVolumeNotificationExternalTitle).Build();
                    await _notificationHelper.ShowConfirmDialog(headsetDialog);
                    break;
                }
                case AudioCallInProgressException:
                    // While the flag is false, the call alert is only logged; this branch is the
                    // only place that sets the flag back.
                    if (_configurationManager.ShouldShowPhoneCallInProgressAlert)
                    {
                        Log.Message("Show call in progress alert.", "");
                        // The app name is passed as the format argument of the streaming message.
                        var callInProgress = _localizationService.GetLocalizedString(LocalizationKeys.AppName);
                        // The title comes from the fallback-mode key rather than a call-specific
                        // one.
                        var streamingDialog = _notificationHelper.CreateDialogBuilder()
                            .WithLocalizedMessage(LocalizationKeys.StreamingGoingOnMessage, callInProgress)
                            .WithLocalizedTitle(LocalizationKeys.FallbackModeTitle).Build();
                        await _notificationHelper.ShowConfirmDialog(streamingDialog);
                        // The flag is cleared only after the dialog is pushed, so the call alert
                        // is shown once until something sets it again; a failed push is swallowed,
                        // so the flag is still cleared.
                        _configurationManager.ShouldShowPhoneCallInProgressAlert = false;
                    }
                    else
                    {
                        // The flag is left as it is, so later call-in-progress codes keep landing
                        // in this branch until it is set elsewhere.
                        Log.Message(
                            "We detected that a call is in progress, but the alert should not be shown.", "");
                    }

                    break;
                // All four strings are resolved before the alert call, and they are passed in the
                // order title, sub header, message, instruction.
                case VolumeTooLowException:
                {
                    // Only the low-volume alert can be turned off by configuration; the
                    // high-volume alert is always requested.
                    if (_configurationManager.ShouldShowAcousticVolumeAlert)
                    {
                        Log.Message("Show volume too low alert.", "");
                        var title = _localizationService.GetLocalizedString(LocalizationKeys
                            .AcousticVolumeAlertLowVolumeTitle);
                        var subHeader = _localizationService.GetLocalizedString(LocalizationKeys
                            .SystemVolumeNotificationSystemVolumeSubHeader);
                        var message = _localizationService.GetLocalizedString(LocalizationKeys
                            .SystemVolumeNotificationSystemVolumeLowMessage);
                        // The same instruction key is read again in the high-volume case.
                        var minimumVolumeMessage = _localizationService.GetLocalizedString(LocalizationKeys
                            .SystemVolumeNotificationMinimumVolumeInstruction);

                        // Not awaited; the alert is suppressed while another indicator dialog is
                        // active.
                        _notificationHelper.ShowVolumeAlert(title, subHeader, message, minimumVolumeMessage);
                    }
                    else
                    {
                        Log.Message(
                            "We detected that volume is too low, but the alert should not be shown.", "");
                    }

                    break;
                }
                case VolumeTooHighException:
                {
                    // This case reads no configuration flag, so it logs and requests the alert on
                    // every VolumeTooHighException.
                    Log.Message("Show volume too high alert.", "");
                    // The title key differs from the low-volume case, while the sub header and the
                    // minimum-volume instruction are shared.
                    var title = _localizationService.GetLocalizedString(LocalizationKeys
                        .SystemVolumeNotificationSystemVolumeTitle);
                    var subHeader = _localizationService.GetLocalizedString(LocalizationKeys
                        .SystemVolumeNotificationSystemVolumeSubHeader);
                    // Only the message key, together with the title, distinguishes this alert from
                    // the low-volume one.
                    var message = _localizationService.GetLocalizedString(LocalizationKeys
                        .SystemVolumeNotificationSystemVolumeHighMessage);
                    var minimumVolumeMessage = _localizationService.GetLocalizedString(LocalizationKeys
                        .SystemVolumeNotificationMinimumVolumeInstruction);
                    // Called without await, as in the low-volume case, so this method can finish
                    // before the alert is shown.
                    _notificationHelper.ShowVolumeAlert(title, subHeader, message, minimumVolumeMessage);
                    break;
                }
            }
        }
    }
}
