using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using FapiProtocol.Core.Contracts;
using FapiProtocol.Core.Exceptions;
using FapiProtocol.Core.Internals.Accessory;
using FapiProtocol.Core.Internals.Functions;
using FapiProtocol.Core.Internals.Logging;
using FapiProtocol.Core.Internals.Request;
using FapiProtocol.Core.Internals.Optimization;
using FapiProtocol.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Version = FapiProtocol.Core.Internals.Functions.Version;

namespace FapiProtocol.Core.Internals
{
    /// <summary>
    /// This class encapsulates the whole FAPI communication.
    /// </summary>
    /// <remarks>This class is only for internally usage. External usage cannot be avoided due to project structure issues.
    /// External projects should use the IFapiCommunication interface.</remarks>
    internal class FapiCommunication : IFapiCommunication
    {
        #region Members
        private readonly SemaphoreSlim _fapiSemaphoreSlim = new SemaphoreSlim(1, 1);
        private static readonly SemaphoreSlim AuthenticationSemaphoreSlim = new SemaphoreSlim(1, 1);
        private readonly SemaphoreSlim _sessionStartSemaphoreSlim = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Timeout for waiting for an answer from the PCR/Middleware.
        /// </summary>
        /// <remarks>This field is currently only visible and changeable for testing purposes.</remarks>
        internal int SendTimeoutInMs { get; set; } = 10000;

        private readonly IFapiAccessoryArgsFactory _fapiAccessoryArgsFactory;

        private readonly IFapiProtocolTrackHelper _fapiProtocolTrackHelper;

        private readonly IFapiMessenger _fapiMessenger;

        private bool _sessionInitiated;

        private byte _sessionToken;

        private byte[] _sharedSessionKey;

        private TaskCompletionSource<byte[]> _responseTcs;

        private TaskCompletionSource<bool> _sessionStartTcs;

        private byte[] _fapiResponseFragment;

        private uint _protocolVersion;

        // Contains discovered contracts which are being cached, so they don't have te be discovered again.
        private IEnumerable<FapiContract> _cachedDiscoveredFapiContracts;

        // Contains discovered contracts during session is active.
        // This mustn't be used while closing a session, so prefer using _cachedDiscoveredFapiContracts within that methods.
        public IEnumerable<FapiContract> DiscoveredFapiContracts { get; private set; }

        private byte _serviceCount;

        // Indicates whether session was explicitly closed by the user of this class or not.
        private bool _sessionClosedRequested;

        // Indicates whether the connection state is currently being validated or not.
        private bool _isCheckingActiveState;
        #endregion

        #region Constants
        private const int HeaderLength = 4;
        private const int HmacLength = 4;
        internal int MaximumPackageLength => _fapiMessenger.MaximumPackageLength - HeaderLength;

        // Maximum frame length we ever can get from a single PCR Fapi message.
        // That means twice of MaximumPackageLength, reduced by the HMAC length.
        internal int MaxFrameLength => MaximumPackageLength * MaxFapiPayloadFragmentation - HmacLength;

        // It is advised to fragmentise the fapi requests (datagram) within 4096 bytes,
        // while one serial package can exceed up to 2000 bytes (transparent protocol on RS422).
        // This constant denotes a factor for the Maximum Package length.
        // E.g. with a package length of 4 (without header=0) we assume a maximum frame length of 8 bytes minus the HMAC.
        // In other words, the fapi payload will be cut into slizes with max length of 8 byte.
        // Each slize will be send as fragment and the last will trigger the PCR to treat the bunch as one dataset.
        private const int MaxFapiPayloadFragmentation = 2;
        #endregion

        /// <inheritdoc cref="IFapiCommunication.ConnectionActive"/>
        public bool ConnectionActive => GetConnectionActiveState();

