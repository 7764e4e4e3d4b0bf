/*
 * Fixed one-byte codes for single-shot commands. The HiCommands classes cast members such as
 * UctRecMute, UctRfOff, UctStbyGoto and CFG_ARC_PAIR_EN straight to the byte they send.
 */
namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    ///  Represents Acoustic Commands, all values are in numerical order
    /// </summary>
    public enum Command
    {
        UctStbyGoto = 0x50,
        UctStbyWake = 0x51,
        UctVolInc = 0x52,
        UctVolDec = 0x53,
        UctSbInc = 0x54,
        UctSbDec = 0x55,
        UctHpInc = 0x56,
        UctHpDec = 0x57,
        UctTinVolInc = 0x58,
        UctTinVolDec = 0x59,
        UctRecMute = 0x5A,
        UctRecUnmute = 0x5B,
        UctRfOff = 0x67,
        UctRfOn = 0x68,
        UctHILock = 0x69,
        UctHIUnlock = 0x6A,
        UctIzoom_1DInc = 0x60,
        UctIzoom_1DDec = 0x61,
        CFG_ARC_PAIR_EN = 0x62,
        /// <summary>
        /// PAIRING_ENABLE_MFA shares 0x69 with UctHILock, and WncOn shares 0x6A with UctHIUnlock,
        /// so a byte cast back to this enum cannot tell which of each pair was meant.
        /// </summary>
        PAIRING_ENABLE_MFA = 0x69,
        WncOn = 0x6A,
        WncOff = 0x6B,
        PwmBatStatBeepL = 0x80,
        PwmBatStatBeepR = 0x81,
        Undefined = 0xFF
    }
}
