/*
 * A per-ear observable status model whose [ObservableProperty] fields become bindable properties:
 * visibility, side label, BLE connection state, Bluetooth and battery icons and texts, low-battery
 * flag, percentage and pairing flag. [RelayCommand] turns OnAcoustic into a command that, unless a
 * request is already pending, shows the beep-legend dialog and then plays a battery tone on the
 * ear given at construction. It repeats the dialog-then-tone logic of the control center battery
 * item, but takes the ear from the constructor instead of a settable property.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using Component.Benchmark;
using Component.Contracts;
using WSA.Foundation.Audio.Abstractions.Exception;
using WSA.Foundation.Shared.Abstractions.Models;
using Component.HearingAidConnection.Abstractions;
using WSA.Foundation.Acoustic.Abstractions;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.ViewModels.Controls;

public partial class BluetoothAndBatteryStatusModel(
    IHearingSystemProvider hearingSystemProvider,
    ILocalizationService localizationService,
    INotificationHelper notificationHelper,
    IAcousticCommandIssueCallback acousticCommandIssueCallback,
    Side earSide
)
    : ObservableObject
{
    private readonly IHearingSystemProvider _hearingSystemProvider = hearingSystemProvider;
    private readonly ILocalizationService _localizationService = localizationService;
    private readonly INotificationHelper _notificationHelper = notificationHelper;
    private readonly IAcousticCommandIssueCallback _acousticCommandIssueCallback = acousticCommandIssueCallback;
    /// <summary>
    /// The enum ear used for the Bluetooth check and the tone, fixed at construction and separate
    /// from the localized side text.
    /// </summary>
    private readonly Side _earSide = earSide;

    /// <summary>
    /// The model starts visible.
    /// </summary>
    [ObservableProperty]
    private bool isVisible = true;

    /// <summary>
    /// Localized "left" or "right" text, filled in by the factory after construction.
    /// </summary>
    [ObservableProperty]
    private string side;

    [ObservableProperty]
    private bool isMonaural;

    [ObservableProperty]
    private BleConnectionState connectionState;

    [ObservableProperty]
    private string bluetoothIcon;

    [ObservableProperty]
    private string bluetoothStatus;

    [ObservableProperty]
    private string batteryIcon;

    [ObservableProperty]
    private string batteryStatus;

    [ObservableProperty]
    private bool lowBattery;

    [ObservableProperty]
    private int batteryPercentage;

    [ObservableProperty]
    private bool isBlePairing;

    /// <summary>
    /// True from a tap until the tone task completes, so the dialog and tone cannot be started
    /// twice at once.
    /// </summary>
    private bool _isPopupShow;

    [RelayCommand]
    private void OnAcoustic()
    {
        // Taps while a dialog or tone is still pending are ignored.
        if (!_isPopupShow)
        {
            _isPopupShow = true;
            // ContinueWith runs whether the task succeeds or faults, so the guard is cleared even
            // after an early return or an uncaught exception.
            FireAccousticBatteryTone(_earSide).ContinueWith(_ =>
            {
                _isPopupShow = false;
            })
            .FireAndForgetSafeAsync();
        }
    }

    private async Task FireAccousticBatteryTone(Side side)
    {
        // A Bluetooth connection for this side ends the request with no dialog or tone, and the
        // continuation still clears the guard.
        if (_hearingSystemProvider.BluetoothConnected(side))
            return;

        string popupMessage =
            _localizationService.GetLocalizedString(LocalizationKeys.StatusWindowBatteryLevelDescription) +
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
        // The tone is requested only after the dialog is dismissed.
        await _notificationHelper.ShowConfirmDialog(popup);
        await PlayBatteryStatusSound(side);
    }
    private async Task PlayBatteryStatusSound( Side side)
    {
        try
        {
            // The request cannot be cancelled, and the enum side is converted to a receiver side
            // for the write.
            await _hearingSystemProvider.ArcHearingSystem.Battery()
                .WriteStatusToneAsync( CancellationToken.None,
                    side.ToReceiverSide());
        }
        catch (ToneStatusException ex)
        {
            // Only ToneStatusException is reported here. Any other exception faults the task, and
            // the continuation still resets the guard.
            await _acousticCommandIssueCallback.DisplayToneStatusErrorAsync(ex);
        }
    }

    /// <summary>
    /// The three BLE connection states held by ConnectionState.
    /// </summary>
    public enum BleConnectionState
    {
        Connecting,
        Connected,
        NotConnected
    }
}
