/*
 * Eight offset bands, numbered one to eight after a None zero value.
 */
namespace DRALADEX.DigitalAssistant.Configuration.Fitting
{
    public enum ClassBasedFrequencyOffsetBands
    {
        None,

        Band01,

        Band02,

        Band03,

        Band04,

        Band05,

        Band06,

        Band07,

        Band08
    }
}
