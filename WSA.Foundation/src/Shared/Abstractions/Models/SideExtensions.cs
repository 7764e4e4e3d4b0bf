/*
 * Maps Side and EarSide values onto the ReceiverSide flags a write is addressed with, and checks
 * that a Side names one of the two ears. Unmatched values map to ReceiverSide.None instead of
 * throwing; only ThrowIfUnknown throws.
 */
using System;

namespace WSA.Foundation.Shared.Abstractions.Models
{
    public static class SideExtensions
    {
        public static ReceiverSide ToReceiverSide(this Side side)
        {
            switch (side)
            {
                case Side.Left:
                    return ReceiverSide.Left;
                case Side.Right:
                    return ReceiverSide.Right;
                default:
                    return ReceiverSide.None;
            }
        }

        public static ReceiverSide ToReceiverSide(this EarSide earSide)
        {
            switch (earSide)
            {
                case EarSide.Left:
                    return ReceiverSide.Left;
                case EarSide.Right:
                    return ReceiverSide.Right;
                case EarSide.Both:
                    return ReceiverSide.Both;
                // EarSide.Unknown and EarSide.None both give ReceiverSide.None, so a caller cannot
                // tell them apart afterwards.
                default:
                    return ReceiverSide.None;
            }
        }

        /// <summary>
        /// Gives the side back when it is Left or Right.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">The side is not known.</exception>
        public static Side ThrowIfUnknown(this Side side)
        {
            // Aliases such as LEFT and RightEar are the same values as Left and Right, so they
            // pass; Side.None throws.
            if (side != Side.Left && side != Side.Right)
            {
                throw new ArgumentOutOfRangeException(nameof(side), side, "The side of the hearing aid is not known.");
            }

            return side;
        }
    }
}
