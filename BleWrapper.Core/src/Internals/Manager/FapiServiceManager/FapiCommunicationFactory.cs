/*
 * Builds FAPI communications for a BLE device by checking the inputs, wrapping the device and its
 * subscriptions in a FapiMessenger, and passing that messenger with an identifier to the protocol
 * library's factory, whose result is returned unchanged.
 */
using System;
using System.Linq;
using BleWrapper.Core.Internals.Contracts;
using IFapiCommunication = FapiProtocol.Core.Contracts.IFapiCommunication;

namespace BleWrapper.Core.Internals.Manager.FapiServiceManager
{
    internal class FapiCommunicationFactory : IFapiCommunicationFactory
    {
        private readonly FapiProtocol.Core.Contracts.IFapiCommunicationFactory _fapiCommunicationFactory;

        public FapiCommunicationFactory(FapiProtocol.Core.Contracts.IFapiCommunicationFactory fapiCommunicationFactory)
        {
            _fapiCommunicationFactory = fapiCommunicationFactory;
        }

        /// <summary>
        /// Each communication gets the first four bytes of Options.RandomId as its identifier.
        /// </summary>
        public IFapiCommunication Create(IBleDevice bleDevice, ISubscriptions subscriptions)
        {
            // Both arguments are checked before anything is created, so a null fails with
            // ArgumentNullException and the inner factory is never called.
            if (bleDevice == null)
            {
                throw new ArgumentNullException(nameof(bleDevice));
            }

            if (subscriptions == null)
            {
                throw new ArgumentNullException(nameof(subscriptions));
            }

            // Take(4) yields fewer bytes if RandomId is shorter than four.
            var id = Options.RandomId.Take(4).ToArray();
            // A new messenger is built on every call and is not stored by this factory.
            var fapiMessenger = new FapiMessenger(bleDevice, subscriptions);
            return _fapiCommunicationFactory.Create(fapiMessenger, id);
        }
    }
}
