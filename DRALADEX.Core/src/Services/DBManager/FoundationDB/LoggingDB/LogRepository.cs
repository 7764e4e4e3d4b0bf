/*
 * Stores log messages as rows of the LogEntryDao table in a SQLite connection, reads them back and
 * prunes old ones. The constructor creates the table before any other call can use it. Single
 * inserts, batch inserts and the age-based delete are handed to the task service and not awaited,
 * so those public methods return before the database work finishes. ClearAllEntries and
 * GetAllEntries run on the calling thread instead. Content is encrypted only on the single-entry
 * path, and only when the configuration flag is true.
 */
using Component.Benchmark;
using Component.Contracts;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.Utilities;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WSA.Foundation.Logger;
using DRALADEX.Core.Services.SendLogs;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.LoggingDB
{
    public class LogRepository : ILogRepository
    {
        private readonly SQLiteConnection _db;
        private readonly ITaskService _taskService;
        private readonly ICryptoEncoder _encoder;
        private readonly IConfigurationService _configurationService;
        /// <summary>
        /// Default retention window in days, used by the parameterless ClearOldEntries.
        /// </summary>
        private const int DaysToStore = 3;

        private TableQuery<RtLogEntryDao> Table
        {
            get { return _db.Table<RtLogEntryDao>(); }
        }

        public LogRepository(
            SQLiteConnection database,
            ITaskService taskService,
            ICryptoEncoder encoder,
            IConfigurationService configurationService)
        {
            _db = database;
            _taskService = taskService;
            _encoder = encoder;
            _configurationService = configurationService;
            CreateLogEntryTable();
        }

        private void CreateLogEntryTable()
        {
            _db.CreateTable<RtLogEntryDao>();
        }

        public virtual void StoreEntry(LogMessage logMessage)
        {
            // Blocks on the configuration task through Result. When the flag is true, the caller's
            // LogMessage is changed in place, so its Content stays encrypted after this call
            // returns.
            if (_configurationService.GetConfiguration<bool>(ConfigurationKeys.AreLogsEncrypted).Result)
            {
                var encryptedContent = _encoder.Encrypt(logMessage.Content);
                logMessage.Content = encryptedContent;
            }

            var dao = new RtLogEntryDao
            {
                Timestamp = logMessage.Timestamp,
                Type = logMessage.Type.ToString(),
                Content = logMessage.Content,
            };

            InsertLogMessage(dao);
        }

        public virtual void StoreEntries(IEnumerable<LogMessage> logMessages)
        {
            var daoEnumerable = logMessages.Select(message => new RtLogEntryDao
            {
                Content = message.Content,
                Timestamp = message.Timestamp,
                Type = message.Type.ToString()
            });

            InsertAllLogMessages(daoEnumerable);
        }

        private void InsertAllLogMessages(IEnumerable<RtLogEntryDao> daoEnumerable)
        {
            _taskService.Run(() => _db.InsertAll(daoEnumerable)).FireAndForgetSafeAsync();
        }

        private void InsertLogMessage(RtLogEntryDao dao)
        {
            // Runs the insert on the task service. The continuation fires only on fault; it logs
            // the exception and breaks into the debugger when one is attached.
            _taskService
            .Run(() => _db.Insert(dao))
            .ContinueWith(task =>
            {
                Log.Exception(task.Exception);
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    System.Diagnostics.Debugger.Break();
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        public void ClearAllEntries()
        {
            DeleteAllEntriesActionBody();
        }

        private void DeleteAllEntriesActionBody()
        {
            try
            {
                // The table is emptied by dropping it and creating it again. Any exception from
                // either step is caught and ignored.
                _db.DropTable<RtLogEntryDao>();
                _db.CreateTable<RtLogEntryDao>();
            }
            catch (Exception)
            {
            }
        }

        public void ClearOldEntries()
        {
            ClearOldEntries(DaysToStore);
        }

        public void ClearOldEntries(int daysToKeep)
        {
            _taskService.Run(() => DeleteOldEntriesActionBody(daysToKeep)).FireAndForgetSafeAsync();
        }

        internal async Task DeleteOldEntriesActionBody(int daysToKeep)
        {
            try
            {
                Log.Message("LogRepository - Start deleting old logs");

                // Timestamp holds .NET ticks. Dividing by 10,000,000 gives seconds since year 1,
                // and subtracting 62135596800, the number of seconds from year 1 to 1970, gives
                // Unix seconds. With daysToKeep 3 the parameter is "-3 day", so rows older than
                // local now minus three days are deleted.
                var deletedRowCount = _db.Execute("Delete FROM LogEntryDao WHERE datetime(Timestamp/10000000 - 62135596800, 'unixepoch') < datetime('now', 'localtime', ?)", $"-{daysToKeep} day");

                Log.Message($"LogRepository - Deleted {deletedRowCount} lines of logs");
            }
            catch (Exception)
            {
            }
        }

        public IEnumerable<LogMessage> GetAllEntries()
        {
            // Loads every row into memory before mapping. A Type string that does not parse as
            // LogMessageType becomes None, and Content comes back exactly as stored, whether
            // encrypted or not.
            return Table.ToList().Select(dao => new LogMessage { Timestamp = dao.Timestamp, Content = dao.Content, Type = Enum.TryParse(dao.Type, out Foundation.Core.BusinessLayer.Logger.LogMessageType type) ? type : Foundation.Core.BusinessLayer.Logger.LogMessageType.None });
        }
    }
}
