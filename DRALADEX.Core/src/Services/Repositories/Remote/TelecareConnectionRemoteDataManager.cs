/*
 * Sends the telecare sign-in requests and turns each HTTP result into a
 * TelecareConnectionResponseWrapper or, for the password change, into UserData. Every request
 * carries the JSON patch content type and a correlation header whose label names the operation,
 * though the password change reuses the reconnect label. The four POST methods create the wrapper
 * with a null response from the HTTP state and message, then copy the body in only when the state
 * equals Success. Only the password change catches exceptions; the others let them reach the
 * caller.
 */
using Component.Contracts.Models;
using Component.Contracts;
using Component.Http.Model;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Component.Http.Services.HttpManager;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;
using WSA.Foundation.Logger;
using Component.ADB2CAuthorization;
using ICorrelationService = Foundation.Core.BusinessLayer.HttpManager.ICorrelationService;

namespace DRALADEX.Core.Services.Repositories.Remote
{
    /// <summary>
    /// Telecare sign-in calls. Connect, refresh and reconnect POST without an auth token, while
    /// update and the password change send one.
    /// </summary>
    public class TelecareConnectionRemoteDataManager : ITelecareConnectionRemoteDataManager
    {
        private readonly IHttpManager _httpManager;
        /// <summary>
        /// Used only by Update, to read the stored auth token.
        /// </summary>
        private readonly IConfigurationManager _configurationManager;
        private readonly IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;
        /// <summary>
        /// Used only by UpdateSecurityUserPasswordUrl, to fetch a scoped token for each call.
        /// </summary>
        private readonly IAuthenticationService _authenticationService;
        private readonly string _contentType = "application/json-patch+json";

        /// <summary>
        /// The constructor and four of the six public methods are marked Obsolete; MigrationConnect
        /// and UpdateSecurityUserPasswordUrl are not.
        /// </summary>
        [Obsolete]
        public TelecareConnectionRemoteDataManager(IHttpManager httpManager, IConfigurationManager configurationManager, IBackendUrlService backendUrlService,
            ICorrelationService correlationService, IAuthenticationService authenticationService)
        {
            _httpManager = httpManager;
            _configurationManager = configurationManager;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
            _authenticationService = authenticationService;
        }

        [Obsolete]
        public async Task<TelecareConnectionResponseWrapper> ConnectAsync(TelecareCode telecareCode)
        {
            // No WithTimeout call here or in the other telecare requests, unlike the 60 second
            // configuration requests.
            var request = new RequestBuilder<TelecareCode>()
                .WithUrl(_backendUrlService.TelecareWebCodeConnectionUrl)
                .WithContentType(_contentType)
                .WithModel(telecareCode)
                .WithHeaders(_correlationService.GetCorrelationHeader("TelecareLogin"))
                .Build();
            // Logs the request's app and device details but not the code itself.
            Log.Message($"TelecareCodeConnectionDetails : {request.Model.AppBrandingType} | {request.Model.AppVersion} | {string.Join(",", request.Model.BrandDisplayId)} | " +
                            $"{request.Model.DeviceTimeZone} | {request.Model.Locale} | {request.Model.OsType} | {request.Model.OsVersion} | ");
            // Posts the TelecareCode as the body and expects a ConnectionResponse back.
            var response = await _httpManager.PostAsync<ConnectionResponse, TelecareCode>(request);
            var telecareConnectionResponseWrapper = new TelecareConnectionResponseWrapper(null, response.ResultState, response.Message);

            // Content is attached only on Success, so every other state leaves ConnectionResponse
            // null.
            if (telecareConnectionResponseWrapper.ResultState == HttpOperationResultState.Success)
            {
                // Logged only on success, so a failed connect leaves no entry here; a null Headers
                // adds nothing to the text.
                Log.Message("TelecareConnection Connect http response : " + response.ResultState.ToString() + " | " + response.Message + " | " + response.Headers?.ToString());
                telecareConnectionResponseWrapper.ConnectionResponse = response.Content;
            }

            return telecareConnectionResponseWrapper;
        }

        [Obsolete]
        public async Task<TelecareConnectionResponseWrapper> Refresh(RefreshData refreshData)
        {
            // The refresh data is the whole body, and no auth token header is attached.
            var request = new RequestBuilder<RefreshData>()
                .WithUrl(_backendUrlService.TelecareRefreshUrl)
                .WithContentType(_contentType)
                .WithModel(refreshData)
                .WithHeaders(_correlationService.GetCorrelationHeader("TelecareRefresh"))
                .Build();

            // Same request and response handling as ConnectAsync, differing only in URL, body type
            // and correlation label.
            var response = await _httpManager.PostAsync<ConnectionResponse, RefreshData>(request);
            var telecareConnectionResponseWrapper = new TelecareConnectionResponseWrapper(null, response.ResultState, response.Message);

            if (telecareConnectionResponseWrapper.ResultState == HttpOperationResultState.Success)
            {
                // Reuses the Connect log text, so refresh entries look like connect entries in the
                // logs.
                Log.Message("TelecareConnection Connect http response : " + response.ResultState.ToString() + " | " + response.Message + " | " + response.Headers?.ToString());
                telecareConnectionResponseWrapper.ConnectionResponse = response.Content;
            }

            return telecareConnectionResponseWrapper;
        }

