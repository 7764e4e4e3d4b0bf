namespace Component.Contracts.Models
{
    /// <summary>
    /// Name and firmware version of the paired hearing aid.
    /// </summary>
    public class DeviceInformation
    {
        public string HiName { get; set; }

        public string HiFirmware { get; set; }
    }
}
