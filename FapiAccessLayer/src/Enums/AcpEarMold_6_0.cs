/*
 * Ear mold choices coded 0 to 9, ordered differently from the 3_x enumerations, so codes are not
 * interchangeable.
 */
namespace FapiAccessLayer.Enums
{
    public enum AcpEarMold_6_0
    {
        Undefined = 0,
        EarmoldNone = 1,
        Earmold3Short = 2,
        Earmold3Long = 3,
        RicSMoldLong = 4,
        RicMMoldLong = 5,
        RicPMoldLong = 6,
        EarmoldSPLong = 7,
        EarmoldShort = 8,
        EarmoldLong = 9,
    }
}