        /// <summary>
        /// Gets connection active state.
        /// </summary>
        /// <returns><code>true</code> if session is active, otherwise <code>false</code>.</returns>
        /// <remarks>
        /// This methods doesn't do any kind of modifications on this class nor on the PCR itself.
        /// Therefore it is thread safe "per design".
        /// </remarks>
        private bool GetConnectionActiveState()
        {
            if (!_fapiMessenger.IsConnected)
            {
                Log.Warning("FAPI Session is not considered as active anymore, as messenger is not connected.");
                return false;
            }

            if (!_sessionInitiated)
            {
                Log.Warning("FAPI Session is not considered as active anymore, as session is not initiated.");
                return false;
            }

            if (!IsAuthenticated())
            {
                Log.Warning("FAPI Session is not considered as active anymore, as " +
                            "session is not authenticated.");
                return false;
            }

            if (!FapiServicesDiscovered())
            {
                Log.Warning("FAPI Session is not considered as active anymore, as " +
                            "no FAPI Services are discovered.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if there are discovered Fapi services.
        /// </summary>
        /// <returns>true, if the discovered Fapi contracts are valid, otherwise false.</returns>
        private bool FapiServicesDiscovered()
        {
            return DiscoveredFapiContracts != null && DiscoveredFapiContracts.Any();
        }

        /// <summary>
        /// Checks if there is a sharedSessionKey.
        /// </summary>
        /// <returns>true, if the authentication is valid, otherwise false.</returns>
        private bool IsAuthenticated()
        {
            return _sharedSessionKey != null && _sharedSessionKey.Any();
        }

        #region Init

        /// <summary>
        /// Initializes the FapiCommunication class.
        /// </summary>
        /// <param name="fapiAccessoryArgsFactory">Isntance of IFapiAccessoryArgsFactory.</param>
        /// <param name="fapiProtocolTrackHelper">Isntance of IFapiProtocolTrackHelper.</param>
        /// <param name="fapiMessenger">Isntance of IFapiMessenger.</param>
        /// <param name="randomId">byte[] with random values.</param>
        public FapiCommunication(IFapiAccessoryArgsFactory fapiAccessoryArgsFactory,
            IFapiProtocolTrackHelper fapiProtocolTrackHelper, IFapiMessenger fapiMessenger, byte[] randomId)
        {
            _fapiAccessoryArgsFactory = fapiAccessoryArgsFactory;
            _fapiProtocolTrackHelper = fapiProtocolTrackHelper;
            _fapiMessenger = fapiMessenger;
            _fapiMessenger.DeviceDisconnected += OnDeviceDisconnected;
            RandomId = randomId;
        }

        /// <summary>
        /// Is called when the device is disconnected and then clears discovered fapi services.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">bool.</param>
        private void OnDeviceDisconnected(object sender, bool e)
        {
            DiscoveredFapiContracts = null;
        }

        /// <summary>
        /// Gets or sets fapi service initialization arguments.
        /// </summary>
        public FapiServiceInitializationArgs ServiceArgs { get; private set; }

        /// <summary>
        /// Gets random id.
        /// </summary>
        private byte[] RandomId { get; }

        #endregion

        #region Open & Close Fapi-Communication

        /// <summary>
        /// Closes communication with the device and invalidates the shared session key.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>If close was successful.</returns>
        public async Task<bool> CloseConnectionAsync(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            if (!_fapiMessenger.IsConnected)
            {
                throw new FapiDeviceNotConnectedException();
            }
            _sessionClosedRequested = true;
            try
            {
                Log.Message("Closing FAPI connection.", _fapiMessenger.ToString());
                await SendCloseSessionRequest(cancellationToken);
                await StopFapiResponses(cancellationToken);
                _sharedSessionKey = null;
                _protocolVersion = 0;
                _cachedDiscoveredFapiContracts = DiscoveredFapiContracts = Enumerable.Empty<FapiContract>();
                Log.Message("Closed FAPI connection.", _fapiMessenger.ToString());
                return true;
            }
            catch (FapiException ex)
            {
                Log.Exception(ex, null, LogChannels.Default, _fapiMessenger.ToString());
                throw;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Default, _fapiMessenger.ToString());
                return false;
            }

        }

        /// <summary>
        /// Opens communication with the device, fetches protocol information and negotiates the shared session key.
        /// </summary>
        public async Task<bool> OpenConnectionAsync(CancellationToken cancellationToken)
        {
            InitFapiServiceParameters();
            
            // Reinitializes the communication and check if connection is active then return
            if (ConnectionActive)
            {
                Log.Message("FAPI Session was already active when calling OpenConnectionAsync", _fapiMessenger.ToString());
                return true;
            }
            
            _fapiResponseFragment = new byte[] { };

            await WaitSessionStartSemaphore(cancellationToken);
            try
            {
                if (!await StartFapiResponses(cancellationToken))
                {
                    return false;
                }

                if (await CheckIfSessionIsActive(cancellationToken))
                {
                    return true;
                }

                Log.Message("Opening FAPI Connection.", _fapiMessenger.ToString());
                if (!await SendOpenRequestAsync(cancellationToken))
                {
                    Log.Message("Sending opening request failed.", _fapiMessenger.ToString());
                    return false;
                }
                if (!await DiscoverProtocolVersionAndServiceCount(cancellationToken))
                {
                    Log.Message("Discovering protocol version and service count failed.", _fapiMessenger.ToString());
                    return false;
                }
                if (!await DiscoverContracts(cancellationToken))
                {
                    Log.Message("Discovering contracts failed.", _fapiMessenger.ToString());
                    return false;
                }

                if (!await AuthenticateAsync(cancellationToken))
                {
                    Log.Message("Authentication failed.", _fapiMessenger.ToString());
                    return false;
                }

                Log.Message("Opened FAPI Connection.", _fapiMessenger.ToString());
                return true;
            }
            catch (FapiException ex)
            {
                Log.Exception(ex, null, LogChannels.Default, _fapiMessenger.ToString());
                throw;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Default, _fapiMessenger.ToString());
                return false;
            }
            finally
            {
                ReleaseSessionStartSemaphore();
            }
        }

        /// <summary>
        /// Checks if session is active and re-establish this Fapi Communication if needed
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token</param>
        private async Task<bool> CheckIfSessionIsActive(CancellationToken cancellationToken)
        {
                        
            // Abort if session is not initiated / no session started answer was received
            if (!_sessionInitiated)
            {
                Log.Message("Session is not active as session is not initiated.",
                    _fapiMessenger.ToString());
                return false;
            }
            // Abort if session is not authenticated
            if (!IsAuthenticated())
            {
                Log.Message("Session is not active as session is not authenticated.",
                    _fapiMessenger.ToString());
                return false;
            }

            if (!await IsSessionStillActiveAsync(cancellationToken))
            {
                Log.Message("FAPI session was not active. Restoring...", _fapiMessenger.ToString());
                _cachedDiscoveredFapiContracts = Enumerable.Empty<FapiContract>();
                _sharedSessionKey = null;
                return false;
            }
            else
            {
                Log.Message("FAPI session was still active. No need to explicitly restore.",
                    _fapiMessenger.ToString());
                DiscoveredFapiContracts = _cachedDiscoveredFapiContracts;
                return true;
            }
        }

        /// <summary>
        /// Gets the transaction command and initializes FAPI connection.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token</param>
        public async Task<int> GetTransactionCounterAsync(CancellationToken cancellationToken)
        {
            _fapiResponseFragment = new byte[] { };

            await WaitSessionStartSemaphore(cancellationToken);
            try
            {
                Log.Message("Fetching transaction counter", _fapiMessenger.ToString());

                if (!await StartFapiResponses(cancellationToken))
                {
                    Log.Warning("Transaction Counter cannot be retrieved, starting FAPI responses failed.",
                        _fapiMessenger.ToString());
                    return -1;
                }

                if (await CheckIfSessionIsActive(cancellationToken))
                {
                    return TransactionCounter;
                }

                if (!await SendOpenRequestAsync(cancellationToken))
                {
                    Log.Warning("Transaction Counter cannot be retrieved, opening session failed.",
                        _fapiMessenger.ToString());
                    return -1;
                }

                if (!await DiscoverProtocolVersionAndServiceCount(cancellationToken))
                {
                    Log.Warning("Transaction Counter cannot be retrieved, discovering " +
                                "protocol version and service count failed.", _fapiMessenger.ToString());
                    return -1;
                }

                if (!await DiscoverContracts(cancellationToken))
                {
                    Log.Warning("Transaction Counter cannot be retrieved, discovering contracts failed.",
                        _fapiMessenger.ToString());
                    return -1;
                }
                
                Log.Message($"Returning transaction counter {TransactionCounter}",
                    _fapiMessenger.ToString());
                return TransactionCounter;
            }
            catch (FapiException ex)
            {
                Log.Exception(ex, null, LogChannels.Default, _fapiMessenger.ToString());
                throw;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Default, _fapiMessenger.ToString());
                return -1;
            }
            finally
            {
                ReleaseSessionStartSemaphore();
            }
        }
       
