using System.Collections.Generic;
using Component.DeviceInteraction.Models;

namespace Component.DeviceInteraction.Services
{
    /// <summary>
    /// the service class that persists the FIT packets fetched from the hearing aid.
    /// </summary>
    public interface IFitbitPacketPersistence
    {
        /// <summary>
        /// save a list of fitbitpacketpersistencedto and create an association between them and a specific hearing aid identifier
        /// </summary>
        /// <param name="fitbitPacketPersistenceDto">the list of dtos that contain acquired FIT packets</param>
        /// <returns>true if the files could be saved, false if not</returns>
        bool SaveFitPackets(IEnumerable<FitbitPacketPersistenceDto> fitbitPacketPersistenceDto);
    }
}
