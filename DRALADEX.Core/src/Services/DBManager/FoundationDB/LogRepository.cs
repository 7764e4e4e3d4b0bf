/*
 * Stores log messages as rows in a SQLite table on a shared connection and reads them back,
 * keeping each message's type as its name. The constructor creates the table, and every later
 * insert, delete and query relies on it. StoreEntry hands the insert to the task service, so the
 * caller does not wait for the write. If that background insert faults, the error is logged and,
 * when a debugger is attached, execution breaks there. Clearing either drops and recreates the
 * table or deletes rows older than the retention window one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Logger.Repository;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.Utilities;
using SQLite;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class LogRepository : ILogRepository
    {
        /// <summary>
        /// Retention window in days for DeleteOldEntriesActionBody: with 3, an entry is kept until
        /// it is more than three days older than the moment of the cleanup.
        /// </summary>
        private const int DaysToStore = 3;

        private readonly SQLiteConnection _db;
        /// <summary>
        /// Builds a new query over the log table on each access rather than holding one.
        /// </summary>
        private TableQuery<RtLogEntryDao> Table => _db.Table<RtLogEntryDao>();
        private readonly ITaskService _taskService;

        public LogRepository(SQLiteConnection database, ITaskService taskService)
        {
            _db = database;
            _taskService = taskService;
            CreateLogEntryTable();
        }

        private void CreateLogEntryTable()
        {
            _db.CreateTable<RtLogEntryDao>();
        }

        public void StoreEntry(LogMessage logMessage)
        {
            var dao = new RtLogEntryDao
            {
                Timestamp = logMessage.Timestamp,
                Type = logMessage.Type.ToString(),
                Content = logMessage.Content
            };

            InsertLogMessage(dao);
        }

        private void InsertLogMessage(RtLogEntryDao dao)
        {
            // The continuation runs only when the insert task faults, and task.Exception holds the
            // aggregated errors from that insert.
            _taskService.Run(
                    () => _db.Insert(dao))
                .ContinueWith(
                    task =>
                    {
                        Log.Exception(task.Exception);
                        if (Debugger.IsAttached)
                        {
                            Debugger.Break();
                        }
                    },
                    TaskContinuationOptions.OnlyOnFaulted);
        }

        public void ClearAllEntries()
        {
            DeleteAllEntriesActionBody();
        }

        private void DeleteAllEntriesActionBody()
        {
            try
            {
                // The table is recreated right after the drop because StoreEntry and the queries
                // expect it to exist.
                _db.DropTable<RtLogEntryDao>();
                _db.CreateTable<RtLogEntryDao>();
            }
            catch (Exception e)
            {
            }
        }

        public void ClearOldEntries()
        {
            DeleteOldEntriesActionBody();
        }

        private void DeleteOldEntriesActionBody()
        {
            try
            {
                // The threshold uses local time. For example, a cleanup run at noon removes rows
                // stamped before noon three days earlier.
                var timeThreshold = DateTime.Now.AddDays(-1 * DaysToStore);
                // ToList loads all matching rows before any delete runs, so the table is not
                // changed while it is being queried. Each row is then removed with its own Delete
                // call.
                foreach (var dao in Table.Where(dao => dao.Timestamp < timeThreshold).ToList())
                {
                    _db.Delete(dao);
                }
            }
            catch (Exception e)
            {
            }
        }

        public IEnumerable<LogMessage> GetAllEntries()
        {
            // The Type is stored by name (StoreEntry) and read back as the message type.
            return Table.ToList().Select(dao => new LogMessage { Timestamp = dao.Timestamp, Content = dao.Content, Type = Enum.TryParse(dao.Type, out LogMessageType type) ? type : default });
        }
    }
}
