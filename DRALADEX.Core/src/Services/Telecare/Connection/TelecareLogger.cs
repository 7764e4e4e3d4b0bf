/*
 * Formats Telecare connection-flow events into log lines, each starting with the constant flow
 * label and usually the connection way, so one flow can be followed across calls. Most methods
 * write to the injected ILogger at a level that fits the event: trace for method start and end
 * markers and backend response details, information for successes, and error for failures and
 * exceptions. The two login-request methods also write a pipe-separated request summary to the
 * static RENBEVIA logger, and the serial number method writes only there. The fields are set once
 * in the constructor, and the app status and connection state provider are read only when a login
 * request is logged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Component.HearingAidConnection.Abstractions;
using Component.Http.Model;
using Component.Http.Services.HttpManager;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Foundation.Core.BusinessLayer.Manager;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Utilities;
using RENBEVIA = WSA;

namespace DRALADEX.Core.Services.Telecare.Connection;
using Permission = Foundation.Core.BusinessLayer.Manager.Permission;

public class TelecareLogger : ITelecareLogger
{
    private readonly ILogger<ITelecareLogger> _logger;
    private readonly AppStatus _appStatus;
    private readonly IConnectionStateProvider _connectionStateProvider;
    /// <summary>
    /// Prefix for most messages; the two internet connection methods write the same words as a
    /// literal instead of using this field.
    /// </summary>
    private const string _connectionInfo = "Telecare Connection Flow";

    /// <summary>
    /// The dependencies are stored without null checks; _appStatus and _connectionStateProvider are
    /// dereferenced only by the two login-request methods.
    /// </summary>
    public TelecareLogger(ILogger<ITelecareLogger> logger, AppStatus appStatus, IConnectionStateProvider connectionStateProvider)
    {
        _logger = logger;
        _appStatus = appStatus;
        _connectionStateProvider = connectionStateProvider;
    }

    [Obsolete]
    public void LogConnectionToBackendFailed(Response httpResponse, TelecareConnectionWay connectionWayName)
    {
        // A null response throws ArgumentNullException here, before the message is built.
        ArgumentNullException.ThrowIfNull(httpResponse);

        // Headers is interpolated through its ToString, so what shows up depends on that type's
        // formatting.
        _logger.LogError($"{_connectionInfo} {connectionWayName}; Connection to Backend failed; Http message: {httpResponse.Message} " +
                         $"and headers: {httpResponse.Headers}; result state: {httpResponse.ResultState}");
    }

    [Obsolete]
    public void LogUpdateConnectionToBackendFailed(Response httpResponse, TelecareConnectionWay connectionWayName)
    {
        _logger.LogError($"{_connectionInfo} {connectionWayName}: " +
                         $"Update connection to Backend failed; Http message: {httpResponse.Message}; result state: {httpResponse.ResultState}");
    }

    public void LogConfigureHearingAidsSuccessful(string response, TelecareConnectionWay connectionWayName)
    {
        _logger.LogInformation($"{_connectionInfo} {connectionWayName}: Configure Hearing Aids successful: {response}");
    }

    [Obsolete]
    public void LogConfigureHearingAidsFailed(HttpOperationResultState httpResultState, TelecareConnectionWay connectionWayName)
    {
        _logger.LogError($"{_connectionInfo} {connectionWayName}: Configure Hearing Aids failed: {httpResultState}");
    }

    public void LogConnectionFlowSuccessful(TelecareConnectionResponseWrapper connectionResponseWrapper, TelecareConnectionWay connectionWayName)
    {
        // Null-conditional access lets a null wrapper be logged, and both values then render as
        // empty text: "Connection was successful: ; Message: ".
        _logger.LogInformation($"{_connectionInfo} {connectionWayName}: Connection was successful: {connectionResponseWrapper?.ResultState}; Message: {connectionResponseWrapper?.Message}");
    }

    public void LogInternetConnectionFailed()
    {
        _logger.LogError("Telecare Connection Flow: No internet connection available.");
    }

    public void LogInternetConnectionSuccessful()
    {
        _logger.LogInformation("Telecare Connection Flow: Internet connection available.");
    }

    public void LogPermissions(MobilePlatform appPlatform, IList<Permission> permissions)
    {
        // Builds one line per permission so the whole list goes into a single information entry;
        // an empty list logs the header with nothing after it, and a null list throws in the
        // foreach.
        StringBuilder permissionsBuilder = new StringBuilder();
        foreach (Permission permission in permissions)
        {
            permissionsBuilder.AppendLine($"Type: {permission.Type}, Status: {permission.Status}, Do not ask again: {permission.DoNotAskAgain};");
        }

        _logger.LogInformation($"{_connectionInfo}: ({appPlatform}) Permissions with status: {permissionsBuilder}");
    }

    [Obsolete]
    public void LogConnectionRequestLoginWebCode(TelecareConnectionWay connectionWayName, Request<WebCodeTelecareConnectionRequest> postModelArgs)
    {
        ArgumentNullException.ThrowIfNull(postModelArgs);

        // Records the app context at login time: the current setup type, the background flag and
        // the hearing aid connection state as read at this moment.
        _logger.Log(LogLevel.Information, $"{_connectionInfo}{connectionWayName} Login; Current setup type {_appStatus.currentSetupType}; app is in background {_appStatus.IsAppInBackground}; " +
                                          $"Hearing aids connection status {_connectionStateProvider.ConnectionState}");

        // A second sink gets a pipe-separated summary of the request model, with the connection
        // way as the first argument; BrandDisplayId is joined with commas and two positions hold
        // the literal *** instead of model values.
        RENBEVIA.Foundation.Logger.Log.Message($"{_connectionInfo} {connectionWayName}",
            "Telecare login | " + "***" + " | " + postModelArgs.Model.AppBrandingType + " | " + postModelArgs.Model.AppVersion + " | " +
            string.Join(",", postModelArgs.Model.BrandDisplayId) + " | " + postModelArgs.Model.DeviceTimeZone + " | " + "***" + " | " +
            postModelArgs.Model.Locale + " | " + postModelArgs.Model.OsType + " | " + postModelArgs.Model.OsVersion + " | ");
    }

    [Obsolete]
    public void LogConnectionRequestLoginSerialNumber(TelecareConnectionWay connectionWayName, Request<SerialNumberTelecareConnectionRequest> postModelArgs)
    {
        ArgumentNullException.ThrowIfNull(postModelArgs);

        _logger.Log(LogLevel.Information, $"{_connectionInfo}{connectionWayName} Login; Current setup type {_appStatus.currentSetupType}; app is in background {_appStatus.IsAppInBackground}; " +
                                          $"Hearing aids connection status {_connectionStateProvider.ConnectionState}");

        // Same layout as the web code variant; SerialNumber?.ToString() gives empty text when the
        // serial number is null.
        RENBEVIA.Foundation.Logger.Log.Message($"{_connectionInfo} {connectionWayName}",
            "Telecare login | " + postModelArgs.Model.SerialNumber?.ToString() + " | " + postModelArgs.Model.AppBrandingType + " | " + postModelArgs.Model.AppVersion + " | " +
            string.Join(",", postModelArgs.Model.BrandDisplayId) + " | " + postModelArgs.Model.DeviceTimeZone + " | " + postModelArgs.Model.DeviceToken + " | " +
            postModelArgs.Model.Locale + " | " + postModelArgs.Model.OsType + " | " + postModelArgs.Model.OsVersion + " | ");
    }

    public void LogTelecareBackendConnectionResponse(ConnectionResponse connectionResponse, string telecareLoginUrl)
    {
        // A null response leaves InstallationId and the expiry empty instead of throwing.
        _logger.LogTrace($"{_connectionInfo} {telecareLoginUrl}; InstallationId: {connectionResponse?.InstallationId}, " +
                         $"auth token expires on: {connectionResponse?.ExpiryDate}");
    }

    public void LogTelecareBackendRequestException(string telecareLoginUrl, Exception exception)
    {
        // Only exception.Message is written, with no stack trace or inner exceptions; a null
        // exception gives an empty message.
        _logger.LogError($"{_connectionInfo} {telecareLoginUrl}; Exception thrown by Telecare backend when trying to connect: {exception?.Message}");
    }

    public void LogExceptionWhenStartingTelecareConnection(TelecareConnectionWay way, Exception exception)
    {
        _logger.LogError($"{_connectionInfo} {way}; Exception when starting to connect: {exception?.Message}");
    }

    /// <summary>
    /// connectionWayName is nullable so callers outside a specific way, such as
    /// UserInterfaceService, can pass null, which renders as empty text.
    /// </summary>
    public void LogMethodStart(TelecareConnectionWay? connectionWayName, string method, string additionalInfo = null)
    {
        string info = string.Empty;
        // A null or empty additionalInfo leaves info empty. Example: LogMethodStart(null,
        // "SetHomePageAsRootPage") writes "Telecare Connection Flow ; Method name:
        // SetHomePageAsRootPage START; ".
        if (!string.IsNullOrEmpty(additionalInfo))
        {
            info = additionalInfo;
        }

        _logger.LogTrace($"{_connectionInfo} {connectionWayName}; Method name: {method} START; {info}");
    }

    /// <summary>
    /// Uses the same trace level and method-name format as LogMethodStart, so start and end markers
    /// can be paired by name.
    /// </summary>
    public void LogMethodEnd(TelecareConnectionWay? connectionWayName, string method)
    {
        _logger.LogTrace($"{_connectionInfo} {connectionWayName}; Method name: {method} END");
    }

    public void LogExceptionWhenUsingExistingConnection(TelecareConnectionWay connectionWay, Exception exception)
    {
        _logger.LogError($"{_connectionInfo} {connectionWay}; Exception when using existing connection: {exception?.Message}");
    }

    public void LogUsingExistingConnectionFailed(TelecareConnectionWay connectionWay, Component.Telecare.Connection.Models.TelecareConnectionState connectionState)
    {
        _logger.LogError($"{_connectionInfo} {connectionWay}; Using existing connection failed with connection state: {connectionState}");
    }

    public void LogConnectionFailed(TelecareConnectionWay connectionWay, TelecareConnectionResponseWrapper connectionWrapper)
    {
        // The two string parts join with no space between the semicolon and "Message:".
        _logger.LogError($"{_connectionInfo} {connectionWay}; Telecare connection failed with connection state: {connectionWrapper?.ResultState};" +
                         $"Message: {connectionWrapper?.Message}");
    }

    public void LogSerialNumbers(SerialNumber rawSerialNumbers, SerialNumber hashedSerialNumbers)
    {
        // Writes only to the static logger, with an empty second argument. Each side prints the
        // HashedSerialNumberLeft or HashedSerialNumberRight property of both arguments, the first
        // before "=>" and the second after; null arguments give empty values.
        RENBEVIA.Foundation.Logger.Log.Message($"{_connectionInfo}: " +
                                          $"Raw Serial Number Left({rawSerialNumbers?.HashedSerialNumberLeft}) => {hashedSerialNumbers?.HashedSerialNumberLeft}, " +
                                          $"Right({rawSerialNumbers?.HashedSerialNumberRight}) => {hashedSerialNumbers?.HashedSerialNumberRight}", "");
    }

    public void LogConnectionStateWhenStayConnected(TelecareConnectionWay connectionWay, Component.Telecare.Connection.Models.TelecareConnectionState connectionState)
    {
        // Logged at information level whatever state StayConnected returned.
        _logger.LogInformation($"{_connectionInfo} {connectionWay}; StayConnected returned connection state: {connectionState}");
    }
}
