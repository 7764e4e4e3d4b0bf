/*
 * A yes/no flag where No is value 0 and Yes is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum UseCriticalGainForGainLimitation_3_1
    {
        No,
        Yes
    }

}
