using SQLite;

namespace DRALADEX.Core.Services.DBUpdate
{
    /// <summary>
    /// Base shape for rows keyed by an auto-incremented integer Id.
    /// </summary>
    public class TableDataStructure
    {
        /// <summary>
        /// unique ID for each table ...auto incremented 
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
    }//end TableDataStructure
}
