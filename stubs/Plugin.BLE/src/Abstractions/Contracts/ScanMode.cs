// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.Contracts.ScanMode (scan power setting).
namespace Plugin.BLE.Abstractions.Contracts
{
    public enum ScanMode
    {
        Passive,
        LowPower,
        Balanced,
        LowLatency
    }
}
