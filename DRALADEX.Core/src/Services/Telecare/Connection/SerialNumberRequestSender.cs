/*
 * Sends the serial-number telecare login request. The generic RequestSender base does the sending,
 * and this subclass only supplies how the HTTP request is built and how responses and exceptions
 * are logged. All of these are tied to the backend's serial-number login URL.
 */
using Component.Http.Model;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Component.Http.Services.HttpManager;

using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using ICorrelationService = Foundation.Core.BusinessLayer.HttpManager.ICorrelationService;

namespace DRALADEX.Core.Services.Telecare.Connection;

public class SerialNumberRequestSender : RequestSender<SerialNumberTelecareConnectionRequest>
{
    public SerialNumberRequestSender(
        IHttpManager httpManager
        , IBackendUrlService backendUrlService
        , ICorrelationService correlationService
        , IConfigurationManager configurationManager
        , IErrorCodeService errorCodeService
        , ITelecareLogger telecareLogger
    ) : base(httpManager, backendUrlService, correlationService, configurationManager, errorCodeService,
        telecareLogger)
    {
    }

    /// <summary>
    /// The request posts the model to TelecareLoginSerialNumberUrl with the base class's content
    /// type. Its correlation header is tagged TelecareLoginViaSerialNumber, which marks calls from
    /// this flow in correlated backend logs.
    /// </summary>
    protected override Request<SerialNumberTelecareConnectionRequest> CreatePostModelRequest(
        SerialNumberTelecareConnectionRequest request)
    {
        return new RequestBuilder<SerialNumberTelecareConnectionRequest>()
            .WithUrl(_backendUrlService.TelecareLoginSerialNumberUrl)
            .WithContentType(_contentType)
            .WithModel(request)
            .WithHeaders(_correlationService.GetCorrelationHeader("TelecareLoginViaSerialNumber"))
            .Build();
    }

    /// <summary>
    /// Both logging hooks read the same URL property that is used to build the request, so each log
    /// entry names the endpoint the request was sent to.
    /// </summary>
    protected override void LogTelecareBackendConnectionResponse(ConnectionResponse response)
    {
        _telecareLogger.LogTelecareBackendConnectionResponse(response, _backendUrlService.TelecareLoginSerialNumberUrl);
    }

    protected override void LogTelecareBackendRequestException(Exception ex)
    {
        _telecareLogger.LogTelecareBackendRequestException(_backendUrlService.TelecareLoginSerialNumberUrl, ex);
    }
}
