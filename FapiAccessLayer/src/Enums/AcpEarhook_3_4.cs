namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Earhook types coded 0 to 11. Compared with AcpEarhook_3_0, codes 3 and 7 now name thin-tube
    /// variants.
    /// </summary>
    public enum AcpEarhook_3_4
    {
        Undefined = 0,
        StandardEarhookWithDamper = 1,
        StandardEarhookWithoutDamper = 2,
        ThinTube3 = 3,
        ERUDome = 4,
        ERUClickmold = 5,
        ERUCustom = 6,
        ThinTube3P = 7,
        SmallEarhookWithDamper = 8,
        SmallEarhookWithoutDamper = 9,
        FlexibleEarhookWithDamper = 10,
        ITEDome = 11,
    }
}
