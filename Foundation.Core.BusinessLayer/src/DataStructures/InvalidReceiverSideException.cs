using System;

namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Thrown when a value is asked for a receiver side it has no value for.
    /// </summary>
    public class InvalidReceiverSideException : Exception
    {
        public InvalidReceiverSideException(ReceiverSide receiverSide)
            : base($"Invalid receiver side: {receiverSide}.")
        {
            ReceiverSide = receiverSide;
        }

        public ReceiverSide ReceiverSide { get; }
    }
}
