namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// One element of a FAPI request: its encoded request bytes and the buffer its answer is
    /// copied into. The value and error code are filled in when the answer is deserialized.
    /// </summary>
    public class FapiRequestData
    {
        public FapiRequestData(FapiId identity, FapiValue value, byte[] requestStream, byte[] answerStream)
        {
            Identity = identity;
            Value = value;
            RequestStream = requestStream;
            AnswerStream = answerStream;
        }

        public FapiId Identity { get; }

        public FapiValue Value { get; set; }

        public byte[] RequestStream { get; }

        public byte[] AnswerStream { get; }

        /// <summary>
        /// Error the device reported for this element; null when it reported none.
        /// </summary>
        public int? ErrorCode { get; set; }
    }
}
