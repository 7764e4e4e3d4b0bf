using System.Collections.Generic;
using SQLite;

namespace DRALADEX.Core.Services.DBUpdate
{
    /// <summary>
    /// Helper for rebuilding one table of type T.
    /// </summary>
    public interface ISqlConnectionHelper<T> 
    {
        List<T> GetExistingData(string query);
        int DeleteTable(string deleteTableInstructionString);
        CreateTableResult CreateTable();
        List<string> GetColumnNameList(string tableName);
    }
}
