/*
 * Builds a SELECT statement as text through chained calls, which must run in the order Select,
 * From, Where before ToStringBuilder.
 */
using System.Text;

namespace DRALADEX.Core.Services.TableOperations
{
    public class QueryBuilder
    {
        private readonly StringBuilder _query;

        public QueryBuilder()
        {
            _query = new StringBuilder();
            _query.Append("select ");
        }

        public QueryBuilder Select(IEnumerable<string> columnNames)
        {
            // Each column is aliased to itself. For example, ["Id","Name"] with From("T") and
            // Where("Id >= ?") gives "select Id as Id, Name as Name from T where Id >= ?".
            _query.Append(string.Join(", ", columnNames.Select(x => x + " as " + x)));
            return this;
        }

        public QueryBuilder From(string tableName)
        {
            _query.Append(" from ");
            _query.Append(tableName);
            return this;
        }

        public QueryBuilder Where(string predicate)
        {
            _query.Append(" where ");
            _query.Append(predicate);
            return this;
        }

        public StringBuilder ToStringBuilder()
        {
            // Returns the builder's own StringBuilder rather than a copy, so further appends
            // change it.
            return this._query;
        }
    }
}
