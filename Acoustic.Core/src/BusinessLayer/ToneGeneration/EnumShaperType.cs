/*
 * Lists the kinds of shaping available to tone generation, with fixed numeric values.
 */
namespace Acoustic.Core.BusinessLayer.ToneGeneration
{
    public enum EnumShaperType
    {
        None = 0,
        Cos = 1,
        Lowpass = 2
    }
}
