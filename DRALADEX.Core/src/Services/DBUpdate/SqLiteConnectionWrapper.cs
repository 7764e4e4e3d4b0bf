using SQLite;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace DRALADEX.Core.Services.DBUpdate
{
    /// <summary>
    ///  SqLiteConnection library does not contains an interface to abstract those classes so in order to be able to test that class we created a wrapper of the main class methods
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SqLiteConnectionWrapper : ISqLiteConnection
    {
        private readonly SQLiteConnection _sqLiteConnection;

        public SqLiteConnectionWrapper(SQLiteConnection sqLiteConnection)
        {
            _sqLiteConnection = sqLiteConnection;
        }

        public CreateTableResult CreateTable<T>()
        {
            return _sqLiteConnection.CreateTable<T>();
        }

        public int Delete<T>(object primaryKey)
        {
            // The primary key is passed on to the generic Delete, which uses T to find the table.
            return _sqLiteConnection.Delete<T>(primaryKey);
        }

        public int Delete(object objectToDelete)
        {
            return _sqLiteConnection.Delete(objectToDelete);
        }

        public int DeleteAll<T>()
        {
            return _sqLiteConnection.DeleteAll<T>();
        }

        public int Execute(string query, params object[] args)
        {
            return _sqLiteConnection.Execute(query, args);
        }

        public List<IColumnInfo> GetTableInfo(string tableName)
        {
            // Each column description is wrapped in IColumnInfo, so callers never see sqlite-net
            // types.
            return _sqLiteConnection.GetTableInfo(tableName).Select(x => new ColumnInfoWrapper(x)).Cast<IColumnInfo>()
                .ToList();
        }

        public int Insert(object obj)
        {
            return _sqLiteConnection.Insert(obj);
        }

        public List<T> Query<T>(string queryString, params object[] args) where T : new()
        {
            return _sqLiteConnection.Query<T>(queryString, args);
        }

        public ITableQuery<T> Table<T>() where T : new()
        {
            // Wraps the table query so it can be replaced with a fake in tests.
            return new TableQueryWrapper<T>(_sqLiteConnection.Table<T>());
        }

        public int Update(object obj)
        {
            return _sqLiteConnection.Update(obj);
        }

        public int DropTable<T>()
        {
            return _sqLiteConnection.DropTable<T>();
        }
    }
}
