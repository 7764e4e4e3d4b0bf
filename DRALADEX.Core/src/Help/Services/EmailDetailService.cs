/*
 * Builds and opens the support email. The localized body holds guidance text followed by device,
 * hearing-instrument and pairing details. The message goes to the single given address and is
 * passed to the email service for composing.
 */
using System.Text;
using Microsoft.Maui.ApplicationModel.Communication;
using DRALADEX.Core.Help.Contracts;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Help.Services;

public class EmailDetailService : IEmailDetailService
{
    private readonly IDeviceDetailsService _deviceDetailsService;
    private readonly Component.Contracts.ILocalizationService _localizationService;
    private readonly IEmailService _email;

    public EmailDetailService(IDeviceDetailsService deviceDetailsService,
                              Component.Contracts.ILocalizationService localizationService, IEmailService email)
    {
        _deviceDetailsService = deviceDetailsService;
        _localizationService = localizationService;
        _email = email;
    }

    /// <summary>
    /// The attachment and the subject are applied together. With a null attachment the message
    /// carries only the body and the one recipient.
    /// </summary>
    public async Task SendEmail(EmailAttachment attachment,string Subject,string taltalinHelpEmailId)
    {
        string[] TO = new[] { taltalinHelpEmailId };
        // The body is composed before the message object so that it can be logged first.
        var Body = ComposeEmail();

        Log.Message("The Message to be shown in the email body is " + Body);

        var message = new EmailMessage
        {
            Body = Body,
            To = new List<string>(TO),
        };

        if (attachment != null)
        {
            message.Attachments.Add(attachment);
            message.Subject = Subject;
        }

        await _email.ComposeWithoutSplitScreen(message);
    }

    /// <summary>
    /// The section order here fixes the order in the email: hint, three empty lines, guidance, a
    /// dashed separator and one empty line. After that, DeviceDetailsService appends the device, HI
    /// and pairing lines straight into the same builder.
    /// </summary>
    private string ComposeEmail()
    {
        var prepopulatedContent = new StringBuilder();
        prepopulatedContent.AppendLine(_localizationService.GetLocalizedString(LocalizationKeys.ContactUsHintTextBody));
        prepopulatedContent.AppendLine();
        prepopulatedContent.AppendLine();
        prepopulatedContent.AppendLine();
        prepopulatedContent.AppendLine(_localizationService.GetLocalizedString(LocalizationKeys.CustomerGuidianceText));
        prepopulatedContent.AppendLine("--------------------------------------------");
        prepopulatedContent.AppendLine();

        _deviceDetailsService.GetDeviceDetails(prepopulatedContent);
        _deviceDetailsService.GetHiDetails(prepopulatedContent);
        _deviceDetailsService.GetPairingDetail(prepopulatedContent);

        return prepopulatedContent.ToString();
    }
}
