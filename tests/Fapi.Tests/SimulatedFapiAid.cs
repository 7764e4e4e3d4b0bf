// Plays a FAPI hearing aid on a simulated BLE device of stubs/Plugin.BLE: it answers what the phone
// writes to the FAPI request characteristic with a notification of the response characteristic -
// session start, authentication (signed key exchange) and programming requests tagged with the
// session key; the requests themselves are answered by FapiDeviceStandIn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Plugin.BLE;
using Device = Plugin.BLE.Android.Device;

namespace Fapi.Tests
{
    internal class SimulatedFapiAid
    {
        private static readonly Guid Service = Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2");
        private const byte Token = 9;
        private readonly ECDiffieHellman _key = ECDiffieHellman.Create(ECCurve.NamedCurves.nistP256);
        private readonly SimulatedCharacteristic _response;
        private readonly List<byte> _fragments = new();
        private byte[] _sessionKey;
        private int _received;

        internal SimulatedFapiAid(Device device)
        {
            var request = device.AddCharacteristic(Service, Guid.Parse("C8F723DA-21B2-45B8-87F8-BD49A13EFF49"));
            _response = device.AddCharacteristic(Service, Guid.Parse("C8F7690C-21B2-45B8-87F8-BD49A13EFF49"));
            // a notification may arrive after the next write: take the writes in order
            request.ValueUpdated += (sender, e) =>
            {
                lock (_fragments)
                {
                    while (_received < request.WrittenValues.Count)
                    {
                        Receive(request.WrittenValues[_received++]);
                    }
                }
            };
            request.StartUpdatesAsync().Wait();
        }

        internal FapiDeviceStandIn Fapi { get; } = new FapiDeviceStandIn();

        /// <summary>True once the client's signed key was accepted and a session key agreed.</summary>
        internal bool Authenticated => _sessionKey != null;

        /// <summary>Programming requests whose tag did not match the session key.</summary>
        internal int RejectedRequests { get; private set; }

        private void Receive(byte[] data)
        {
            if (data[0] == 0) // start session: the answer echoes the session number
            {
                _response.SetValue(new byte[] { 0, Token, 0, 0 }.Concat(data.Skip(4)).ToArray());
                return;
            }

            _fragments.AddRange(data.Skip(4));
            if (data[0] != 2) // 3: a first fragment, the rest follows
            {
                return;
            }

            byte[] payload = _fragments.Take(_fragments.Count - 4).ToArray(), tag = _fragments.Skip(payload.Length).ToArray();
            _fragments.Clear();
            byte[] answer = payload[3] >> 3 == 12 ? Authenticate(payload) : Program(payload, tag);
            _response.SetValue(new byte[] { 2, Token, 0, 0 }.Concat(answer).ToArray());
        }

        /// <summary>Certificate (the client's public key), the client's exchange value and its signature.</summary>
        private byte[] Authenticate(byte[] payload)
        {
            byte[] certificate = payload.Skip(4).Take(64).ToArray(), value = payload.Skip(68).Take(64).ToArray();
            using var client = ECDsa.Create(new ECParameters { Curve = ECCurve.NamedCurves.nistP256, Q = Point(certificate) });
            if (!client.VerifyData(value, payload.Skip(132).Take(64).ToArray(), HashAlgorithmName.SHA256))
            {
                return new byte[68].Select((b, i) => i == 0 ? (byte)11 : b).ToArray();
            }

            using var peer = ECDiffieHellman.Create(new ECParameters { Curve = ECCurve.NamedCurves.nistP256, Q = Point(value) });
            _sessionKey = _key.DeriveRawSecretAgreement(peer.PublicKey);
            ECPoint own = _key.ExportParameters(false).Q;
            return new byte[4].Concat(own.X).Concat(own.Y).ToArray();
        }

        private byte[] Program(byte[] payload, byte[] tag)
        {
            // discovery (protocol version 0, service count 13, contracts 1) precedes authentication: unsigned
            var discovery = payload[3] >> 3 is 0 or 13 or 1;
            if (!discovery && (_sessionKey == null || !HMACSHA256.HashData(_sessionKey, payload).Skip(28).SequenceEqual(tag)))
            {
                RejectedRequests++;
            }

            return Fapi.Answer(payload);
        }

        private static ECPoint Point(byte[] xy) => new ECPoint { X = xy.Take(32).ToArray(), Y = xy.Skip(32).ToArray() };
    }
}
