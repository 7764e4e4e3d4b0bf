/*
 * SQLite row holding one string setting; the unique index on ConfigKey makes inserting a second
 * row with an existing key fail.
 */
using SQLite;

namespace DRALADEX.Core.Models.Config
{
    public class KeyValueConfiguration
    {
        [PrimaryKey, AutoIncrement]
        public int ConfigId { get; set; }

        [Indexed(Name = "ConfigKey", Order = 2, Unique = true)]
        public string ConfigKey { get; set; }

        public string ConfigValue { get; set; }
    }
}
