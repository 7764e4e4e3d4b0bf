namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Tube length codes 0 to 10: XP sizes and their P variants, with no SX sizes.
    /// </summary>
    public enum AcpLifeTubeLength_6_0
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
    }
}
