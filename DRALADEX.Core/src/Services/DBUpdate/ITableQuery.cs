using System.Collections;
using System.Linq.Expressions;

namespace DRALADEX.Core.Services.DBUpdate;

/// <summary>
/// Provides the result of a query on a specific table
/// </summary>
public interface ITableQuery<T> : IEnumerable<T> where T : new()
{
    /// <summary>
    /// Gets the table name
    /// </summary>
    public string TableName { get; }

    /// <summary>
    /// Counts the number of entries
    /// </summary>
    /// <returns>The number of entries</returns>
    public int Count();

    /// <summary>
    /// Counts the number of entries expressed by the given expression
    /// </summary>
    /// <param name="expression">The expression to determine the number of entries</param>
    /// <returns>The number of entries</returns>
    public int Count(Expression<Func<T, bool>> expression);

    /// <summary>
    ///  Deletes an object
    /// </summary>
    /// <returns>returns one if it was successful or zero if it was not</returns>
    public int Delete();

    /// <summary>
    ///  Deletes an object for the given predicate
    /// </summary>
    /// <param name="predicate">The predicate of the object which should be deleted</param>
    /// <returns>returns one if it was successful or zero if it was not</returns>
    public int Delete(Expression<Func<T, bool>> predicate);

    /// <summary>
    /// Get the first row of the result query or null if no data exists
    /// </summary>
    /// <returns>the object or null</returns>
    public T FirstOrDefault();

    /// <summary>
    /// Get the first row of the result query or null if no data exists for the given predicate
    /// </summary>
    /// <param name="predicate">The predicate</param>
    /// <returns>the object or null</returns>
    public T FirstOrDefault(Expression<Func<T, bool>> predicate);

    /// <summary>
    /// Get the last row of the result query or null if no data exists
    /// </summary>
    /// <returns>the object or null</returns>
    public T LastOrDefault();

    /// <summary>
    /// Filters the elements of a sequence based on a predicate and Returns a new query for the filtered data
    /// </summary>
    /// <param name="predicate">The predicate</param>
    /// <returns>a query with filtered data</returns>
    public ITableQuery<T> Where(Expression<Func<T, bool>> predicate);
}
