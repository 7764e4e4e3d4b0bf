namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Earhook and coupling types coded 0 to 11, with 0 meaning Undefined. The values span
    /// standard, small, flexible, ERU and ITE options.
    /// </summary>
    public enum AcpEarhook_3_0
    {
        Undefined = 0,
        StandardEarhookWithDamper = 1,
        StandardEarhookWithoutDamper = 2,
        LifeTube = 3,
        ERUDome = 4,
        ERUClickmold = 5,
        ERUCustom = 6,
        ITEStandardReceiver = 7,
        SmallEarhookWithDamper = 8,
        SmallEarhookWithoutDamper = 9,
        FlexibleEarhookWithDamper = 10,
        ITEDome = 11,
    }
}
