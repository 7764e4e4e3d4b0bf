/*
 * Turns a web-code login request into an HTTP request for the telecare web-code endpoint, and logs
 * the backend's response or exception against that same endpoint URL. The base class declares the
 * three overrides here; the backend URL, content type and correlation service they use come from
 * the base through the constructor.
 */
using System;
using System.Collections.Generic;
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

/// <summary>
/// Sends the telecare login request that uses a one-time web code; the shared send and response
/// handling live in RequestSender.
/// </summary>
public class WebCodeRequestSender : RequestSender<WebCodeTelecareConnectionRequest>
{
    /// <summary>
    /// Takes no dependencies of its own; everything is handed to the base, which exposes the
    /// members the overrides below read.
    /// </summary>
    public WebCodeRequestSender(IHttpManager httpManager,
                                IBackendUrlService backendUrlService,
                                ICorrelationService correlationService,
                                IConfigurationManager configurationManager,
                                IErrorCodeService errorCodeService,
                                ITelecareLogger telecareLogger)
        : base(httpManager, backendUrlService, correlationService, configurationManager, errorCodeService, telecareLogger)
    {
    }

    protected override Request<WebCodeTelecareConnectionRequest> CreatePostModelRequest(WebCodeTelecareConnectionRequest request)
    {
        // The request model goes in unchanged, and the correlation header is created with the
        // "TelecareLoginViaCode" label so this login way can be told apart in correlated traces.
        return new RequestBuilder<WebCodeTelecareConnectionRequest>()
            .WithUrl(_backendUrlService.TelecareWebCodeConnectionUrl)
            .WithContentType(_contentType)
            .WithModel(request)
            .WithHeaders(_correlationService.GetCorrelationHeader("TelecareLoginViaCode"))
            .Build();
    }

    protected override void LogTelecareBackendConnectionResponse(ConnectionResponse response)
    {
        // Logs the web-code URL so entries can be told apart from those of the other login ways.
        _telecareLogger.LogTelecareBackendConnectionResponse(response, _backendUrlService.TelecareWebCodeConnectionUrl);
    }

    protected override void LogTelecareBackendRequestException(Exception ex)
    {
        // Uses the same URL property as the request builder, so exception entries point at the
        // endpoint that was actually called.
        _telecareLogger.LogTelecareBackendRequestException(_backendUrlService.TelecareWebCodeConnectionUrl, ex);
    }
}
