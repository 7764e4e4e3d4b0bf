/*
 * A two-state switch: off has value 0 and on has value 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum TinnitusNoiserEnable_2_4
    {
        off,
        on
    }

}
