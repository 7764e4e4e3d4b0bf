/*
 * Bundles a connection response with the HTTP result state and message of the call that returned
 * it.
 */
namespace DRALADEX.Core.Models.WebService;

using Component.Http.Services;
using Foundation.Core.BusinessLayer.HttpManager;

/// <summary>
/// Pairs the sign-in response with its result state and message.
/// </summary>
public class TelecareConnectionResponseWrapper
{
    /// <summary>
    /// Stores all three values as passed, with no null checks. Unlike the equalizer wrapper, msg
    /// has no default and must be supplied, though null is still accepted.
    /// </summary>
    public TelecareConnectionResponseWrapper(
        ConnectionResponse connectionResponse,
        Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState state,
        string msg)
    {
        ConnectionResponse = connectionResponse;
        ResultState = state;
        Message = msg;
    }

    public ConnectionResponse ConnectionResponse { get; set; }

    public Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState ResultState { get; set; }

    public string Message { get; set; }
}
