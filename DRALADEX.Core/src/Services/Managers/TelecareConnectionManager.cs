/*
 * Keeps a telecare session authenticated and reports this device's installation details to the
 * backend. The access token, refresh token and their expiry times are stored on the configuration
 * manager. GetAuthenticationToken and StayConnectedAsync check those expiries. They call Refresh
 * to trade the refresh token for new tokens, or Reconnect to log in again with stored credentials,
 * and SaveTokenDetails writes the results back. Refresh, Reconnect and UpdateInstallationAsync
 * each enter and release the same injected semaphore wrapper. App lifecycle events drive the flow:
 * entering the foreground runs StayConnected, and entering the background stops the timer.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Security.Authentication;
using System.Threading.Tasks;
using Component.Benchmark;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Logging;
using Component.Http.Services.HttpManager;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Component.Telecare.Connection.Contracts;
using Component.Telecare.Connection.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Devices;
using WSA.Foundation.Locator.Basic;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.LifeCycle;
using WSA.Foundation.LifeCycle.Foundation.Core.Models;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    ///     Telecare connection manager
    /// </summary>
    public class TelecareConnectionManager : ITelecareConnectionManager, IKeepExistingConnectionService
    {
        /// <summary>
        /// Tag placed at the start of log messages from the token refresh and reconnect paths.
        /// </summary>
        private const string ElviRioPrefix = "[ElviRio]";
        private readonly IConfigurationManager _configurationManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly ITelecareConnectionRepository _telecareConnectionRepository;
        private readonly IUserCredentialLocalDataManager _userCredentialLocalDataManager;
        private readonly ITimerService _timerService;
        /// <summary>
        /// Resolved from the locator in IsUpdateNeeded, not injected. Update and
        /// SaveUpdatedDetailed dereference it, so they must only run after IsUpdateNeeded.
        /// </summary>
        private IDeviceInfo? _deviceInfo;
        private IVersionTrackingService? _versionTracking;
        private readonly ITaskService _taskService;
        private readonly INotificationTokens _notificationTokens;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly ISemaphoreSlimWrapper _semaphoreSlimWrapper;
        private readonly ILogger _log;
        /// <summary>
        /// Set by NotifyUpdateRequired and cleared only after Update gets an OK response, so a
        /// failed update is retried on the next call.
        /// </summary>
        private bool _isUpdateRequired;
        /// <summary>
        /// Separate from the injected _log: this one is created from the logger provider and used
        /// by the token paths.
        /// </summary>
        private readonly ILogger _logger;
        private readonly IDbUpdateService _dbUpdateService;


        /// <summary>
        ///     Initializes a new instance of the <see cref="TelecareConnectionManager" /> class.
        /// </summary>
        /// <param name="configurationManager">Configuration manager</param>
        /// <param name="lifecycleManager"></param>
        /// <param name="telecareConnectionRepository">Telecare connection repository</param>
        /// <param name="foundationConfigurationManager">Foundation configure manager</param>
        /// <param name="userCredentialLocalDataManager"></param>
        /// <param name="taskService"></param>
        /// <param name="notificationTokens"></param>
        /// <param name="loggerProvider"></param>
        /// <param name="dateTimeProvider"></param>
        /// <param name="timerService"></param>
        /// <param name="semaphoreSlimWrapper"></param>
        /// <param name="log"></param>
        public TelecareConnectionManager(IConfigurationManager configurationManager, ILifeCycleManager lifecycleManager,
            ITelecareConnectionRepository telecareConnectionRepository,
            IFoundationConfigurationManager foundationConfigurationManager,
            IUserCredentialLocalDataManager userCredentialLocalDataManager, ITaskService taskService,
            INotificationTokens notificationTokens, ILoggerProvider loggerProvider,
            IDateTimeProvider dateTimeProvider, ITimerService timerService, ISemaphoreSlimWrapper semaphoreSlimWrapper, ILogger log, IDbUpdateService dbUpdateService)
        {
            _configurationManager = configurationManager;
            _telecareConnectionRepository = telecareConnectionRepository;
            _userCredentialLocalDataManager = userCredentialLocalDataManager;
            _taskService = taskService;
            _notificationTokens = notificationTokens;
            _dateTimeProvider = dateTimeProvider;
            _timerService = timerService;
            _foundationConfigurationManager = foundationConfigurationManager;
            _semaphoreSlimWrapper = semaphoreSlimWrapper;
            _log = log;
            _logger = loggerProvider.CreateLogger(nameof(TelecareConnectionManager));
            _dbUpdateService = dbUpdateService;
            // Subscribes for the lifetime of the lifecycle manager; there is no matching
            // unsubscribe in this class.
            lifecycleManager.AppStateChanged += AppStateChangedHandler;
        }

        /// <inheritdoc />
        public void NotifyUpdateRequired()
        {
            _isUpdateRequired = true;
        }

        private void AppStateChangedHandler(object? sender, LifeCycleState e)
        {
            // Lifecycle events are ignored unless the pairing type is Primary, Secondary or
            // SingleParticipant.
            if (PairingType.Primary != _foundationConfigurationManager.PairingType &&
                PairingType.Secondary != _foundationConfigurationManager.PairingType &&
                PairingType.SingleParticipant != _foundationConfigurationManager.PairingType)
                return;

            switch (e)
            {
                case LifeCycleState.APP_ENTERED_FORGROUND:
                    AppDidEnterForeground();
                    break;

                case LifeCycleState.APP_ENTERED_BACKGROUND:
                    AppDidEnterBackground();
                    break;
            }
        }

        private void AppDidEnterBackground()
        {
            // Stops the timer that RefreshToken uses to schedule a refresh ahead of expiry.
            _timerService?.Stop();
        }

        private void AppDidEnterForeground()
        {
            // The returned connection state is not observed here; StayConnectedAsync logs its own
            // exceptions.
            _taskService.Run(StayConnected);
        }

        /// <summary>
        ///     Returns the authentication token
        /// </summary>
        /// <returns></returns>
        public async Task<string> GetAuthenticationToken()
        {
            // The refresh token is checked first. If it has expired, Reconnect fetches both
            // tokens, so the auth token check that follows usually finds a fresh token.
            await CheckRefreshTokenIsAvailable();
            await CheckAuthenticationTokenIsAvailable();

            // Reached only when neither check threw, so the stored token had not expired at that
            // point.
            return _configurationManager.AuthToken;
        }

        private async Task CheckRefreshTokenIsAvailable()
        {
            if (IsRefreshTokenExpired())
                await Reconnect();

            // Re-checked after Reconnect: a failed reconnect leaves the stored expiry unchanged,
            // so this throws.
            if (IsRefreshTokenExpired())
                throw new AuthenticationException("Refresh token is not available!");
        }

        private async Task CheckAuthenticationTokenIsAvailable()
        {
            // Tries the cheaper refresh first and falls back to a full reconnect with credentials
            // only when the refresh does not return OK.
            if (IsAuthTokenExpired())
            {
                var refreshResult = await Refresh();
                if (HttpOperationResultState.OK != refreshResult)
                {
                    _logger.LogError($"{ElviRioPrefix} Refreshing authentication token failed!");
                    await Reconnect();
                }
            }

            if (IsAuthTokenExpired())
                throw new AuthenticationException("Authentication token is not available!");
        }


        /// <inheritdoc />
        public Task<TelecareConnectionState> StayConnected()
        {
            return StayConnectedAsync();
        }

        /// <inheritdoc />
        public async Task<TelecareConnectionState> StayConnectedAsync()
        {
            // This OK is always replaced by GetResultState; it is only passed along as the
            // default.
            var resultState = HttpOperationResultState.OK;

            try
            {
                resultState = await GetResultState(resultState);
            }
            catch (Exception e)
            {
                _log.LogError(e, e.Message);
                // Any exception, including one from the repository or the semaphore, is reported
                // as Unreachable rather than thrown.
                return TelecareConnectionState.Unreachable;
            }

            return GetTelecareConnnectionState(resultState);
        }

        private async Task<HttpOperationResultState> GetResultState(HttpOperationResultState resultState)
        {
            // An expired token is renewed right away. Otherwise RefreshToken either renews it now
            // or schedules the renewal.
            if (IsAuthTokenExpired())
            {
                resultState = await GetResultStateWhenAuthTokenExpired();
            }
            else
            {
                resultState = await RefreshToken(resultState);
            }

            return resultState;
        }

        private async Task<HttpOperationResultState> RefreshToken(HttpOperationResultState resultState)
        {
            var authenticationExpiryDate = _configurationManager.ExpiryDate;
            var currentDateTime = _dateTimeProvider.UtcNow;
            // 30 × 60 × 1000 = 1,800,000 ms: the margin before expiry at which a refresh is due.
            var millisecondsInThirtyMinutes = 30 * 60 * 1000;

            // Negative if the expiry is already past, but GetResultState only reaches here when it
            // is not.
            var millisecondsDifference = (long)(authenticationExpiryDate - currentDateTime).TotalMilliseconds;

            if (millisecondsDifference > millisecondsInThirtyMinutes)
            {
                // Example: expiry 90 minutes away gives 5,400,000 ms. The timer then fires after
                // 3,600,000 ms, which is 30 minutes before expiry. In this branch the incoming
                // state, OK from StayConnectedAsync, is returned without contacting the server.
                var millisecondsToRun = millisecondsDifference - millisecondsInThirtyMinutes;
                // The scheduled refresh's result is discarded, so a failure there does not reach
                // this method's caller.
                _timerService.Execute(millisecondsToRun, () => Refresh().FireAndForgetSafeAsync(), false);
            }
            else
            {
                // Within 30 minutes of expiry, the token is refreshed now and its result is
                // returned.
                resultState = await Refresh();
            }

            return resultState;
        }

        private async Task<HttpOperationResultState> GetResultStateWhenAuthTokenExpired()
        {
            HttpOperationResultState resultState;

            // With the refresh token also expired, a refresh cannot succeed, so it goes straight
            // to reconnecting with credentials.
            if (IsRefreshTokenExpired())
            {
                resultState = await Reconnect();
            }
            else
            {
                resultState = await Refresh();
                if (HttpOperationResultState.OK != resultState)
                {
                    resultState = await Reconnect();
                }
            }

            return resultState;
        }

        private static TelecareConnectionState GetTelecareConnnectionState(HttpOperationResultState resultState)
        {
            // Always overwritten: the final else covers every state other than Unauthorized and
            // OK.
            var telecareConnectionState = TelecareConnectionState.Unknown;

            // Unauthorized maps to Unauthorized, OK maps to Connected, and every other HTTP state
            // maps to Unreachable.
            if (HttpOperationResultState.Unauthorized == resultState)
            {
                telecareConnectionState = TelecareConnectionState.Unauthorized;
            }
            else if (HttpOperationResultState.OK == resultState)
            {
                telecareConnectionState = TelecareConnectionState.Connected;
            }
            else
            {
                telecareConnectionState = TelecareConnectionState.Unreachable;
            }

            return telecareConnectionState;
        }

        private bool IsAuthTokenExpired()
        {
            return IsDateTimeExpired(_configurationManager.ExpiryDate);
        }

        private bool IsRefreshTokenExpired()
        {
            return IsDateTimeExpired(_configurationManager.RefreshTokenExpiryDate);
        }

        private bool IsDateTimeExpired(DateTime expirationTime)
        {
            // Strictly earlier than now: an expiry equal to the current UTC time is not yet
            // expired. Expiries are stored from UtcNow in SaveTokenDetails, so both sides are UTC.
            return expirationTime < _dateTimeProvider.UtcNow;
        }

        private async Task<HttpOperationResultState> Reconnect()
        {
            try
            {
                await _semaphoreSlimWrapper.EnterAsync();
                // Locally stored credentials are tried first. Only if none are found is the DB
                // update service asked to check and reset them.
                var credentails = _userCredentialLocalDataManager.LoadUserCredential();
                if (credentails != null)
                {
                    return await ReconnectAsync(credentails);
                }

                credentails = await _dbUpdateService.CheckAndResetUserCredentials();
                if (credentails != null)
                {
                    return await ReconnectAsync(credentails);
                }

                _logger.LogError($"{ElviRioPrefix} Reconnection to telecare failed! no user credentials");
                // With no credentials anywhere, Unauthorized is returned without a network call;
                // StayConnectedAsync reports it as the Unauthorized state.
                return HttpOperationResultState.Unauthorized;
            }
            finally
            {
                _semaphoreSlimWrapper.Release();
            }
        }

        private async Task<HttpOperationResultState> ReconnectAsync(UserCredentials credentails)
        {
            var userData = new UserData { UserName = credentails.UserName, Password = credentails.Password };
            var response = await _telecareConnectionRepository.ReconnectAsync(userData);
            if ((int)response.ResultState == (int)HttpOperationResultState.OK)
            {
                // On OK the response is expected to carry connection details; tokens are saved
                // before the success is logged.
                var connectionResponse = response.ConnectionResponse!;
                SaveTokenDetails(connectionResponse);
                // Logs the server-reported expiry times in round-trip ("O") format. The stored
                // expiries are computed separately in SaveTokenDetails.
                _logger.LogWithCustomDimensions(LogLevel.Information, $"{ElviRioPrefix} Reconnection to telecare successful", new Dictionary<string, string>
                {
                    ["ExpiryDate"] = connectionResponse.ExpiryDate.ToString("O"),
                    ["RefreshTokenExpiryDate"] = connectionResponse.RefreshTokenExpiryDate.ToString("O")
                });
            }
            else
            {
                _logger.LogError($"{ElviRioPrefix} Reconnection to telecare failed! {{0}}", response.ResultState);
            }

            return response.ResultState;
        }

        private async Task<HttpOperationResultState> Refresh()
        {
            try
            {
                await _semaphoreSlimWrapper.EnterAsync();
                // Without a stored refresh token no request is sent and Unauthorized is returned,
                // which makes the callers fall back to Reconnect.
                if (RefreshTokenExists())
                {
                    var refreshData = new RefreshData { RefreshToken = _configurationManager.RefreshToken };
                    var response = await _telecareConnectionRepository.RefreshAsync(refreshData);
                    if ((int)response.ResultState == (int)HttpOperationResultState.OK)
                    {
                        var connectionResponse = response.ConnectionResponse!;
                        SaveTokenDetails(connectionResponse);
                        _logger.LogWithCustomDimensions(LogLevel.Information, $"{ElviRioPrefix} Refresh of authentication token successful", new Dictionary<string, string>
                        {
                            ["ExpiryDate"] = connectionResponse.ExpiryDate.ToString("O"),
                            ["RefreshTokenExpiryDate"] = connectionResponse.RefreshTokenExpiryDate.ToString("O")
                        });
                    }
                    else
                    {
                        _logger.LogError($"{ElviRioPrefix} Refresh of authentication token failed! {{0}}",
                            response.ResultState);
                    }

                    return response.ResultState;
                }

                // Same Unauthorized result as a server rejection, so callers cannot tell a missing
                // token from a refused one.
                return HttpOperationResultState.Unauthorized;
            }
            finally
            {
                _semaphoreSlimWrapper.Release();
            }
        }

        private bool RefreshTokenExists()
        {
            // Both a null and an empty refresh token count as absent.
            return !string.IsNullOrEmpty(_configurationManager.RefreshToken);
        }

        private void SaveTokenDetails(ConnectionResponse connectionResponse)
        {
            _configurationManager.AuthToken = connectionResponse.AuthToken!;
            _configurationManager.RefreshToken = connectionResponse.RefreshToken!;
            // Expiry is the local UTC clock at save time plus ExpiresIn seconds. For example,
            // ExpiresIn = 3600 stores an expiry one hour from now, regardless of the server's own
            // ExpiryDate.
            _configurationManager.ExpiryDate = _dateTimeProvider.UtcNow.AddSeconds(connectionResponse.ExpiresIn);
            _configurationManager.RefreshTokenExpiryDate =
                _dateTimeProvider.UtcNow.AddSeconds(connectionResponse.RefreshTokenExpiresIn);
        }

        /// <inheritdoc />
        public async Task<TelecareConnectionState> UpdateInstallationAsync()
        {
            try
            {
                // Holds the same semaphore as Refresh and Reconnect, so an update does not overlap
                // token renewal.
                await _semaphoreSlimWrapper.EnterAsync();
                if (IsUpdateNeeded())
                {
                    var result = await Update();
                    _log.LogInformation("Update result: {0}", result);
                    return result;
                }

                // When nothing has changed, Updated is reported without any request to the server.
                return TelecareConnectionState.Updated;
            }
            finally
            {
                _semaphoreSlimWrapper.Release();
            }
        }

        private bool IsUpdateNeeded()
        {
            // Resolved on every call and stored in fields that Update reads afterwards.
            _deviceInfo = BasicLocator.CurrentBasic.Resolve<IDeviceInfo>();
            _versionTracking = BasicLocator.CurrentBasic.Resolve<IVersionTrackingService>();
            if (_isUpdateRequired)
                return true;

            // Any difference from the last successfully sent OS version triggers an update.
            if (_configurationManager.OsVersion != _deviceInfo.VersionString)
                return true;

            if (ElviRioData.IsAppUpdated)
                return true;

            // Compares formatted offset strings, so a daylight-saving change in the local offset
            // also triggers an update.
            if (_configurationManager.DeviceTimeZone != GetDeviceTimeZone())
                return true;

            // A null current token means it is not yet known; that alone never triggers an update.
            if (_notificationTokens.DeviceToken != null && _configurationManager.DeviceToken != _notificationTokens.DeviceToken)
            {
                _log.LogInformation("device token updated");
                return true;
            }

            if (_notificationTokens.VoipToken != null && _configurationManager.VoipToken != _notificationTokens.VoipToken)
            {
                _log!.LogInformation("VOIP token updated");
                return true;
            }
            return false;
        }

        private async Task<TelecareConnectionState> Update()
        {
            var updateData = new UpdateData
            {
                OsVersion = _deviceInfo!.VersionString,
                OsType = _deviceInfo.Platform.ToString().ToUpperInvariant(),
                AppVersion = _versionTracking!.CurrentVersion,
                DeviceToken = _notificationTokens.DeviceToken ?? _configurationManager.DeviceToken,
                VoipToken = _notificationTokens.VoipToken ?? _configurationManager.VoipToken,
                DeviceTimeZone = GetDeviceTimeZone(),
                Locale = CultureInfo.CurrentCulture.Name,
                AppBrandingType = _configurationManager.AppRecord.ToString(),
                InstallationId = _configurationManager.InstallationId
            };
            var response = await _telecareConnectionRepository.UpdateAsync(updateData);
            if (HttpOperationResultState.OK == response.ResultState)
            {
                // Storing the sent values makes the next IsUpdateNeeded return false unless
                // something changes again. On failure nothing is stored, so the same differences
                // trigger a retry.
                SaveUpdatedDetailed();
                _isUpdateRequired = false;
                return TelecareConnectionState.Updated;
            }

            return TelecareConnectionState.UpdateFailed;
        }

        private void SaveUpdatedDetailed()
        {
            _configurationManager.OsVersion = _deviceInfo!.VersionString;
            _configurationManager.DeviceTimeZone = GetDeviceTimeZone();
            // Null current tokens never overwrite the stored ones, matching the fallback used when
            // building the update.
            if (_notificationTokens.DeviceToken != null)
            {
                _configurationManager.DeviceToken = _notificationTokens.DeviceToken;
            }

            if (_notificationTokens.VoipToken != null)
            {
                _configurationManager.VoipToken = _notificationTokens.VoipToken;
            }
        }

        private static string GetDeviceTimeZone()
        {
            // TimeSpan.ToString yields "hh:mm:ss", with a leading "-" for negative offsets.
            var utcOffset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).ToString();
            var offset = utcOffset.Split(':');
            // Drops the seconds: "-05:00:00" becomes "-05:00", and "05:30:00" becomes "05:30".
            utcOffset = offset[0] + ":" + offset[1];
            // Positive or zero offsets get an explicit "+", so "05:30" gives "UTC+05:30" and a
            // zero offset gives "UTC+00:00".
            utcOffset = utcOffset.Contains("-") ? utcOffset : "+" + utcOffset;
            return "UTC" + utcOffset;
        }
    }
}
