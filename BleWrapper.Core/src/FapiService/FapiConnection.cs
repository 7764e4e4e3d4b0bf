/*
 * Runs a request/response protocol with a hearing aid over two characteristics: requests are
 * written to one, and answers arrive as notifications on the other, handled by
 * OnFapiResponseReceived. SendRequest opens a session when none is open (a 4-byte challenge
 * answered with a token). When initialization arguments were given, it authenticates once per
 * connection and then appends a 4-byte HMAC; it then splits long payloads into one fragment plus a
 * final frame and waits up to 4 seconds for the answer. Answers are routed by their first byte,
 * those carrying another token or challenge are ignored, and completed programming answers are
 * reassembled and handed to the event handler from the constructor. Calls go constructor,
 * InitConnection, any number of SendRequest, then ExitConnection. One shared completion source
 * holds the pending answer and is replaced by each request, so a request started before the
 * previous one completes takes over its wait.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Exceptions;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;

namespace BleWrapper.Core.FapiService
{
	internal class FapiConnection
	{
		/// <summary>
		/// A null fapiServiceArgs leaves security off for the lifetime of the instance; the
		/// fragment buffer starts empty so the first reassembly prepends nothing.
		/// </summary>
		protected internal FapiConnection(EventHandler<CharacteristicChangeEventArgs> eventHandler, HearingAid hearingAid, byte[] id, FapiServiceInitializationArgs fapiServiceArgs = null)
		{
			_hearingAid = hearingAid;
			_fapiEventHandler = eventHandler;
			_id = id;
			InitFapiSecurityParameters(fapiServiceArgs);
			_fapiResponseFragment = new byte[] { };
		}

		private void InitFapiSecurityParameters(FapiServiceInitializationArgs fapiServiceArgs)
		{
			if (fapiServiceArgs == null)
			{
				return;
			}
			_shouldUseFapiSecurity = true;
			_fapiServiceArgs = fapiServiceArgs;
		}

		/// <summary>
		/// A missing characteristic surfaces as FapiNotSupported; every path that does not throw
		/// returns true and leaves the session closed and the token 0, so the first SendRequest
		/// opens a session.
		/// </summary>
		protected internal async Task<bool> InitConnection()
		{
			try
			{
				await _hearingAid.Subscribe(Characteristics.FapiServiceResponse, OnFapiResponseReceived);
				_fapiRequestCharacteristic = await _hearingAid.GetICharacteristic(Characteristics.FapiServiceRequest);
			}
			catch (CharacteristicNotFoundException)
			{
				throw new FapiNotSupported();
			}
			FapiConnectionActive = true;
			_sessionInitiated = false;
			_token = 0;
			return true;
		}

		/// <summary>
		/// Does nothing while a session is open; otherwise it resets the transaction counter and
		/// sends the 8-byte create request. The session only counts as open once
		/// EvaluateSessionStartedResponse accepts the echoed challenge, so after a timeout the next
		/// call tries again.
		/// </summary>
		private async Task OpenSession()
		{
			if (_sessionInitiated)
			{
				return;
			}
			_transactionCounter = 0;
			SetFapiRandomNumber();
			await SendFapiRequest(GetInitializeSessionRequest());
		}

		private async Task<bool> SendFapiRequest(byte[] data)
		{
			// The timeout callback reads the _tsResponse field when it fires, so it completes the
			// source created below rather than the previous request's one.
			using (CancellationTokenSource cancelToken = new CancellationTokenSource(SendTimeoutInMs))
			{
				cancelToken.Token.Register(() =>
				{
					Log.Error($"Didn't receive FAPI response in time for {_hearingAid.DeviceInformation.Name} [{_hearingAid.DeviceInformation.Address}].");
					_tsResponse.TrySetResult(false);
				});
				// A fresh source per request, completed with true or false by
				// OnFapiResponseReceived or with false by the timeout.
				_tsResponse = new TaskCompletionSource<bool>();
				await _hearingAid.Write(_fapiRequestCharacteristic, data, cancelToken.Token);
				Log.Message($"FAPI Request of length {data.Length} sent: {BitConverter.ToString(data)} [{_hearingAid.DeviceInformation.Address}]");
				// Leaving the using block disposes the token source and its timer, so a late
				// timeout cannot complete the next request's source.
				await _tsResponse.Task;
			}
			return _tsResponse.Task.Result;
		}

		/// <summary>
		/// Writes without creating a completion source or timeout, so only the following
		/// SendFapiRequest waits for an answer.
		/// </summary>
		private async Task<bool> SendFapiRequestFragment(byte[] data)
		{
			bool response = await _hearingAid.Write(_fapiRequestCharacteristic, data);
			Log.Message($"FAPI RequestFrag of length {data.Length} sent: {BitConverter.ToString(data)} [{_hearingAid.DeviceInformation.Address}]");
			return response;
		}

		/// <summary>
		/// Maps each answer onto the pending wait: Successful completes it with true, NotSuccessful
		/// and empty data with false, while answers for another client or a partial fragment leave
		/// it pending, so a request whose answer never comes ends by the timeout.
		/// </summary>
		private void OnFapiResponseReceived(object sender, CharacteristicChangeEventArgs characteristicChangeEventArgs)
		{
			if (characteristicChangeEventArgs.Data == null || characteristicChangeEventArgs.Data.Length == 0)
			{
				_tsResponse.TrySetResult(false);
				return;
			}
			Log.Message($"FAPI Response received: {BitConverter.ToString(characteristicChangeEventArgs.Data)} [{_hearingAid.DeviceInformation.Address}]");
			switch (EvaluateResponse(characteristicChangeEventArgs.Data))
			{
			case Result.Successful:
				_tsResponse.TrySetResult(true);
				return;
			case Result.NotSuccessful:
			{
				break;
			}
			case Result.ResponseForAnotherClient:
			case Result.WaitingForNextFragment:
				return;
			}
			_tsResponse.TrySetResult(false);
		}

		/// <summary>
		/// Dispatches on byte 0; any code outside ResponseCode is treated as another client's
		/// traffic and ignored.
		/// </summary>
		private Result EvaluateResponse(byte[] response)
		{
			switch ((ResponseCode)response[0])
			{
			case ResponseCode.SessionStarted:
				return EvaluateSessionStartedResponse(response);
			case ResponseCode.SessionClosed:
				return EvaluateSessionClosedResponse(response);
			case ResponseCode.ProgrammingResponse:
				return EvaluateProgrammingResponse(response);
			case ResponseCode.ErrorInvalidToken:
				return EvaluateInvalidTokenResponse();
			case ResponseCode.SessionExpired:
				return EvaluateSessionExpiredResponse(response);
			case ResponseCode.ProgrammingResponseFrag:
				return EvaluateProgrammingResponseFragment(response);
			default:
				return Result.ResponseForAnotherClient;
			}
		}

		/// <summary>
		/// Keeps the payload after the 4-byte header until the final programming response arrives.
		/// It replaces rather than appends, holding one leading fragment at a time.
		/// </summary>
		private Result EvaluateProgrammingResponseFragment(byte[] response)
		{
			if (response.Length < PayloadIndex)
			{
				Log.Error($"Response length was too short for programming response fragment: {response.Length} [{_hearingAid.DeviceInformation.Address}]");
				return Result.NotSuccessful;
			}
			if (!CheckReceivedToken(response[1]))
			{
				return Result.ResponseForAnotherClient;
			}
			byte[] responseFragment = new byte[response.Length - PayloadIndex];
			Array.Copy(response, PayloadIndex, responseFragment, 0, responseFragment.Length);
			_fapiResponseFragment = responseFragment;
			return Result.WaitingForNextFragment;
		}

		/// <summary>
		/// Needs 8 bytes: code, token at byte 1, two bytes, then the echoed 4-byte challenge at
		/// bytes 4 to 7. A mismatching challenge is treated as another client's session start and
		/// ignored rather than failed.
		/// </summary>
		private Result EvaluateSessionStartedResponse(byte[] response)
		{
			if (response.Length < 8)
			{
				Log.Error($"Response length was too short for session init: {response.Length} [{_hearingAid.DeviceInformation.Address}]");
				return Result.NotSuccessful;
			}
			if (!CheckReceivedRandomNumber(BitConverter.ToUInt32(response, PayloadIndex)))
			{
				return Result.ResponseForAnotherClient;
			}
			// This token goes into byte 1 of every later request and must match byte 1 of later
			// answers.
			_token = response[1];
			_sessionInitiated = true;
			Log.Message($"Session started successfully. [{_hearingAid.DeviceInformation.Address}]");
			return Result.Successful;
		}

		/// <summary>
		/// Clears the session and token, so the next SendRequest opens a new session.
		/// </summary>
		private Result EvaluateSessionClosedResponse(IReadOnlyList<byte> response)
		{
			if (response.Count < 2)
			{
				Log.Error($"Response length was too short for session close: {response.Count} [{_hearingAid.DeviceInformation.Address}]");
				return Result.NotSuccessful;
			}
			if (!CheckReceivedToken(response[1]))
			{
				return Result.ResponseForAnotherClient;
			}
			_sessionInitiated = false;
			_token = 0;
			Log.Message($"Session was closed successfully. [{_hearingAid.DeviceInformation.Address}]");
			return Result.Successful;
		}

		/// <summary>
		/// Strips the header, prepends any held fragment payload and clears the buffer; for example
		/// a 10-byte held payload and a 24-byte frame give 10 + 20 = 30 bytes. While authentication
		/// is ongoing the result goes to EvaluateFapiAuthenticationResponse instead of the event
		/// handler.
		/// </summary>
		private Result EvaluateProgrammingResponse(byte[] response)
		{
			if (response.Length < PayloadIndex)
			{
				Log.Error($"Response length was too short for programming response: {response.Length} [{_hearingAid.DeviceInformation.Address}]");
				return Result.NotSuccessful;
			}
			if (!CheckReceivedToken(response[1]))
			{
				return Result.ResponseForAnotherClient;
			}
			byte[] actualResponse = new byte[response.Length - PayloadIndex];
			Array.Copy(response, PayloadIndex, actualResponse, 0, actualResponse.Length);
			byte[] fullResponse = new byte[_fapiResponseFragment.Length + actualResponse.Length];
			Array.Copy(_fapiResponseFragment, 0, fullResponse, 0, _fapiResponseFragment.Length);
			Array.Copy(actualResponse, 0, fullResponse, _fapiResponseFragment.Length, actualResponse.Length);
			_fapiResponseFragment = new byte[] { };
			if (_fapiAuthenticationIsOngoing)
			{
				EvaluateFapiAuthenticationResponse(fullResponse);
			}
			else
			{
				// The handler runs before OnFapiResponseReceived completes the pending wait, so
				// SendRequest returns only after this call returns.
				_fapiEventHandler(this, new CharacteristicChangeEventArgs(_hearingAid, fullResponse, GetTransactionCounter(response)));
			}
			return Result.Successful;
		}

		/// <summary>
		/// No token check here, so any invalid-token answer fails the pending request.
		/// </summary>
		private Result EvaluateInvalidTokenResponse()
		{
			Log.Warning($"Invalid Token. [[{_hearingAid.DeviceInformation.Address}]]");
			return Result.NotSuccessful;
		}

		/// <summary>
		/// Marks the session closed but keeps _token, and completes the pending wait with true; the
		/// next SendRequest opens a new session.
		/// </summary>
		private Result EvaluateSessionExpiredResponse(IReadOnlyList<byte> response)
		{
			if (response.Count < 2)
			{
				Log.Error($"Response length was too short for session expired: {response.Count} [{_hearingAid.DeviceInformation.Address}]");
				return Result.NotSuccessful;
			}
			if (!CheckReceivedToken(response[1]))
			{
				return Result.ResponseForAnotherClient;
			}
			_sessionInitiated = false;
			Log.Warning($"Session Expired. [{_hearingAid.DeviceInformation.Address}]");
			return Result.Successful;
		}

		/// <summary>
		/// Reads bytes 2 and 3 as a big-endian counter, e.g. 0x01 0x2C gives 256 + 44 = 300, and
		/// stores it as the new expected value.
		/// </summary>
		private int GetTransactionCounter(IReadOnlyList<byte> data)
		{
			int receivedTransactionCounter = (data[2] << 8) + data[3];
			if (receivedTransactionCounter != _transactionCounter)
			{
				Log.Message($"Transaction Counter changed:\n from {_transactionCounter} to {receivedTransactionCounter} [{_hearingAid.DeviceInformation.Address}]");
			}
			_transactionCounter = receivedTransactionCounter;
			return _transactionCounter;
		}

		/// <summary>
		/// Also false while no session is open, so token-bearing answers are ignored until a
		/// session start has been accepted.
		/// </summary>
		private bool CheckReceivedToken(byte receivedToken)
		{
			return receivedToken == _token && _sessionInitiated;
		}

		/// <summary>
		/// Both values go through BitConverter on the same machine, so this amounts to comparing
		/// the four bytes as sent and received.
		/// </summary>
		private bool CheckReceivedRandomNumber(uint receivedRandomNumber)
		{
			if (_randomNumber == null || _randomNumber.Length != RandomNumberLength)
			{
				Log.Warning($"Invalid random number. Random Number is {(_randomNumber == null ? "null" : BitConverter.ToString(_randomNumber))}.");
				return false;
			}
			uint randomNumberAsUint = BitConverter.ToUInt32(_randomNumber, 0);
			if (receivedRandomNumber == randomNumberAsUint)
			{
				Log.Message($"Received random number from HI matches the generated random number! [{_hearingAid.DeviceInformation.Address}]");
				return true;
			}
			Log.Warning($"Unknown random number: {receivedRandomNumber}; expected: {randomNumberAsUint}. [[{_hearingAid.DeviceInformation.Address}]]");
			return false;
		}

		/// <summary>
		/// Layout: code 0, three zero bytes, challenge at bytes 4 to 7; SetFapiRandomNumber must
		/// have run first.
		/// </summary>
		private byte[] GetInitializeSessionRequest()
		{
			byte[] request = new byte[8];
			request[0] = (byte)RequestCode.CreateSession;
			request[1] = 0x00;
			request[2] = 0x00;
			request[3] = 0x00;
			_randomNumber.CopyTo(request, PayloadIndex);
			return request;
		}

		private static byte[] GetCloseSessionRequest(byte token)
		{
			byte[] request = new byte[4];
			request[0] = (byte)RequestCode.CloseSession;
			request[1] = token;
			request[2] = 0x00;
			request[3] = 0x00;
			return request;
		}

		/// <summary>
		/// Final or only frame: header with code 2 and the token, then the payload.
		/// </summary>
		private static byte[] GetProgrammingRequest(byte[] payload, byte token)
		{
			byte[] request = new byte[PayloadIndex + payload.Length];
			request[0] = (byte)RequestCode.ProgrammingRequest;
			request[1] = token;
			request[2] = 0x00;
			request[3] = 0x00;
			payload.CopyTo(request, PayloadIndex);
			return request;
		}

		/// <summary>
		/// Cuts the first frame off payload and hands the rest back through ref. The frame is
		/// min(BlePackageSize, 152) bytes, carrying up to 148 payload bytes; e.g. package size 100
		/// and a 150-byte payload give a 100-byte frame with 96 bytes and leave 54. The payload
		/// must be longer than the frame's capacity, or the copy or the remainder's allocation
		/// throws.
		/// </summary>
		private byte[] GetProgrammingRequestFragment(ref byte[] payload, byte token)
		{
			int maxFragmentLength = MaxFapiPayloadLength + HeaderLength;
			byte[] fragment = new byte[(_hearingAid.BlePackageSize < maxFragmentLength ? _hearingAid.BlePackageSize : maxFragmentLength)];
			fragment[0] = (byte)RequestCode.ProgrammingRequestFrag;
			fragment[1] = token;
			fragment[2] = 0x00;
			fragment[3] = 0x00;
			Array.Copy(payload, 0, fragment, PayloadIndex, fragment.Length - PayloadIndex);
			byte[] reducedRequest = new byte[payload.Length - (fragment.Length - PayloadIndex)];
			Array.Copy(payload, fragment.Length - PayloadIndex, reducedRequest, 0, reducedRequest.Length);
			payload = reducedRequest;
			return fragment;
		}

		/// <summary>
		/// The session must exist before authentication, since the authentication frames carry its
		/// token, and authentication must finish before the HMAC, which needs the shared key.
		/// Example with package size 100 and security on: 150 bytes plus the 4-byte HMAC is 154,
		/// above 96, so a 100-byte fragment goes first and the final frame carries the other 58
		/// bytes.
		/// </summary>
		protected internal async Task<bool> SendRequest(byte[] data)
		{
			await OpenSession();
			if (_shouldUseFapiSecurity)
			{
				AuthenticationResult authenticationResult = await AuthenticateIfNecessary();
				Log.Message($"Result of Fapi Authentication is: {authenticationResult} [[{_hearingAid.DeviceInformation.Address}]]");
				if (authenticationResult != AuthenticationResult.Successful)
				{
					return false;
				}
				byte[] hmac = CalculateHmac(data);
				data = AppendHmacToFapiPayload(data, hmac);
			}
			Log.Message($"FAPI Payload of length {data.Length} received: {BitConverter.ToString(data)} [{_hearingAid.DeviceInformation.Address}]");
			// The limit is what one frame can carry; beyond it one fragment is split off, so a
			// request uses at most two frames, as MaxFrameLength reflects.
			if (data.Length > Math.Min(MaxFapiPayloadLength, _hearingAid.BlePackageSize - HeaderLength))
			{
				byte[] fragment = GetProgrammingRequestFragment(ref data, _token);
				await SendFapiRequestFragment(fragment);
			}
			return await SendFapiRequest(GetProgrammingRequest(data, _token));
		}

		/// <summary>
		/// Returns a new array and leaves the caller's array unchanged.
		/// </summary>
		private static byte[] AppendHmacToFapiPayload(byte[] data, byte[] hmac)
		{
			data = data.Concat(hmac).ToArray();
			return data;
		}

		/// <summary>
		/// Runs once per connection: _isAuthenticated short-circuits later calls until
		/// ExitConnection. The payload is the function bytes, certificate, Diffie-Hellman value and
		/// its ECDSA signature, followed by an HMAC that is four zero bytes because no key exists
		/// yet.
		/// </summary>
		private async Task<AuthenticationResult> AuthenticateIfNecessary()
		{
			if (_isAuthenticated)
			{
				return AuthenticationResult.Successful;
			}
			// The response handler completes this, or a failed final request below does. The wait
			// below has no timeout of its own.
			_authResponse = new TaskCompletionSource<FapiAuthenticationResponse>();
			// Routes the next complete programming answer to EvaluateFapiAuthenticationResponse
			// instead of the event handler.
			_fapiAuthenticationIsOngoing = true;
			byte[] certificate = _fapiServiceArgs.CertificateProvider.GetCertificate();
			byte[] commHiAnalyzer = _fapiServiceArgs.CommHiAnalyzerProvider.GetCommHiAnalyzer();
			_fapiServiceArgs.EcdsaCalculation.SetAnalyzeString(commHiAnalyzer);
			_fapiServiceArgs.DiffieHellmanCalculation.GenerateKeyPair();
			byte[] diffieHellmanAnalyzerString = _fapiServiceArgs.DiffieHellmanCalculation.GetAnalyzingString();
			byte[] signature = _fapiServiceArgs.EcdsaCalculation.SignDigest(diffieHellmanAnalyzerString);
			List<byte> authenticationPayloadBytes = new List<byte>();
			authenticationPayloadBytes.AddRange(_authenticationFunction);
			authenticationPayloadBytes.AddRange(certificate);
			authenticationPayloadBytes.AddRange(diffieHellmanAnalyzerString);
			authenticationPayloadBytes.AddRange(signature);
			byte[] authenticationPayloadArray = authenticationPayloadBytes.ToArray();
			byte[] hmac = CalculateHmac(authenticationPayloadArray);
			authenticationPayloadArray = AppendHmacToFapiPayload(authenticationPayloadArray, hmac);
			// The authentication payload is always sent as a fragment plus a final frame, so it
			// must exceed one frame's capacity.
			byte[] authenticationFragment = GetProgrammingRequestFragment(ref authenticationPayloadArray, _token);
			await SendFapiRequestFragment(authenticationFragment);
			byte[] authenticationRequest = GetProgrammingRequest(authenticationPayloadArray, _token);
			// False means a timeout or a failed answer, neither of which fills _authResponse, so
			// it is completed here to release the wait below.
			if (!await SendFapiRequest(authenticationRequest))
			{
				_authResponse.TrySetResult(new FapiAuthenticationResponse { AuthenticationResultCode = AuthenticationResult.UnknownErrorOccured });
			}
			FapiAuthenticationResponse receivedAuthenticationResponse = await _authResponse.Task;
			if (receivedAuthenticationResponse.AuthenticationResultCode == AuthenticationResult.Successful)
			{
				// The device's 64-byte value completes the key exchange; the resulting key feeds
				// every later CalculateHmac.
				_sharedSessionKey = _fapiServiceArgs.DiffieHellmanCalculation.CalculateSharedKey(receivedAuthenticationResponse.Khg);
			}
			_fapiAuthenticationIsOngoing = false;
			return receivedAuthenticationResponse.AuthenticationResultCode;
		}

		/// <summary>
		/// Expects 68 bytes, with the device's key value at bytes 4 to 67. A different length or
		/// 0x80 at byte 3 is an error whose byte 0 maps 11 to failed, 13 to expired and anything
		/// else to unknown.
		/// </summary>
		private void EvaluateFapiAuthenticationResponse(byte[] fapiResponse)
		{
			FapiAuthenticationResponse response = new FapiAuthenticationResponse();
			if (fapiResponse.Length == 0)
			{
				response.AuthenticationResultCode = AuthenticationResult.UnknownErrorOccured;
				_authResponse.TrySetResult(response);
				return;
			}
			if (fapiResponse.Length != AuthenticationResponseLength || fapiResponse[3] == AuthenticationErrorFlag)
			{
				switch (fapiResponse[0])
				{
				case AuthenticationFailed:
					response.AuthenticationResultCode = AuthenticationResult.AuthenticationFailed;
					break;
				case AuthenticationCertificateExpired:
					response.AuthenticationResultCode = AuthenticationResult.CertificateExpired;
					break;
				default:
					response.AuthenticationResultCode = AuthenticationResult.UnknownErrorOccured;
					break;
				}
				_authResponse.TrySetResult(response);
				return;
			}
			byte[] khg = new byte[AuthenticationResponseKhgLength];
			Array.Copy(fapiResponse, 4, khg, 0, khg.Length);
			response.AuthenticationResultCode = AuthenticationResult.Successful;
			response.Khg = khg;
			// Set before AuthenticateIfNecessary computes the shared key; SendRequest calls
			// CalculateHmac only after that method has set it.
			_isAuthenticated = true;
			_authResponse.TrySetResult(response);
		}

		/// <summary>
		/// Keeps the last 4 bytes of the HMAC over the payload, e.g. bytes 28 to 31 of a 32-byte
		/// result; before authentication it returns four zero bytes.
		/// </summary>
		private byte[] CalculateHmac(byte[] fapiPayload)
		{
			byte[] hmac = new byte[FapiConnection.HmacLength];
			if (_isAuthenticated)
			{
				byte[] hmacAsArray = _fapiServiceArgs.HmacCalculation.Calculate(_sharedSessionKey, fapiPayload);
				Array.Copy(hmacAsArray, hmacAsArray.Length - FapiConnection.HmacLength, hmac, 0, FapiConnection.HmacLength);
			}
			return hmac;
		}

		/// <summary>
		/// Closes the session first, waiting for its answer or the timeout, then stops listening.
		/// Security stays off on this instance afterwards, though GetFapiServiceArgs still returns
		/// the stored arguments.
		/// </summary>
		protected internal async Task<bool> ExitConnection()
		{
			await CloseSession();
			await _hearingAid.Unsubscribe(Characteristics.FapiServiceResponse, OnFapiResponseReceived);
			_isAuthenticated = false;
			_sharedSessionKey = null;
			_shouldUseFapiSecurity = false;
			FapiConnectionActive = false;
			return true;
		}

		private async Task CloseSession()
		{
			if (!_sessionInitiated)
			{
				return;
			}
			await SendFapiRequest(GetCloseSessionRequest(_token));
		}

		protected internal EventHandler<CharacteristicChangeEventArgs> GetHandler()
		{
			return _fapiEventHandler;
		}

		protected internal FapiServiceInitializationArgs GetFapiServiceArgs()
		{
			return _fapiServiceArgs;
		}

		/// <summary>
		/// The challenge is the first 4 bytes of _id, so it is the same for every session of this
		/// instance; _id must hold at least 4 bytes.
		/// </summary>
		private void SetFapiRandomNumber()
		{
			_randomNumber = new byte[RandomNumberLength];
			Array.Copy(_id, _randomNumber, _randomNumber.Length);
			Log.Message($"Random number is {BitConverter.ToString(_randomNumber)} [{_hearingAid.DeviceInformation.Address}]");
		}

		/// <summary>
		/// _id is compared by reference, so only connections built with the same array are equal;
		/// GetHashCode hashes that same reference, keeping the two consistent.
		/// </summary>
		public override bool Equals(object obj)
		{
			FapiConnection other = obj as FapiConnection;
			return other != null && other._id == _id && other._hearingAid.Equals(_hearingAid);
		}

		public override int GetHashCode()
		{
			return _id.GetHashCode();
		}

		/// <summary>
		/// Without security, a package size of 100 gives 192; from a package size of 152 up, the
		/// 148 cap gives 296, or 292 with security.
		/// </summary>
		public int MaxFrameLength
		{
			get
			{
				// Two frames minus the MAC. For example, a package size of 100 gives (100 - 4) * 2 - 4 =
				// 188.
				return Math.Min(MaxFapiPayloadLength, _hearingAid.BlePackageSize - HeaderLength) * 2 - (_shouldUseFapiSecurity ? FapiConnection.HmacLength : 0);
			}
		}

		public bool FapiConnectionActive { get; set; }

		private readonly byte[] _id;

		/// <summary>
		/// Payload of a received leading fragment, held until the final programming response joins
		/// it; empty otherwise.
		/// </summary>
		private byte[] _fapiResponseFragment;
		private bool _shouldUseFapiSecurity;
		private bool _fapiAuthenticationIsOngoing;
		private ICharacteristic _fapiRequestCharacteristic;

		private const int SendTimeoutInMs = 4000;
		private readonly EventHandler<CharacteristicChangeEventArgs> _fapiEventHandler;
		private readonly HearingAid _hearingAid;

	    

	/// <summary>
	/// Initialized so that answers arriving before the first request complete a source nobody
	/// awaits instead of meeting null.
	/// </summary>
	private TaskCompletionSource<bool> _tsResponse = new TaskCompletionSource<bool>();
		private bool _sessionInitiated;
		private byte[] _randomNumber;
		/// <summary>
		/// 0 while no session is open; goes into byte 1 of every request and must match in every
		/// accepted answer.
		/// </summary>
		private byte _token;
		private byte[] _sharedSessionKey;
		/// <summary>
		/// Leading bytes of the authentication payload, ahead of the certificate.
		/// </summary>
		private readonly byte[] _authenticationFunction = { 0x00, 0x00, 0x00, 0x60 };
		private bool _isAuthenticated;
		/// <summary>
		/// Last value read from bytes 2 and 3 of a programming answer; reset to 0 whenever a
		/// session is opened.
		/// </summary>
		private int _transactionCounter;
		private TaskCompletionSource<FapiAuthenticationResponse> _authResponse;
		private FapiServiceInitializationArgs _fapiServiceArgs;
		/// <summary>
		/// 148 payload bytes plus the 4-byte header give the 152-byte frame cap.
		/// </summary>
		private const int MaxFapiPayloadLength = 148;
        /// <summary>
        /// The header is code, token and two further bytes, so payload starts at byte 4.
        /// </summary>
        private const int HeaderLength = 4;
        private const int HmacLength = 4;
        private const int RandomNumberLength = 4;
        private const int PayloadIndex = 4;
        private const int MaxFapiPayloadFragmentation = 2;
        /// <summary>
        /// Four leading bytes plus the 64-byte key value.
        /// </summary>
        private const int AuthenticationResponseLength = 68;
        private const int AuthenticationResponseKhgLength = 64;
        private const byte AuthenticationErrorFlag = 0x80;
        private const byte AuthenticationFailed = 11;
        private const byte AuthenticationCertificateExpired = 13;

		internal enum AuthenticationResult
		{
			Successful = 0,
			AuthenticationFailed = 1,
			CertificateExpired = 2,
			UnknownErrorOccured = 3
		}

		/// <summary>
		/// Written into byte 0 of each request.
		/// </summary>
		private enum RequestCode
		{
			CreateSession = 0, //0x00
			CloseSession = 1, // 0x01
			ProgrammingRequest = 2, //0x02
			ProgrammingRequestFrag = 3
		}

		/// <summary>
		/// Read from byte 0 of each answer; any other value is ignored as another client's.
		/// </summary>
		private enum ResponseCode
		{
			SessionStarted = 0x00,
			SessionClosed = 0x01,
			ProgrammingResponse = 0x02,
			ErrorInvalidToken = 0x03,
			SessionExpired = 0x04,
			ProgrammingResponseFrag = 0x05
		}

		/// <summary>
		/// Outcome of evaluating one answer; only Successful and NotSuccessful complete the pending
		/// wait.
		/// </summary>
		private enum Result
		{
			Successful = 0,
			NotSuccessful = 1,
			ResponseForAnotherClient = 2,
            WaitingForNextFragment = 3
		}
	}

}
