/*
 * No is 0 and Yes is 1, so an unset value reads as No.
 */
namespace FapiAccessLayer.Enums
{
    public enum AutoFitPerformed_4_0
    {
        No,
        Yes
    }
}
