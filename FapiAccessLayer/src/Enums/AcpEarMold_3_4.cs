/*
 * Ear mold choices coded 0 to 9; codes 0 to 7 match AcpEarMold_3_0, while 8 and 9 differ.
 */
namespace FapiAccessLayer.Enums
{
    public enum AcpEarMold_3_4
    {
        Undefined = 0,
        EarmoldNone = 1,
        EarmoldShort = 2,
        EarmoldLong = 3,
        ClicmoldShort = 4,
        RicSClicmoldLong = 5,
        RicMClicmoldLong = 6,
        RicPClicmoldLong = 7,
        Earmold3Long = 8,
        Earmold3Short = 9,
    }
}
