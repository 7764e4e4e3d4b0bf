namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Earhook of the acoustic coupling; the aid's step n reads as n + 1, None stands for unread.
    /// </summary>
    public enum EarhookType
    {
        None,
        Undefined,
        StandardEarhookWithDamper,
        StandardEarhookWithoutDamper,
        LifeTube,
        ERUDome,
        ERUClickmold,
        ERUCustom,
        ITEStandardReceiver,
        SmallEarhookWithDamper,
        SmallEarhookWithoutDamper,
        FlexibleEarhookWithDamper,
        ITEDome
    }
}
