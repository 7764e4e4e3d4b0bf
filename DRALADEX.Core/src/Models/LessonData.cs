/*
 * SQLite table row: an auto-incremented primary key Id and a ModulesList byte array.
 */
using SQLite;

namespace DRALADEX.Core.Models
{
    public class LessonData
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public byte[] ModulesList { get; set; }
    }
}
