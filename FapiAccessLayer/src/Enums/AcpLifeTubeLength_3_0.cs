namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Tube length codes 0 to 14: numbered sizes 1 to 6, then the S and SX size groups.
    /// </summary>
    public enum AcpLifeTubeLength_3_0
    {
        Undefined = 0,
        _1 = 1,
        _2 = 2,
        _3 = 3,
        _4 = 4,
        _5 = 5,
        _6 = 6,
        S1 = 7,
        S2 = 8,
        S3 = 9,
        S4 = 10,
        SX1 = 11,
        SX2 = 12,
        SX3 = 13,
        SX4 = 14,
    }
}
