/*
 * Eleven frequency points from 125 Hz to 8000 Hz in ascending order. Their ordinals run 1 to 11
 * after None, so the ordinals are not the frequencies themselves.
 */
namespace DRALADEX.DigitalAssistant.Configuration.Therapy
{
    public enum AirConditionFrequencyPoints
    {
        None,

        Frequency125Hz,

        Frequency250Hz,

        Frequency500Hz,

        Frequency750Hz,

        Frequency1000Hz,

        Frequency1500Hz,

        Frequency2000Hz,

        Frequency3000Hz,

        Frequency4000Hz,

        Frequency6000Hz,

        Frequency8000Hz
    }
}
