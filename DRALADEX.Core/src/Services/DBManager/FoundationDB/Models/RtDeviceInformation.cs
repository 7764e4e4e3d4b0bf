/*
 * Row type of the DeviceInformation table, which BleDataBase keeps at one row, with several values
 * held per side as Left and Right columns.
 */
using SQLite;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.Models
{
    [Table("DeviceInformation")]
    public class RtDeviceInformation
    {
        /// <summary>
        /// SQLite assigns this when the row is inserted.
        /// </summary>
        [PrimaryKey, AutoIncrement] public int Id { get; set; }

        public string DeviceName { get; set; }

        public string ManufacturerName { get; set; }

        public string ModelNumberRight { get; set; }

        public string ModelNumberLeft { get; set; }

        public string HardwareRevision { get; set; }

        public string FirmwareRevisionLeft { get; set; }

        public string FirmwareRevisionRight { get; set; }

        public string SoftwareRevision { get; set; }

        public string SerialNumberLeft { get; set; }

        public string SerialNumberRight { get; set; }
    }
}
