/*
 * Performs the individual steps of a telecare connection. These are checking for a stored
 * credential, asking whether to stay connected, reusing the existing connection, preparing
 * (internet check and permission requests) and creating a new connection through a connection-way
 * strategy. Each async step reports success as a bool and turns exceptions into a logged false, so
 * callers branch on the result instead of catching. A new connection uses a random GUID password.
 * The response and password are persisted through the data store service before the hearing device
 * is configured. In this document EntryPointService calls PrepareConnectionFlow before
 * StartCreateNewConnectionFlow and stops if preparation fails.
 */
using System;
using System.Threading.Tasks;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Telecare.Interfaces;

namespace DRALADEX.Core.Services.Telecare.Connection
{
    public class ConnectionStepsService : IConnectionStepsService
    {
        private readonly IDataStoreService _dataStoreService;
        private readonly IHearingAidsService _hearingAidsService;
        private readonly IPreparationService _preparationService;
        private readonly IUserCredentialLocalDataManager _userCredentialLocalDataManager;
        private readonly INotificationHelper _notificationHelper;
        private readonly ITelecareConnectionManager _telecareConnectionManager;
        private readonly IErrorCodeService _errorCodeService;
        private readonly ITelecareLogger _telecareLogger;

        public ConnectionStepsService(
            IDataStoreService dataStoreService,
            IHearingAidsService hearingAidsService,
            IPreparationService preparationService,
            ITelecareLogger telecareLogger,
            IUserCredentialLocalDataManager userCredentialLocalDataManager,
            INotificationHelper notificationHelper,
            ITelecareConnectionManager telecareConnectionManager,
            IErrorCodeService errorCodeService)
        {
            _dataStoreService = dataStoreService;
            _hearingAidsService = hearingAidsService;
            _preparationService = preparationService;
            _telecareLogger = telecareLogger;
            _userCredentialLocalDataManager = userCredentialLocalDataManager;
            _notificationHelper = notificationHelper;
            _telecareConnectionManager = telecareConnectionManager;
            _errorCodeService = errorCodeService;
        }


