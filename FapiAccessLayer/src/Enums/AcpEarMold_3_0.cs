/*
 * Ear mold choices coded 0 to 9, where 0 is Undefined and 1 means no earmold.
 */
namespace FapiAccessLayer.Enums
{
    public enum AcpEarMold_3_0
    {
        Undefined = 0,
        EarmoldNone = 1,
        EarmoldShort = 2,
        EarmoldLong = 3,
        ClicmoldShort = 4,
        RicSClicmoldLong = 5,
        RicMClicmoldLong = 6,
        RicPClicmoldLong = 7,
        EarmoldSPLong = 8,
        EarmoldDic = 9,
    }
}
