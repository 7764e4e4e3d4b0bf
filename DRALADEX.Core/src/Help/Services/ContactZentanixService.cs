/*
 * Handles the contact action on the Help page. ContactZentanix first looks for a contact URL in
 * the branding metadata. If one exists, it opens that URL in a custom browser tab and stops there.
 * Otherwise it records a tracking event and shows a consent dialog. The dialog's confirm action
 * runs SendEmail, which gathers the support address, an optional log attachment and a localized
 * subject, then hands them to the email detail service to compose the mail.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Help.Contracts;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.SendLogs;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.Utilities;
using Microsoft.Maui.ApplicationModel.Communication;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

namespace DRALADEX.Core.Help.Services;

public class ContactZentanixService : IContactZentanixService
{
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly IBrandingService _brandingService;
    private readonly IBrowserService _browserService;
    private readonly ISendLogFeature _sendLogFeature;
    private readonly INotificationHelper _notificationHelper;
    private readonly LocalSalesMarketInfo _localSalesMarketInfo;
    private readonly ILocalizationService _localizationService;
    private readonly DRALADEX.Core.Help.Contracts.IEmailDetailService _emailDetailService;
    private readonly INativeActivityIndicator _nativeActivityIndicator;

    public ContactZentanixService(
        IFeatureTrackingService featureTrackingService,
        IBrandingService brandingService,
        IBrowserService browserService,
        ISendLogFeature sendLogFeature,
        INotificationHelper notificationHelper,
        LocalSalesMarketInfo localSalesMarketInfo,
        ILocalizationService localizationService,
        DRALADEX.Core.Help.Contracts.IEmailDetailService emailDetailService,
        INativeActivityIndicator nativeActivityIndicator)
    {
        _featureTrackingService = featureTrackingService;
        _brandingService = brandingService;
        _browserService = browserService;
        _sendLogFeature = sendLogFeature;
        _notificationHelper = notificationHelper;
        _localSalesMarketInfo = localSalesMarketInfo;
        _localizationService = localizationService;
        _emailDetailService = emailDetailService;
        _nativeActivityIndicator = nativeActivityIndicator;
    }

    /// <summary>
    /// Tracking and the consent dialog happen only on the fallback path. When the metadata URL
    /// opens, no ContactUsClicked event is recorded and no email is offered.
    /// </summary>
    public async Task ContactZentanix()
    {

        // Check if Contact Us URL exists in the Metadata
        // IsUrlExist => true then browser will be opened.
        if (!await NavigateToContactUsBrowser())
        {
            TrackingEventData(DataTrackingContext.General, DataTrackingEventType.AppContactUs, DataTrackingName.ContactUsClicked);
            await ShowContactUSConsentDialog();
        }
    }

    private async Task<bool> NavigateToContactUsBrowser()
    {
        // The tuple's flag, not the URL value, decides the outcome. This method returns the same
        // flag, so the caller knows whether navigation took place.
        var (isUrlExist, url) = await _brandingService.GetMetaDataIfExists<string>(MetaDataConstantKeys.ContactUsUrl);
        if (isUrlExist)
        {
            await _browserService.NavigateToBrowserCustomTab(url);
        }

        return isUrlExist;
    }

    /// <summary>
    /// Builds an event with one entry, named after the context's enum name, and sends it with the
    /// same context. For example, context General gives an event named "General" that holds the
    /// single pair (eventName, value).
    /// </summary>
    protected void TrackingEventData(DataTrackingContext dataTrackingContext, string eventName, string value)
    {
        DataTrackingEvent logEvent = new DataTrackingEvent(dataTrackingContext.ToString())
        {
            { eventName, value },
        };
        _featureTrackingService.TrackEvent(dataTrackingContext, logEvent);
    }

    /// <summary>
    /// Returns the task from ShowConfirmDialog instead of awaiting it here. ContactZentanix
    /// therefore waits exactly as long as that task runs.
    /// </summary>
    private Task ShowContactUSConsentDialog()
    {
        var iconSoundBalance = ElviRioFontIcons.FontIconSoundBalance;
        // Confirm starts SendEmail and cancel does nothing. A dismissal therefore leaves nothing
        // behind except the ContactUsClicked event already recorded.
        var dialog = _notificationHelper.CreateDialogBuilder()
                                        .WithLocalizedMessage(LocalizationKeys.ContactUsConsentPopupDescriptionText)
                                        .WithLocalizedTitle(LocalizationKeys.ContactUsConsentPopupHeaderText)
                                        .WithLocalizedInlineTitleIcon(iconSoundBalance)
                                        .WithLocalizedConfirmButtonText(LocalizationKeys.ContactUsConsentNavigateToEmailAppText)
                                        .WithLocalizedCancelButtonText(LocalizationKeys.Cancel)
                                        .WithIconName("torronix_warning")
                                        .WithVerticalLayout(true)
                                        .WithConfirmAction(async () => await SendEmail())
                                        .WithCancelAction(() => { })
                                        .Build();
        return _notificationHelper.ShowConfirmDialog(dialog);
    }

    /// <summary>
    /// The attachment, including any loading view, is finished before the email is composed. The
    /// subject is always localized here, but EmailDetailService applies it only when the attachment
    /// is not null.
    /// </summary>
    private async Task SendEmail()
    {
        var _taltalinHelpEmailId = _localSalesMarketInfo.GetEmailId();
        var attachment = await AddAttachment();
        var subject = _localizationService.GetLocalizedString(LocalizationKeys.ContactUsEmailWithLogsSubject);
        await _emailDetailService.SendEmail(attachment, subject, _taltalinHelpEmailId);
    }

    /// <summary>
    /// Returns null when logs may not be sent. EmailDetailService treats null as a mail with no
    /// attachment and no subject.
    /// </summary>
    private async Task<EmailAttachment> AddAttachment()
    {
        EmailAttachment attachment = null;
        // The branding toggle is checked first. Only when it is not Enabled does the send-log
        // feature get asked, so either source alone is enough to attach logs.
        bool canSendLogToggleEnabled = await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.SendLogs) is FeatureStatus.Enabled;
        if (!canSendLogToggleEnabled)
        {
            canSendLogToggleEnabled = await _sendLogFeature.CanSendLogs();
        }

        if (canSendLogToggleEnabled)
        {
            // The loading view covers only the creation of the attachment and is dismissed before
            // the email service is called.
            _nativeActivityIndicator.ShowLoadingView(LocalizationKeys.LanguagePleaseWait, false);
            attachment = _sendLogFeature.CreateAttachmentFromLogs();
            _nativeActivityIndicator.DismissLoadingView();
        }
        return attachment;
    }
}
