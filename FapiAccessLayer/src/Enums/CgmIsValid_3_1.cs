/*
 * No is 0 and Yes is 1, so an unset value reads as No.
 */
namespace FapiAccessLayer.Enums
{
    public enum CgmIsValid_3_1
    {
        No,
        Yes
    }
}