        [Obsolete]
        public async Task<TelecareConnectionResponseWrapper> Reconnect(UserData userData)
        {
            // Reconnect sends the user data as the body, again without an auth token.
            var request = new RequestBuilder<UserData>()
                .WithUrl(_backendUrlService.TelecareReconnectionUrl)
                .WithContentType(_contentType)
                .WithModel(userData)
                .WithHeaders(_correlationService.GetCorrelationHeader("TelecareReconnect"))
                .Build();

            var response = await _httpManager.PostAsync<ConnectionResponse, UserData>(request);
            var telecareConnectionResponseWrapper = new TelecareConnectionResponseWrapper(null, response.ResultState, response.Message);

            // As in the other POSTs, the check is an exact equality on the state, so any other
            // state leaves ConnectionResponse null.
            if (telecareConnectionResponseWrapper.ResultState == HttpOperationResultState.Success)
            {
                Log.Message("TelecareConnection Connect http response : " + response.ResultState.ToString() + " | " + response.Message + " | " + response.Headers?.ToString());
                telecareConnectionResponseWrapper.ConnectionResponse = response.Content;
            }

            return telecareConnectionResponseWrapper;
        }

        /// <summary>
        /// Unlike the other POSTs, this one writes no log entry on either outcome.
        /// </summary>
        public async Task<TelecareConnectionResponseWrapper> MigrationConnect(DRALADEX.Core.Services.EndOfLife.Model.TelecareMigrationData telecareMigrationData)
        {
            var request = new RequestBuilder<DRALADEX.Core.Services.EndOfLife.Model.TelecareMigrationData>()
                .WithUrl(_backendUrlService.TelecareMigrationConnectionUrl)
                .WithContentType(_contentType)
                .WithModel(telecareMigrationData)
                .WithHeaders(_correlationService.GetCorrelationHeader("TelecareMigration"))
                .Build();

            var response = await _httpManager.PostAsync<ConnectionResponse, DRALADEX.Core.Services.EndOfLife.Model.TelecareMigrationData>(request);
            var telecareConnectionResponseWrapper = new TelecareConnectionResponseWrapper(null, response.ResultState, response.Message);

            // Content is copied only on Success, the same rule the other POSTs follow.
            if (telecareConnectionResponseWrapper.ResultState == HttpOperationResultState.Success)
            {
                telecareConnectionResponseWrapper.ConnectionResponse = response.Content;
            }

            return telecareConnectionResponseWrapper;
        }

        [Obsolete]
        public async Task<TelecareConnectionResponseWrapper> Update(UpdateData updateData)
        {
            // The only request here that takes the stored auth token from the configuration
            // manager.
            var request = new RequestBuilder<UpdateData>()
                .WithAuthenticationToken(_configurationManager.AuthToken)
                .WithUrl(_backendUrlService.TelecareUpdateUrl)
                .WithContentType(_contentType)
                .WithModel(updateData)
                .WithHeaders(_correlationService.GetCorrelationHeader("TelecareLoginUpdate"))
                .Build();
            // PATCH returns no body, so the wrapper never carries a ConnectionResponse.
            var response = await _httpManager.PatchAsync<UpdateData>(request);

            // State and message come straight from the PATCH response.
            return new TelecareConnectionResponseWrapper(null, response.ResultState, response.Message);
        }

        /// <summary>
        /// Gets a fresh token for the early verification scope, then PUTs the customer data.
        /// Returns the user data only on Success, and null on any other state or exception.
        /// </summary>
        public async Task<UserData> UpdateSecurityUserPasswordUrl(CustomerData customerData)
        {
            try
            {
                // The token is fetched per call for the early verification scope instead of
                // reusing the stored session token that Update sends.
                var token = await _authenticationService.GetToken(AuthenticationScope.DraladexEarlyVerificationApi.ToString(), false);
                // The correlation label is TelecareReconnect, so these requests share a label with
                // Reconnect.
                var request = new RequestBuilder<CustomerData>()
                    .WithUrl(_backendUrlService.TelecareUpdateSecurityUserPasswordUrl)
                    .WithAuthenticationToken(token.Token)
                    .WithContentType(_contentType)
                    .WithModel(customerData)
                    .WithHeaders(_correlationService.GetCorrelationHeader("TelecareReconnect"))
                    .Build();

                var response = await _httpManager.PutAsync<UserData, CustomerData>(request);
                // Any state other than Success, NoContent included, falls through to the null
                // return, the same value a thrown exception produces.
                if (response.ResultState == HttpOperationResultState.Success)
                {
                    return response.Content;
                }
            }
            catch (Exception exception)
            {
                // Only the exception message is logged, without the stack trace.
                Log.Error(" Failed to update the security user password, Exception:", exception.Message);
            }
            // Null covers both a failed request and an exception, so callers cannot tell them
            // apart.
            return null;
        }
    }
}
