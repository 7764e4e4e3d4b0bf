/*
 * Builds one BluetoothAndBatteryStatusModel per ear. It hands the model the shared services and
 * the Side enum used for tone requests, then fills the model's display Side with the localized
 * word for left or right.
 */
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.ViewModels.Controls;
using Component.Contracts;
using WSA.Foundation.Shared.Abstractions.Models;
using Component.HearingAidConnection.Abstractions;

namespace DRALADEX.Core.ViewModels.ControlCenter;

public class BluetoothAndBatteryStatusModelFactory(
    IHearingSystemProvider hearingSystemProvider,
    ILocalizationService localizationService,
    INotificationHelper notificationHelper,
    IAcousticCommandIssueCallback acousticCommandIssueCallback
) : IBluetoothAndBatteryStatusModelFactory
{
    private readonly IHearingSystemProvider _hearingSystemProvider = hearingSystemProvider;
    private readonly ILocalizationService _localizationService = localizationService;
    private readonly INotificationHelper _notificationHelper = notificationHelper;
    private readonly IAcousticCommandIssueCallback _acousticCommandIssueCallback = acousticCommandIssueCallback;

    public BluetoothAndBatteryStatusModel CreateModel(Side side)
    {
        // The enum passed here drives the model's Bluetooth check and tone. The Side property set
        // below is only the text shown to the user.
        var model = new BluetoothAndBatteryStatusModel(
            _hearingSystemProvider, 
            _localizationService, 
            _notificationHelper,
            _acousticCommandIssueCallback,
            side);

        // Only Side.Left gets the "left" label; every other value gets the "right" label.
        string position = side == Side.Left
            ? _localizationService.GetLocalizedString(LocalizationKeys.Left)
            : _localizationService.GetLocalizedString(LocalizationKeys.Right);

        model.Side = position;
        
        return model;
    }
}
