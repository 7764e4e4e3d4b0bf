/*
 * Heard is 0 and NotHeard is 1; a zero-initialized field reads as Heard.
 */
namespace FapiAccessLayer.Enums
{
    public enum AudiogramBcNotHeard_1_0
    {
        Heard,
        NotHeard
    }
}
