/*
 * Persists the outcome of a successful telecare connection. The connection response is stored as
 * login data in the configuration manager. The generated username is saved with the caller's
 * password as the user credential. Any notification tokens currently held are then copied into
 * configuration. SaveAppData is the only public entry and runs these steps in that order, between
 * start and end log calls.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Telecare.Interfaces;

namespace DRALADEX.Core.Services.Telecare
{
    public class DataStoreService : IDataStoreService
    {
        private readonly IUserCredentialLocalDataManager _userCredentialManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly INotificationTokens _notificationTokens;
        private readonly ITelecareLogger _telecareLogger;

        public DataStoreService(
            IConfigurationManager configurationManager,
            INotificationTokens notificationTokens,
            IUserCredentialLocalDataManager userCredentialManager,
            ITelecareLogger telecareLogger)
        {
            _configurationManager = configurationManager;
            _notificationTokens = notificationTokens;
            _userCredentialManager = userCredentialManager;
            _telecareLogger = telecareLogger;
        }

        public void SaveAppData(TelecareConnectionWay connectionWay, TelecareConnectionResponseWrapper connectionResponseWrapper, string password)
        {
            _telecareLogger.LogMethodStart(connectionWay, nameof(SaveAppData));
            SaveUserLoginData(connectionResponseWrapper.ConnectionResponse, password);
            SaveNotificationTokens();
            _telecareLogger.LogMethodEnd(connectionWay, nameof(SaveAppData));
        }

        /// <summary>
        /// The stored credential pairs the response's GeneratedUsername with the password chosen by
        /// the caller. In this document that password is a GUID string. This is the credential that
        /// later decides whether an existing connection can be reused.
        /// </summary>
        private void SaveUserLoginData(ConnectionResponse connectionResponse, string password)
        {
            _configurationManager.SetUserLoginData(connectionResponse);
            var userCredentials = new UserCredentials
            {
                UserName = connectionResponse.GeneratedUsername,
                Password = password
            };
            _userCredentialManager.SaveUserCredential(userCredentials);
        }

        /// <summary>
        /// Each token is copied only when it is not null, so a missing token never overwrites a
        /// value already in configuration. The device token and the VoIP token are handled
        /// independently.
        /// </summary>
        private void SaveNotificationTokens()
        {
            if (_notificationTokens.DeviceToken != null)
            {
                _configurationManager.DeviceToken = _notificationTokens.DeviceToken;
            }

            if(_notificationTokens.VoipToken != null)
            {
                _configurationManager.VoipToken = _notificationTokens.VoipToken;
            }
        }
    }
}
