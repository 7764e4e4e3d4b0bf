namespace DRALADEX.DigitalAssistant.Configuration.Fitting
{
    public enum EarMoldType
    {
        
        /// <summary>
        /// None means that the earmold type is unkown.
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Undefined means that the earmold type was not set by the user in the StaticModMatch page.
        /// </summary>
        Undefined = 1,

        EarmoldNone = 2,
        EarmoldShort = 3,
        EarmoldLong = 4,
        ClicmoldShort = 5,
        RicSClicmoldLong = 6,
        RicMClicmoldLong = 7,
        RicPClicmoldLong = 8,
        EarmoldSPLong = 9,
        EarmoldDic = 10
    }
}
