/*
 * During a database update, GetTable reads ZentanixInformation's current column names and selects
 * exactly those columns. It returns all rows, or null when there are none or the read fails.
 * CopyTableData casts that list back and passes a freshly built model per row to the local data
 * manager's Set. DeleteTable issues a real drop and CreateTable defers to the connection helper.
 */
using Component.Telecare.Core.Abstractions;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBUpdate;
using SQLite;
using System;
using System.Collections.Generic;
using System.Text;
using WSA.Foundation.Logger;
namespace DRALADEX.Core.Services.TableOperations
{
    /// <summary>
    /// Upgrade helper for ZentanixInformation: copies the hearing-professional contact rows into the
    /// audiologist local store.
    /// </summary>
    public class ZentanixInformationTable : ITableOperations
    {
        /// <summary>
        /// Deferred; the manager is created on the first Set inside the copy loop.
        /// </summary>
        readonly Lazy<IAudiologistLocalDataManager> _zentanixInformationManager;
        readonly ISqlConnectionHelper<ZentanixInformation> _sqlConnectionHelper;

        public ZentanixInformationTable(Lazy<IAudiologistLocalDataManager> zentanixInformationManager, ISqlConnectionHelper<ZentanixInformation> sqlConnectionHelper)
        {
            _zentanixInformationManager = zentanixInformationManager;
            _sqlConnectionHelper = sqlConnectionHelper;
        }
        public CreateTableResult CreateTable()
        {
            // The result passes straight through from the connection helper.
            return _sqlConnectionHelper.CreateTable();
        }
        public int DeleteTable()
        {
            // Drops the old ZentanixInformation table. Copy before dropping, or the contacts are lost.
            return _sqlConnectionHelper.DeleteTable("Drop table ZentanixInformation");
        }
        public object GetTable()
        {
            try
            {
                // Column names come from the live table, so a schema missing some model columns
                // still yields a select it can answer.
                var columns = _sqlConnectionHelper.GetColumnNameList("ZentanixInformation");
                if (columns != null && columns.Count > 0)
                {
                    var query = GetQueryForZentanixInformation(columns);
                    var zentanixInformationDataList = _sqlConnectionHelper.GetExistingData(query.ToString());
                    // An empty list is returned as null, the same as a missing table, and
                    // CopyTableData then does nothing.
                    if (zentanixInformationDataList != null && zentanixInformationDataList.Count > 0)
                    {
                        return zentanixInformationDataList;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                // Read failures are swallowed without logging.
                return null;
            }
        }
        public void CopyTableData(object existingTableData)
        {
            try
            {
                // The cast runs before the null check: null casts to null and is skipped, while a
                // wrong type throws InvalidCastException, which is logged.
                var zentanixInformationExistingDataList = (List<ZentanixInformation>)existingTableData;
                if (existingTableData != null)
                {
                    this.CopyZentanixInformationData(zentanixInformationExistingDataList);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString());
            }
        }
        private void CopyZentanixInformationData(List<ZentanixInformation> zentanixInformationExistingDataList)
        {
            foreach (var zentanixInfoData in zentanixInformationExistingDataList)
            {
                // A new instance receives only these eleven properties; any other property keeps
                // its default value.
                var zentanixInformation = new ZentanixInformation
                {
                    ZentanixName = zentanixInfoData.ZentanixName,
                    TelecareQualication = zentanixInfoData.TelecareQualication,
                    PracticeName = zentanixInfoData.PracticeName,
                    PracticeAddress = zentanixInfoData.PracticeAddress,
                    PhoneNumber = zentanixInfoData.PhoneNumber,
                    ImageLink = zentanixInfoData.ImageLink,
                    VideoLink = zentanixInfoData.VideoLink,
                    Email = zentanixInfoData.Email,
                    Website = zentanixInfoData.Website,
                    OpeningHoursJson = zentanixInfoData.OpeningHoursJson,
                    IsTelecareLessonActivated = zentanixInfoData.IsTelecareLessonActivated
                };
                // Each row goes to Set in list order. An exception ends the loop, leaving earlier
                // rows stored and later ones not copied.
                _zentanixInformationManager.Value.Set(zentanixInformation);
            }
        }
        private static StringBuilder GetQueryForZentanixInformation(IEnumerable<string> columnsList)
        {
            // The Id filter leaves one positional placeholder that the query's runner must bind.
            return new QueryBuilder().Select(columnsList).From("ZentanixInformation")
                                 .Where("Id >= ?").ToStringBuilder();
        }
    }
}
