// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.ConnectParameters (options of a connection request).
namespace Plugin.BLE.Abstractions
{
    public struct ConnectParameters
    {
        public bool AutoConnect { get; }
        public bool ForceBleTransport { get; }

        public ConnectParameters(bool autoConnect = false, bool forceBleTransport = false)
        {
            AutoConnect = autoConnect;
            ForceBleTransport = forceBleTransport;
        }
    }
}
