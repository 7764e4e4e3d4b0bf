/*
 * Moves the single record of an existing FoundationConfiguration table onto the foundation
 * configuration manager's properties. GetTable selects the table's current columns and returns the
 * first row, or null. CopyTableData casts that row back and assigns language, acoustic and RF
 * addresses, battery and power-on settings, mute flags, pairing state, feature flags, app rating
 * and launch data, and message text. CreateTable and DeleteTable issue no SQL and only report
 * success, so the source table is left as it is.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBUpdate;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.TableOperations
{
    public class FoundationConfigurationTable : ITableOperations
    {
        /// <summary>
        /// Deferred; the manager is created the first time the wrapper property below is read.
        /// </summary>
        readonly Lazy<IFoundationConfigurationManager> _foundationConfigurationManager;
        readonly ISqlConnectionHelper<DBManager.FoundationDB.Models.RtFoundationConfiguration> _sqlConnectionHelper;

        public FoundationConfigurationTable(Lazy<IFoundationConfigurationManager> configurationManager, ISqlConnectionHelper<DBManager.FoundationDB.Models.RtFoundationConfiguration> sqlConnectionHelper)
        {
            _foundationConfigurationManager = configurationManager;
            _sqlConnectionHelper = sqlConnectionHelper;
        }
        /// <summary>
        /// Every read goes through Lazy.Value, so the first access creates the manager and later
        /// ones return the same instance.
        /// </summary>
        IFoundationConfigurationManager _configurationManagerLazyObject => _foundationConfigurationManager.Value;

        public CreateTableResult CreateTable()
        {
            // Reports Created without creating anything.
            return CreateTableResult.Created;
        }
        public int DeleteTable()
        {
            // Reports 1 without dropping anything.
            return 1;
        }
        public object GetTable()
        {
            try
            {
                // Column names come from the existing table, so older schemas still give a query
                // limited to columns they have.
                var columns = _sqlConnectionHelper.GetColumnNameList("FoundationConfiguration");
                if (columns != null && columns.Count > 0)
                {
                    var query = GetQueryForConfigurationData(columns);
                    var configuration = _sqlConnectionHelper.GetExistingData(query.ToString());
                    // Only the first row is returned; a null or empty result gives null.
                    return configuration?.FirstOrDefault();
                }
                return null;
            }
            catch (Exception)
            {
                // Read errors are swallowed without logging and returned as null.
                return null;
            }
        }
        public void CopyTableData(object existingTableData)
        {
            try
            {
                // A null argument casts to null here and the first property read in the copy then
                // throws. A wrong type throws InvalidCastException. Both are caught and logged.
                var foundationConfigV1Data = (DBManager.FoundationDB.Models.RtFoundationConfiguration)existingTableData;
                // Evaluating this forces the Lazy to build the manager before the copy.
                if (_configurationManagerLazyObject != null)
                {
                    CopyConfigurationData(foundationConfigV1Data);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the caller is not told that the copy stopped.
                Log.Message(ex.ToString());
            }
        }
        private void CopyConfigurationData(DBManager.FoundationDB.Models.RtFoundationConfiguration foundationConfigV1Data)
        {
            // Assignments run top to bottom with no rollback, so a throwing setter leaves the
            // earlier values applied and the later ones unset.
            _configurationManagerLazyObject.Language = foundationConfigV1Data.Language;
            _configurationManagerLazyObject.AcousticAddressLeft = foundationConfigV1Data.AcousticAddressLeft;
            _configurationManagerLazyObject.AcousticAddressRight = foundationConfigV1Data.AcousticAddressRight;
            _configurationManagerLazyObject.RfAddressLeft = foundationConfigV1Data.RfAddressLeft;
            _configurationManagerLazyObject.RfAddressRight = foundationConfigV1Data.RfAddressRight;
            _configurationManagerLazyObject.LowBatteryInterval = foundationConfigV1Data.LowBatteryInterval;
            _configurationManagerLazyObject.PowerOnDelay = foundationConfigV1Data.PowerOnDelay;
            _configurationManagerLazyObject.IsReceiverMuted = foundationConfigV1Data.IsReceiverMuted;
            _configurationManagerLazyObject.IsMicMuted = foundationConfigV1Data.IsMicMuted;
            _configurationManagerLazyObject.PairingType = foundationConfigV1Data.PairingType;
            _configurationManagerLazyObject.IsProgramSetUpDone = foundationConfigV1Data.IsProgramSetUpDone;
            _configurationManagerLazyObject.IsTrackingEnabled = foundationConfigV1Data.IsTrackingEnabled;
            _configurationManagerLazyObject.IsFitBitZoneEnabled = foundationConfigV1Data.IsFitBitZoneEnabled;
            _configurationManagerLazyObject.IsAadEnabled = foundationConfigV1Data.IsAadEnabled;
            _configurationManagerLazyObject.RateTheAppState = foundationConfigV1Data.RateTheAppState;
            _configurationManagerLazyObject.AppLaunchCount = foundationConfigV1Data.AppLaunchCount;
            _configurationManagerLazyObject.AcousticGain = foundationConfigV1Data.AcousticGain;
            _configurationManagerLazyObject.IsAlert = foundationConfigV1Data.IsAlert;
            _configurationManagerLazyObject.IsLock = foundationConfigV1Data.IsLock;
            _configurationManagerLazyObject.MessageText = foundationConfigV1Data.MessageText;
            _configurationManagerLazyObject.MessageTitle = foundationConfigV1Data.MessageTitle;
            _configurationManagerLazyObject.IsRfPairingDone = foundationConfigV1Data.IsRfPairingDone;
            _configurationManagerLazyObject.IsAcousticPairingDone = foundationConfigV1Data.IsAcousticPairingDone;
            _configurationManagerLazyObject.IsHiInRfState = foundationConfigV1Data.IsHiInRfState;
            _configurationManagerLazyObject.IsBinuaralPairing = foundationConfigV1Data.IsBinuaralPairing;
            _configurationManagerLazyObject.PairedHiSide = foundationConfigV1Data.PairedHiSide;
            _configurationManagerLazyObject.AcousticAddressLeft = foundationConfigV1Data.AcousticAddressLeft;
            _configurationManagerLazyObject.AcousticAddressRight = foundationConfigV1Data.AcousticAddressRight;
        }

        private static StringBuilder GetQueryForConfigurationData(IEnumerable<string> columnsList)
        {
            // Selects the given columns from FoundationConfiguration with an Id >= ? filter that
            // leaves one positional parameter for the runner to bind.
            return new QueryBuilder().Select(columnsList).From("FoundationConfiguration")
                                 .Where("Id >= ?").ToStringBuilder();
        }
    }
}
