namespace DRALADEX.Core.Models.WebService;

using Component.Http.Services;

/// <summary>
/// Pairs the sign-in response with its result state and message.
/// </summary>
public class TelecareConnectionResponseWrapper
{
    public TelecareConnectionResponseWrapper(
        ConnectionResponse connectionResponse,
        HttpManager.HttpOperationResultState state,
        string msg)
    {
        ConnectionResponse = connectionResponse;
        ResultState = state;
        Message = msg;
    }

    public ConnectionResponse ConnectionResponse { get; set; }

    public HttpManager.HttpOperationResultState ResultState { get; set; }

    public string Message { get; set; }
}
