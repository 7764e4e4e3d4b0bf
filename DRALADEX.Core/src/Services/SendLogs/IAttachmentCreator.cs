using Microsoft.Maui.ApplicationModel.Communication;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.SendLogs;

/// <summary>
/// Interface to create email attachment.
/// </summary>
public interface IAttachmentCreator
{
    /// <summary>
    /// Create an email attachment from given collection of log messages.
    /// </summary>
    /// <param name="logMessages">Log messages.</param>
    /// <returns>Instance of EmailAttachment.</returns>
    EmailAttachment CreateAttachmentFromLogMessages(IEnumerable<LogMessage> logMessages);
}
