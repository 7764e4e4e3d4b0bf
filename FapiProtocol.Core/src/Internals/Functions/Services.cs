/*
 * Requests the contracts of the services in an inclusive index range and parses the reply into
 * FapiContract entries holding a service ID, a major version and a minor version.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Logger;
using FapiProtocol.Core.Models;

namespace FapiProtocol.Core.Internals.Functions
{
    internal class Services : ProtocolFunction
    {
        private readonly byte _fromIndex;
        private readonly byte _toIndex;

        internal Services(byte fromIndex, byte toIndex)
            : base(ProtocolFunctionIdentifier.DiscoverServices)
        {
            _fromIndex = fromIndex;
            _toIndex = toIndex;
        }

        internal override byte[] ToBytes()
        {
            // Packs both indices into 4 bytes: the low 5 bits of each go into the upper bits of
            // one byte and the top 3 bits into the next; fromIndex 0 with toIndex 40 gives 0x40
            // then 0x01.
            return new byte[]
            {
                0x00,
                (byte) (_toIndex << 3),
                (byte) (_fromIndex << 3 | _toIndex >> 5),
                (byte) ((byte)ProtocolFunctionIdentifier << 3 | _fromIndex >> 5)
            };
        }

        internal IEnumerable<FapiContract> GetContractVersions(byte[] answerData)
        {
            // Expects 4 bytes per index, so the range 2 to 4 needs 12 bytes; any other length
            // gives an empty result.
            if (answerData.Length != (_toIndex + 1 - _fromIndex)*4)
            {
                return Enumerable.Empty<FapiContract>();
            }

            var fapiContracts = new List<FapiContract>();
            while (answerData.Any())
            {
                var answerPart = answerData.Take(4).ToArray();
                // The fourth byte is a per-entry status; any nonzero status discards the whole
                // list, not just that entry.
                if (answerPart[3] != 0)
                {
                    Log.Warning($"Error {answerPart[3]} occurred during readout!");
                    return Enumerable.Empty<FapiContract>();
                }
                var serviceId = answerPart[0];
                var major = answerPart[1];
                var minor = answerPart[2];

                fapiContracts.Add(new FapiContract(serviceId, major, minor));
                answerData = answerData.Skip(4).ToArray();
            }

            return fapiContracts;
        }
    }
}
