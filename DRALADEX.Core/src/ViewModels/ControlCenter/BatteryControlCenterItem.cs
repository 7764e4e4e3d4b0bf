/*
 * A control-center tile for one ear that, when tapped while that ear has no Bluetooth connection,
 * shows a dialog explaining what the beep counts mean and then asks the hearing system to play a
 * battery status tone on that ear. The command is created in the constructor and reads EarSide
 * only when it runs, so EarSide must be set before the tile is used. A ToneStatusException from
 * the tone request is handed to the acoustic callback for display, and any other exception leaves
 * the command.
 */
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using WSA.Foundation.Audio.Abstractions.Exception;
using Component.Command;
using Component.Contracts.Commands;
using WSA.Foundation.Shared.Abstractions.Models;
using Component.HearingAidConnection.Abstractions;
using Component.Contracts;
using WSA.Foundation.Acoustic.Abstractions;

namespace DRALADEX.Core.ViewModels.ControlCenter;

public class BatteryControlCenterItem : BaseViewModel
{
    /// <summary>
    /// Used only to report tone failures caught in PlayBatteryStatusSound.
    /// </summary>
    private readonly IAcousticCommandIssueCallback _acousticCommandIssueCallback;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly INotificationHelper _notificationHelper;
    private readonly ILocalizationService _localizationService;
    private string _icon;
    private string _title;
    private string _text;

    public BatteryControlCenterItem(
        INotificationHelper notificationHelper,
        IAcousticCommandIssueCallback acousticCommandIssueCallback,
        IHearingSystemProvider hearingSystemProvider,
        ILocalizationService localizationService)
    {
        // The command wraps ItemCommandMethod. The fields below are assigned after it, which works
        // because the command reads them only when it executes.
        ItemCommand = new AsyncCommand(ItemCommandMethod);
        _notificationHelper = notificationHelper;
        _acousticCommandIssueCallback = acousticCommandIssueCallback;
        _hearingSystemProvider = hearingSystemProvider;
        _localizationService = localizationService;
    }

    /// <summary>
    /// If this is never set, it keeps the enum's default value, and both the Bluetooth check and
    /// the tone target that side.
    /// </summary>
    public Side EarSide { get; set; }

    public string Icon
    {
        get => _icon;
        set => SetProperty(ref _icon, value);
    }

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public string Text
    {
        get => _text;
        set => SetProperty(ref _text, value);
    }

    public ICommand ItemCommand { get; set; }

    private async Task ItemCommandMethod(object _)
    {
        // A Bluetooth connection for this side ends the command here, with no dialog and no tone.
        if (_hearingSystemProvider.BluetoothConnected(EarSide))
            return;

        // The message is built as the description, a blank line, three lines of the form "1 beep =
        // low", "2 beeps = medium" and "3 beeps = high" from localized strings, a blank line, and
        // the closing Bluetooth message.
        string popupMessage = _localizationService.GetLocalizedString(LocalizationKeys
            .StatusWindowBatteryLevelDescription) +
            "\n\n" +
            _localizationService.GetLocalizedString(LocalizationKeys.StatusWindowBatteryLevel1Beep) +
            " = " +
            _localizationService.GetLocalizedString(LocalizationKeys.StatusWindowBatteryLevelLow) +
            "\n" +
            _localizationService.GetLocalizedString(LocalizationKeys.StatusWindowBatteryLevel2Beeps) +
            " = " +
            _localizationService.GetLocalizedString(LocalizationKeys.StatusWindowBatteryLevelMedium) +
            "\n" +
            _localizationService.GetLocalizedString(LocalizationKeys.StatusWindowBatteryLevel3Beeps) +
            " = " +
            _localizationService.GetLocalizedString(LocalizationKeys.StatusWindowBatteryLevelHigh) +
            "\n\n" +
            _localizationService.GetLocalizedString(LocalizationKeys.StatusWindowBatteryCheckViaBTMessage);


        Dialog popup = _notificationHelper.CreateDialogBuilder().WithMessage(popupMessage)
            .WithLocalizedTitle(LocalizationKeys.StatusWindowBatteryLevelTitle)
            .Build();
        // The tone starts only after the confirm dialog completes, so the user has seen the legend
        // before the beeps play.
        await _notificationHelper.ShowConfirmDialog(popup);
        await PlayBatteryStatusSound();
    }

    private async Task PlayBatteryStatusSound()
    {
        try
        {
            // The request cannot be cancelled from here, and the ear side is converted to a
            // receiver side for the write.
            await _hearingSystemProvider.ArcHearingSystem.Battery()
                .WriteStatusToneAsync(CancellationToken.None,
                    EarSide.ToReceiverSide());
        }
        catch (ToneStatusException ex)
        {
            // Only ToneStatusException is caught; any other failure propagates out of the command.
            await _acousticCommandIssueCallback.DisplayToneStatusErrorAsync(ex);
        }
    }
}
