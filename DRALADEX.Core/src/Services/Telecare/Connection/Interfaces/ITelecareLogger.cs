/*
 * Declares the logging calls made along a telecare connection: method entry and exit, internet
 * checks, permissions, backend requests and responses, exceptions, and final success or failure.
 * Most calls take the connection way, so entries from different ways can be told apart.
 */
using Component.Http.Model;
using Component.Http.Services.HttpManager;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.Managers;
using Foundation.Core.BusinessLayer.Manager;

namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using Permission = Foundation.Core.BusinessLayer.Manager.Permission;

/// <summary>
/// Obsolete members remain only to keep existing callers compiling.
/// </summary>
public interface ITelecareLogger
{
    /// <summary>
    /// Marked Obsolete without an error flag, so existing calls still compile but raise a compiler
    /// warning; it takes the raw HTTP response.
    /// </summary>
    [Obsolete]
    void LogConnectionToBackendFailed(
        Response httpResponse, TelecareConnectionWay connectionWayName);

    [Obsolete]
    void LogUpdateConnectionToBackendFailed(
        Response httpResponse, TelecareConnectionWay connectionWayName);

    void LogConfigureHearingAidsSuccessful(string response, TelecareConnectionWay connectionWayName);

    /// <summary>
    /// Unlike the success call above, which receives the response text, this failure call receives
    /// only the result state of the HTTP operation.
    /// </summary>
    [Obsolete]
    void LogConfigureHearingAidsFailed(
        HttpOperationResultState httpResultState, TelecareConnectionWay connectionWayName);

    void LogConnectionFlowSuccessful(
        TelecareConnectionResponseWrapper connectionResponseWrapper, TelecareConnectionWay connectionWayName);

    void LogInternetConnectionFailed();

    void LogInternetConnectionSuccessful();

    /// <summary>
    /// The permission list has the same type that IPermissionService.RequestPermissions returns, so
    /// that result can be passed in directly.
    /// </summary>
    void LogPermissions(MobilePlatform appPlatform, IList<Permission> permissions);

    [Obsolete]
    void LogConnectionRequestLoginWebCode(
        TelecareConnectionWay connectionWayName, Request<WebCodeTelecareConnectionRequest> postModelArgs);

    [Obsolete]
    void LogConnectionRequestLoginSerialNumber(
        TelecareConnectionWay connectionWayName, Request<SerialNumberTelecareConnectionRequest> postModelArgs);

    /// <summary>
    /// Takes the login URL beside the response so the entry can name the endpoint; the exception
    /// call below takes the same URL.
    /// </summary>
    void LogTelecareBackendConnectionResponse(
        ConnectionResponse connectionResponse, string telecareLoginUrl);

    void LogTelecareBackendRequestException(string telecareLoginUrl, Exception exception);

    void LogExceptionWhenStartingTelecareConnection(TelecareConnectionWay way, Exception exception);

    /// <summary>
    /// Pass null for the connection way when it is not yet known.
    /// </summary>
    void LogMethodStart(TelecareConnectionWay? connectionWayName, string method, string additionalInfo = null);

    /// <summary>
    /// Counterpart of LogMethodStart; it takes the same nullable way and method name, but no
    /// additional info.
    /// </summary>
    void LogMethodEnd(TelecareConnectionWay? connectionWayName, string method);

    void LogExceptionWhenUsingExistingConnection(TelecareConnectionWay connectionWay, Exception exception);

    void LogUsingExistingConnectionFailed(TelecareConnectionWay connectionWay, Component.Telecare.Connection.Models.TelecareConnectionState connectionState);

    void LogConnectionFailed(TelecareConnectionWay connectionWay, TelecareConnectionResponseWrapper connectionWrapper);

    /// <summary>
    /// Takes both raw and hashed serial numbers; what ends up in the log depends on the
    /// implementation.
    /// </summary>
    void LogSerialNumbers(SerialNumber rawSerialNumbers, SerialNumber hashedSerialNumbers);

    /// <summary>
    /// Takes the connection state from the telecare component directly, as
    /// LogUsingExistingConnectionFailed does.
    /// </summary>
    void LogConnectionStateWhenStayConnected(TelecareConnectionWay connectionWay, Component.Telecare.Connection.Models.TelecareConnectionState connectionState);
}
