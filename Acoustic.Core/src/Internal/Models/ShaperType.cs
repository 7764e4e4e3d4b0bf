/*
 * Shaping options for tone generation: none, cosine or low-pass, implicitly valued 0 to 2.
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum ShaperType
    {
        None,
        Cosine,
        LowPass
    }
}