        /// <summary>
        /// Inits the FapiServiceParameters.
        /// </summary>
        private void InitFapiServiceParameters()
        {
            ServiceArgs = _fapiAccessoryArgsFactory.CreateFapiAccessoryInitializationArgs();
        } 

        #endregion

        #region Fapi Protocol Functionality

        /// <summary>
        /// Sends the start session request async.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        private async Task<bool> SendOpenRequestAsync(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            if (_sessionInitiated)
            {
                Log.Message("Do not have to open session as it is already initiated.",
                    _fapiMessenger.ToString());
                return true;
            }
            _sessionStartTcs = new TaskCompletionSource<bool>(cancellationToken);
            bool result;
            await WaitFapiSemaphore(cancellationToken);
            try
            {
                result = await SendFapiRequestAsync(GetInitializeSessionRequest(), cancellationToken) != null;
            }
            finally
            {
                ReleaseFapiSemaphore();
            }
            var resultMessage = result ? "Session Open request was successful." : "Session Open request failed.";
            Log.Message(resultMessage ?? "", _fapiMessenger.ToString());
            return result && await _sessionStartTcs.Task;
        }

        /// <summary>
        /// Discovers the protocol version and service count.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        private async Task<bool> DiscoverProtocolVersionAndServiceCount(CancellationToken cancellationToken)
        {
            if (_cachedDiscoveredFapiContracts != null && _cachedDiscoveredFapiContracts.Any())
            {
                return true;
            }

            Version protocolVersionRequest = ProtocolFunction.ProtocolVersion();
            ServiceCount serviceCountRequest = ProtocolFunction.ServiceCountRequest();

            var response = await SendRequestAsync(
                protocolVersionRequest.ToBytes().Concat(serviceCountRequest.ToBytes()).ToArray(), cancellationToken);

            if (response == null)
            {
                Log.Message("Discover Protocol Version Response is null.", _fapiMessenger.ToString());
                return false;
            }

            var protocolVersionPayload = response.Take(HeaderLength).ToArray();
            var serviceCountPayload = response.Skip(HeaderLength).Take(HeaderLength).ToArray();

            _protocolVersion = protocolVersionRequest.ResolveProtocolVersion(protocolVersionPayload);
            _serviceCount = serviceCountRequest.ResolveServiceCount(serviceCountPayload);

            Log.Message($"Protocol Version is {_protocolVersion} and service count is {_serviceCount}",
                _fapiMessenger.ToString());
            return true;
        }

