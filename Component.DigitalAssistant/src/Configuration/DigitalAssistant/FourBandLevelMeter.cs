/*
 * Four level-meter values numbered one to four, with None as zero.
 */
namespace Component.DigitalAssistant.Configuration.DigitalAssistant
{
    public enum FourBandLevelMeter
    {
        None = 0,
        Level01 = 1,
        Level02 = 2,
        Level03 = 3,
        Level04 = 4,
    }
}
