/*
 * Absolute volume codes 0x10–0x1F. VolumeAcousticCommand computes 0x10 plus the volume, so the
 * volume must stay within 0–15 to land in this range.
 */
namespace Acoustic.Core.BusinessLayer.Commands
{
    ///<summary>
    /// command of volume for values from 0 to 15
    ///</summary>
    public enum CommandVolume
    {
        UctVolAbs00 = 0x10,
        UctVolAbs01 = 0x11,
        UctVolAbs02 = 0x12,
        UctVolAbs03 = 0x13,
        UctVolAbs04 = 0x14,
        UctVolAbs05 = 0x15,
        UctVolAbs06 = 0x16,
        UctVolAbs07 = 0x17,
        UctVolAbs08 = 0x18,
        UctVolAbs09 = 0x19,
        UctVolAbs10 = 0x1A,
        UctVolAbs11 = 0x1B,
        UctVolAbs12 = 0x1C,
        UctVolAbs13 = 0x1D,
        UctVolAbs14 = 0x1E,
        UctVolAbs15 = 0x1F
    }
}
