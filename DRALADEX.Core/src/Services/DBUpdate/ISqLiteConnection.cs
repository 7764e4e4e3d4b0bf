using SQLite;

namespace DRALADEX.Core.Services.DBUpdate
{
    /// <summary>
    /// Connects to sql lite database
    /// </summary>
    public interface ISqLiteConnection
    {
        /// <summary>
        /// This function Executes SQLite query
        /// </summary>
        /// <param name="query">sql lite query.</param>
        /// <param name="args">arguments.</param>
        /// <returns>integer value after executing.</returns>
        int Execute(string query, params object[] args);

        /// <summary>
        /// This function provides the SQLite table column information
        /// </summary>
        /// <param name="tableName">SQLite Table Name</param>
        List<IColumnInfo> GetTableInfo(string tableName);

        /// <summary>
        /// Query Data From the SQL Database
        /// </summary>
        /// <typeparam name="T">T to use</typeparam>
        /// <param name="queryString">SQL Query</param>
        /// <param name="args">Arguments</param>
        /// <returns>Returns the List of results based on query</returns>
        List<T> Query<T>(string queryString, params object[] args) where T : new();

        /// <summary>
        /// This function Executes SQLite query
        /// </summary>
        /// <typeparam name="T">T to use</typeparam>
        /// <returns>ITableQuery value.</returns>
        ITableQuery<T> Table<T>() where T : new();

        /// <summary>
        /// This function Insert into SQLite
        /// </summary>
        /// <param name="obj">Object name.</param>
        /// <returns>integer value after executing.</returns>
        int Insert(object obj);

        /// <summary>
        /// This function Executes SQLite query
        /// </summary>
        /// <param name="obj">Object name.</param>
        /// <returns>integer value after executing.</returns>
        int Update(object obj);

        /// <summary>
        /// This function create the table
        /// </summary>
        /// <typeparam name="T">T to use</typeparam>
        /// <returns>create table result value.</returns>
        CreateTableResult CreateTable<T>();

        /// <summary>
        /// Delete Method to Delete Data from Table
        /// </summary>
        /// <typeparam name="T">T to use</typeparam>
        /// <param name="primaryKey">Primary key</param>
        /// <returns>integer value after executing.</returns>
        int Delete<T>(object primaryKey);

        /// <summary>
        /// Overload method which takes in Object to delete and delete from the database
        /// </summary>
        /// <param name="objectToDelete">Object to Delete</param>
        /// <returns>integer value after executing.</returns>
        int Delete(object objectToDelete);

        /// <summary>
        /// Deletes data from table
        /// </summary>
        /// <typeparam name="T">T to use</typeparam>
        /// <returns>integer value after executing.</returns>
        int DeleteAll<T>();
    }
}
