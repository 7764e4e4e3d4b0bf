/*
 * Declares a single call that opens a composer for a MAUI EmailMessage.
 */
using Microsoft.Maui.ApplicationModel.Communication;

namespace DRALADEX.Core.Services.Utilities;

public interface IEmailService
{
    Task ComposeWithoutSplitScreen(EmailMessage email);
}
