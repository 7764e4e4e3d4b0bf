/*
 * Names keep-alive durations as byte values 0 through 31, each member distinct. The numbers do not
 * follow duration: RfKeepAlive30S is 19 while RfKeepAlive1D is 12, so comparing two values with
 * less-than or greater-than does not compare their lengths.
 */
namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// How long the hearing aid keeps its radio on.
    /// </summary>
    public enum RfKeepAlive : byte
    {
        /// <summary>
        /// Zero, so an unset field of this type reads as this member.
        /// </summary>
        RfKeepAliveNone = 0,
        EIGHT = 1,
        ELEVEN = 2,
        FIFTEEN = 3,
        FIVE = 4,
        FOUR = 5,
        FOURTEEN = 6,
        NINE = 7,
        OFF = 8,
        ONE = 9,
        RfKeepAlive10M = 10,
        RfKeepAlive15M = 11,
        RfKeepAlive1D = 12,
        RfKeepAlive1H = 13,
        RfKeepAlive1M = 14,
        RfKeepAlive2D = 15,
        RfKeepAlive2H = 16,
        RfKeepAlive2M = 17,
        RfKeepAlive30M = 18,
        RfKeepAlive30S = 19,
        RfKeepAlive3M = 20,
        RfKeepAlive4H = 21,
        RfKeepAlive5D = 22,
        RfKeepAlive5M = 23,
        RfKeepAlive8H = 24,
        SEVEN = 25,
        SIX = 26,
        TEN = 27,
        THIRTEEN = 28,
        THREE = 29,
        TWELVE = 30,
        TWO = 31
    }
}
