/*
 * Copies every row of an existing Fb4HCalculationDetails table into the Fb4H data manager, with
 * one SaveFb4HCalculationDetails call per row. GetTable selects the columns the table currently
 * has and returns the whole list, or null when the columns or rows are missing. CopyTableData
 * casts the list back and rebuilds each row as a new model. Each model carries the date, the first
 * and last op-timer values, the previous and next day gaps, and the windless and windnoise minute
 * counts. CreateTable and DeleteTable only report success, so the source table is neither
 * recreated nor dropped here.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB;
using DRALADEX.Core.Services.DBUpdate;
using SQLite;
using System;
using System.Collections.Generic;
using System.Text;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.TableOperations
{
    public class Fb4HCalculationDetailsTable : ITableOperations
    {
        /// <summary>
        /// Deferred; the manager is created on the first save inside the copy loop.
        /// </summary>
        readonly Lazy<IFb4HDataManager> _fb4HDataManager;
        readonly ISqlConnectionHelper<DBManager.FoundationDB.Models.RtFb4HCalculationDetails> _sqlConnectionHelper;
        public Fb4HCalculationDetailsTable(Lazy<IFb4HDataManager> fb4HDataManager, ISqlConnectionHelper<DBManager.FoundationDB.Models.RtFb4HCalculationDetails> sqlConnectionHelper)
        {
            _fb4HDataManager = fb4HDataManager;
            _sqlConnectionHelper = sqlConnectionHelper;
        }
        public CreateTableResult CreateTable()
        {
            // Returns Created with no SQL issued.
            return CreateTableResult.Created;
        }
        public int DeleteTable()
        {
            // Returns 1 with no drop issued, leaving the table and its rows in place.
            return 1;
        }
        public object GetTable()
        {
            try
            {
                // Names come from the existing table, so a table with fewer columns than the model
                // still gives a query it can answer.
                var columns = _sqlConnectionHelper.GetColumnNameList("Fb4HCalculationDetails");
                if (columns != null && columns.Count > 0)
                {
                    var query = GetQueryForFb4hCalculationData(columns);
                    var fb4HCalculationDetailsDataList = _sqlConnectionHelper.GetExistingData(query.ToString());
                    // An empty list is reported as null, the same as a missing table, which makes
                    // CopyTableData skip the copy.
                    if (fb4HCalculationDetailsDataList != null && fb4HCalculationDetailsDataList.Count > 0)
                    {
                        return fb4HCalculationDetailsDataList;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                // Errors during the read are swallowed without logging.
                return null;
            }
        }
        public void CopyTableData(object existingTableData)
        {
            try
            {
                // Null means nothing was read, and the manager is never created.
                if (existingTableData != null)
                {
                    this.CopyFb4HCalculationDetailsData(existingTableData);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString());
            }
        }
        private void CopyFb4HCalculationDetailsData(object existingTableData)
        {
            // Throws InvalidCastException if the object is not a List of this model;
            // CopyTableData's catch logs it.
            var fb4HCalculationDetailsExistingDataList = (List<DBManager.FoundationDB.Models.RtFb4HCalculationDetails>)existingTableData;
            foreach (var fb4hCalculationDetailsExistingData in fb4HCalculationDetailsExistingDataList)
            {
                // A fresh instance is built so only the listed properties carry over; anything not
                // listed keeps its default value.
                var fb4HCalculationDetails = new DBManager.FoundationDB.Models.RtFb4HCalculationDetails
                {
                    Date = fb4hCalculationDetailsExistingData.Date,
                    FirstKnownOpTimer = fb4hCalculationDetailsExistingData.FirstKnownOpTimer,
                    LastKnownOpTimer = fb4hCalculationDetailsExistingData.LastKnownOpTimer,
                    PreviousDayOpTimerGap = fb4hCalculationDetailsExistingData.PreviousDayOpTimerGap,
                    NextDayOpTimerGap = fb4hCalculationDetailsExistingData.NextDayOpTimerGap,
                    WindlessMinutes = fb4hCalculationDetailsExistingData.WindlessMinutes,
                    WindnoiseMinutes = fb4hCalculationDetailsExistingData.WindnoiseMinutes,
                    WindlessSpeechInQuietMinutes = fb4hCalculationDetailsExistingData.WindlessSpeechInQuietMinutes,
                    WindlessSpeechInNoiseMinutes = fb4hCalculationDetailsExistingData.WindlessSpeechInNoiseMinutes,
                    WindlessNoiseMinutes = fb4hCalculationDetailsExistingData.WindlessNoiseMinutes,
                    WindlessMusicMinutes = fb4hCalculationDetailsExistingData.WindlessMusicMinutes,
                    WindlessCarMinutes = fb4hCalculationDetailsExistingData.WindlessCarMinutes,
                    WindlessQuietMinutes = fb4hCalculationDetailsExistingData.WindlessQuietMinutes,
                    WindnoiseSpeechInQuietMinutes = fb4hCalculationDetailsExistingData.WindnoiseSpeechInQuietMinutes,
                    WindnoiseSpeechInNoiseMinutes = fb4hCalculationDetailsExistingData.WindnoiseSpeechInNoiseMinutes,
                    WindnoiseNoiseMinutes = fb4hCalculationDetailsExistingData.WindnoiseNoiseMinutes,
                    WindnoiseMusicMinutes = fb4hCalculationDetailsExistingData.WindnoiseMusicMinutes,
                    WindnoiseCarMinutes = fb4hCalculationDetailsExistingData.WindnoiseCarMinutes,
                    WindnoiseQuietMinutes = fb4hCalculationDetailsExistingData.WindnoiseQuietMinutes
                };
                // Rows are saved one at a time in list order. An exception stops the loop, leaving
                // earlier rows saved and later ones unsaved.
                _fb4HDataManager.Value.SaveFb4HCalculationDetails(fb4HCalculationDetails);
            }
        }

        private static StringBuilder GetQueryForFb4hCalculationData(IEnumerable<string> columnsList)
        {
            // The Id filter holds one positional placeholder that the query's runner must bind.
            return new QueryBuilder().Select(columnsList).From("Fb4HCalculationDetails")
                                 .Where("Id >= ?").ToStringBuilder();
        }

    }
}
