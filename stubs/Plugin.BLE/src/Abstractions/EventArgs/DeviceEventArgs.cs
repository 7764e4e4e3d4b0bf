// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs and DeviceErrorEventArgs
// (adapter events about one device).
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions.EventArgs
{
    public class DeviceEventArgs : System.EventArgs
    {
        public IDevice Device { get; set; }
    }

    public class DeviceErrorEventArgs : DeviceEventArgs
    {
        public string ErrorMessage { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorDomain { get; set; }
    }
}
