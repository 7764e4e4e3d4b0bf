/*
 * Absolute gain offset codes for steps 0–15. Step n has the code 0xC0 + n.
 */
namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Offset Gain Control commands for values 0-15, sent only as Broadcast to both instruments
    /// </summary>
    public enum OffsetGain
    {
        UCT_GAIN_OFFSET_ABS_00 = 0xC0,
        UCT_GAIN_OFFSET_ABS_01 = 0xC1,
        UCT_GAIN_OFFSET_ABS_02 = 0xC2,
        UCT_GAIN_OFFSET_ABS_03 = 0xC3,
        UCT_GAIN_OFFSET_ABS_04 = 0xC4,
        UCT_GAIN_OFFSET_ABS_05 = 0xC5,
        UCT_GAIN_OFFSET_ABS_06 = 0xC6,
        UCT_GAIN_OFFSET_ABS_07 = 0xC7,
        UCT_GAIN_OFFSET_ABS_08 = 0xC8,
        UCT_GAIN_OFFSET_ABS_09 = 0xC9,
        /// <summary>
        /// This member has the value 0xCA, which is 0xC0 + 10; the following members continue up to
        /// 0xCF for step 15.
        /// </summary>
        UCT_GAIN_OFFSET_ABS_010 = 0xCA,
        UCT_GAIN_OFFSET_ABS_011 = 0xCB,
        UCT_GAIN_OFFSET_ABS_012 = 0xCC,
        UCT_GAIN_OFFSET_ABS_013 = 0xCD,
        UCT_GAIN_OFFSET_ABS_014 = 0xCE,
        UCT_GAIN_OFFSET_ABS_015 = 0xCF,
    }
}
