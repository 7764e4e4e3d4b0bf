/*
 * Reads the single record from an existing DeviceInformation table and writes its name,
 * manufacturer, model, revision and serial number fields onto the device information manager.
 * GetTable selects whichever columns the table currently has and returns the first row, or null.
 * CopyTableData casts that row back and assigns the ten fields. CreateTable and DeleteTable issue
 * no SQL and only report success, so the old table is left in place.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.DBUpdate;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WSA.Foundation.Logger;
namespace DRALADEX.Core.Services.TableOperations
{
    public class DeviceInfoTable : ITableOperations
    {
        /// <summary>
        /// Deferred, so the manager is only created on the first property write.
        /// </summary>
        readonly Lazy<IDeviceInformationManager> _deviceInfoManager;
        readonly ISqlConnectionHelper<RtDeviceInformation> _sqlConnectionHelper;
        public DeviceInfoTable(Lazy<IDeviceInformationManager> deviceInfoManager, ISqlConnectionHelper<RtDeviceInformation> sqlConnectionHelper)
        {
            _deviceInfoManager = deviceInfoManager;
            _sqlConnectionHelper = sqlConnectionHelper;
        }
        /// <summary>
        /// Resolves the Lazy on each access; the first access creates the manager.
        /// </summary>
        IDeviceInformationManager _dailyInfoManagerLazyObject => _deviceInfoManager.Value;
        public CreateTableResult CreateTable()
        {
            // Returns Created without any SQL, so callers see success whether or not a table
            // exists.
            return CreateTableResult.Created;
        }
        public int DeleteTable()
        {
            // Reports 1 without issuing a drop, so the DeviceInformation table and its row stay.
            return 1;
        }
        public object GetTable()
        {
            try
            {
                // Column names are read from the existing table so an older schema still yields a
                // query it can answer.
                var columns = _sqlConnectionHelper.GetColumnNameList("DeviceInformation");
                if (columns != null && columns.Count > 0)
                {
                    var query = GetQueryForDeviceInfo(columns);
                    var deviceInfoData = _sqlConnectionHelper.GetExistingData(query.ToString());
                    // Only the first row is used; a null or empty result gives null.
                    return deviceInfoData?.FirstOrDefault();
                }
                return null;
            }
            catch (Exception)
            {
                // Errors are swallowed without logging and returned as null.
                return null;
            }
        }
        public void CopyTableData(object existingTableData)
        {
            try
            {
                // The cast happens before the null check: a null argument casts to null and is
                // then skipped, while a wrong type throws InvalidCastException, which is logged.
                var deviceInformation = (RtDeviceInformation)existingTableData;
                if (existingTableData != null)
                {
                    this.CopyDeviceInformation(deviceInformation);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString());
            }
        }
        private void CopyDeviceInformation(RtDeviceInformation deviceInfoManager)
        {
            // Fields are assigned in order with no rollback, so a failing setter leaves the
            // earlier fields applied.
            _dailyInfoManagerLazyObject.DeviceName = deviceInfoManager.DeviceName;
            _dailyInfoManagerLazyObject.ManufacturerName = deviceInfoManager.ManufacturerName;
            _dailyInfoManagerLazyObject.ModelNumberRight = deviceInfoManager.ModelNumberRight;
            _dailyInfoManagerLazyObject.ModelNumberLeft = deviceInfoManager.ModelNumberLeft;
            _dailyInfoManagerLazyObject.HardwareRevision = deviceInfoManager.HardwareRevision;
            _dailyInfoManagerLazyObject.FirmwareRevisionLeft = deviceInfoManager.FirmwareRevisionLeft;
            _dailyInfoManagerLazyObject.FirmwareRevisionRight = deviceInfoManager.FirmwareRevisionRight;
            _dailyInfoManagerLazyObject.SoftwareRevision = deviceInfoManager.SoftwareRevision;
            _dailyInfoManagerLazyObject.SerialNumberLeft = deviceInfoManager.SerialNumberLeft;
            _dailyInfoManagerLazyObject.SerialNumberRight = deviceInfoManager.SerialNumberRight;
        }

        private static StringBuilder GetQueryForDeviceInfo(IEnumerable<string> columnsList)
        {
            return new QueryBuilder().Select(columnsList).From("DeviceInformation")
                                 .Where("Id >= ?").ToStringBuilder();
        }
    }
}
