using System.Linq;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    /// <summary>
    /// Authentication request: the protocol function word (12), the client certificate, the
    /// client's key-exchange value and its signature, in that order. The answer is a status word
    /// (result code in its first byte) followed by the device's 64-byte key-exchange value.
    /// </summary>
    public class FapiAuthenticationCommand
    {
        private const byte Authenticate = 12;
        private const int KeyLength = 64;

        private readonly byte[] _certificate;
        private readonly byte[] _analyzingString;
        private readonly byte[] _signature;

        public FapiAuthenticationCommand(byte[] certificate, byte[] analyzingString, byte[] signature)
        {
            _certificate = certificate;
            _analyzingString = analyzingString;
            _signature = signature;
        }

        public uint ExpectedAnswerLength => 4 + KeyLength;

        /// <summary>
        /// 0 when the device accepted the client; set by <see cref="ParseAnswer"/>.
        /// </summary>
        public byte ResultCode { get; private set; } = byte.MaxValue;

        /// <summary>
        /// The device's key-exchange value from the answer.
        /// </summary>
        public byte[] K_H_G { get; private set; }

        public byte[] SerializeRequest()
        {
            return new byte[] { 0, 0, 0, Authenticate << 3 }
                .Concat(_certificate).Concat(_analyzingString).Concat(_signature).ToArray();
        }

        public void ParseAnswer(byte[] answer)
        {
            ResultCode = answer[0];
            K_H_G = answer.Skip(4).Take(KeyLength).ToArray();
        }
    }
}
