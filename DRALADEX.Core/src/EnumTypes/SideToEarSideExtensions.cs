/*
 * Converts between the Side and EarSide enums in both directions.
 */
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.EnumTypes;

public static class SideToEarSideExtensions
{
    public static EarSide ToEarSide(this Side side)
    {
        // Side.None maps to EarSide.Unknown, and ToSide maps Unknown back to Side.None, so that
        // pair round-trips; any undefined Side value throws.
        return side switch
        {
            Side.None => EarSide.Unknown,
            Side.Left => EarSide.Left,
            Side.Right => EarSide.Right,
            _ => throw new ArgumentOutOfRangeException(nameof(side), side, null)
        };
    }

    public static Side ToSide(this EarSide earSide)
    {
        // Both and None have no Side equivalent and throw ArgumentException, so a caller must
        // filter them out before converting.
        return earSide switch
        {
            EarSide.Left => Side.Left,
            EarSide.Right => Side.Right,
            EarSide.Both => throw new ArgumentException("No way to convert from EarSide.Both to Side"),
            EarSide.None => throw new ArgumentException("No way to convert from EarSide.None to Side"),
            EarSide.Unknown => Side.None,
            _ => throw new ArgumentOutOfRangeException(nameof(earSide), earSide, null)
        };
    }
}