        /// <summary>
        /// Only checks storage and creates nothing itself. Returns true when no credential is
        /// saved, which the decision service treats as "a new code connection is needed".
        /// </summary>
        public bool CreateNewWebCodeConnectionIfNoCredentialsExist()
        {
            var userCredentials = _userCredentialLocalDataManager.LoadUserCredential();
            if (userCredentials == null)
            {
               return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the dialog result unchanged: true when the user chose to stay connected, false
        /// when they chose to enter a new code.
        /// </summary>
        public async Task<bool> CreateNewWebCodeConnectionIfUserWantsIt()
        {
            var useExistingConnection = await ShowConfirmDialogUserWantsToStayConnected();
            return useExistingConnection;
        }

        /// <summary>
        /// Returns false with no dialog when there is no internet connection. A state other than
        /// Connected shows a NotAllowed error, and exceptions are only logged; both
        /// return false.
        /// </summary>
        public async Task<bool> UseExistingConnection(TelecareConnectionWay connectionWay)
        {
            try
            {
                var isConnectionAvailable = await _preparationService.IsInternetConnectionAvailable();
                if(!isConnectionAvailable)
                {
                    return false;
                }

                // The start log, state log and end log bracket StayConnectedAsync, so the
                // resulting state is recorded for the given connection way before it is checked.
                _telecareLogger.LogMethodStart(connectionWay, nameof(_telecareConnectionManager.StayConnectedAsync));
                var stayConnectedResult = await _telecareConnectionManager.StayConnectedAsync();
                _telecareLogger.LogConnectionStateWhenStayConnected(connectionWay, stayConnectedResult);
                _telecareLogger.LogMethodEnd(connectionWay, nameof(_telecareConnectionManager.StayConnectedAsync));

                if (stayConnectedResult != Component.Telecare.Connection.Models.TelecareConnectionState.Connected)
                {
                    _telecareLogger.LogUsingExistingConnectionFailed(connectionWay, stayConnectedResult);
                    _errorCodeService.ShowErrorDialog(Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState.NotAllowed);
                    return false;
                }
            }
            catch (Exception exception)
            {
                _telecareLogger.LogExceptionWhenUsingExistingConnection(connectionWay, exception);
                return false;
            }

            return true;
        }

        /// <summary>
        /// LogMethodEnd is written only on success. The offline return and the exception path skip
        /// it, and the exception path logs the failure instead.
        /// </summary>
        public async Task<bool> PrepareConnectionFlow(TelecareConnectionWay connectionWay)
        {
            _telecareLogger.LogMethodStart(connectionWay, nameof(PrepareConnectionFlow));
            try
            {
                var isConnectionAvailable = await _preparationService.IsInternetConnectionAvailable();
                if (!isConnectionAvailable)
                {
                    return false;
                }

                // Permissions are requested only after internet is confirmed. An exception from
                // this call is logged and turns into false.
                await _preparationService.RequestMobileAppUserPermissions();
                _telecareLogger.LogMethodEnd(connectionWay, nameof(PrepareConnectionFlow));
                return true;
            }
            catch (Exception exception)
            {
                _telecareLogger.LogExceptionWhenStartingTelecareConnection(connectionWay, exception);
                return false;
            }
        }

        public async Task<bool> StartCreateNewConnectionFlow(IConnectionWaySpecificStrategy specificStrategy)
        {
            _telecareLogger.LogMethodStart(specificStrategy.ConnectionWay, nameof(StartCreateNewConnectionFlow));
            try
            {
                // A fresh GUID string is created for every attempt. The same string goes to
                // ConnectAsync and to SaveAppData, so the stored credential holds exactly the
                // password the strategy connected with.
                var password = Guid.NewGuid().ToString();
                var connectionWrapper = await specificStrategy.ConnectAsync(password);

                // Only OK (the connection was created) counts as success. Any other result saves nothing.
                if (connectionWrapper.ResultState != Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState.OK)
                {
                    _telecareLogger.LogConnectionFailed(specificStrategy.ConnectionWay, connectionWrapper);
                    return false;
                }

                // Data is saved before the device is configured. If configuration then fails, the
                // credential stays stored, and a later
                // CreateNewWebCodeConnectionIfNoCredentialsExist returns false.
                _dataStoreService.SaveAppData(specificStrategy.ConnectionWay, connectionWrapper, password);

                // A false result returns without a connection-failed log, and the end log at the
                // bottom is not reached.
                var isConfigurationSuccessful = await _hearingAidsService.ConfigureHearingDevice(specificStrategy.ConnectionWay);
                if (!isConfigurationSuccessful)
                {
                    return false;
                }

                _telecareLogger.LogConnectionFlowSuccessful(connectionWrapper, specificStrategy.ConnectionWay);
            }
            catch (Exception exception)
            {
                _telecareLogger.LogExceptionWhenStartingTelecareConnection(specificStrategy.ConnectionWay, exception);
                return false;
            }

            // Reached only when the connect, save and configure steps all succeeded. Every failure
            // path has already returned false.
            _telecareLogger.LogMethodEnd(specificStrategy.ConnectionWay, nameof(StartCreateNewConnectionFlow));
            return true;
        }

        /// <summary>
        /// The confirm button carries the stay-connected text and the cancel button the
        /// enter-new-code text. The awaited result is true only on confirm, which callers treat as
        /// "reuse the existing connection".
        /// </summary>
        private async Task<bool> ShowConfirmDialogUserWantsToStayConnected()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.SetupSelectionTCAlertMessage)
                .WithLocalizedTitle(LocalizationKeys.SetupSelectionTCAlertTitle)
                .WithLocalizedConfirmButtonText(LocalizationKeys.SetupSelectionTCAlertOptionStayConnected)
                .WithLocalizedCancelButtonText(LocalizationKeys.SetupSelectionTCAlertOptionEnterNewCode)
                .WithIconName("connection_info_grey")
                .Build();

            var isConfirmed = await _notificationHelper.ShowConfirmDialogAndWait(dialog);
            return isConfirmed;
        }
    }
}