        /// <summary>
        /// Discovers the Fapi contracts.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        private async Task<bool> DiscoverContracts(CancellationToken cancellationToken)
        {
            if (_cachedDiscoveredFapiContracts != null && _cachedDiscoveredFapiContracts.Any())
            {
                Log.Message(
                    $"No need to discover contracts as cached discovered fapi contracts as available: {_cachedDiscoveredFapiContracts.Count()}",
                    _fapiMessenger.ToString());
                return true;
            }

            Services discoverServicesRequest = ProtocolFunction.ServiceDiscovers(0, (byte) (_serviceCount - 1));
            byte[] response = await SendRequestAsync(discoverServicesRequest.ToBytes(), cancellationToken);
            if (response == null)
            {
                Log.Message("Discovered Service response is null.", _fapiMessenger.ToString());
                return false;
            }

            _cachedDiscoveredFapiContracts = discoverServicesRequest.GetContractVersions(response);
            DiscoveredFapiContracts = _cachedDiscoveredFapiContracts;
            var discoveredFapiContracts = DiscoveredFapiContracts.ToList();
            Log.Message($"Discovered contracts: {discoveredFapiContracts.Count}.", _fapiMessenger.ToString());
            FapiRepository.AvailableFapiServices = discoveredFapiContracts.Select(
                x => new FapiServiceDto("", x.Id, x.Version));
            return true;
        }

