/*
 * Lists device discovery, bonding and connection states with fixed numeric values.
 */
namespace BluetoothLE.Droid.ApplicationLayer.Uitilities
{
    public enum EnumConnectionStatus
    {
        DiscoveryFailed = 0,

        Bonded = 1,

        UnBonded = 2,

        Connected = 3,
    }
}
