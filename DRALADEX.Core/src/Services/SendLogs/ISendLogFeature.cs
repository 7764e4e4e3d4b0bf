/*
 * Declares the log-sending feature: how logs become an email attachment, and whether sending them
 * is currently possible.
 */
using Microsoft.Maui.ApplicationModel.Communication;

namespace DRALADEX.Core.Services.SendLogs
{
    /// <summary>
    /// Interface for LogSending feature.
    /// </summary>
    public interface ISendLogFeature
    {
        void Activate();
        EmailAttachment CreateAttachmentFromLogs();
        Task<bool> CanSendLogs();
    }
}
