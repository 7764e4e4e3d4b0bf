using System;
using System.Collections.Generic;
using Component.FitPacketReadout.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.FitPacketReadout.Events
{
    /// <summary>
    /// The fit packets of one readout of one side, newest packet first.
    /// </summary>
    public class FitPacketEventArgs : EventArgs
    {
        public FitPacketEventArgs(Side readoutSide, DateTime readoutStartUtc, uint? operationTimeCounter, IReadOnlyList<FitPacket> fitPackets)
        {
            ReadoutSide = readoutSide;
            ReadoutStartUtc = readoutStartUtc;
            OperationTimeCounter = operationTimeCounter;
            FitPackets = fitPackets;
        }

        public Side ReadoutSide { get; }

        public DateTime ReadoutStartUtc { get; }

        /// <summary>
        /// The hearing aid's operation time counter at the readout; null when it could not be read.
        /// </summary>
        public uint? OperationTimeCounter { get; }

        public IReadOnlyList<FitPacket> FitPackets { get; }
    }
}
