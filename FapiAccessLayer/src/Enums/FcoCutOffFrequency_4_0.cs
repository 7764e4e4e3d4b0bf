/*
 * Cutoff frequencies in 250 Hz steps, with implicit values 0 to 18. Value n names 1500 + 250·n Hz,
 * so _3000Hz is 6 and _6000Hz is 18.
 */
namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FcoCutOffFrequency for param {4.0}.
    /// </summary>
    public enum FcoCutOffFrequency_4_0
    {
        _1500Hz,
        _1750Hz,
        _2000Hz,
        _2250Hz,
        _2500Hz,
        _2750Hz,
        _3000Hz,
        _3250Hz,
        _3500Hz,
        _3750Hz,
        _4000Hz,
        _4250Hz,
        _4500Hz,
        _4750Hz,
        _5000Hz,
        _5250Hz,
        _5500Hz,
        _5750Hz,
        _6000Hz,
    }
}
