/*
 * Eight bands numbered 1 to 8, so each value equals its band number; Undefined is 0.
 */
namespace Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping
{
    public enum ClassBasedFrequencyBands
    {
        Undefined = 0,
        Band01 = 1,
        Band02 = 2,
        Band03 = 3,
        Band04 = 4,
        Band05 = 5,
        Band06 = 6,
        Band07 = 7,
        Band08 = 8
    }
}
