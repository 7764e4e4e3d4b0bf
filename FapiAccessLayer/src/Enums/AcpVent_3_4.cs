namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Vent and dome options coded 0 to 29. Codes 0 to 18 and 23 to 27 match AcpVent_3_0. Codes 19
    /// to 22 and 28 to 29 name HD BTE domes and sleeves instead of tips and open click sleeves. A
    /// stored code therefore reads differently under each version.
    /// </summary>
    public enum AcpVent_3_4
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
        OpenDome_ITE = 9,
        ClosedDome_ITE = 10,
        DoubleDome_ITE = 11,
        SemiOpenDome_TulipDome_ITE = 12,
        ClickSleeve_Vented_ITE = 13,
        ClickSleeve_UnVented_ITE = 14,
        ClickSleeve_Semi_ITE = 15,
        ClickSleeve_Vented_RIC = 16,
        ClickSleeve_UnVented_RIC = 17,
        ClickSleeve_Semi_RIC = 18,
        HDOpenDome_BTE = 19,
        HDSleeve_Vented_BTE = 20,
        HDDoubleDome_BTE = 21,
        HDSemiOpenDome_TulipDome_BTE = 22,
        OpenDome = 23,
        ClosedDome = 24,
        DoubleDome = 25,
        SemiOpenDome_TulipDome = 26,
        Vent_Open = 27,
        HDSleeve_UnVented_BTE = 28,
        HDSleeve_xClosed_BTE = 29,
    }
}
