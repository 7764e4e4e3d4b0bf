/*
 * Destination frequencies in 250 Hz steps, with implicit values 0 to 23. Value n names 2250 +
 * 250·n Hz. For example, _4000Hz is 7 and _8000Hz is 23.
 */
namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FcoDestinationFrequency for param {4.0}.
    /// </summary>
    public enum FcoDestinationFrequency_4_0
    {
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
        _6250Hz,
        _6500Hz,
        _6750Hz,
        _7000Hz,
        _7250Hz,
        _7500Hz,
        _7750Hz,
        _8000Hz,
    }
}
