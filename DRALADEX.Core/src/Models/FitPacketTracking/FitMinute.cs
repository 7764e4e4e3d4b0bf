using Newtonsoft.Json;
using System;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Models.FitPacketTracking
{
    /// <summary>
    /// Plain readout record; the JsonProperty names are the wire keys, so renaming a C# property is
    /// safe but changing an attribute value changes the serialized document.
    /// </summary>
    public class FitMinute
    {
        /// <summary>
        ///     OTCounter of the PayloadFitData_t event in seconds
        /// </summary>
        [JsonProperty("OperationTimer")]
        public uint Otc { get; set; }
        /// <summary>
        ///     Id of the fit session.
        /// </summary>
        [JsonProperty("FitPacketId")]
        public uint FitPacketId { get; set; }
        /// <summary>
        ///     Index of the packet inside the fit session.
        /// </summary>
        [JsonProperty("PacketNumber")]
        public uint PacketNumber { get; set; }
        /// <summary>
        ///     Minute number counter of the periodic readout data in the current active programs.(Loops from 0 to 65535)
        /// </summary>
        [JsonProperty("MinuteNumber")]
        public uint MinuteNumber { get; set; }
        /// <summary>
        ///     The side for which readouts are causing tracking data to be generated.
        /// </summary>
        [JsonProperty("ReadoutSide")]
        public Side ReadoutSide { get; set; }
        /// <summary>
        ///     The time stamp of the generation of the periodic readout data read from the active program (UTC).
        /// </summary>
        [JsonProperty("TimeStampUtc")]
        public DateTime TimeStampUtc { get; set; }
        /// <summary>
        ///     The counter of the steps for the wearer for the given minute.
        /// </summary>
        [JsonProperty("StepCounter")]
        public uint StepCounter { get; set; }
        /// <summary>
        ///     The mobility class for the wearer for the given minute.
        /// </summary>
        [JsonProperty("MobilityClass")]
        public uint MobilityClass { get; set; }
        /// <summary>
        ///     Own voice level of all active hearing programs in the given minute.
        /// </summary>
        [JsonProperty("OwnVoice")]
        public uint OwnVoice { get; set; }
        /// <summary>
        ///     The wind activity level for the given minute.
        /// </summary>
        [JsonProperty("WindActivity")]
        public uint WindActivity { get; set; }
        /// <summary>
        ///     Loudness level of the different soundscapes for all bands of all active programs for the given minute.
        /// </summary>
        [JsonProperty("Levels")]
        public uint Levels { get; set; }
        /// <summary>
        ///     The number of minutes associated with different soundscapes for all bands of all active programs for the given day.
        /// </summary>
        [JsonProperty("Classes")]
        public uint Classes { get; set; }
    }
}
