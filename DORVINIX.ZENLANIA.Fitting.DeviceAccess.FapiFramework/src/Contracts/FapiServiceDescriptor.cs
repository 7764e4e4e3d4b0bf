namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// A service the device reported in discovery: its id and contract version.
    /// </summary>
    public class FapiServiceDescriptor
    {
        public FapiServiceDescriptor(int serviceId, int majorVersion, int minorVersion)
        {
            ServiceId = serviceId;
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
        }

        public int ServiceId { get; }

        public int MajorVersion { get; }

        public int MinorVersion { get; }

        public override string ToString()
        {
            return $"{ServiceId} {MajorVersion}.{MinorVersion}";
        }
    }
}
