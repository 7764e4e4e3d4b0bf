/*
 * No is 0 and Yes is 1; a zero-initialized field reads as No.
 */
namespace FapiAccessLayer.Enums
{
    public enum AudiogramDataAvailable_1_0
    {
        No,
        Yes
    }
}
