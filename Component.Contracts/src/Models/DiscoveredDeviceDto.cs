namespace Component.Contracts.Models
{
    /// <summary>
    /// A hearing aid found by a Bluetooth scan.
    /// </summary>
    public class DiscoveredDeviceDto
    {
        public string Name { get; set; }

        /// <summary>
        /// The Bluetooth address the device is paired by.
        /// </summary>
        public string Address { get; set; }

        public override string ToString() => Name;
    }
}
