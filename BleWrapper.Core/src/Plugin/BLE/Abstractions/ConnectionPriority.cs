/*
 * Plugin-side connection priority; here Balanced is 0 and LowPower is 2.
 */
namespace Plugin.BLE.Abstractions
{
  public enum ConnectionPriority
  {
    Balanced,
    HighPriority,
    LowPower,
  }
}
