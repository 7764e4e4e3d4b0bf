/*
 * Four meter levels following a None zero value.
 */
namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    public enum FourBandLevelMeter
    {
        None,

        Level01,

        Level02,

        Level03,

        Level04
    }
}
