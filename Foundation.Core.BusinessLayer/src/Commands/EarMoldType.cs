namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Ear mold of the acoustic coupling; the aid's step n reads as n + 1, None stands for unread.
    /// </summary>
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
