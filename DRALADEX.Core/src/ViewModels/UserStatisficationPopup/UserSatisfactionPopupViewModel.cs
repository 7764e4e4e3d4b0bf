/*
 * Drives the satisfaction popup: the constructor fills the localized title and rate-later text,
 * and two commands close the popup and decide whether the native app rating prompt may follow.
 * Submitting a rating of 3 or more sets a buffer time for the native popup through the rating
 * configuration service, while a lower rating or choosing to rate later resets that configuration.
 * Both paths record a SatisfactionPopup tracking event, and only the submit path shows a thank-you
 * snack bar afterwards.
 */
using AsyncAwaitBestPractices.MVVM;
using Component.Command;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.AppRating;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.SnackBarMessage;
using System;
using System.Threading.Tasks;
using IPopupNavigationService = DRALADEX.Core.Services.Notifications.IPopupNavigationService;

namespace DRALADEX.Core.ViewModels.UserStatisficationPopup;

public class UserSatisfactionPopupViewModel : BaseViewModel
{
    private readonly ISnackBarMessage _snackBarMessage;
    private readonly IAppRatingConfigurationService _appRatingConfigurationService;
    private readonly ILocalizationService _localizationService;
    private readonly IColors _colors;
    private readonly IPopupNavigationService _popupNavigation;
    private readonly IFeatureTrackingService _featureTrackingService;

    #region Properties

    private int currentRating;
    public int CurrentRating
    {
        get => currentRating;
        set => SetProperty(ref currentRating, value);
    }
    /// <summary>
    /// Title and RateLaterText are plain properties without change notification, filled once by
    /// UpadateUi during construction.
    /// </summary>
    public string Title { get; set; }
    public string RateLaterText { get; set; }
    /// <summary>
    /// Each read of these properties builds a new command instance; SubmitRating passes the command
    /// parameter, the chosen rating as a string, to OnSubmitRating.
    /// </summary>
    public Component.Contracts.Commands.IAsyncCommand SubmitRating => new Component.Command.AsyncCommand<string>(OnSubmitRating);
    public Component.Contracts.Commands.IAsyncCommand RateLate => new Component.Command.AsyncCommand(_ => OnRateLater());

    #endregion

    public UserSatisfactionPopupViewModel(ISnackBarMessage snackBarMessage, IAppRatingConfigurationService appRatingConfigurationService,
                                          ILocalizationService localizationService, IColors colors, IPopupNavigationService popupNavigation,
                                          IFeatureTrackingService dataTrackingService)
    {
        _snackBarMessage = snackBarMessage;
        _appRatingConfigurationService = appRatingConfigurationService;
        _localizationService = localizationService;
        _colors = colors;
        _popupNavigation = popupNavigation;
        _featureTrackingService = dataTrackingService;
        UpadateUi();
    }

    #region Methods

    private void UpadateUi()
    {
        // The title text is looked up with the localized brand name passed as its argument.
        Title = _localizationService.GetLocalizedString(LocalizationKeys.RatingPopupTitleText, _localizationService.GetLocalizedString(LocalizationKeys.BrandName));
        RateLaterText = _localizationService.GetLocalizedString(LocalizationKeys.RateLater);
    }

    private async Task ResetAppRatingConfigurations()
    {
        await _appRatingConfigurationService.ResetAppRatingConfigurations();
    }

    private async Task OnRateLater()
    {
        // The not-now choice is tracked with an empty value before the popup closes.
        await _featureTrackingService.TrackEvent(DataTrackingContext.Public, new DataTrackingEvent(DataTrackingEventType.SatisfactionPopup)
        {
            { DataTrackingName.SatisficationPopupNotnowClicked, string.Empty},
        });

        // The popup is closed first, so the configuration reset runs only after it is gone.
        await _popupNavigation.PopAsync(true);
        await ResetAppRatingConfigurations();
    }

    private async Task OnSubmitRating(string ratting)
    {
        // Set rating base this value we want to show the app rating prompt
        CurrentRating = Convert.ToInt32(ratting);
        await _popupNavigation.PopAsync(true);
        // Convert.ToInt32 returns 0 for null and throws on non-numeric text; for example "4" gives
        // 4 and reaches the else branch, while "2" or null resets the configuration.
        if (Convert.ToInt32(ratting) < 3)
        {
            // If the rating selected is less than the threshold then we want to reset the app rating configurations
            // So it won't show tha native prompt
            await ResetAppRatingConfigurations();
        }
        else
        {
            await _appRatingConfigurationService.SetBufferTimeForNativePopup();
        }

        await _featureTrackingService.TrackEvent(DataTrackingContext.Public, new DataTrackingEvent(DataTrackingEventType.SatisfactionPopup)
        {
            { DataTrackingName.UserSatisfactionRating, ratting},
        });
        // Clearing the rating after tracking leaves this view model at a rating of 0 for its next
        // use.
        CurrentRating = 0;
        // Show the thank you message to the user on the rating which we have submited
        _snackBarMessage.ShowSnackBarMessage(_localizationService.GetLocalizedString(LocalizationKeys.RatingPopupToastMessage),
                                             _colors.PrimaryTextColor, _colors.RatingAlertBackgroundColor);
    }

    #endregion
}
