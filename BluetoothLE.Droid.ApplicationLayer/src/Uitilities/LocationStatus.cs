/*
 * Lists location states, with Unknown as the default zero value.
 */
namespace BluetoothLE.Droid.ApplicationLayer.Uitilities
{
    public enum LocationStatus
    {
        Unknown,
        On,
        Off
    }
}
