/*
 * Carries every row of an existing DailySatisfaction table into the daily satisfaction local data
 * manager during a database update. GetTable builds a select by hand from whichever of four known
 * columns are present and returns the full row list, or null when there are no rows. CopyTableData
 * casts that list back and hands one fresh model per row to the manager's Set. DeleteTable drops
 * the table, so the rows must be read before it runs.
 */
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Repositories.Local;
using SQLite;
using System;
using System.Collections.Generic;
using System.Text;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.TableOperations
{
    public class DailySatisfactionTable : ITableOperations
    {
        /// <summary>
        /// Deferred; the manager is first created when the copy loop reads Value.
        /// </summary>
        readonly Lazy<IDailySatisfactionLocalDataManager> _dailySatisfationManager;
        readonly ISqlConnectionHelper<Models.DailySatisfaction> _sqlConnectionHelper;

        public DailySatisfactionTable(Lazy<IDailySatisfactionLocalDataManager> dailySatisfactionManager, ISqlConnectionHelper<Models.DailySatisfaction> sqlConnectionHelper)
        {
            _dailySatisfationManager = dailySatisfactionManager;
            _sqlConnectionHelper = sqlConnectionHelper;
        }
        public CreateTableResult CreateTable()
        {
           return  _sqlConnectionHelper.CreateTable();
        }
        public int DeleteTable()
        {
           return _sqlConnectionHelper.DeleteTable("Drop table DailySatisfaction");
        }
        public object GetTable()
        {
            try
            {
                var columns = _sqlConnectionHelper.GetColumnNameList("DailySatisfaction");
                // A null or empty column list skips the query and yields null.
                if (columns != null && columns.Count > 0)
                {
                    var query = GetQueryForDailySatisfaction(columns);
                    var dailySatisfactionDataList = _sqlConnectionHelper.GetExistingData(query.ToString());
                    // An empty result is treated like a missing table: null is returned, so
                    // CopyTableData receives null and does nothing.
                    if (dailySatisfactionDataList != null && dailySatisfactionDataList.Count > 0)
                    {
                        return dailySatisfactionDataList;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                // Read errors are swallowed without logging and reported as null.
                return null;
            }
        }
        public void CopyTableData(object existingTableData)
        {
            try
            {
                // Null input, which is what GetTable returns when there is no data, is skipped
                // without creating the manager.
                if (existingTableData != null)
                {
                    this.CopyDailySatisfactionData(existingTableData);
                }                
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString());
            }
        }

        private void CopyDailySatisfactionData(object existingTableData)
        {
            // An object that is not a List of DailySatisfaction throws InvalidCastException here,
            // and CopyTableData's catch logs it.
            var dailySatisfactionExistingDataList = (List<Models.DailySatisfaction>)existingTableData;
            foreach (var dailySatisfactionExistingData in dailySatisfactionExistingDataList)
            {
                // A new model is built so only these five properties travel; every property not
                // listed keeps its default value.
                var dailySatisfaction = new Models.DailySatisfaction
                {
                    InitialQuestionId = dailySatisfactionExistingData.InitialQuestionId,
                    Rating = dailySatisfactionExistingData.Rating,
                    RatingDate = dailySatisfactionExistingData.RatingDate,
                    QuestionsJson = dailySatisfactionExistingData.QuestionsJson,
                    Questions = dailySatisfactionExistingData.Questions
                };
                // Rows go to Set one at a time in list order. If one throws, the loop stops,
                // earlier rows stay stored and later rows are not copied.
                _dailySatisfationManager.Value.Set(dailySatisfaction);
            }
        }

        private static StringBuilder GetQueryForDailySatisfaction(List<string> columnsList)
        {
            var query = new StringBuilder();
            // Only columns found in the table are selected, each aliased to its own name.
            query.Append("select ");
            // If InitialQuestionId is missing but a later column exists, the leading comma left
            // by that column is removed before the from clause is added.
            if (columnsList.Contains("InitialQuestionId"))
            {
                query.Append("InitialQuestionId as InitialQuestionId");
            }
            if (columnsList.Contains("Rating"))
            {
                query.Append(", Rating as Rating");
            }
            if (columnsList.Contains("RatingDate"))
            {
                query.Append(", RatingDate as RatingDate");
            }
           
            if (columnsList.Contains("QuestionsJson"))
            {
                query.Append($", QuestionsJson as QuestionsJson");
            }
            // Example: with only Rating and RatingDate present, "select , Rating as Rating,
            // RatingDate as RatingDate" becomes "select Rating as Rating, RatingDate as
            // RatingDate".
            query.Replace("select , ", "select ");
            // The Id filter leaves one positional placeholder that the query's runner must bind.
            query.Append(" from DailySatisfaction where Id >= ?");
            return query;
        }
    }
}
