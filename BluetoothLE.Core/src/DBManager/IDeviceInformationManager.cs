/*
 * Exposes device information as settable strings. Model number is kept separately for the left and
 * right device. Name, revisions and serial number each hold a single value.
 */
namespace BluetoothLE.Core.BusinessLayer.DBManager
{
    /// <summary>
    /// Device information manager interface
    /// </summary>
    public interface IDeviceInformationManager
    {
        string DeviceName { get; set; }
        string ManufacturerName { get; set; }
        string ModelNumberRight { get; set; }
        string ModelNumberLeft { get; set; }
        string HardwareRevision { get; set; }
        string FirmwareRevision { get; set; }
        string SoftwareRevision { get; set; }
        string SerialNumber { get; set; }
    }
}
