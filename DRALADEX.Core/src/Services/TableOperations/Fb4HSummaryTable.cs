/*
 * Copies every row of an existing Fb4HSummary table into the Fb4H data manager through
 * SaveFb4HSummary, one call per row. GetTable reads the table's current column names, selects
 * those columns and returns the full row list. It returns null when the columns or rows are absent
 * or the read fails. CopyTableData casts the list back and rebuilds each row from its date, the
 * average and maximum dB values, and the Low, Moderate and High values. Each rebuilt row also
 * carries the usage counter, the listening effort and communication bar values with their
 * availability flags, and forty-eight Mean values. CreateTable and DeleteTable do nothing but
 * report success.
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
    public class Fb4HSummaryTable : ITableOperations
    {
        /// <summary>
        /// Deferred; the manager is first created by the Value read in the copy loop, never by
        /// construction or GetTable.
        /// </summary>
        readonly Lazy<IFb4HDataManager> _fb4HDataManager;
        readonly ISqlConnectionHelper<DBManager.FoundationDB.Models.RtFb4HSummary> _sqlConnectionHelper;

        /// <summary>
        /// Stores both dependencies without resolving the Lazy.
        /// </summary>
        public Fb4HSummaryTable(Lazy<IFb4HDataManager> fb4Hdatamanager, ISqlConnectionHelper<DBManager.FoundationDB.Models.RtFb4HSummary> sqlConnectionHelper)
        {
            _fb4HDataManager = fb4Hdatamanager;
            _sqlConnectionHelper = sqlConnectionHelper;
        }
        public CreateTableResult CreateTable()
        {
            // Returns Created with no SQL, so no table is built here.
            return CreateTableResult.Created;
        }
        public int DeleteTable()
        {
            // Returns 1 without dropping anything, so the Fb4HSummary table keeps its rows after
            // the update.
            return 1;
        }
        public object GetTable()
        {
            try
            {
                // Column names come from the live table, so a table missing some model columns
                // still gives a select it can answer.
                var columns = _sqlConnectionHelper.GetColumnNameList("Fb4HSummary");
                if (columns != null && columns.Count > 0)
                {
                    var query = GetQueryForFb4hSummaryData(columns);
                    var fb4HSummaryDataList = _sqlConnectionHelper.GetExistingData(query.ToString());
                    // An empty list becomes null, which CopyTableData treats as nothing to copy.
                    if (fb4HSummaryDataList != null && fb4HSummaryDataList.Count > 0)
                    {
                        return fb4HSummaryDataList;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                // Read failures are swallowed without logging and look the same as having no data.
                return null;
            }
        }
        public void CopyTableData(object existingTableData)
        {
            try
            {
                // A null input is skipped, so the manager is not created when there was nothing to
                // read.
                if (existingTableData != null)
                {
                    this.CopyFb4HSummaryData(existingTableData);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString());
            }
        }
        private void CopyFb4HSummaryData(object existingTableData)
        {
            // A value that is not a List of RtFb4HSummary throws InvalidCastException, which the
            // catch above logs.
            var fb4HSummaryExistingDataList = (List<DBManager.FoundationDB.Models.RtFb4HSummary>)existingTableData;
            foreach (var fb4HSummaryExistingData in fb4HSummaryExistingDataList)
            {
                // Only the listed properties are copied onto the new instance: Date, the dB and
                // level values, the usage counter, the two measures with their flags, and Mean1 to
                // Mean48. Any other property keeps its default.
                var fb4HSummary = new DBManager.FoundationDB.Models.RtFb4HSummary
                {
                    Date = fb4HSummaryExistingData.Date,
                    AveragedB = fb4HSummaryExistingData.AveragedB,
                    MaximumdB = fb4HSummaryExistingData.MaximumdB,
                    Low = fb4HSummaryExistingData.Low,
                    Moderate = fb4HSummaryExistingData.Moderate,
                    High = fb4HSummaryExistingData.High,
                    UsageTimeCounter = fb4HSummaryExistingData.UsageTimeCounter,
                    ListeningEffort = fb4HSummaryExistingData.ListeningEffort,
                    IsListeningEffortAvailable = fb4HSummaryExistingData.IsListeningEffortAvailable,
                    CommunicationBar = fb4HSummaryExistingData.CommunicationBar,
                    IsCommunicationBarAvailable = fb4HSummaryExistingData.IsCommunicationBarAvailable,
                    Mean1 = fb4HSummaryExistingData.Mean1,
                    Mean2 = fb4HSummaryExistingData.Mean2,
                    Mean3 = fb4HSummaryExistingData.Mean3,
                    Mean4 = fb4HSummaryExistingData.Mean4,
                    Mean5 = fb4HSummaryExistingData.Mean5,
                    Mean6 = fb4HSummaryExistingData.Mean6,
                    Mean7 = fb4HSummaryExistingData.Mean7,
                    Mean8 = fb4HSummaryExistingData.Mean8,
                    Mean9 = fb4HSummaryExistingData.Mean9,
                    Mean10 = fb4HSummaryExistingData.Mean10,
                    Mean11 = fb4HSummaryExistingData.Mean11,
                    Mean12 = fb4HSummaryExistingData.Mean12,
                    Mean13 = fb4HSummaryExistingData.Mean13,
                    Mean14 = fb4HSummaryExistingData.Mean14,
                    Mean15 = fb4HSummaryExistingData.Mean15,
                    Mean16 = fb4HSummaryExistingData.Mean16,
                    Mean17 = fb4HSummaryExistingData.Mean17,
                    Mean18 = fb4HSummaryExistingData.Mean18,
                    Mean19 = fb4HSummaryExistingData.Mean19,
                    Mean20 = fb4HSummaryExistingData.Mean20,
                    Mean21 = fb4HSummaryExistingData.Mean21,
                    Mean22 = fb4HSummaryExistingData.Mean22,
                    Mean23 = fb4HSummaryExistingData.Mean23,
                    Mean24 = fb4HSummaryExistingData.Mean24,
                    Mean25 = fb4HSummaryExistingData.Mean25,
                    Mean26 = fb4HSummaryExistingData.Mean26,
                    Mean27 = fb4HSummaryExistingData.Mean27,
                    Mean28 = fb4HSummaryExistingData.Mean28,
                    Mean29 = fb4HSummaryExistingData.Mean29,
                    Mean30 = fb4HSummaryExistingData.Mean30,
                    Mean31 = fb4HSummaryExistingData.Mean31,
                    Mean32 = fb4HSummaryExistingData.Mean32,
                    Mean33 = fb4HSummaryExistingData.Mean33,
                    Mean34 = fb4HSummaryExistingData.Mean34,
                    Mean35 = fb4HSummaryExistingData.Mean35,
                    Mean36 = fb4HSummaryExistingData.Mean36,
                    Mean37 = fb4HSummaryExistingData.Mean37,
                    Mean38 = fb4HSummaryExistingData.Mean38,
                    Mean39 = fb4HSummaryExistingData.Mean39,
                    Mean40 = fb4HSummaryExistingData.Mean40,
                    Mean41 = fb4HSummaryExistingData.Mean41,
                    Mean42 = fb4HSummaryExistingData.Mean42,
                    Mean43 = fb4HSummaryExistingData.Mean43,
                    Mean44 = fb4HSummaryExistingData.Mean44,
                    Mean45 = fb4HSummaryExistingData.Mean45,
                    Mean46 = fb4HSummaryExistingData.Mean46,
                    Mean47 = fb4HSummaryExistingData.Mean47,
                    Mean48 = fb4HSummaryExistingData.Mean48
                };
                // Each summary is saved separately in list order. A throw stops the loop, so rows
                // saved earlier remain and later ones are skipped.
                _fb4HDataManager.Value.SaveFb4HSummary(fb4HSummary);
            }
        }

        private static StringBuilder GetQueryForFb4hSummaryData(IEnumerable<string> columnsList)
        {
            // The Id filter leaves one positional parameter, which the query's runner must supply.
            return new QueryBuilder().Select(columnsList).From("Fb4HSummary")
                                 .Where("Id >= ?").ToStringBuilder();
        }
    }
}
