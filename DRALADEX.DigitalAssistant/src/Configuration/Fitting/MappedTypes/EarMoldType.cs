/*
 * Ear mold kinds with implicit values counting up from 0, so None is 0 and EarmoldDic is 10.
 */
namespace DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes
{
    public enum EarMoldType
    {
        None,
        Undefined,
        EarmoldNone,
        EarmoldShort,
        EarmoldLong,
        ClicmoldShort,
        RicSClicmoldLong,
        RicMClicmoldLong,
        RicPClicmoldLong,
        EarmoldSPLong,
        EarmoldDic
    }
}
