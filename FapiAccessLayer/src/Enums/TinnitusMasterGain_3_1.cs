/*
 * Lists 41 gain steps whose implicit values run from 0 to 40, ordered from the M-prefixed names
 * through _000dB to the underscore-prefixed names.
 */
namespace FapiAccessLayer.Enums
{
    public enum TinnitusMasterGain_3_1
    {
        M1500dB,
        M1425dB,
        M1350dB,
        M1275dB,
        M1200dB,
        M1125dB,
        M1050dB,
        M975dB,
        M900dB,
        M825dB,
        M750dB,
        M675dB,
        M600dB,
        M525dB,
        M450dB,
        M375dB,
        M300dB,
        M225dB,
        M150dB,
        M075dB,
        /// <summary>
        /// _000dB has value 20, the midpoint, so twenty steps lie on each side of it.
        /// </summary>
        _000dB,
        _075dB,
        _150dB,
        _225dB,
        _300dB,
        _375dB,
        _450dB,
        _525dB,
        _600dB,
        _675dB,
        _750dB,
        _825dB,
        _900dB,
        _975dB,
        _1050dB,
        _1125dB,
        _1200dB,
        _1275dB,
        _1350dB,
        _1425dB,
        _1500dB
    }

}
