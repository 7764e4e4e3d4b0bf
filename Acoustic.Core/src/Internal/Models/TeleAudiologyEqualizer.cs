/*
 * Byte codes for a four-band equalizer, with eight codes per band, covering gains from -12 to +9
 * dB in 3 dB steps.
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum TeleAudiologyEqualizer : byte
    {
        /// <summary>
        /// Band b starts at 0x90 plus 8 times (b minus 1). Within a band, offsets 0 to 3 give 0, 3,
        /// 6 and 9 dB, and offsets 4 to 7 give -12, -9, -6 and -3 dB, so the offset is gain/3
        /// modulo 8. For example, band 1 at -6 dB is offset 6, code 0x96, and band 3 at +6 dB is
        /// 0xA0 plus 2, code 0xA2.
        /// </summary>
        BaseBandPosition = 0x90,
        Band1Position0db = 0x90,
        Band1Position3db = 0x91,
        Band1Position6db = 0x92,
        Band1Position9db = 0x93,
        Band1PositionMinus12db = 0x94,
        Band1PositionMinus9db = 0x95,
        Band1PositionMinus6db = 0x96,
        Band1PositionMinus3db = 0x97,
        Band2Position0db = 0x98,
        Band2Position3db = 0x99,
        Band2Position6db = 0x9A,
        Band2Position9db = 0x9B,
        Band2PositionMinus12db = 0x9C,
        Band2PositionMinus9db = 0x9D,
        Band2PositionMinus6db = 0x9E,
        Band2PositionMinus3db = 0x9F,
        Band3Position0db = 0xA0,
        Band3Position3db = 0xA1,
        Band3Position6db = 0xA2,
        Band3Position9db = 0xA3,
        Band3PositionMinus12db = 0xA4,
        Band3PositionMinus9db = 0xA5,
        Band3PositionMinus6db = 0xA6,
        Band3PositionMinus3db = 0xA7,
        Band4Position0db = 0xA8,
        Band4Position3db = 0xA9,
        Band4Position6db = 0xAA,
        Band4Position9db = 0xAB,
        Band4PositionMinus12db = 0xAC,
        Band4PositionMinus9db = 0xAD,
        Band4PositionMinus6db = 0xAE,
        Band4PositionMinus3db = 0xAF
    }
}
