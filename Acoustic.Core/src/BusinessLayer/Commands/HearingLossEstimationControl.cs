/*
 * Command bytes for hearing loss estimation: entering and leaving the mode, four coupling
 * settings, ten sequence numbers and four frequencies. Sequence numbers are contiguous, so number
 * n is 0xE0 + n, and the frequencies follow on at 0xEA–0xED.
 */
using System;

namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Enum of the Hearing Loss Estimation Control commands.
    /// </summary>
    public enum HearingLossEstimationControl
    {
        HLAA_ENTER_MODE = 0x48,
        HLAA_EXIT_MODE = 0x49,
        HLAA_SET_COUPLING_01 = 0x7B,
        HLAA_SET_COUPLING_02 = 0x7C,
        HLAA_SET_COUPLING_03 = 0x7D,
        HLAA_SET_COUPLING_04 = 0x7E,
        HLAA_SEQ_NUMBER_00 = 0xE0,
        HLAA_SEQ_NUMBER_01 = 0xE1,
        HLAA_SEQ_NUMBER_02 = 0xE2,
        HLAA_SEQ_NUMBER_03 = 0xE3,
        HLAA_SEQ_NUMBER_04 = 0xE4,
        HLAA_SEQ_NUMBER_05 = 0xE5,
        HLAA_SEQ_NUMBER_06 = 0xE6,
        HLAA_SEQ_NUMBER_07 = 0xE7,
        HLAA_SEQ_NUMBER_08 = 0xE8,
        HLAA_SEQ_NUMBER_09 = 0xE9,
        HLAA_FREQ_01 = 0xEA,
        HLAA_FREQ_02 = 0xEB,
        HLAA_FREQ_03 = 0xEC,
        HLAA_FREQ_04 = 0xED,
    }
}
