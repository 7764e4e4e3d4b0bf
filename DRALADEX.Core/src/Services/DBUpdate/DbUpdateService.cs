/*
 * Detects an app upgrade by comparing the version recorded in the foundation configuration with
 * the running version. On an upgrade it rebuilds each listed table by reading its rows, deleting
 * and recreating the table, and copying the rows back. Upgrades from versions below 2.6.60 also
 * raise an internal flag that ResetHearingSystem later reads to deselect and reselect the BLE
 * hearing system, so Update must run first for that reset to happen. Separately,
 * CheckAndResetUserCredentials regenerates telecare credentials when the credentials table returns
 * nothing: it sends a new password to the remote service and saves the user name that comes back.
 */
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Repositories.Remote;
using DRALADEX.Core.Services.Telecare.Interfaces;
using DRALADEX.Core.Services.Tracking;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.TableOperations;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Chat;
using DRALADEX.Core.Models.WebService;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WSA.Foundation.Logger;
using DRALADEX.Core.Models.HearingLesson;

namespace DRALADEX.Core.Services.DBUpdate
{
    public class DbUpdateService : IDbUpdateService
    {
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        /// <summary>
        /// Tables rebuilt on upgrade, in this order. Each one is handled in its own try block, so
        /// one failing type does not stop the rest. A table type missing from this array is not
        /// rebuilt.
        /// </summary>
        private readonly Type[] _tableTypes =
        {
            typeof(Configuration),
            typeof(HearingLessonDetail),
            typeof(ZentanixInformation),
            typeof(UserCredentials),
            typeof(DailySatisfaction),
            typeof(HearingProductDataRaw),
            typeof(ChatInformation),
            typeof(RtFoundationConfiguration),
            typeof(RtProgram),
            typeof(RtConfigFile),
            typeof(RtDeviceInformation),
            typeof(RtFb4HCalculationDetails),
            typeof(RtFb4HSummary)
        };

        private readonly ITableFactory _tableFactory;
        private readonly IVersionTrackingService _versionTracking;
        private readonly IConfigurationManager _configurationManager;
        private readonly ITokenInformationService _tokenInformationService;
        private readonly ITelecareConnectionRemoteDataManager _telecareConnectionRemoteDataManager;
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IDatabaseDumpService _dumpService;

        /// <summary>
        /// Only Update sets this flag, and nothing here clears it. Once it is set, every later
        /// ResetHearingSystem call on this instance repeats the reset.
        /// </summary>
        private bool _resetHearingSystem = false;

        public DbUpdateService(
            ITableFactory tableFactory,
            IFoundationConfigurationManager foundationConfigurationManager,
            IVersionTrackingService versionTrackingService,
            IConfigurationManager configurationManager,
            ITokenInformationService tokenInformationService,
            ITelecareConnectionRemoteDataManager telecareConnectionRemoteDataManager,
            IHearingSystemProvider hearingSystemProvider,
            IDatabaseDumpService dumpService)
        {
            _tableFactory = tableFactory;
            _foundationConfigurationManager = foundationConfigurationManager;
            _versionTracking = versionTrackingService;
            _configurationManager = configurationManager;
            _tokenInformationService = tokenInformationService;
            _telecareConnectionRemoteDataManager = telecareConnectionRemoteDataManager;
            _hearingSystemProvider = hearingSystemProvider;
            _dumpService = dumpService;
        }

        /// <summary>
        /// This method will check the app version save database and the current app version it is as per 
        /// the comparison it will invoke the db update for tables.
        /// </summary>
        public bool Update()
        {
            Version appVersionStorage;
            // Version.TryParse needs at least major.minor. A null, empty or malformed stored value
            // returns false before any table is touched.
            if (!Version.TryParse(_foundationConfigurationManager.AppVersion, out appVersionStorage))
            {
                /*
                 * this means the App was run first time on the device(app was just installed)
                 */
                return false;
            }

            Version currentVersion;
            if (!Version.TryParse(_versionTracking.CurrentVersion, out currentVersion))
            {
                return false;
            }

            // APP has been updated since first run
            if (appVersionStorage < currentVersion)
            {
                UpdateTable();

                // Version compares each component as a number. A stored 2.6.7 is below 2.6.60 and
                // sets the flag, while a stored 2.6.60 rebuilds the tables without setting it.
                if (appVersionStorage < new Version(2, 6, 60))
                {
                    Log.Message(
                        $"Updating app from {appVersionStorage} to {currentVersion}." +
                        $"We need to Deselect Hearing system to Invalidate the cache and reflect the latest");
                    _resetHearingSystem = true;
                }
                // true reports that an upgrade was handled. Nothing in this method writes the new
                // version back to the foundation configuration.
                return true;
            }

            return false;
        }


