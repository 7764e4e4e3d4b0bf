/*
 * Shapes of the firmware update notification response: a data object holding a list of packages,
 * each with a version, a revision and a block of custom properties.
 */
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.FirmwareUpdateNotification.Models
{
    [ExcludeFromCodeCoverage]
    public class FwPackage
    {
        public List<object>? Dependencies { get; set; }
        public string? Version { get; set; }
        public int Revision { get; set; }
        public List<object>? Resources { get; set; }
        public FwCustomProperties? CustomProperties { get; set; }
    }

    /// <summary>
    /// FirmwareUpdate keeps countries and apps as lists, but these keep each as a single string, so
    /// a conversion step is needed between the two.
    /// </summary>
    public class FwCustomProperties
    {
        public string? Platform { get; set; }
        public Version? Android_Min_Version { get; set; }
        public Version? IOS_Min_Version { get; set; }
        public Version? Firmware_Min_Version { get; set; }
        public Version? Firmware_Target_Version { get; set; }
        public Version? GATT_Version { get; set; }
        public Version? App_Version { get; set; }
        public string? Supported_Countries { get; set; }
        public string? Supported_Apps { get; set; }
    }

    public class FirmwareUpdateNotificationData
    {
        public List<FwPackage> Packages { get; set; }
    }
}
