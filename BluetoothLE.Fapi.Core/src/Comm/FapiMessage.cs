/*
 * Splits a request payload into chunks of at most 148 bytes, each prefixed by a 4-byte header of
 * request code and session token. GenerateFapiMessage then adds a closing fragment that carries no
 * payload, only the HMAC, and SplitPayload supplies the chunks.
 */
using System.Linq;
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.Fapi;


namespace BluetoothLE.Fapi.Core.Comm
{
    public class FapiMessage
    {
        private readonly int _fapiFragmentMaxSize = 148;

        public FapiRequestCodes Mode { get; set; }
        public byte SessionToken { get; set; }
        public byte[] Payload { get; set; }
        public byte[] Hmac { get; set; }

        public IEnumerable<byte[]> GenerateFapiMessage()
        {
            var arrays = new List<byte[]>();
            var basicReqCode = Mode == FapiRequestCodes.FAPI_PROG_REQ;
            // Byte 0 holds the request code, byte 1 the session token, and bytes 2 and 3 stay
            // zero. The array is reused across passes, but Concat and ToArray copy it, so setting
            // header[0] later does not change earlier fragments.
            var header = new byte[4];
            header[1] = SessionToken;

            var payloads = SplitPayload(_fapiFragmentMaxSize).ToArray();
            // The loop makes one pass more than there are chunks. For example, a 300-byte payload
            // gives fragments of 148, 148 and 4 payload bytes, then a fourth with only header and
            // HMAC; an empty payload gives just that closing fragment.
            for (var i = 0; i < (payloads.Length + 1); i++)
            {
                var isFinalFragment = (i == payloads.Length);
                var payload = isFinalFragment ? new byte[0] : payloads[i];

                // Only the closing fragment of a FAPI_PROG_REQ keeps that code and its other
                // fragments are sent as FAPI_PROG_REQ_FRAG; otherwise every fragment carries Mode.
                var reqCode = isFinalFragment || !basicReqCode
                    ? Mode
                    : FapiRequestCodes.FAPI_PROG_REQ_FRAG;
                header[0] = (byte) reqCode;
                var result = header.Concat(payload).ToArray();
                if (isFinalFragment)
                    result = result.Concat(Hmac).ToArray();
                arrays.Add(result);
            }

            return arrays;
        }

        private IEnumerable<byte[]> SplitPayload(int size)
        {
            // Float division counts a partial last chunk: 300 / 148f is about 2.03, so i runs 0,
            // 1, 2.
            for (var i = 0; i < (Payload.Length / (float) size); i++)
            {
                yield return Payload.Skip(i*size).Take(size).ToArray();
            }
        }
    }
}
