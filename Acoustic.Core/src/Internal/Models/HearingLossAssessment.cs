/*
 * Byte codes for the hearing loss assessment: entering and exiting it, four couplings, ten
 * sequence numbers, four frequency levels and a keep-alive.
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum HearingLossAssessment : byte
    {
        Enter = 0x48,
        Exit = 0x49,
        SetCoupling01 = 0x7B,
        SetCoupling02 = 0x7C,
        SetCoupling03 = 0x7D,
        SetCoupling04 = 0x7E,
        /// <summary>
        /// Sequence number n is 0xE0 plus n; for example, 7 is 0xE7.
        /// </summary>
        SequenceNumber00 = 0xE0,
        SequenceNumber01 = 0xE1,
        SequenceNumber02 = 0xE2,
        SequenceNumber03 = 0xE3,
        SequenceNumber04 = 0xE4,
        SequenceNumber05 = 0xE5,
        SequenceNumber06 = 0xE6,
        SequenceNumber07 = 0xE7,
        SequenceNumber08 = 0xE8,
        SequenceNumber09 = 0xE9,
        /// <summary>
        /// Frequency levels 1 to 4 continue at 0xEA to 0xED, followed by KeepAlive at 0xEE.
        /// </summary>
        FrequencyLevel01 = 0xEA,
        FrequencyLevel02 = 0xEB,
        FrequencyLevel03 = 0xEC,
        FrequencyLevel04 = 0xED,
        KeepAlive = 0xEE
    }
}
