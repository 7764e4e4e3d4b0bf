/*
 * Names custom intent actions; its one value is ReconnectionPolling.
 */
namespace BluetoothLE.Core.BusinessLayer.Communication
{
    public enum CustomIntentActions
    {
        ReconnectionPolling
    }
}
