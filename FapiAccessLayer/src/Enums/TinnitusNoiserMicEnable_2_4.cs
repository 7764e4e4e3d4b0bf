/*
 * A two-state switch: off maps to 0 and on maps to 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum TinnitusNoiserMicEnable_2_4
    {
        off,
        on
    }

}
