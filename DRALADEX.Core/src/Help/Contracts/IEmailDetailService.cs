/*
 * Sends an email asynchronously from a MAUI EmailAttachment, a subject and an email id string.
 */
using Microsoft.Maui.ApplicationModel.Communication;
namespace DRALADEX.Core.Help.Contracts;

public interface IEmailDetailService
{
    Task SendEmail(EmailAttachment attachment, string Subject, string taltalinHelpEmailId);
}
