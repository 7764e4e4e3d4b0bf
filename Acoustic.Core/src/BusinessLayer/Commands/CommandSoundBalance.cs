/*
 * Absolute sound balance codes 0x20–0x2F. SoundBalanceAcousticCommand adds the balance step to
 * UctSbAbs00, so step n gives 0x20 + n; for example, step 8 gives 0x28.
 */
namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Command of sound balance for values 0 to 15
    /// </summary>
    public enum CommandSoundBalance
    {
        UctSbAbs00 = 0x20,
        UctSbAbs01 = 0x21,
        UctSbAbs02 = 0x22,
        UctSbAbs03 = 0x23,
        UctSbAbs04 = 0x24,
        UctSbAbs05 = 0x25,
        UctSbAbs06 = 0x26,
        UctSbAbs07 = 0x27,
        UctSbAbs08 = 0x28,
        UctSbAbs09 = 0x29,
        UctSbAbs10 = 0x2A,
        UctSbAbs11 = 0x2B,
        UctSbAbs12 = 0x2C,
        UctSbAbs13 = 0x2D,
        UctSbAbs14 = 0x2E,
        UctSbAbs15 = 0x2F
    }
}
