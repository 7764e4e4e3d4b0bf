namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// One element of a FAPI request: its encoded request bytes and the buffer its answer is
    /// copied into. The value and error code are filled in when the answer is deserialized.
    /// </summary>
    public class FapiRequestData : FapiData
    {
        public FapiRequestData(FapiId identity, FapiValue value, byte[] requestStream, byte[] answerStream)
            : base(identity, value)
        {
            RequestStream = requestStream;
            AnswerStream = answerStream;
        }

        public byte[] RequestStream { get; }

        public byte[] AnswerStream { get; }
    }
}
