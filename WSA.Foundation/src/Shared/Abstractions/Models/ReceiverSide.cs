using System;

namespace WSA.Foundation.Shared.Abstractions.Models
{
    /// <summary>
    /// The hearing aids a write goes to.
    /// </summary>
    [Flags]
    public enum ReceiverSide
    {
        None = 0,
        Left = 1,
        Right = 2,
        Both = Left | Right,
        Bilateral = Both,
        RightAndLeft = Both
    }
}
