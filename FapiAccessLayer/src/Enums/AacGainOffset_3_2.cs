/*
 * Gain offsets in whole decibels, coded 0 to 31 in rising order. Each code equals the offset plus
 * 16, so −16 dB is 0, 0 dB is 16 and +15 dB is 31.
 */
namespace FapiAccessLayer.Enums
{
    public enum AacGainOffset_3_2
    {
        M16dB = 0,
        M15dB = 1,
        M14dB = 2,
        M13dB = 3,
        M12dB = 4,
        M11dB = 5,
        M10dB = 6,
        M9dB = 7,
        M8dB = 8,
        M7dB = 9,
        M6dB = 10,
        M5dB = 11,
        M4dB = 12,
        M3dB = 13,
        M2dB = 14,
        M1dB = 15,
        _0dB = 16,
        _1dB = 17,
        _2dB = 18,
        _3dB = 19,
        _4dB = 20,
        _5dB = 21,
        _6dB = 22,
        _7dB = 23,
        _8dB = 24,
        _9dB = 25,
        _10dB = 26,
        _11dB = 27,
        _12dB = 28,
        _13dB = 29,
        _14dB = 30,
        _15dB = 31,
    }
}
