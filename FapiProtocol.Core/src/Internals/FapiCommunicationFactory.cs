/*
 * Validates its arguments and builds FapiCommunication objects that share this factory's args
 * factory and tracking helper, each with its own messenger and random ID.
 */
using System;
using FapiProtocol.Core.Contracts;
using FapiProtocol.Core.Internals.Accessory;
using FapiProtocol.Core.Internals.Logging;

namespace FapiProtocol.Core.Internals
{
    internal class FapiCommunicationFactory : IFapiCommunicationFactory
    {
        private readonly IFapiAccessoryArgsFactory _fapiAccessoryArgsFactory;
        private readonly IFapiProtocolTrackHelper _fapiProtocolTrackHelper;

        public FapiCommunicationFactory(IFapiAccessoryArgsFactory fapiAccessoryArgsFactory, IFapiProtocolTrackHelper fapiProtocolTrackHelper)
        {
            _fapiAccessoryArgsFactory = fapiAccessoryArgsFactory;
            _fapiProtocolTrackHelper = fapiProtocolTrackHelper;
        }

        public IFapiCommunication Create(IFapiMessenger fapiMessenger, byte[] randomId)
        {
            // The null checks run before the length check, so a null randomId reports
            // ArgumentNullException rather than an out-of-range error.
            if (fapiMessenger == null)
            {
                throw new ArgumentNullException("fapiMessenger");
            }

            if (randomId == null)
            {
                throw new ArgumentNullException("randomId");
            }

            // The random ID must be exactly 4 bytes; StartSession appends it unchanged after its
            // 4-byte header, which makes an 8-byte request.
            if (randomId.Length != 4)
            {
                throw new ArgumentOutOfRangeException("randomId", "Passed RandomID is invalid. It must be of length 4.");
            }

            return new FapiCommunication(_fapiAccessoryArgsFactory, _fapiProtocolTrackHelper, fapiMessenger, randomId);
        }
    }
}
