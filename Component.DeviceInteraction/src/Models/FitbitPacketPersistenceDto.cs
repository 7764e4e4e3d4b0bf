using System;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;

namespace Component.DeviceInteraction.Models
{
    /// <summary>
    /// class that contains the FIT packet information given by the hearing aid
    /// and the timestamp it has been fetched at
    /// </summary>
    public class FitbitPacketPersistenceDto
    {
        /// <summary>
        /// the DB guid of the association
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// the FIT packet read from the hearing aid
        /// </summary>
        public FitPacketDto FitPacket { get; set; }

        /// <summary>
        /// the time when FIT packet has been read from the hearing aid
        /// </summary>
        public DateTime FetchTime { get; set; }
        
        /// <summary>
        /// The operation time of the hearing aid during fetch
        /// </summary>
        public int OperationTime { get; set; }

        /// <summary>
        /// the latest fit minute, saved by fitbit at the time the FIT packet is transferred from the hearing aid
        /// </summary>
        public uint LatestFitMinute => FitPacket.DataLoggingLatestFitMinute;

        /// <summary>
        /// the running packet number. This may contain gaps!
        /// </summary>
        public uint PackageNumber => FitPacket.PackageNumber;

        /// <summary>
        /// the operation time of the previous successful file fetch
        /// </summary>
        public int PreviousOperationTime { get; set;}
        /// <summary>
        /// the fetch time of the previous successful file fetch
        /// </summary>
        public DateTime PreviousFetchTime { get; set; }
    }
}
