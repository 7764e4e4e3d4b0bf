/*
 * Flag with lowercase members, where no is 0 and yes is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum PhaseInversionAtOutput_8_0
    {
        no,
        yes
    }
}
