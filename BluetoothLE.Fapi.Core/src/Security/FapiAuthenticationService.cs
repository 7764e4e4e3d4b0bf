/*
 * Authenticates paired devices over BLE and keeps a session key per device for signing later
 * messages. Authenticate signs a Diffie-Hellman value with ECDSA and sends it with a certificate
 * as a two-fragment request. It collects the fragmented reply through characteristic notifications
 * and stores the derived shared key under the device Id. AppendHmac tags payloads with a truncated
 * HMAC from that key, and HasAuthentication reports whether a key exists. InvalidateAuthentication
 * drops the keys and notifies connected devices. The certificate and key providers are resolved
 * lazily and cached, so they must be resolved before use, either by InitSecurityResources or by
 * Authenticate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Fapi.Core.Fapi;
using BluetoothLE.Fapi.Core.Fapi.Session;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.Security
{
    public class FapiAuthenticationService : IFapiAuthenticationService
    {
        #region Fields

        /// <summary>
        /// Maps a device Id to the Diffie-Hellman shared key from its last successful Authenticate.
        /// AppendHmac and HasAuthentication read it, and InvalidateAuthentication removes entries.
        /// </summary>
        private readonly IDictionary<Guid, byte[]> _sessionKeyDictionary = new Dictionary<Guid, byte[]>();
        private readonly IFapiSecuResourceProvider _fapiSecuResourceProvider;
        private readonly IBleAdapter _bleAdapter;
        private readonly IFapiSessionManager _fapiSessionManager;
        private readonly IEcdsaCalculation _ecdsaCalculation;
        private readonly IDiffieHellmanCalculation _diffieHellmanCalculation;
        private readonly IFapiProtocolFunctionFactory _fapiProtocolFunctionFactory;
        private readonly PairedHis _pairedHis;
        private readonly ICommHiAnalyzerProviderManager _commHiAnalyzerProviderManager;
        private readonly IHmacCalculation _hmacCalculation;

        /// <summary>
        /// Set lazily by ResolveFapiResources. It stays null if the resource provider returns null,
        /// and is then requested again on the next resolve.
        /// </summary>
        private ICertificateProvider _certificateProvider;
        private ICommHiAnalyzerProvider _commHiAnalyzerProvider;

        /// <summary>
        /// Wait limit for one device's reply, 60 * 1000 = 60000 ms, counted from just before its
        /// request fragments are written.
        /// </summary>
        private int _fapiAuthenticationTimeout = 60 * 1000; // [ms]
        #endregion

        #region Properties

        public bool UseFapiSecurity { get; set; } = true;

        #endregion

        #region Constructors

        public FapiAuthenticationService(
            IFapiSecuResourceProvider fapiSecuResourceProvider,
            PairedHis pairedHis,
            IBleAdapter bleAdapter,
            IFapiSessionManager fapiSessionManager,
            IEcdsaCalculation ecdsaCalculation,
            IDiffieHellmanCalculation diffieHellmanCalculation,
            IFapiProtocolFunctionFactory fapiProtocolFunctionFactory,
            ICommHiAnalyzerProviderManager commHiAnalyzerProviderManager,
            IHmacCalculation hmacCalculation)
        {
            _fapiSecuResourceProvider = fapiSecuResourceProvider;
            _bleAdapter = bleAdapter;
            _fapiSessionManager = fapiSessionManager;
            _ecdsaCalculation = ecdsaCalculation;
            _diffieHellmanCalculation = diffieHellmanCalculation;
            _fapiProtocolFunctionFactory = fapiProtocolFunctionFactory;
            _pairedHis = pairedHis;
            _commHiAnalyzerProviderManager = commHiAnalyzerProviderManager;
            _hmacCalculation = hmacCalculation;

            _commHiAnalyzerProviderManager.Initialize();
        }

        /// <summary>
        /// Initializes the analyzer manager (already done once in the constructor), resolves the
        /// providers and bundles them with the calculators; a provider in the result is null when
        /// the resource provider could not supply one.
        /// </summary>
        public FapiServiceInitializationArgs InitSecurityResources()
        {
            _commHiAnalyzerProviderManager.Initialize();
            ResolveFapiResources();

            var args = new FapiServiceInitializationArgs(
                _ecdsaCalculation,
                _diffieHellmanCalculation,
                _commHiAnalyzerProviderManager,
                _hmacCalculation,
                _commHiAnalyzerProvider,
                _certificateProvider);

            return args;
        }

        private void ResolveFapiResources()
        {
            // The ?? keeps a provider once it is resolved, so later calls reuse it; only a null
            // field is resolved again.
            _certificateProvider = _certificateProvider ?? _fapiSecuResourceProvider.ResolveCertificateProvider();
            _commHiAnalyzerProvider = _commHiAnalyzerProvider ?? _fapiSecuResourceProvider.ResolveKeyProvider();
        }

        #endregion

        #region Methods

        public async Task Authenticate(EnumEarSide earSide)
        {
            // Resolves here as well, because Authenticate may run without InitSecurityResources
            // having been called.
            ResolveFapiResources();

            // Four zero bytes take the place of the HMAC on the last fragment, since no session
            // key exists yet for this exchange.
            var emptyHmac = new byte[0x04];
            var certificate = _certificateProvider.GetCertificate();
            var commHiKeyInfo = _commHiAnalyzerProvider.GetCommHiAnalyzer();
            _ecdsaCalculation.SetAnalyzeString(commHiKeyInfo);
            // One key pair per call serves every device of the side; each device's shared key is
            // later derived from this pair and that device's reply.
            _diffieHellmanCalculation.GenerateKeyPair();

            var devices = _pairedHis.GetList(earSide);
            foreach (var device in devices)
            {
                var analyzingString = _diffieHellmanCalculation.GetAnalyzingString();
                var sign = _ecdsaCalculation.SignDigest(analyzingString);

                var authenticationCommand =
                    _fapiProtocolFunctionFactory.CreateAuthenticationCommand(certificate, analyzingString, sign);

                var fapiDataAuthReq = authenticationCommand.SerializeRequest();

                Log.Message("Generated FAPI Auth request: " + BitConverter.ToString(fapiDataAuthReq));

                // Splits the request into a 152-byte first fragment and a second fragment, each
                // with a 4-byte header. Example: a 200-byte request gives 148 payload bytes in the
                // first fragment and 200 - 144 = 56 bytes (4 header plus the remaining 52) in the
                // second.
                var fapiDataAuthReqFrag = new byte[152];
                var fapiDataAuthReq1 = new byte[fapiDataAuthReq.Length - (fapiDataAuthReqFrag.Length - 8)];
                try
                {
                    Array.Copy(fapiDataAuthReq, 0, fapiDataAuthReqFrag, 4, fapiDataAuthReqFrag.Length - 4);
                    Array.Copy(fapiDataAuthReq, fapiDataAuthReqFrag.Length - 4, fapiDataAuthReq1, 4, fapiDataAuthReq1.Length - 4);
                }
                catch (Exception ex)
                {
                    // A failed copy is only logged, and the fragments are still sent with whatever
                    // was copied.
                    Log.Exception(ex);
                }

                // The second fragment grows by the four placeholder HMAC bytes, so 56 bytes become
                // 60 in the example above.
                fapiDataAuthReq1 = fapiDataAuthReq1.Concat(emptyHmac).ToArray();

                var fapiSession = await _fapiSessionManager.StartFapiSession(device);

                var fapiService = await _bleAdapter.GetService(
                    device,
                    "D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2");

                var fapiReuqestCharacteristic = await _bleAdapter.GetCharacteristic(
                    fapiService,
                    "C8F723DA-21B2-45B8-87F8-BD49A13EFF49");

                var fapiResponseCharacteristic = await _bleAdapter.GetCharacteristic(
                    fapiService,
                    "C8F7690C-21B2-45B8-87F8-BD49A13EFF49");

                // Header layout shared by both fragments: byte 0 is the request code, byte 1 the
                // session token, and bytes 2 and 3 are zero.
                fapiDataAuthReqFrag[0] = (byte)FapiRequestCodes.FAPI_PROG_REQ_FRAG;          // first fragment
                fapiDataAuthReq1[0] = (byte)FapiRequestCodes.FAPI_PROG_REQ;             // second fragment
                fapiDataAuthReqFrag[1] =
                    fapiDataAuthReq1[1] = fapiSession.Token; // client session token
                fapiDataAuthReqFrag[2] = fapiDataAuthReq1[2] = 0x00;
                fapiDataAuthReqFrag[3] = fapiDataAuthReq1[3] = 0x00;

                var taskCompletionSource = new TaskCompletionSource<byte[]>();

                // Returning here ends the whole method, so devices later in the list are not
                // authenticated.
                if (fapiResponseCharacteristic == null)
                {
                    Log.Error(string.Format("FapiResponseCharacteristic is null! Device connected state: {0}", device.State));
                    return;
                }

                List<byte> fapiResponseBuffer = new List<byte>();
                EventHandler<CharacteristicUpdatedEventArgs> fapiResponseHandler = null;
                // Each notification must be at least 4 bytes long. Its 4-byte header is dropped
                // and the rest is appended to the buffer until a fragment marked FAPI_PROG_RESP
                // arrives.
                fapiResponseHandler = (sender, e) =>
                {
                    var response = e.Characteristic.Value;
                    if (response == null || response.Length < 4)
                    {
                        Log.Error("Received malformed AUTH Response fragment");
                        return;
                    }

                    // Byte 0 tells the fragment type; only FAPI_PROG_RESP marks the last one, and
                    // every other value means more fragments follow.
                    var currentFapiResponseFragmentIndex = response[0];

                    var response2 = new byte[response.Length - 4];
                    Array.Copy(response, 4, response2, 0, response2.Length);

                    fapiResponseBuffer.AddRange(response2);

                    Log.Message("Received AUTH Response: " + BitConverter.ToString(response));

                    if (currentFapiResponseFragmentIndex == (byte)FapiResponseCodes.FAPI_PROG_RESP)
                    {
                        var fapiResponseBufferArray = fapiResponseBuffer.ToArray();
                        var answerLength = (int)authenticationCommand.ExpectedAnswerLength;
                        // The buffered payload must hold at least ExpectedAnswerLength bytes; any
                        // bytes beyond that are ignored by ParseAnswer.
                        if (answerLength < 0 || fapiResponseBufferArray.Length < answerLength)
                        {
                            Log.Error(string.Format("AUTH Response too short: {0} bytes, expected {1}", fapiResponseBufferArray.Length, answerLength));
                            fapiResponseCharacteristic.ValueUpdated -= fapiResponseHandler;
                            taskCompletionSource.TrySetException(new Exception("Fapi authentication response too short"));
                            return;
                        }

                        var authenticationResponse = new byte[answerLength];
                        Array.Copy(fapiResponseBufferArray, 0, authenticationResponse, 0, answerLength);
                        authenticationCommand.ParseAnswer(authenticationResponse);
                        Log.Message("Parsed AUTH response: " + BitConverter.ToString(authenticationResponse));
                        Log.Message($"FAPI AUTH Error Code: {authenticationCommand.ResultCode}");

                        fapiResponseCharacteristic.ValueUpdated -= fapiResponseHandler;
                        // Unsubscribes before completing so that later notifications cannot add to
                        // this buffer. It completes with K_H_G, the device's value that feeds
                        // CalculateSharedKey.
                        taskCompletionSource.TrySetResult(authenticationCommand.K_H_G);
                    }
                };

                // Subscribes and starts notifications before any write, so reply fragments that
                // arrive straight after the request are caught.
                fapiResponseCharacteristic.ValueUpdated -= fapiResponseHandler;
                fapiResponseCharacteristic.ValueUpdated += fapiResponseHandler;
                await fapiResponseCharacteristic.StartUpdatesAsync();

                try
                {
                    // cancel FAPI if answer takes too long
                    var waitCancellationSource = new CancellationTokenSource(_fapiAuthenticationTimeout);
                    // When the 60000 ms elapse without a reply, the wait is faulted so that the
                    // await below stops waiting.
                    waitCancellationSource.Token.Register(() =>
                    {
                        if (!taskCompletionSource.Task.IsCompleted)
                        {
                            taskCompletionSource.TrySetException(new Exception("Fapi authentication timed out"));
                        }
                    });

                    Log.Message("Sending FAPI Command - " + BitConverter.ToString(fapiDataAuthReqFrag));
                    Log.Message("Sending FAPI Command - " + BitConverter.ToString(fapiDataAuthReq1));

                    // The first fragment has to go out before the second, because only the second
                    // carries FAPI_PROG_REQ and the HMAC placeholder.
                    await _bleAdapter.Write(fapiReuqestCharacteristic, fapiDataAuthReqFrag);
                    await _bleAdapter.Write(fapiReuqestCharacteristic, fapiDataAuthReq1);
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                    // A failed write faults the wait at once instead of leaving it to the timeout.
                    taskCompletionSource.TrySetException(ex);
                }

                // Rethrows on timeout, a short reply or a write error; the exception leaves
                // Authenticate and skips the remaining devices.
                var calculatedSharedKey = await taskCompletionSource.Task;

                // A non-zero result code stores nothing, so any key stored for this device earlier
                // stays in place.
                if (authenticationCommand.ResultCode == 0)
                {
                    byte[] sharedKey = _diffieHellmanCalculation.CalculateSharedKey(calculatedSharedKey);
                    _sessionKeyDictionary[device.Id] = sharedKey;
                }
            }
        }

        /// <summary>
        /// True only if a key is stored for the device that GetHi returns for this side.
        /// </summary>
        public bool HasAuthentication(EnumEarSide earSide)
        {
            var hi = _pairedHis.GetHi(earSide);
            return _sessionKeyDictionary.ContainsKey(hi.Id);
        }

        /// <summary>
        /// Removes the stored keys of every device of the side and sends an invalidate command to
        /// each device that is not disconnected.
        /// </summary>
        public async Task InvalidateAuthentication(EnumEarSide earSide)
        {
            var deauthenticate = _fapiProtocolFunctionFactory
                .CreateInvalidateAuthenticationCommand()
                .SerializeRequest();

            var devices = _pairedHis.GetList(earSide);
            foreach (var device in devices)
            {
                // The key is removed before the connection check, so disconnected devices lose it
                // too.
                if (_sessionKeyDictionary.ContainsKey(device.Id))
                {
                    _sessionKeyDictionary.Remove(device.Id);
                }

                if (device.State == DeviceState.Disconnected)
                {
                    continue;
                }

                // The command goes out as a single fragment: a 4-byte header followed by the
                // serialized command, with no HMAC bytes.
                var deauthRequest = new byte[deauthenticate.Length + 4];

                Array.Copy(
                    deauthenticate,
                    0,
                    deauthRequest,
                    4,
                    deauthenticate.Length);

                var fapiSession = await _fapiSessionManager.StartFapiSession(device);

                var fapiService = await _bleAdapter.GetService(
                    device,
                    "D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2");

                var fapiReuqestCharacteristic = await _bleAdapter.GetCharacteristic(
                    fapiService,
                    "C8F723DA-21B2-45B8-87F8-BD49A13EFF49");

                deauthRequest[0] = (byte)FapiRequestCodes.FAPI_PROG_REQ;            // second fragment
                deauthRequest[1] = fapiSession.Token; // client session token
                deauthRequest[2] = 0x00;
                deauthRequest[3] = 0x00;

                Log.Message("Sending Deauthenticate: " + BitConverter.ToString(deauthRequest));

                await _bleAdapter.Write(fapiReuqestCharacteristic, deauthRequest);
            }
        }

        /// <summary>
        /// Returns the payload with 4 bytes appended: the last four bytes of the HMAC computed with
        /// the device's session key. Example: a 10-byte payload becomes 14 bytes.
        /// </summary>
        public byte[] AppendHmac(EnumEarSide earSide, byte[] payload)
        {
            var id = _pairedHis.GetHi(earSide).Id;

            byte[] key;
            byte[] hmac = new byte[4];

            if (_sessionKeyDictionary.TryGetValue(id, out key))
            {
                var calculatedHmac = _hmacCalculation.Calculate(key, payload);
                // Keeps only the trailing four bytes of the full HMAC.
                Array.Copy(calculatedHmac, calculatedHmac.Length - 4, hmac, 0, 4);
            }

            // Without a stored key, the appended bytes stay as four zeros.
            return payload.Concat(hmac).ToArray();
        }

        #endregion
    }
}
