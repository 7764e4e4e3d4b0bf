/*
 * Eleven choices, each value equal to its notch count: nonotch is 0, firstnotchonly is 1 and
 * all10notches is 10.
 */
namespace FapiAccessLayer.Enums
{
    public enum NumberOfTcoilNotches_4_1
    {
        nonotch,
        firstnotchonly,
        first2notches,
        first3notches,
        first4notches,
        first5notches,
        first6notches,
        first7notches,
        first8notches,
        first9notches,
        all10notches
    }
}
