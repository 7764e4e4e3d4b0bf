/*
 * Maps one row of the SQLite DeviceInformation table: an integer key plus text fields for device
 * name, manufacturer, separate right and left model numbers, three revisions and serial number;
 * obsolete.
 */
using System;
using SQLite;

namespace BluetoothLE.Core.BusinessLayer.DataStructures
{
    [Table("DeviceInformation")]
    [Obsolete("Not used any more")]
    public class DeviceInformation
    {
        /// <summary>
        /// SQLite assigns this value when a row is inserted.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string DeviceName { get; set; }

        public string ManufacturerName { get; set; }

        public string ModelNumberRight { get; set; }

        public string ModelNumberLeft { get; set; }

        public string HardwareRevision { get; set; }

        public string FirmwareRevision { get; set; }

        public string SoftwareRevision { get; set; }

        public string SerialNumber { get; set; }
    }
}
