/*
 * Supplies the web code way of connecting to Telecare: it reports its connection way and loading
 * text key, builds a login request from the WebCode property and a password, and hands that
 * request to the request sender. WebCode must be set before ConnectAsync, because that is the only
 * place it is read.
 */
using System;
using System.Threading.Tasks;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using RENBEVIA = WSA;

namespace DRALADEX.Core.Services.Telecare.Connection;

public class WebCodeStrategy : IConnectionWaySpecificStrategy
{
    private readonly IRequestDataService _requestDataService;
    private readonly WebCodeRequestSender _requestService;
    private readonly ITelecareLogger _telecareLogger;

    public TelecareConnectionWay ConnectionWay => TelecareConnectionWay.ViaCode;

    public string LocalizationTextLoadingView => LocalizationKeys.TelecareCodeSetupAuthTokeAlertText;

    public string WebCode { get; set; }

    public WebCodeStrategy(IRequestDataService requestDataService, ITelecareLogger telecareLogger)
    {
        _requestDataService = requestDataService;
        _telecareLogger = telecareLogger;
        // The sender is resolved from the static locator here instead of being injected.
        _requestService = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<WebCodeRequestSender>();
    }

    [Obsolete]
    public async Task<TelecareConnectionResponseWrapper> ConnectAsync(string password)
    {
        WebCodeTelecareConnectionRequest connectionRequest = _requestDataService.GetTelecareConnectionFlowLoginRequestData(WebCode, password);
        // The web code login logger is passed to the sender as a delegate together with the
        // request and the connection way.
        return await _requestService.ConnectAsync(connectionRequest, ConnectionWay, _telecareLogger.LogConnectionRequestLoginWebCode);
    }
}
