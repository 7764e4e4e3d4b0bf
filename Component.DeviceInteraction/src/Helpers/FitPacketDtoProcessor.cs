using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;

namespace Component.DeviceInteraction.Helpers
{
    /// <summary>
    /// helper class for processing FitPacketDtos
    /// </summary>
    public class FitPacketDtoProcessor
    {
        /// <summary>
        /// Extracts mobility class information
        /// </summary>
        /// <param name="fitPacketDto">FitPacketDto containing FitPackets</param>
        /// <returns>FIT packet mobility classes</returns>
        public IEnumerable<int> ExtractMobilityValues(FitPacketDto fitPacketDto)
        {
            // This is deferred, so the packages are read each time the result is enumerated, not
            // here. It yields one value per package, in package order.
            return fitPacketDto.FitPackages.Select(fitPacketPackageDto => (int) fitPacketPackageDto.MobilityClass);
        }
    }
}
