using System.Collections.Generic;
using System.Linq;

namespace Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection
{
    /// <summary>
    /// A fit packet read from a hearing aid: one package per logged minute. The packages exist
    /// from the start, so the readout commands fill them in place.
    /// </summary>
    public class FitPacketDto
    {
        public const int MinutesPerPacket = 15;

        public uint PackageNumber { get; set; }

        public uint DataLoggingLatestFitMinute { get; set; }

        public IEnumerable<FitPacketPackageDto> FitPackages { get; set; } =
            Enumerable.Range(0, MinutesPerPacket).Select(_ => new FitPacketPackageDto()).ToList();
    }
}
