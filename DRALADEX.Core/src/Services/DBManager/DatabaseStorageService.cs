using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DRALADEX.Core.Interfaces.Services;
using SQLite;

namespace DRALADEX.Core.Services.DBManager
{
    /// <summary>
    /// Stores table models in the app database through its shared connection. The connection is
    /// opened with full mutex, so the calls may come from any thread.
    /// </summary>
    public class DatabaseStorageService : IDatabaseStorageService
    {
        private readonly SQLiteConnection _connection;

        public DatabaseStorageService(SQLiteConnection connection)
        {
            _connection = connection;
        }

        public Task CreateTable<T>() where T : new()
        {
            _connection.CreateTable<T>();
            return Task.CompletedTask;
        }

        public Task SaveEntry<T>(T entry) where T : new()
        {
            _connection.Insert(entry);
            return Task.CompletedTask;
        }

        public Task<IEnumerable<T>> GetEntries<T>() where T : new()
        {
            return Task.FromResult<IEnumerable<T>>(_connection.Table<T>().ToList());
        }

        public Task DeleteEntries<T>(Expression<Func<T, bool>> predicate) where T : new()
        {
            _connection.Table<T>().Delete(predicate);
            return Task.CompletedTask;
        }
    }
}
