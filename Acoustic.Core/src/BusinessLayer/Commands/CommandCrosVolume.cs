/*
 * Absolute CROS volume codes, one per level 0–15. CrossVolumeAcousticCommand adds the level to
 * CrosVC_Abs_00, so level n gives 0xB0 + n; for example, level 5 gives 0xB5.
 */
namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Command for cross volume commands with values 0-15
    /// </summary>
    public enum CommandCrosVolume
    {
        CrosVC_Abs_00 = 0xB0,
        CrosVC_Abs_01 = 0xB1,
        CrosVC_Abs_02 = 0xB2,
        CrosVC_Abs_03 = 0xB3,
        CrosVC_Abs_04 = 0xB4,
        CrosVC_Abs_05 = 0xB5,
        CrosVC_Abs_06 = 0xB6,
        CrosVC_Abs_07 = 0xB7,
        CrosVC_Abs_08 = 0xB8,
        CrosVC_Abs_09 = 0xB9,
        CrosVC_Abs_10 = 0xBA,
        CrosVC_Abs_11 = 0xBB,
        CrosVC_Abs_12 = 0xBC,
        CrosVC_Abs_13 = 0xBD,
        CrosVC_Abs_14 = 0xBE,
        /// <summary>
        /// Level 15 is the top code; a level of 16 would give 0xC0, which is the first OffsetGain
        /// code.
        /// </summary>
        CrosVC_Abs_15 = 0xBF
    }
}
