/*
 * Adapts the SQLite library's TableQuery<T> to the ITableQuery<T> interface by forwarding each
 * call to the wrapped query. Where returns a new wrapper around the filtered query, so chained
 * filters stay behind the interface. An implicit conversion hands back the underlying
 * TableQuery<T> for code that needs the library type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;

namespace DRALADEX.Core.Services.DBUpdate
{
    /// <summary>
    /// XF SQLite library does not contain interface of TableQuery And SQLiteConnection classes. so that we implement wrappers on TableQuery
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal sealed class TableQueryWrapper<T> : ITableQuery<T> where T : new()
    {
        private readonly SQLite.TableQuery<T> _wrappedObject;
        public string TableName => _wrappedObject.Table.TableName;
        
        public TableQueryWrapper(SQLite.TableQuery<T> wrappedObject)
        {
            // Rejects null when the wrapper is built, so every forwarding member can use the
            // wrapped query without further checks.
            _wrappedObject = wrappedObject ?? throw new ArgumentNullException(nameof(wrappedObject));
        }

        public int Count() => _wrappedObject.Count();

        public int Count(Expression<Func<T, bool>> expression)
            => _wrappedObject.Count(expression);

        public int Delete() => _wrappedObject.Delete();

        public int Delete(Expression<Func<T, bool>> predicate)
            => _wrappedObject.Delete(predicate);

        public T FirstOrDefault() => _wrappedObject.FirstOrDefault();

        public T FirstOrDefault(Expression<Func<T, bool>> predicate) => _wrappedObject.FirstOrDefault(predicate);

        public T LastOrDefault() => _wrappedObject.LastOrDefault();

        /// <summary>
        /// The filtered query the library returns is wrapped in a new instance, so the result can
        /// be filtered again through the interface.
        /// </summary>
        public ITableQuery<T> Where(Expression<Func<T, bool>> predicate) => new TableQueryWrapper<T>(_wrappedObject.Where(predicate));

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => _wrappedObject.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => _wrappedObject.GetEnumerator();

        /// <summary>
        /// Unwraps by returning the very TableQuery&lt;T&gt; instance this wrapper holds.
        /// </summary>
        public static implicit operator SQLite.TableQuery<T>(TableQueryWrapper<T> wrapper) => wrapper._wrappedObject;
    }
}
