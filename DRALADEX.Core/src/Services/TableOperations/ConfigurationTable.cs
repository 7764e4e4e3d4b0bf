/*
 * Moves the single stored configuration record from an existing Configuration table onto the
 * configuration manager's properties during a database update. GetTable reads the column names the
 * table currently has, selects exactly those columns and returns the first row as an object, or
 * null. CopyTableData later casts that object back and assigns each field to the manager.
 * DeleteTable drops the table, so GetTable has to run before it or nothing is left to read. The
 * manager sits behind a Lazy and is only built when the copy first touches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBUpdate;
using SQLite;
using WSA.Foundation.Logger;
namespace DRALADEX.Core.Services.TableOperations
{
    public class ConfigurationTable : ITableOperations
    {
        /// <summary>
        /// Deferred, so building this object does not construct the configuration manager.
        /// </summary>
        readonly Lazy<IConfigurationManager> _configurationManager;
        readonly ISqlConnectionHelper<Models.Configuration> _sqlConnectionHelper;

        public ConfigurationTable(Lazy<IConfigurationManager> configurationManager, ISqlConnectionHelper<Models.Configuration> sqlConnectionHelper)
        {
            _configurationManager = configurationManager;
            _sqlConnectionHelper = sqlConnectionHelper;
        }
        /// <summary>
        /// Each access returns Lazy.Value: the first read creates the manager and later reads
        /// return that same instance.
        /// </summary>
        IConfigurationManager _configurationManagerLazyObject => _configurationManager.Value;
        public CreateTableResult CreateTable()
        {
           return _sqlConnectionHelper.CreateTable();
        }
        public int DeleteTable()
        {
          // Issues a raw drop statement; the int is whatever the helper reports for it.
          return _sqlConnectionHelper.DeleteTable("Drop table Configuration");
        }
        public object GetTable()
        {
            try
            {
                // Names come from the live table rather than the model, so an older schema with
                // fewer columns still gives a query that asks only for columns it has.
                var columns = _sqlConnectionHelper.GetColumnNameList("Configuration");
                // A null or empty list means there is nothing to read, and null is returned
                // without running a query.
                if (columns != null && columns.Count > 0)
                {
                    var query = GetQueryForConfigurationData(columns);
                    var configuration = _sqlConnectionHelper.GetExistingData(query.ToString());
                    // Only the first row is kept: three rows give the first of them, and a null or
                    // empty result gives null.
                    return configuration?.FirstOrDefault();
                }
                return null;
            }
            catch (Exception)
            {
                // A read failure is swallowed without logging and looks the same to the caller as
                // having no data.
                return null;
            }
        }
        public void CopyTableData(object existingTableData)
        {
            try
            {
                // A null argument casts to null without error, and the first property read in the
                // copy then throws. A non-Configuration object throws InvalidCastException here.
                // Both are logged below.
                var configurationData = (Models.Configuration)existingTableData;
                // Evaluating this forces the Lazy to create the manager before any field is
                // copied.
                if (_configurationManagerLazyObject != null)
                {
                    this.CopyConfigurationData(configurationData);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged. The caller gets no signal, and fields assigned before
                // the exception stay set.
                Log.Message(ex.ToString());
            }
        }
        private void CopyConfigurationData(Models.Configuration configuration)
        {
            // Assignments run in this order with no rollback, so an exception in any setter leaves
            // every earlier one applied.
            _configurationManagerLazyObject.ShouldShowAcousticVolumeAlert = configuration.ShouldShowAcousticVolumeAlert;
            _configurationManagerLazyObject.ShouldShowPhoneCallInProgressAlert = configuration.ShouldShowPhoneCallInProgressAlert;
            _configurationManagerLazyObject.IsTrainingTabEnabled = configuration.IsTrainingTabEnabled;
            _configurationManagerLazyObject.IsAudiologistTabEnabled = configuration.IsAudiologistTabEnabled;
            _configurationManagerLazyObject.AuthToken = configuration.AuthToken;
            _configurationManagerLazyObject.ExpiryDate = configuration.ExpiryDate;
            _configurationManagerLazyObject.InstallationId = configuration.InstallationId;
            _configurationManagerLazyObject.RefreshToken = configuration.RefreshToken;
            _configurationManagerLazyObject.RefreshTokenExpiryDate = configuration.RefreshTokenExpiryDate;
            _configurationManagerLazyObject.DeviceToken = configuration.DeviceToken;
            _configurationManagerLazyObject.VoipToken = configuration.VoipToken;
            _configurationManagerLazyObject.LowBatteryIntervalTimeSelected = configuration.LowBatteryIntervalTimeSelected;
            _configurationManagerLazyObject.PowerOnDelayIntervalSelected = configuration.PowerOnDelayIntervalSelected;
            _configurationManagerLazyObject.OsVersion = configuration.OsVersion;
            _configurationManagerLazyObject.Locale = configuration.Locale;
            _configurationManagerLazyObject.DeviceTimeZone = configuration.DeviceTimeZone;
            _configurationManagerLazyObject.AppBrandingType = configuration.AppBrandingType;
            _configurationManagerLazyObject.IsTermsAccepted = configuration.IsTermsAccepted;
            _configurationManagerLazyObject.DigitalAssistantUsePersonalDataAccepted = configuration.DigitalAssistantUsePersonalDataAccepted;
            _configurationManagerLazyObject.IsAccessCodeApproved = configuration.IsAccessCodeApproved;
            _configurationManagerLazyObject.IsTelecareBluetoothConnectionEnabled = configuration.IsTelecareBluetoothConnectionEnabled;
            _configurationManagerLazyObject.WearTimeLastSyncDate = configuration.WearTimeLastSyncDate;
            _configurationManagerLazyObject.AppRecord = configuration.AppRecord;
            // The source property is DisplayId while the target is BrandDisplayId; the two types
            // name this field differently.
            _configurationManagerLazyObject.BrandDisplayId = configuration.DisplayId;
            _configurationManagerLazyObject.IsRunDevice = configuration.IsRunDevice;
            _configurationManagerLazyObject.IsDeviceBluetoothEnabled = configuration.IsDeviceBluetoothEnabled;
            _configurationManagerLazyObject.IsLessonRestarted = configuration.IsLessonRestarted;
            _configurationManagerLazyObject.IsLock = configuration.IsLock;
            _configurationManagerLazyObject.IsAlert = configuration.IsAlert;
            _configurationManagerLazyObject.IsTelecareTermsAndPolicyAccepted = configuration.IsTelecareTermsAndPolicyAccepted;
            _configurationManagerLazyObject.DataTrackingLastSyncDate = configuration.DataTrackingLastSyncDate;
            _configurationManagerLazyObject.ApplicationInstallId =configuration.ApplicationInstallId;
            _configurationManagerLazyObject.IsOnboardingCompleted =configuration.IsOnboardingCompleted;
            _configurationManagerLazyObject.IsPowerOnDelaySupported = configuration.IsPowerOnDelaySupported;
        }

        private static StringBuilder GetQueryForConfigurationData(IEnumerable<string> columnsList)
        {
            // Selects the given columns from Configuration filtered by Id >= ?. That leaves one
            // positional parameter, which whoever runs the query must supply.
            return new QueryBuilder().Select(columnsList).From("Configuration")
                                 .Where("Id >= ?").ToStringBuilder();
        }
    }
}
