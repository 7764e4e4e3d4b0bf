namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Vent and dome options coded 0 to 29. Codes 1 to 8 name vent diameters from 0.0 to 3.0 mm,
    /// and 9 to 18 name ITE and RIC domes and click sleeves. Codes 19 to 26 name tips and plain
    /// domes, and 27 to 29 the open settings. Later versions reuse some of these codes for other
    /// options.
    /// </summary>
    public enum AcpVent_3_0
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
        OpenTip = 19,
        ClosedTip = 20,
        DoubleTip = 21,
        SemiOpenTip_TulipTip = 22,
        OpenDome = 23,
        ClosedDome = 24,
        DoubleDome = 25,
        SemiOpenDome_TulipDome = 26,
        Vent_Open = 27,
        ClickSleeve_Open_ITE = 28,
        ClickSleeve_Open_RIC = 29,
    }
}
