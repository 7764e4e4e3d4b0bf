namespace DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB
{
    /// <summary>
    /// IDeviceInformationManager
    /// </summary>
    public interface IDeviceInformationManager
    {
        /// <summary>
        /// DeviceName
        /// </summary>
        string DeviceName { get; set; }

        /// <summary>
        /// ManufacturerName
        /// </summary>
        string ManufacturerName { get; set; }


        /// <summary>
        /// ModelNumberRight
        /// </summary>
        string ModelNumberRight { get; set; }

        /// <summary>
        /// ModelNumberLeft
        /// </summary>
        string ModelNumberLeft { get; set; }

        /// <summary>
        /// HardwareRevision
        /// </summary>
        string HardwareRevision { get; set; }

        /// <summary>
        /// FirmwareRevisionLeft
        /// </summary>
        string FirmwareRevisionLeft { get; set; }

        /// <summary>
        /// FirmwareRevisionRight
        /// </summary>
        string FirmwareRevisionRight { get; set; }

        /// <summary>
        /// SoftwareRevision
        /// </summary>
        string SoftwareRevision { get; set; }

        /// <summary>
        /// SerialNumberLeft
        /// </summary>
        string SerialNumberLeft { get; set; }

        /// <summary>
        /// SerialNumberRight
        /// </summary>
        string SerialNumberRight { get; set; }
    }
}
