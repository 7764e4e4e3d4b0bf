/*
 * Every public call follows the same path: log the start, build a request with the JSON patch
 * content type and a correlation header, send it through the HTTP manager, and wrap the result. A
 * status other than 200 is logged as a failure, shows an error dialog and returns a wrapper with
 * null content; in that case the end-of-method log is skipped. ConnectAsync alone lets the
 * subclass build the request, passes it to an optional logging callback, and logs any exception
 * through a subclass hook before rethrowing it. Refresh, reconnect and update have no catch, so
 * their exceptions reach the caller without that hook.
 */
using Component.Http.Model;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Component.Http.Services.HttpManager;

using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using ICorrelationService = Foundation.Core.BusinessLayer.HttpManager.ICorrelationService;

namespace DRALADEX.Core.Services.Telecare.Connection;

/// <summary>
/// Shared HTTP flow for the connect, refresh, reconnect and update calls; subclasses supply only
/// the login URL, the headers and the logging for their connection way.
/// </summary>
public abstract class RequestSender<TRequest>
    where TRequest : TelecareConnectionRequest, new()
{
    /// <summary>
    /// All four calls send through this manager.
    /// </summary>
    [Obsolete]
    protected readonly IHttpManager _httpManager;
    protected readonly IBackendUrlService _backendUrlService;
    protected readonly ICorrelationService _correlationService;
    protected readonly IConfigurationManager _configurationManager;
    /// <summary>
    /// Used only when the status is not 200, to show the error dialog for that result state.
    /// </summary>
    protected readonly IErrorCodeService ErrorCodeService;
    protected readonly ITelecareLogger _telecareLogger;
    /// <summary>
    /// JSON patch content type, used for every request built here, POST and PATCH alike.
    /// </summary>
    protected readonly string _contentType = "application/json-patch+json";

    [Obsolete]
    public RequestSender(
        IHttpManager httpManager
        , IBackendUrlService backendUrlService
        , ICorrelationService correlationService
        , IConfigurationManager configurationManager
        , IErrorCodeService errorCodeService
        , ITelecareLogger telecareLogger
    )
    {
        _httpManager = httpManager;
        _backendUrlService = backendUrlService;
        _correlationService = correlationService;
        _configurationManager = configurationManager;
        ErrorCodeService = errorCodeService;
        _telecareLogger = telecareLogger;
    }

    [Obsolete]
    public virtual async Task<TelecareConnectionResponseWrapper> ConnectAsync(TRequest request
        , TelecareConnectionWay connectionWayName
        , Action<TelecareConnectionWay, Request<TRequest>> logRequest)
    {
        // Called outside the try block, so an exception thrown here is not passed to
        // LogTelecareBackendRequestException.
        _telecareLogger.LogMethodStart(connectionWayName, "Connect",
            $"App version: {request.AppVersion}, OS: {request.OsType}");

        // Both values are declared outside the try block because the wrapper is built after it
        // ends.
        ConnectionResponse responseContent = null;
        Response<ConnectionResponse> response = null;

        try
        {
            // Built inside the try block, so an exception from the subclass's builder is also
            // logged and rethrown.
            var postRequest = CreatePostModelRequest(request);
            // Runs before the send, so the request is recorded even if the post later fails or
            // throws. A null callback skips this step.
            logRequest?.Invoke(connectionWayName, postRequest);

            response = await _httpManager.PostAsync<ConnectionResponse, TRequest>(postRequest);

            // Only 200 counts as success; any other status, including other 2xx codes, shows an
            // error dialog and returns a wrapper with null content.
            if ((int)response.ResultState != 200)
            {
                return HandleUnsuccessfulHttpResponseForPost(response, connectionWayName);
            }

            responseContent = response.Content;
            LogTelecareBackendConnectionResponse(responseContent);
        }
        catch (Exception ex)
        {
            LogTelecareBackendRequestException(ex);
            // A bare throw keeps the original stack trace; the caller still gets the exception
            // after the subclass has logged it against its own URL.
            throw;
        }

        _telecareLogger.LogMethodEnd(connectionWayName, "Connect");

        // Reached only on status 200, so response is never null here.
        return new TelecareConnectionResponseWrapper(responseContent, response.ResultState, response.Message);
    }

    /// <summary>
    /// The subclass picks the login URL and the correlation name; ConnectAsync is the only caller
    /// of this hook and the two logging hooks below.
    /// </summary>
    [Obsolete]
    protected abstract Request<TRequest> CreatePostModelRequest(TRequest request);
    protected abstract void LogTelecareBackendConnectionResponse(ConnectionResponse response);
    protected abstract void LogTelecareBackendRequestException(Exception ex);

    [Obsolete]
    public async Task<TelecareConnectionResponseWrapper> RefreshAsync(
        RefreshData refreshData
        , TelecareConnectionWay connectionWayName
    )
    {
        _telecareLogger.LogMethodStart(connectionWayName, nameof(RefreshAsync));

        // The correlation name includes the enum name, so a serial-number refresh is tagged
        // "TelecareRefresh ViaSerialNumber".
        var request = new RequestBuilder<RefreshData>()
            .WithUrl(_backendUrlService.TelecareRefreshUrl)
            .WithContentType(_contentType)
            .WithModel(refreshData)
            .WithHeaders(_correlationService.GetCorrelationHeader($"TelecareRefresh {connectionWayName}"))
            .Build();

        var response = await _httpManager.PostAsync<ConnectionResponse, RefreshData>(request);

        if ((int)response.ResultState != 200)
        {
            return HandleUnsuccessfulHttpResponseForPost(response, connectionWayName);
        }

        var returnValue = new TelecareConnectionResponseWrapper(response.Content, response.ResultState,
            response.Message);

        _telecareLogger.LogMethodEnd(connectionWayName, nameof(RefreshAsync));

        return returnValue;
    }

    [Obsolete]
    public async Task<TelecareConnectionResponseWrapper> ReconnectAsync(
        UserData userData
        , TelecareConnectionWay connectionWayName
    )
    {
        _telecareLogger.LogMethodStart(connectionWayName, nameof(ReconnectAsync));

        // Built like the refresh request but with the user data and the reconnection URL; no
        // authentication token is attached.
        var request = new RequestBuilder<UserData>()
            .WithUrl(_backendUrlService.TelecareReconnectionUrl)
            .WithContentType(_contentType)
            .WithModel(userData)
            .WithHeaders(_correlationService.GetCorrelationHeader($"TelecareReconnect {connectionWayName}"))
            .Build();

        var response = await _httpManager.PostAsync<ConnectionResponse, UserData>(request);

        if ((int)response.ResultState != 200)
        {
            return HandleUnsuccessfulHttpResponseForPost(response, connectionWayName);
        }

        var returnValue = new TelecareConnectionResponseWrapper(response.Content, response.ResultState,
            response.Message);

        _telecareLogger.LogMethodEnd(connectionWayName, nameof(ReconnectAsync));

        return returnValue;
    }

    [Obsolete]
    public async Task<TelecareConnectionResponseWrapper> UpdateAsync(
        UpdateData updateData
        , TelecareConnectionWay connectionWayName
    )
    {
        _telecareLogger.LogMethodStart(connectionWayName, nameof(UpdateAsync));

        // Only this call attaches the stored authentication token, read from configuration when
        // the request is built.
        var request = new RequestBuilder<UpdateData>()
            .WithAuthenticationToken(_configurationManager.AuthToken)
            .WithUrl(_backendUrlService.TelecareUpdateUrl)
            .WithContentType(_contentType)
            .WithModel(updateData)
            .WithHeaders(_correlationService.GetCorrelationHeader($"TelecareLoginUpdate {connectionWayName}"))
            .Build();

        // PatchAsync is called without a response type, so there is no typed content to return.
        var response = await _httpManager.PatchAsync(request);

        if ((int)response.ResultState != 200)
        {
            return HandleUnsuccessfulHttpResponseForPatch(response, connectionWayName);
        }

        // On success the wrapper carries null content, as in the failure case, so callers have to
        // check ResultState to tell the two apart.
        var returnValue = new TelecareConnectionResponseWrapper(null, response.ResultState, response.Message);

        _telecareLogger.LogMethodEnd(connectionWayName, nameof(UpdateAsync));

        return returnValue;
    }

    /// <summary>
    /// Takes the untyped base Response so the typed responses from connect, refresh and reconnect
    /// can all be passed in. The order is log, then dialog, then the returned wrapper.
    /// </summary>
    [Obsolete]
    private TelecareConnectionResponseWrapper HandleUnsuccessfulHttpResponseForPost(
        Response httpResponse
        , TelecareConnectionWay connectionWayName
    )
    {
        _telecareLogger.LogConnectionToBackendFailed(httpResponse, connectionWayName);

        ErrorCodeService.ShowErrorDialog(httpResponse.ResultState);

        return new TelecareConnectionResponseWrapper(null, httpResponse.ResultState, httpResponse.Message);
    }

    /// <summary>
    /// Differs from the POST handler only in the logging call, which records an update failure
    /// instead of a connection failure.
    /// </summary>
    [Obsolete]
    private TelecareConnectionResponseWrapper HandleUnsuccessfulHttpResponseForPatch(
        Response httpResponse
        , TelecareConnectionWay connectionWayName
    )
    {
        _telecareLogger.LogUpdateConnectionToBackendFailed(httpResponse, connectionWayName);

        ErrorCodeService.ShowErrorDialog(httpResponse.ResultState);

        return new TelecareConnectionResponseWrapper(null, httpResponse.ResultState, httpResponse.Message);
    }
}
