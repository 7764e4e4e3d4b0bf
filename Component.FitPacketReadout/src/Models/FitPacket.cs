using System.Collections.Generic;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;

namespace Component.FitPacketReadout.Models
{
    /// <summary>
    /// One fit packet read from a hearing aid: up to 15 fit minutes (the packages, oldest first)
    /// and the hearing aid's latest fit minute at the time of the readout.
    /// </summary>
    public class FitPacket
    {
        public uint FitPacketID { get; set; }

        public uint PacketNumber { get; set; }

        public uint DataLoggingLatestFitMinute { get; set; }

        public IEnumerable<FitPacketPackageDto> FitPackages { get; set; } = new List<FitPacketPackageDto>();
    }
}
