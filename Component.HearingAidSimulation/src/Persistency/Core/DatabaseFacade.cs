/*
 * Wraps one asynchronous SQLite connection to the file at the given path and creates each entity
 * type's table on demand. Every read or write first awaits that type's table creation, then runs
 * its query, insert or update on the connection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using SQLite;

namespace Component.HearingAidSimulation.Persistency.Core;

/// <summary>
/// SQLite file holding the simulated hearing systems.
/// </summary>
public class DatabaseFacade : IDatabaseFacade
{
    private readonly SQLiteAsyncConnection _connection;
    /// <summary>
    /// Holds one creation task per entity type. Lazy with ExecutionAndPublication lets concurrent
    /// first calls share one CreateTableAsync, even if GetOrAdd builds extra Lazy wrappers.
    /// </summary>
    private readonly ConcurrentDictionary<Type, Lazy<Task>> _tables = new();

    public DatabaseFacade(string databasePath)
    {
        _connection = new SQLiteAsyncConnection(databasePath);
    }

    public async Task<List<T>> AllAsync<T>() where T : new()
    {
        await EnsureTable<T>();
        return await _connection.Table<T>().ToListAsync();
    }

    public async Task<List<T>> WhereAsync<T>(Expression<Func<T, bool>> predicate) where T : new()
    {
        await EnsureTable<T>();
        return await _connection.Table<T>().Where(predicate).ToListAsync();
    }

    public async Task<int> InsertAsync<T>(T entity) where T : new()
    {
        await EnsureTable<T>();
        // Passing typeof(T) maps the entity by its static type; the result is the count of rows
        // written.
        return await _connection.InsertAsync(entity, typeof(T));
    }

    public async Task<int> UpdateAsync<T>(T entity) where T : new()
    {
        await EnsureTable<T>();
        return await _connection.UpdateAsync(entity, typeof(T));
    }

    private Task EnsureTable<T>() where T : new()
    {
        return _tables.GetOrAdd(typeof(T), _ => new Lazy<Task>(() => _connection.CreateTableAsync<T>(), LazyThreadSafetyMode.ExecutionAndPublication)).Value;
    }
}
