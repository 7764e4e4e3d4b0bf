/*
 * Produces a SQL text dump of the SQLite database, compresses it with Deflate and writes it to the
 * log as one Base64 string. DumpDatabaseToLog owns the flow. It opens a StreamWriter over a
 * DeflateStream into memory and stores it in _dumpWriter, which DumpSchema and DumpData then
 * share, so those two only work while that writer is open. DumpSchema writes each mapped table's
 * CREATE statement and returns the table names, which DumpData reuses to emit INSERT lines row by
 * row. ColumnInfoWrapper exposes sqlite-net's column info through IColumnInfo and converts back
 * implicitly.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using SQLite;

namespace DRALADEX.Core.Services.DBUpdate
{
    [ExcludeFromCodeCoverage]
    internal sealed class ColumnInfoWrapper : IColumnInfo
    {
        /// <summary>
        /// Name and NotNull read and write this object's members directly; the wrapper holds no
        /// values of its own.
        /// </summary>
        private readonly SQLiteConnection.ColumnInfo _wrappedObject;

        public string Name
        {
            get => _wrappedObject.Name;
            set => _wrappedObject.Name = value;
        }

        public int NotNull
        {
            get => _wrappedObject.notnull;
            set => _wrappedObject.notnull = value;
        }

        public ColumnInfoWrapper(SQLiteConnection.ColumnInfo wrappedObject)
        {
            _wrappedObject = wrappedObject;
        }

        public override string ToString()
        {
            return _wrappedObject.ToString();
        }

        public static implicit operator SQLiteConnection.ColumnInfo(ColumnInfoWrapper column)
        {
            return column._wrappedObject;
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class DatabaseDumpService : IDatabaseDumpService, IDisposable
    {
        private readonly SQLiteConnection _connection;
        private readonly ILogger<DatabaseDumpService> _logger;
        /// <summary>
        /// Assigned only inside DumpDatabaseToLog; the schema and data helpers write through it.
        /// </summary>
        private TextWriter _dumpWriter;

        public DatabaseDumpService(SQLiteConnection connection, ILogger<DatabaseDumpService> logger)
        {
            _connection = connection;
            _logger = logger;
        }

        public void DumpDatabaseToLog()
        {
            // The DeflateStream is opened with leaveOpen true, so disposing it writes its final
            // block but leaves this stream readable for the Base64 step.
            using var memoryStream = new MemoryStream();
            // Write the SQL dump in a compressed manner into the memory
            using (var writer = new DeflateStream(memoryStream, CompressionMode.Compress, true))
            using (_dumpWriter = new StreamWriter(writer))
            {
                // The schema is dumped first because it yields the table list that the data
                // section walks.
                var tableNames = DumpSchema();
                DumpData(tableNames);
                _dumpWriter.Flush();
            }

            memoryStream.Flush();
            memoryStream.Position = 0;

            // Log the dump as an base64 encoded string that contains a deflated SQL dump
            var dump = Convert.ToBase64String(memoryStream.ToArray());
            _logger.LogInformation("Database Export: {database}", dump);
        }

        private IEnumerable<string> DumpSchema()
        {
            _dumpWriter.WriteLine("-- Schema");

            // Ignore the special/temporary tables here
            var tables = _connection.TableMappings
                .Where(x => x.MappedType != typeof(RtLogEntryDao) && x.MappedType != typeof(SQLiteConnection.ColumnInfo))
                .Select(x => x.TableName)
                .ToArray();

            // Each table's stored CREATE statement comes from sqlite_master and is followed by a
            // semicolon, so the dump can be replayed statement by statement.
            foreach (string table in tables)
            {
                string sql = _connection.ExecuteScalar<string>("SELECT sql FROM sqlite_master WHERE name=?", table);
                _dumpWriter.Write(sql);
                _dumpWriter.WriteLine(';');
            }
            return tables;
        }

        private void DumpData(IEnumerable<string> tables)
        {
            _dumpWriter.WriteLine();
            _dumpWriter.WriteLine("-- Data");

            foreach (string table in tables)
            {
                DumpTableData(table);
            }
        }

        private void DumpTableData(string table)
        {
            var columns = _connection.GetTableInfo(table);
            var columnNames = string.Join(", ", columns.Select(c => c.Name));
            // Any double quote inside the name is doubled and the whole name is wrapped in double
            // quotes for the SELECT.
            var quotedTable = "\"" + table.Replace("\"", "\"\"") + "\"";

            // For every registered mapping, not only the one for this table, a marker line names
            // the mapped type and the table is read through that mapping; values are looked up by
            // the table's own column names.
            foreach (var mapping in _connection.TableMappings)
            {
                _dumpWriter.WriteLine($"-- mapped type: {mapping.MappedType.FullName}");
                foreach (object row in _connection.Query(mapping, $"SELECT * FROM {quotedTable}"))
                {
                    var values = columns.Select(column => GetColumnValue(row, mapping, column.Name)).Select(GetSqlValue);
                    _dumpWriter.WriteLine($"INSERT INTO {table} ({columnNames}) VALUES ({string.Join(", ", values)});");
                }
            }
        }

        private static string GetSqlValue(object? value)
        {
            // null becomes NULL. Strings, DateTime and Guid are quoted with single quotes doubled,
            // so O'Brien becomes 'O''Brien'. Enums become their integer, and everything else uses
            // ToString.
            if (value == null)
            {
                return "NULL";
            }
            else if (value is string || value is DateTime || value is Guid) // Is quoted type
            {
                return "'" + value.ToString().Replace("'", "''") + "'";
            }
            else if (value.GetType().IsEnum)
            {
                return ((int)value).ToString();
            }
            else
            {
                return value.ToString();
            }
        }

        private static object? GetColumnValue(object row, TableMapping mapping, string columnName)
        {
            try
            {
                // A column the mapping lacks, or any exception during the lookup, yields null,
                // which is written as NULL.
                return mapping.FindColumn(columnName)?.GetValue(row);
            }
            catch
            {
                return null;
            }
        }

        public void Dispose()
        {
            _dumpWriter?.Dispose();
        }
    }
}