        /// <summary>
        /// Authenticates async.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        private async Task<bool> AuthenticateAsync(CancellationToken cancellationToken)
        {
            if (_sharedSessionKey != null && _sharedSessionKey.Any())
            {
                Log.Message($"No need to authenticate as share session key already available: {_sharedSessionKey}.",
                    _fapiMessenger.ToString());
                return true;
            }

            byte[] byteRequest;
            Authenticate authenticateRequest;

            await WaitAuthenticationSemaphore(cancellationToken);

            try
            {
                byteRequest = null;
                // Do more intensive jobs away from main-thread
                authenticateRequest = ProtocolFunction.Authentication(
                    ServiceArgs.CertificateProvider,
                    ServiceArgs.CommHiAnalyzerProvider,
                    ServiceArgs.EcdsaCalculation, 
                    ServiceArgs.DiffieHellmanCalculation);

                var success = await Task.Run(
                    () =>
                    // Due to some calculations that consume some time before executing which we want to avoid on the UI-thread
                    {
                        byteRequest = authenticateRequest.ToBytes().ToArray();
                    }, cancellationToken)
                    .ContinueWith(
                        async setupTask => await SendRequestAsync(byteRequest, cancellationToken),
                        TaskContinuationOptions.ExecuteSynchronously)
                    .ContinueWith(executionTask =>
                    // Due to the Authenticate procedure which must execute synchronously, so on next line we will continue with synchronous code execution, 
                    // which allows any other enquired task to run aswell.
                    {
                        var response = executionTask.Result.Result;
                        if (response == null)
                        {
                            Log.Message("Authentication response is null.", _fapiMessenger.ToString());
                            return false;
                        }

                        _sharedSessionKey = authenticateRequest.GetSharedSessionKey(response);
                        Log.Message("Share session key is available.", _fapiMessenger.ToString());
                        return true;
                    },
                        TaskContinuationOptions.ExecuteSynchronously);

                Log.Message($"Authentication result: {success}.", _fapiMessenger.ToString());
                return success;
            }
            catch (FapiAuthenticationException ex)
            {
                Log.Exception(ex, null, LogChannels.Default, _fapiMessenger.ToString());
                _fapiProtocolTrackHelper.TrackFapiAuthenticationError(ex.ErrorCode);
                return false;
            }
            catch (FapiAuthenticationResponseInvalidException ex)
            {
                Log.Exception(ex, null, LogChannels.Default, _fapiMessenger.ToString());
                _fapiProtocolTrackHelper.TrackInvalidFapiAuthenticationResponse(ex.ActualAnswerLength);
                return false;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Default, _fapiMessenger.ToString());
                return false;
            }
            finally
            {
                ReleaseAuthenticationSemaphore();
            }
        }

        /// <summary>
        /// Sends the close session request async.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        private async Task<bool> SendCloseSessionRequest(CancellationToken cancellationToken)
        {
            if (!_sessionInitiated)
            {
                Log.Message("Do not have to close session as it is not initiated.", _fapiMessenger.ToString());
                return true;
            }
            bool result;
            await WaitFapiSemaphore(cancellationToken);
            try
            {
                result = await SendFapiRequestAsync(GetCloseSessionRequest(_sessionToken), cancellationToken) != null;
            }
            finally
            {
                ReleaseFapiSemaphore();
            }
            var resultMessage = result ? "Session Close request was successful." : "Session Close request failed.";
            Log.Message(resultMessage ?? "", _fapiMessenger.ToString());
            return result;
        }

        /// <summary>
        /// Gets the close session request.
        /// </summary>
        /// <param name="token">Token.</param>
        private static byte[] GetCloseSessionRequest(byte token)
        {
            return RequestHeaders.CloseSession(token).ToBytes();
        }

        /// <summary>
        /// Gets the initialize session request.
        /// </summary>
        private byte[] GetInitializeSessionRequest()
        {
            return RequestHeaders.StartSession(RandomId).ToBytes();
        }

        #region FAPI Frame Support

        /// <summary>
        /// Sends a FapiRequest.
        /// </summary>
        /// <param name="fapiRequest">FAPI reads & sets.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        public Task<bool> SendRequestAsync(FapiRequest fapiRequest, CancellationToken cancellationToken)
        {
            if (fapiRequest == null)
            {
                throw new ArgumentNullException(nameof(fapiRequest));
            }

            return ChopAndSendFapiRequestsAsync(fapiRequest, cancellationToken);
        }

        /// <summary>
        /// Sends fapi request async.
        /// </summary>
        /// <param name="data">The payload.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        public async Task<byte[]> SendRequestAsync(byte[] data, CancellationToken cancellationToken)
        {
            if (!_sessionInitiated)
            {
                throw new FapiNotActiveException();
            }

            await WaitFapiSemaphore(cancellationToken);
            try
            {
                data = AppendHmacToFapiPayload(data, CalculateHmac(data));

                if (data.Length > MaximumPackageLength)
                {
                    byte[] programmingRequest = GetProgrammingRequestFragment(ref data, _sessionToken);
                    if (!await SendFapiRequestFragmentAsync(programmingRequest, cancellationToken))
                    {
                        Log.Message("SendFapiRequestFragmentAsync failed.", _fapiMessenger.ToString());
                        return null;
                    }
                }

                return await SendFapiRequestAsync(GetProgrammingRequest(data, _sessionToken), cancellationToken);
            }
            finally
            {
                ReleaseFapiSemaphore();
            }
        }

        /// <summary>
        /// Sends a protocol version request to validate if the FAPI session is still active.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>True if session is active, false if not</returns>
        private async Task<bool> IsSessionStillActiveAsync(CancellationToken cancellationToken)
        {
            try
            {
                _isCheckingActiveState = true;

                var protocolVersionRequest = ProtocolFunction.ProtocolVersion();
                var response = await SendRequestAsync(protocolVersionRequest.ToBytes(), cancellationToken);

                // Answer is only != null if communication is still active but all contracts are run off.
                return response != null && response.Any();
            }
            finally
            {
                _isCheckingActiveState = false;
            }
        }

        /// <summary>
        /// Sends fapi request async.
        /// </summary>
        /// <param name="data">Payload.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        private async Task<byte[]> SendFapiRequestAsync(byte[] data, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var responseTcs = new TaskCompletionSource<byte[]>();
            using (CancellationTokenSource cancelToken = new CancellationTokenSource(SendTimeoutInMs))
            {
                var registration = cancelToken.Token.Register(() =>
                {
                    Log.Error("Didn't receive FAPI response in time.", _fapiMessenger.ToString());
                    _fapiProtocolTrackHelper.TrackFapiError(_fapiMessenger, "Request timeout");
                    responseTcs.TrySetResult(null);
                });

                _responseTcs = responseTcs;
                if (!await _fapiMessenger.SendRequestAsync(data, cancelToken.Token))
                {
                    Log.Message("Sending FAPI request failed.", _fapiMessenger.ToString());
                    registration.Dispose();
                    return null;
                }

                // We have to check if the task is maybe already completed.
                // Then we wouldn't need to wait at all, because might have been run by timeout already.
                await responseTcs.Task;
                registration.Dispose();
            }

            return responseTcs.Task.Result;
        }

        /// <summary>
        /// Starts receiving dispatched FAPI responses.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        private Task<bool> StartFapiResponses(CancellationToken cancellationToken)
        {
            return _fapiMessenger.StartUpdatesAsync(OnFapiResponseReceived, cancellationToken);
        }

        /// <summary>
        /// Stops receiving FAPI responses.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        private Task<bool> StopFapiResponses(CancellationToken cancellationToken)
        {
            return _fapiMessenger.StopUpdatesAsync(OnFapiResponseReceived, cancellationToken);
        }

        /// <summary>
        /// This method only exists because we want to differentiate the fragmentation token for the digital signature calculation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        private Task<bool> SendFapiRequestFragmentAsync(byte[] data, CancellationToken cancellationToken)
        {
            return _fapiMessenger.SendRequestAsync(data, cancellationToken);
        }

        /// <summary>
        /// Gets the programming request.
        /// </summary>
        /// <param name="payload">The payload.</param>
        /// <param name="token">The token.</param>
        private static byte[] GetProgrammingRequest(byte[] payload, byte token)
        {
            return RequestHeaders.ProgrammingRequest(token, payload).ToBytes();
        }

        /// <summary>
        /// Gets the programming request fragment.
        /// </summary>
        /// <param name="payload">The payload.</param>
        /// <param name="token">The token.</param>
        private byte[] GetProgrammingRequestFragment(ref byte[] payload, byte token)
        {
            // Axtract the data to fit into a serial frame here.
            byte[] fragment = new byte[MaximumPackageLength];
            Array.Copy(payload, 0, fragment, 0, fragment.Length);

            // Narrow remaining data block
            byte[] remainingPayload = new byte[payload.Length - fragment.Length];
            Array.Copy(payload, fragment.Length, remainingPayload, 0, remainingPayload.Length);
            payload = remainingPayload;

            return RequestHeaders.ProgrammingRequestFragment(token, fragment).ToBytes();
        }

        #region Get Response Methods

        /// <summary>
        /// Handles fapi response received event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="fapiResponseData">The fapi response data.</param>
        private void OnFapiResponseReceived(object sender, byte[] fapiResponseData)
        {
            if (fapiResponseData == null || fapiResponseData.Length == 0)
            {
                return;
            }

            EvaluateResponse(fapiResponseData);
        }

        #endregion
        #endregion

        #region HMAC

        /// <summary>
        /// Calculates HMAC.
        /// </summary>
        /// <param name="fapiPayload">Fapi payload.</param>
        /// <returns>HMAC.</returns>
        private byte[] CalculateHmac(byte[] fapiPayload)
        {
            byte[] result = new byte[HmacLength];
            if (_sharedSessionKey == null)
            {
                return result;
            }

            // Take only the last four bytes from HMAC calculation
            var hmac = ServiceArgs.HmacCalculation.Calculate(_sharedSessionKey, fapiPayload);
            Array.Copy(hmac, hmac.Length - HmacLength, result, 0, HmacLength);

            return result;
        }

        /// <summary>
        /// Attaches HMAC on end of FAPI-payload.
        /// </summary>
        /// <param name="data">FAPI payload.</param>
        /// <param name="hmac">HMAC.</param>
        private byte[] AppendHmacToFapiPayload(byte[] data, byte[] hmac)
        {
            return data.Concat(hmac).ToArray();
        }

        #endregion

        #region Response Management

        /// <summary>
        /// Evaluates response.
        /// </summary>
        /// <param name="response">Response</param>
        /// <remarks>
        /// This method itself isn't async, but it purpose it is. It notifies the awaiter in
        /// SendFapiRequestAsync and finishes its job. Now it is the job of that method to read the responses
        /// completion source.
        /// </remarks>
        private void EvaluateResponse(byte[] response)
        {
            var responseCode = (ResponseCode) response[0];
            switch (responseCode)
            {
                case ResponseCode.SessionStarted:
                    EvaluateSessionStartedResponse(response);
                    break;
                case ResponseCode.SessionClosed:
                    EvaluateSessionClosedResponse(response);
                    break;
                case ResponseCode.ProgrammingResponse:
                    EvaluateProgrammingResponse(response);
                    break;
                case ResponseCode.ErrorInvalidToken:
                    EvaluateInvalidSessionResponse(response);
                    break;
                case ResponseCode.SessionExpired:
                    EvaluateSessionExpiredResponse(response);
                    break;
                case ResponseCode.ProgrammingResponseFrag:
                    EvaluateProgrammingResponseFragment(response);
                    break;
                default:
                    Log.Warning($"Received unknown ResponseCode: {response[0]}", _fapiMessenger.ToString());
                    break;
            }
        }

        private void EvaluateSessionStartedResponse(byte[] response)
        {
            if (response.Length != 8)
            {
                var message = $"Response has invalid length: {response.Length}";
                Log.Error(message, _fapiMessenger.ToString());
                _fapiProtocolTrackHelper.TrackFapiError(_fapiMessenger, message);

                return;
            }
            if (!CheckReceivedRandomNumber(BitConverter.ToUInt32(response, 4)))
            {
                Log.Error("Check for random number was not successful. ", _fapiMessenger.ToString());
                return;
            }

            _sessionToken = response[1];
            Log.Message($"Token is set to {_sessionToken:X} ", _fapiMessenger.ToString());
            _sessionInitiated = true;
            Log.Message("Session started successfully. ", _fapiMessenger.ToString());

            _sessionStartTcs.TrySetResult(true);
            _responseTcs.TrySetResult(new byte[] { });
        }

        private void EvaluateSessionClosedResponse(IReadOnlyList<byte> response)
        {
            if (!HasMinimumLength(response, 2))
            {
                return;
            }

            if (!CheckReceivedToken(response[1]))
            {
                // Just abort as we don't know wether possible side effects are to be handled.
                // Other client might get the response.
                // Or we let a timeout exception be called.
                return;
            }

            _sessionInitiated = false;
            _sharedSessionKey = null;
            _sessionToken = 0;

            if (_sessionClosedRequested)
            {
                _sessionClosedRequested = false;
                Log.Message("Session was closed successfully. ", _fapiMessenger.ToString());
                _responseTcs.TrySetResult(new byte[] { });
            }
            else if (!_isCheckingActiveState)
            {
                // If session is not closed per request, then we will automatically reopen the session.
                Log.Warning("Session closed from external source without our intention. Reopening!", _fapiMessenger.ToString());
                Task.Run(() => OpenConnectionAsync(new CancellationToken()));
            }
        }

        private void EvaluateProgrammingResponse(byte[] response)
        {
            if (!HasMinimumLength(response, HeaderLength))
            {
                return;
            }

            // Parse incoming transaction counter and warn consumers if changed
            var transactionCounter = (response[3] << 8) + response[2];
            if (TransactionCounter != transactionCounter)
            {
                Log.Message($"Transaction counter changed from {TransactionCounter} to {transactionCounter}",
                    _fapiMessenger.ToString());
                TransactionCounter = transactionCounter;
                TransactionCounterChanged?.Invoke(this, new TransactionCounterChangedArgs(TransactionCounter));
            }

            if (!CheckReceivedToken(response[1]))
            {
                Log.Warning($"FAPI response was for client with token {response[1]}.", _fapiMessenger.ToString());
                return;
            }

            byte[] payloadData = new byte[response.Length - HeaderLength];
            Array.Copy(response, HeaderLength, payloadData, 0, payloadData.Length);

            // Aggregate fragments here.
            var fullDatagram = new byte[_fapiResponseFragment.Length + payloadData.Length];
            Array.Copy(_fapiResponseFragment, 0, fullDatagram, 0, _fapiResponseFragment.Length);
            Array.Copy(payloadData, 0, fullDatagram, _fapiResponseFragment.Length, payloadData.Length);

            // Reset for next processing.
            _fapiResponseFragment = new byte[] { };

            _responseTcs.TrySetResult(fullDatagram);
        }

        private void EvaluateInvalidSessionResponse(IReadOnlyList<byte> response)
        {
            if (!HasMinimumLength(response, 2))
            {
                return;
            }

            Log.Warning($"Token {response[1]} is invalid", _fapiMessenger.ToString());
            if (!CheckReceivedToken(response[1]))
            {
                return;
            }

            _sessionInitiated = false;
            _sharedSessionKey = null;
            _sessionToken = 0;
            _responseTcs.TrySetResult(null);

            if (!_isCheckingActiveState)
            {
                Task.Run(() => OpenConnectionAsync(new CancellationToken()));
            }
        }

        private void EvaluateSessionExpiredResponse(IReadOnlyList<byte> response)
        {
            if (!HasMinimumLength(response, 2))
            {
                return;
            }

            if (!CheckReceivedToken(response[1]))
            {
                return;
            }

            _sessionInitiated = false;
            _sharedSessionKey = null;
            _sessionToken = 0;
            Log.Warning("Session Expired. ", _fapiMessenger.ToString());

            if (!_isCheckingActiveState)
            {
                Task.Run(() => OpenConnectionAsync(new CancellationToken()));
            }
        }

        private void EvaluateProgrammingResponseFragment(byte[] response)
        {
            if (!HasMinimumLength(response, HeaderLength))
            {
                return;
            }

            if (!CheckReceivedToken(response[1]))
            {
                return;
            }

            byte[] fapiResponseFragment = new byte[response.Length - HeaderLength];
            Array.Copy(response, HeaderLength, fapiResponseFragment, 0, fapiResponseFragment.Length);
            _fapiResponseFragment = fapiResponseFragment;
        }

        private bool HasMinimumLength(IReadOnlyList<byte> response, int minimumLength)
        {
            if (response.Count >= minimumLength)
            {
                return true;
            }

            var message = $"Response has invalid length: {response.Count}";
            Log.Error(message, _fapiMessenger.ToString());
            _fapiProtocolTrackHelper.TrackFapiError(_fapiMessenger, message);
            return false;
        }

        private bool CheckReceivedToken(byte receivedToken)
        {
            return receivedToken == _sessionToken && _sessionInitiated;
        }

        private bool CheckReceivedRandomNumber(uint receivedRandomNumber)
        {
            uint randomId = BitConverter.ToUInt32(RandomId, 0);
            if (receivedRandomNumber == randomId)
            {
                return true;
            }
            Log.Warning($"Unknown random number: {receivedRandomNumber}; expected: {randomId}.",
                _fapiMessenger.ToString());
            return false;
        }

        #endregion

        #region Transaction Counter

        /// <summary>
        /// Gets or sets fapi transaction counter.
        /// </summary>
        private int TransactionCounter { get; set; } = -1;
        
        /// <summary>Notifies if the fapi transaction counter was changed</summary>
        public event EventHandler<TransactionCounterChangedArgs> TransactionCounterChanged;

        #endregion

        #region Semaphore
        /// <summary>
        /// Waits async till FapiSemaphore is held.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <param name="memberName">Member name.</param>
        private async Task WaitFapiSemaphore(CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            if (_fapiSemaphoreSlim.CurrentCount == 0)
            {
                Log.Message($"{memberName} is not allowed to enter FAPI Semaphore right now.",
                    _fapiMessenger.ToString());
            }
            await _fapiSemaphoreSlim.WaitAsync(cancellationToken);
            Log.Message($"{memberName} entered FAPI Semaphore.", _fapiMessenger.ToString());            
        }

        /// <summary>
        /// Releases FapiSemaphore.
        /// </summary>
        /// <param name="memberName">Member name.</param>
        private void ReleaseFapiSemaphore([CallerMemberName] string memberName = "")
        {
            Log.Message($"{memberName} releases FAPI Semaphore.", _fapiMessenger.ToString());
            _fapiSemaphoreSlim.Release();
        }


        /// <summary>
        /// Waits async till Authentication is held.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        private async Task WaitAuthenticationSemaphore(CancellationToken cancellationToken,
            [CallerMemberName] string memberName = "")
        {
            if (AuthenticationSemaphoreSlim.CurrentCount == 0)
            {
                Log.Message($"{memberName} is not allowed to enter Authentication Semaphore right now.",
                    _fapiMessenger.ToString());
            }

            await AuthenticationSemaphoreSlim.WaitAsync(cancellationToken);
            Log.Message($"{memberName} entered Authentication Semaphore.", _fapiMessenger.ToString());
        }

        /// <summary>
        /// Releases Authentication.
        /// </summary>
        /// <param name="memberName">Member name.</param>
        private void ReleaseAuthenticationSemaphore([CallerMemberName] string memberName = "")
        {
            Log.Message($"{memberName} releases Authentication Semaphore.", _fapiMessenger.ToString());
            AuthenticationSemaphoreSlim.Release();
        }

        /// <summary>
        /// Waits async till SessionStart is held.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        private async Task WaitSessionStartSemaphore(CancellationToken cancellationToken,
            [CallerMemberName] string memberName = "")
        {
            if (_sessionStartSemaphoreSlim.CurrentCount == 0)
            {
                Log.Message($"{memberName} is not allowed to enter SessionStart Semaphore right now.",
                    _fapiMessenger.ToString());
            }

            await _sessionStartSemaphoreSlim.WaitAsync(cancellationToken);
            Log.Message($"{memberName} entered SessionStart Semaphore.", _fapiMessenger.ToString());
        }

        /// <summary>
        /// Releases SessionStart.
        /// </summary>
        /// <param name="memberName">Member name.</param>
        private void ReleaseSessionStartSemaphore([CallerMemberName] string memberName = "")
        {
            Log.Message($"{memberName} releases SessionStart Semaphore.", _fapiMessenger.ToString());
            _sessionStartSemaphoreSlim.Release();
        }
        #endregion

        /// <summary>
        /// Chops the provided FAPI request up into frames and sends them to the PCR as Requests.
        /// </summary>
        /// <param name="fapiRequest">The FAPI request.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;bool&gt; indicating whether chopping up and succesfully sending to PCR was successful.</returns>
        private async Task<bool> ChopAndSendFapiRequestsAsync(
            FapiRequest fapiRequest, CancellationToken cancellationToken)
        {
            bool result = true;

            foreach (var fapiDataSet in fapiRequest.Data.Values.ToList())
            {
                cancellationToken.ThrowIfCancellationRequested();

                FapiRequestData[] data = fapiDataSet.Data.OfType<FapiRequestData>().ToArray();
                FapiFraming fapiFraming = new FapiFraming(data);

                Log.Message($"FAPI Framing: \n" +
                            $"Amount of FAPI RequestData: {data.Length};\n" +
                            $"Overall request buffer: {fapiFraming.CreateRequestBuffer(data).Length};\n" +
                            $"Overall answer buffer: {fapiFraming.CreateAnswerBuffer(data).Length};\n"
                );

                bool currentResult = result;
                bool thisResult = await SendFapiFrames(fapiFraming, cancellationToken);
                result = currentResult & thisResult;
                if (!result)
                {
                    Log.Error("Sending FAPI Frame failed. Ignoring further frames.", _fapiMessenger.ToString());
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Sends the frames of FAPI data belonging to one FAPI frame.
        /// </summary>
        /// <param name="fapiFraming">Fapi Framing.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        private async Task<bool> SendFapiFrames(FapiFraming fapiFraming, CancellationToken cancellationToken)
        {
            var frameSize = MaxFrameLength;
            var nextFrame = fapiFraming.GetNextFrame(frameSize).ToList();
            while (nextFrame.Any())
            {
                cancellationToken.ThrowIfCancellationRequested();

                var requestBuffer = fapiFraming.CreateRequestBuffer(nextFrame);

                if (cancellationToken.IsCancellationRequested)
                {
                    return false;
                }

                var answerBuffer = await SendRequestAsync(requestBuffer, cancellationToken);
                if (answerBuffer == null)
                {
                    Log.Error("Sending FAPI frame failed.", _fapiMessenger.ToString());
                    return false;
                }

                #region validating the request and answer

                var expectedAnswerBuffer = fapiFraming.CreateAnswerBuffer(nextFrame);
                Log.Message($"FAPI Framing:\n" +
                            $"RequestBuffer: {requestBuffer.Length}\n" +
                            $"AnswerBuffer: {expectedAnswerBuffer.Length}\n" +
                            $"Actual answer: {answerBuffer.Length}\n");
                if (expectedAnswerBuffer.Length != answerBuffer.Length)
                {
                    Log.Warning($"FAPI Framing: " +
                                $"ResponseData of length ({answerBuffer.Length}) did not match the " +
                                $"expected AnswerBuffer of length ({expectedAnswerBuffer.Length})!");
                }

                #endregion

                AssignResponseToFapiRequestDataInstance(nextFrame, answerBuffer);

                nextFrame = fapiFraming.GetNextFrame(frameSize).ToList();
            }

            return true;
        }

        /// <summary>
        /// Assigns the response to the FapiRequestData instances.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="responseData">The response data.</param>
        private void AssignResponseToFapiRequestDataInstance(
            IEnumerable<FapiRequestData> frame, byte[] responseData)
        {
            int answerBufferShift = 0;

            foreach (var fapiRequestData in frame)
            {
                Buffer.BlockCopy(
                    responseData, answerBufferShift, fapiRequestData.AnswerStream, 0, fapiRequestData.AnswerStream.Length);
                answerBufferShift += fapiRequestData.AnswerStream.Length;

                Log.Message(
                    $"Fapi frame Service: {fapiRequestData.Identity.Service}, " +
                    $"EntityID: {fapiRequestData.Identity.Identifier}, " +
                    $"value: {fapiRequestData.Value}, " +
                    $"ErrorCode: {fapiRequestData.ErrorCode}"
                );

                Log.Message($"Fapi request: {BitConverter.ToString(fapiRequestData.RequestStream)}; " +
                            $"Response: {BitConverter.ToString(fapiRequestData.AnswerStream)}");
            }
        }
        #endregion
    }
}
