using System.Collections.Generic;
using SQLite;

namespace DRALADEX.Core.Services.DBUpdate
{
    /// <summary>
    /// Helper for rebuilding one table of type T.
    /// Represents an interface for SQLITE connection
    /// </summary>
    public interface ISqlConnectionHelper<T> where T : new()
    {
        /// <summary>
        /// Get existing data from SQLITE db
        /// </summary>
        /// <returns>existing data</returns>
        List<T> GetExistingData(string query);
        /// <summary>
        /// This function delete the table
        /// </summary>
        /// <param name="deleteTableInstructionString">delete instruction</param>
        /// <returns> delete table value.</returns>
        int DeleteTable(string deleteTableInstructionString);
        /// <summary>
        /// This function create the table
        /// </summary>
        /// <returns>create table result value.</returns>
        CreateTableResult CreateTable();
        /// <summary>
        /// Get column name list from SQLITE
        /// </summary>
        List<string> GetColumnNameList(string tableName);
    }
}
