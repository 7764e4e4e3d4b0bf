/*
 * Requests the protocol version; a 4-byte answer is read with BitConverter in the machine's byte
 * order, and other lengths give 0.
 */
using System;

namespace FapiProtocol.Core.Internals.Functions
{
    internal class Version : ProtocolFunction
    {
        internal Version() : base(ProtocolFunctionIdentifier.Version)
        {
        }

        internal uint ResolveProtocolVersion(byte[] answerData)
        {
            if (answerData.Length == 4)
            {
                return BitConverter.ToUInt32(answerData, 0);
            }

            return 0;
        }
    }
}
