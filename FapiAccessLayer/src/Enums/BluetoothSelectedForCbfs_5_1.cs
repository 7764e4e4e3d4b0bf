/*
 * No is 0 and Yes is 1, so the default value reads as No.
 */
namespace FapiAccessLayer.Enums
{
    public enum BluetoothSelectedForCbfs_5_1
    {
        No,
        Yes
    }
}
