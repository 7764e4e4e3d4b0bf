/*
 * A yes/no flag: no has value 0 and yes has value 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum TwinPhoneSender_1_0
    {
        no,
        yes
    }

}