        /// <summary>
        /// This method will check the stored user credentials and, when none are stored, reset them with a new password via security/password/{customerId}
        /// </summary>
        public async Task<UserCredentials> CheckAndResetUserCredentials()
        {
            // Only a telecare pairing leads to recovery. Any other pairing type, or a credentials
            // table that returns data, yields null, so null alone does not signal failure.
            if (PairingTypeExtension.IsTelecarePairing(_foundationConfigurationManager.PairingType))
            {
                var tableOp = _tableFactory.GetTableOperations(typeof(UserCredentials));

                if (tableOp.GetTable() == null)
                {
                    return await RecoverUserCredentials(tableOp);
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the credentials table with exactly one row: the user name returned by the
        /// server and the locally generated password. When userData is null nothing is written, and
        /// the incoming userCredentials is returned; RecoverUserCredentials passes null there.
        /// </summary>
        private static UserCredentials SaveUserCredentials(
            ITableOperations tableOperations,
            UserCredentials userCredentials,
            string password,
            UserData userData)
        {
            if (userData != null)
            {
                userCredentials = new UserCredentials()
                {
                    UserName = userData.UserName,
                    Password = password
                };
                tableOperations.DeleteTable();
                tableOperations.CreateTable();
                tableOperations.CopyTableData(new List<UserCredentials> { userCredentials });
            }

            return userCredentials;
        }

        private async Task<UserCredentials> RecoverUserCredentials(ITableOperations tableOperations)
        {
            UserCredentials userCredentials = null;
            // The new password is a random GUID string created locally and sent with the request.
            // It is stored locally only when the server call returns user data.
            var newPassword = Guid.NewGuid().ToString();

            // Both claims come from the cached AuthToken. The boolean results are not checked, so
            // the request carries whatever the service leaves in userName and customerId when a
            // claim is absent.
            _tokenInformationService.TryGetClaimedValue(_configurationManager.AuthToken, "user_name", out var userName);
            _tokenInformationService.TryGetClaimedValue(_configurationManager.AuthToken, "patientUuId",
                out var customerId);
            var userData = await _telecareConnectionRemoteDataManager
                .UpdateSecurityUserPasswordUrl(new CustomerData()
                {
                    CustomerUuid = customerId,
                    Password = newPassword,
                    UserName = userName
                });
            userCredentials = SaveUserCredentials(tableOperations, userCredentials, newPassword, userData);
            return userCredentials;
        }

        public async Task ResetHearingSystem()
        {
            // Three conditions must all hold: the upgrade flag from Update, a BLE pairing type,
            // and Bluetooth being available. Otherwise the task completes without doing anything.
            if (_resetHearingSystem && PairingTypeExtension.IsBlePairingType(_foundationConfigurationManager.PairingType) && _hearingSystemProvider.BluetoothAvailable)
            {
                var hearingSystem = _hearingSystemProvider.BleHearingSystem;
                // Deselect and then select, each awaited in turn, so the hearing system is
                // selected afresh. Both calls receive the default argument.
                await hearingSystem.DeselectAsync(default);
                await hearingSystem.SelectAsync(default);
            }
        }

        private void UpdateTable()
        {
            // The logging state is read once, so the before and after dumps are either both
            // written or both skipped.
            var isLoggerEnabled = IsLoggerEnabled();
            if (isLoggerEnabled)
            {
                Log.Message("Before update");
                _dumpService.DumpDatabaseToLog();
            }

            foreach (var type in _tableTypes)
            {
                UpdateTable(type);
            }

            if (isLoggerEnabled)
            {
                Log.Message("After update");
                _dumpService.DumpDatabaseToLog();
            }
        }

        private static bool IsLoggerEnabled()
        {
            // A missing logger, or one whose channels are Undefined, counts as disabled, which
            // skips both full database dumps.
            return Log.Instance != null && Log.Instance.CurrentLogChannels != LogChannels.Undefined;
        }

        private void UpdateTable(Type type)
        {
            try
            {
                // Rows are read before the delete and copied back after CreateTable, so the table
                // is recreated through this type's table operations while keeping its data. Any
                // exception is logged, and the loop in the caller moves on to the next type.
                var tableOperations = _tableFactory.GetTableOperations(type);
                var items = tableOperations.GetTable();
                tableOperations.DeleteTable();
                tableOperations.CreateTable();
                tableOperations.CopyTableData(items);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Undefined, "ITableOperations => Exception at UpdateTable");
            }
        }
    }
}
