namespace DRALADEX.DigitalAssistant.Configuration.Fitting
{
    public enum EarhookType
    {
        
        /// <summary>
        /// None means that the earhook type is unkown.
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Undefined means that the earhook type was not set by the user in the StaticModMatch page.
        /// </summary>
        Undefined = 1,
        
        StandardEarhookWithDamper = 2,
        StandardEarhookWithoutDamper = 3,
        LifeTube = 4,
        ERUDome = 5,
        ERUClickmold = 6,
        ERUCustom = 7,
        ITEStandardReceiver = 8,
        SmallEarhookWithDamper = 9,
        SmallEarhookWithoutDamper = 10,
        FlexibleEarhookWithDamper = 11,
        ITEDome = 12
    }
}
