using System;

namespace DRALADEX.Core.DataSender.Data
{
    /// <summary>
    /// This is the data that all of the different hardware manufacturers want to send for specific hearing aid data which they want to convert.
    /// </summary>
    public class HITelemetryMultiDataPayload
    {
        /// <summary>
        /// The time that the <see cref="HITelemetryMultiDataPayload"/> was logged
        /// </summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// Base 64 string of the data that is being sent
        /// Currently this object assumes that in order to serialize the data that it first needs to be converted into a Base64 string
        /// Due to this there is no safty checks to ensure that re-setting the data value keeps the proper conversion
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// The empty constructor gives empty data stamped with the current UTC time.
        /// </summary>
        public HITelemetryMultiDataPayload() : this(string.Empty)
        {

        }
        public HITelemetryMultiDataPayload(string data) : this(data, DateTime.UtcNow)
        {
            
        }

        public HITelemetryMultiDataPayload(string data, DateTime timestamp)
        {
            Data = data;
            TimeStamp = timestamp;
        }

        public HITelemetryMultiDataPayload(byte[] bytes) : this(bytes, DateTime.UtcNow)
        {
            
        }

        /// <summary>
        /// Bytes are stored as Base64 text, so Data always holds encoded text here; a null array
        /// throws from Convert.
        /// </summary>
        public HITelemetryMultiDataPayload(byte[] bytes, DateTime timestamp) : this(Convert.ToBase64String(bytes), timestamp)
        {
            
        }
    }
}
