namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Tube length codes 0 to 14: XP sizes 1 to 5, their P variants at 6 to 10, then SX sizes.
    /// </summary>
    public enum AcpLifeTubeLength_3_4
    {
        Undefined = 0,
        XP1 = 1,
        XP2 = 2,
        XP3 = 3,
        XP4 = 4,
        XP5 = 5,
        XP1P = 6,
        XP2P = 7,
        XP3P = 8,
        XP4P = 9,
        XP5P = 10,
        SX1 = 11,
        SX2 = 12,
        SX3 = 13,
        SX4 = 14,
    }
}
