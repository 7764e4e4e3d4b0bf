/*
 * A two-state switch where off is value 0 and on is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum TinnitusNoiserEnable_3_1
    {
        off,
        on
    }

}
