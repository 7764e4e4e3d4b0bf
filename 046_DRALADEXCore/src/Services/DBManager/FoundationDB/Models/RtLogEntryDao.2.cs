using System;
using SQLite;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.Models
{
    public class RtLogEntryDao
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Indexed because old-entry cleanup filters on Timestamp.
        /// </summary>
        [Indexed]
        public DateTime Timestamp { get; set; }
        
        public string Content { get; set; }
        
        public string Type { get; set; }
    }
}
