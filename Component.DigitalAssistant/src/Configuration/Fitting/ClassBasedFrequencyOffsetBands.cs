/*
 * Eight class-based frequency offset bands numbered one to eight, with None as zero.
 */
namespace Component.DigitalAssistant.Configuration.Fitting
{
    public enum ClassBasedFrequencyOffsetBands
    {
        None = 0,
        Band01 = 1,
        Band02 = 2,
        Band03 = 3,
        Band04 = 4,
        Band05 = 5,
        Band06 = 6,
        Band07 = 7,
        Band08 = 8,
    }
}
