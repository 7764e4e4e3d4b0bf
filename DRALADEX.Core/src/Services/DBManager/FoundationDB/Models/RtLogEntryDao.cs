/*
 * Row of the LogEntryDao table. LogRepository's raw delete SQL names this table and its Timestamp
 * column directly, so both names must stay as they are.
 */
using SQLite;
using System;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.Models
{
    [Table("LogEntryDao")]
    public class RtLogEntryDao
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Indexed]
        public DateTime Timestamp { get; set; }

        public string Type { get; set; }

        public string Content { get; set; }
    }
}
