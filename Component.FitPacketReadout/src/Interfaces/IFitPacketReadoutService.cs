using System;
using System.Collections.Generic;
using Component.FitPacketReadout.Events;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.FitPacketReadout.Interfaces
{
    /// <summary>
    /// Reads the fit packets of the connected hearing aids while started.
    /// </summary>
    public interface IFitPacketReadoutService
    {
        /// <summary>
        /// Raised with the latest packet whenever a new fit minute was read.
        /// </summary>
        event EventHandler<FitPacketEventArgs> NewFitMinute;

        /// <summary>
        /// Raised with the packets of a complete readout.
        /// </summary>
        event EventHandler<FitPacketEventArgs> NewFitPacket;

        void Start(List<Side> sides);

        void Stop();
    }
}
