/*
 * Wraps an ISqLiteConnection with the operations needed for one table of type T: running a raw
 * delete statement, creating the table for T, listing column names and querying existing rows.
 * DeleteTable logs its failures and reports them as 0 instead of throwing. The other calls let
 * exceptions propagate.
 */
using System;
using System.Collections.Generic;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.DBUpdate
{
    public class SqlConnectionHelper<T> : ISqlConnectionHelper<T> where T : new()
    {
        private readonly ISqLiteConnection _sqLiteConnection;

        /// <summary>
        /// parameterized constructor ..passes T to sql engine.
        /// </summary>
        /// <param name="sqLiteConnection"></param>
        public SqlConnectionHelper(ISqLiteConnection sqLiteConnection)
        {
            _sqLiteConnection = sqLiteConnection;
        }

        public int DeleteTable(string deleteTableInstructionString)
        {
            try
            {
                return _sqLiteConnection.Execute(deleteTableInstructionString);
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Undefined, "DeleteTable => Exception at DeleteTable");
                // A return of 0 can mean either a failed statement or a statement that affected
                // nothing; the value alone does not tell them apart.
                return 0;
            }
        }

        public SQLite.CreateTableResult CreateTable()
        {
            return _sqLiteConnection.CreateTable<T>();
        }

        public List<string> GetColumnNameList(string tableName)
        {
            var columnNameList = new List<string>();
            var tableInfo = _sqLiteConnection.GetTableInfo(tableName);
            // A null table info, or a null column entry, is skipped, so the method returns a
            // possibly empty list instead of throwing.
            if (tableInfo != null)
            {
                foreach (var column in tableInfo)
                {
                    if (column != null)
                    {
                        columnNameList.Add(column.Name);
                    }
                }
            }

            return columnNameList;
        }

        public List<T> GetExistingData(string query)
        {
            var primaryKey = new TableDataStructure
            {
                Id = 0
            };

            // The only argument bound to the query is 0, taken from a throwaway
            // TableDataStructure. A query with one positional parameter, such as a match on Id,
            // therefore receives 0.
            return _sqLiteConnection.Query<T>(query, primaryKey.Id);
        }
    }
}
