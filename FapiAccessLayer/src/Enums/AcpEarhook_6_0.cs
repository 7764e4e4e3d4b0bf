namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Earhook types coded 0 to 12, adding ITEMold at 12. Codes 4, 5, 7 and 10 name different
    /// options than in AcpEarhook_3_4.
    /// </summary>
    public enum AcpEarhook_6_0
    {
        Undefined = 0,
        StandardEarhookWithDamper = 1,
        StandardEarhookWithoutDamper = 2,
        ThinTube3 = 3,
        ERU3Dome = 4,
        ERUMold = 5,
        ERUCustom = 6,
        ITEStandardReceiver = 7,
        SmallEarhookWithDamper = 8,
        SmallEarhookWithoutDamper = 9,
        ThinTube3P = 10,
        ITEDome = 11,
        ITEMold = 12,
    }
}
