/*
 * Thrown to report that Bluetooth LE is switched off.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class BleIsSwitchedOffException : BleWrapperException
    {
        public BleIsSwitchedOffException()
            : base("BLE is switched off.")
        {
        }
    }
}
