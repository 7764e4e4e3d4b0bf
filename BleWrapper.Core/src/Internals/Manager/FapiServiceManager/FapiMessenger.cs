/*
 * Adapts one BLE device and its characteristic subscriptions to the FAPI messenger contract.
 * Requests are written to the FAPI request characteristic, and notifications on the FAPI response
 * characteristic are passed as raw bytes to a single registered response handler. Only one handler
 * can be active at a time: starting with a different handler, or stopping with one that is not
 * registered, throws. A device disconnect is forwarded as DeviceDisconnected with the value true.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.FapiService;
using BleWrapper.Core.Models;
using FapiProtocol.Core.Exceptions;

namespace BleWrapper.Core.Internals.Manager.FapiServiceManager
{
    internal class FapiMessenger : FapiProtocol.Core.Contracts.IFapiMessenger
    {
        /// <summary>
        /// The only registered response handler; null means no updates have been started or they
        /// were stopped.
        /// </summary>
        private EventHandler<byte[]> _responseHandler;
        private const int MaxFapiPayloadLength = 152;

        private IBleDevice BleDevice { get; }

        private ISubscriptions Subscriptions { get; }

        public event EventHandler<bool> DeviceDisconnected;

        public bool IsConnected => BleDevice.IsConnected;

        /// <summary>
        /// Caps the package size at 152 bytes, for example 152 for a BLE package size of 244 and 20
        /// for a size of 20.
        /// </summary>
        public int MaximumPackageLength => (byte)Math.Min(MaxFapiPayloadLength, BleDevice.BlePackageSize);

        public FapiMessenger(IBleDevice bleDevice, ISubscriptions subscriptions)
        {
            BleDevice = bleDevice;
            BleDevice.ConnectionStatusChanged += OnConnectionStatusChanged;
            Subscriptions = subscriptions;
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatus e)
        {
            if (e == ConnectionStatus.Disconnected)
            {
                DeviceDisconnected?.Invoke(this, true);
            }
        }

        public async Task<bool> StartUpdatesAsync(EventHandler<byte[]> responseHandler, CancellationToken cancellationToken)
        {
            try
            {
                // Calling again with the same handler subscribes again rather than failing.
                if (_responseHandler != null && !_responseHandler.Equals(responseHandler))
                {
                    throw new FapiActiveByAnotherClientException();
                }

                var result = await Subscriptions.SubscribeAsync(FapiResponse.Characteristic, FapiResponseReceived, cancellationToken, nameof(StartUpdatesAsync));

                // The handler is kept only if the subscription succeeded, so a failed subscribe
                // leaves the messenger inactive.
                if (result)
                {
                    _responseHandler = responseHandler;
                }

                return result;
            }
            catch (CharacteristicNotFoundException)
            {
                // A device without the response characteristic is reported as not supporting FAPI.
                throw new FapiNotSupportedException();
            }
        }

        public Task<bool> StopUpdatesAsync(EventHandler<byte[]> responseHandler, CancellationToken cancellationToken)
        {
            if (_responseHandler == null)
            {
                throw new FapiNotActiveException();
            }

            if (!_responseHandler.Equals(responseHandler))
            {
                throw new FapiActiveByAnotherClientException();
            }

            // The unsubscribe task is returned without being awaited, and the handler is cleared
            // right away, so responses arriving in between are dropped.
            var result = Subscriptions.UnsubscribeAsync(FapiResponse.Characteristic, FapiResponseReceived, cancellationToken, nameof(StopUpdatesAsync));
            _responseHandler = null;
            return result;
        }

        private void FapiResponseReceived(object sender, CharacteristicEventArgs args)
        {
            _responseHandler?.Invoke(this, args.Data);
        }

        public Task<bool> SendRequestAsync(byte[] request, CancellationToken cancellationToken)
        {
            return BleDevice.WriteAsync(FapiRequest.Characteristic, request, cancellationToken, nameof(SendRequestAsync));
        }

        public override string ToString()
        {
            return BleDevice.ToString();
        }
    }
}
