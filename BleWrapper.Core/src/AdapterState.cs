/*
 * Power state of the Bluetooth adapter: On, Off or Unknown.
 */
namespace BleWrapper.Core
{
    public enum AdapterState
    {
        On,
        Off,
        Unknown
    }
}
