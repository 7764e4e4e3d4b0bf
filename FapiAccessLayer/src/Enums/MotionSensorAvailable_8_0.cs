/*
 * Two-state flag where notavailable is 0 and available is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum MotionSensorAvailable_8_0
    {
        notavailable,
        available
    }
}
