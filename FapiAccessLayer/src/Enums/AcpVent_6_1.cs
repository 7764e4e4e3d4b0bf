namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Vent options with the same 22 codes and names as AcpVent_6_0. Vent_Open sits at 9 here but
    /// at 27 in the 3_x versions.
    /// </summary>
    public enum AcpVent_6_1
    {
        Undefined = 0,
        Vent_0_0mm = 1,
        Vent_0_8mm = 2,
        Vent_1_0mm = 3,
        Vent_1_3mm = 4,
        Vent_1_6mm = 5,
        Vent_2_0mm = 6,
        Vent_2_5mm = 7,
        Vent_3_0mm = 8,
        Vent_Open = 9,
        HDOpenDome_BTE = 10,
        HDSemiOpenDome_TulipDome_BTE = 11,
        HDClosedDome_BTE = 12,
        HDSleeve_Vented_BTE = 13,
        HDSleeve_UnVented_BTE = 14,
        HDSleeve_xClosed_BTE = 15,
        HDOpenDome_ITE = 16,
        HDSemiOpenDome_TulipDome_ITE = 17,
        HDClosedDome_ITE = 18,
        HDSleeve_Vented_ITE = 19,
        HDSleeve_UnVented_ITE = 20,
        HDSleeve_xClosed_ITE = 21,
    }
}
