/*
 * Ear mold choices with the same codes and names as AcpEarMold_6_0.
 */
namespace FapiAccessLayer.Enums
{
    public enum AcpEarMold_6_1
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
