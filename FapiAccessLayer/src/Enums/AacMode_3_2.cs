/*
 * Codes 0 to 2: current gain as start, as target, or fitting formula.
 */
namespace FapiAccessLayer.Enums
{
    public enum AacMode_3_2
    {
        CurrentGainasStart = 0,
        CurrentGainasTarget = 1,
        FittingFormula = 2,
    }
}
