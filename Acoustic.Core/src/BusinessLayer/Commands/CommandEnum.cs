namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// The CommandEnum enumeration.
    /// This enumeration defines the possible values for a command id.
    /// </summary>
    public enum CommandEnum
    {
        /// <summary>
        /// UctStbyGoto = 80
        /// </summary>
        UctStbyGoto = 0x50,

        /// <summary>
        /// UctStbyWake  = 81,
        /// </summary>
        UctStbyWake = 0x51,

        /// <summary>
        /// UctVolInc = 82,
        /// </summary>
        UctVolInc = 0x52,

        /// <summary>
        /// UctVolDec = 83,
        /// </summary>
        UctVolDec = 0x53,

        /// <summary>
        /// UctSbInc = 84,
        /// </summary>
        UctSbInc = 0x054,

        /// <summary>
        /// UctSbDec = 85,
        /// </summary>
        UctSbDec = 0x55,

        /// <summary>
        /// UctHpInc = 86,
        /// </summary>
        UctHpInc = 0x56,

        /// <summary>
        /// UctHpDec = 87,
        /// </summary>
        UctHpDec = 0x57,

        /// <summary>
        /// UctTinVolInc = 88,
        /// </summary>
        UctTinVolInc = 0x58,

        /// <summary>
        /// UctTinVolDec = 89,
        /// </summary>
        UctTinVolDec = 0x59,

        /// <summary>
        /// UctRecMute = 90,
        /// </summary>
        UctRecMute = 0x5A,

        /// <summary>
        /// UctRecUnmute = 91,
        /// </summary>
        UctRecUnmute = 0x5B,

        /// <summary>
        /// UctIzoom_1DInc = 96,
        /// </summary>
        UctIzoom_1DInc = 0x60,

        /// <summary>
        /// UctIzoom_1DDec = 97,
        /// </summary>
        UctIzoom_1DDec = 0x61,

        /// <summary>
        /// CFG_ARC_PAIR_EN = 98,
        /// </summary>
        CFG_ARC_PAIR_EN = 0x62,

        /// <summary>
        /// PAIRING_ENABLE_MFA = 105
        /// </summary>
        PAIRING_ENABLE_MFA = 0x69,

        /// <summary>
        /// WncOn = 106
        /// </summary>
        WncOn = 0x6A,

        /// <summary>
        /// WncOff = 107
        /// </summary>
        WncOff = 0x6B,



        UctRfOff = 0x67,
        UctRfOn = 0x68,
        /// <summary>
        /// UctHILock shares 0x69 with PAIRING_ENABLE_MFA, and UctHIUnlock shares 0x6A with WncOn.
        /// Converting either number back to a name can yield either member.
        /// </summary>
        UctHILock = 0x69,
        UctHIUnlock = 0x6A,

        /// <summary>
        /// The L and R suffixes give the ear side: 0x80 is the left beep and 0x81 the right one.
        /// </summary>
        PwmBatStatBeepL = 0x80,
        PwmBatStatBeepR = 0x81,

        /// <summary>
        /// 0xFF marks a command with no defined id.
        /// </summary>
        Undefined = 0xFF,
    }
}
