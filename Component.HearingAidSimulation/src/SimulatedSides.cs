/*
 * Maps a receiver-side flag value to the sides it covers, yielding Left before Right; a value with
 * neither flag yields nothing, so callers' loops over it run zero times.
 */
using System.Collections.Generic;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

internal static class SimulatedSides
{
    /// <summary>
    /// The sides a write to <paramref name="receiverSide"/> reaches.
    /// </summary>
    public static IEnumerable<Side> Of(ReceiverSide receiverSide)
    {
        if (receiverSide.HasFlag(ReceiverSide.Left))
        {
            yield return Side.Left;
        }

        if (receiverSide.HasFlag(ReceiverSide.Right))
        {
            yield return Side.Right;
        }
    }
}
