/*
 * Fluent builder for FapiMessage: each With method sets one field and returns the builder, and
 * Build puts the current values into a new message.
 */
using BluetoothLE.Fapi.Core.Fapi;

namespace BluetoothLE.Fapi.Core.Comm
{
    public class FapiMessageBuilder
    {
        /// <summary>
        /// Unless set, the mode is FAPI_PROG_REQ, the token is 0, and payload and HMAC are null.
        /// GenerateFapiMessage reads Payload.Length and concatenates Hmac, so both must be set
        /// before generating.
        /// </summary>
        private FapiRequestCodes _requestMode = FapiRequestCodes.FAPI_PROG_REQ;
        private byte _sessionToken;
        private byte[] _payload;
        private byte[] _hmac;

        public FapiMessage Build()
        {
            // The payload and HMAC arrays are shared with the message, not copied, so changing
            // them after Build changes the message.
            return new FapiMessage
            {
                Mode = _requestMode,
                SessionToken = _sessionToken,
                Payload = _payload,
                Hmac = _hmac
            };
        }

        public FapiMessageBuilder WithRequestMode(FapiRequestCodes requestMode)
        {
            _requestMode = requestMode;
            return this;
        }

        public FapiMessageBuilder WithSessionToken(byte sessionToken)
        {
            _sessionToken = sessionToken;
            return this;
        }

        public FapiMessageBuilder WithoutSessionToken()
        {
            _sessionToken = 0;
            return this;
        }

        public FapiMessageBuilder WithPayload(byte[] payload)
        {
            _payload = payload;
            return this;
        }

        public FapiMessageBuilder WithHmac(byte[] hmac)
        {
            _hmac = hmac;
            return this;
        }

        public FapiMessageBuilder WithEmptyHmac()
        {
            // Four zero bytes, so the closing fragment still ends with four HMAC bytes.
            _hmac = new byte[4];
            return this;
        }
    }
}
