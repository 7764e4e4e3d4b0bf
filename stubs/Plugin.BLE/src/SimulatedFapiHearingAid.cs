// Stand-in for Plugin.BLE: a simulated hearing aid that serves the FAPI GATT service. It answers what the phone
// writes to the FAPI request characteristic with a notification of the response characteristic - session start,
// authentication (signed key exchange) and programming requests tagged with the session key - and keeps the
// values written to it per program slot, service and entity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Device = Plugin.BLE.Android.Device;

namespace Plugin.BLE
{
    public class SimulatedFapiHearingAid
    {
        public static readonly Guid FapiService = Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2");
        public static readonly Guid FapiRequest = Guid.Parse("C8F723DA-21B2-45B8-87F8-BD49A13EFF49");
        public static readonly Guid FapiResponse = Guid.Parse("C8F7690C-21B2-45B8-87F8-BD49A13EFF49");
        private const byte Token = 9;
        private readonly ECDiffieHellman _key = ECDiffieHellman.Create(ECCurve.NamedCurves.nistP256);
        private readonly Dictionary<(uint Slot, uint Service, uint Entity, uint Element), uint> _values = new Dictionary<(uint, uint, uint, uint), uint>();
        private readonly SimulatedCharacteristic _response;
        private readonly List<byte> _fragments = new List<byte>();
        private byte[] _sessionKey;
        private int _received;
        private uint _slot;

        /// <summary>Gives the aid the FAPI service and answers the phone's requests from now on.</summary>
        public SimulatedFapiHearingAid(Device device)
        {
            Device = device;
            var request = device.AddCharacteristic(FapiService, FapiRequest);
            _response = device.AddCharacteristic(FapiService, FapiResponse);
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
            // its firmware 1.0.0.0 (the revision Identify names) and GATT configuration 1, on VersionInfo's status outputs
            SetValue(2, 7, 1);
            SetValue(2, 9, 1);
        }

        public Device Device { get; }

        /// <summary>
        /// The aid tells who it is, as a real one does: its advertisement carries the maker's manufacturer data (95 02); it
        /// answers its name, maker and firmware revision, and on its HI service its ear, its HI id and its partner's HI id.
        /// </summary>
        public SimulatedFapiHearingAid Identify(bool right, string hiId, string partnerHiId)
        {
            Device.AdvertisementRecords.Add(new Abstractions.AdvertisementRecord(Abstractions.AdvertisementRecordType.ManufacturerSpecificData, new byte[] { 0x95, 0x02 }));
            Device.AddCharacteristic(Guid.Parse("00001800-0000-1000-8000-00805f9b34fb"), Guid.Parse("00002a00-0000-1000-8000-00805f9b34fb"), Text(Device.Name));
            var deviceInformation = Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb");
            Device.AddCharacteristic(deviceInformation, Guid.Parse("00002a29-0000-1000-8000-00805f9b34fb"), Text("Simulation"));
            Device.AddCharacteristic(deviceInformation, Guid.Parse("00002a26-0000-1000-8000-00805f9b34fb"), Text("1.0.0"));
            var hiService = Guid.Parse("C8F7D5AD-21B2-45B8-87F8-BD49A13EFF49");
            Device.AddCharacteristic(hiService, Guid.Parse("D28617FE-0AD5-40C5-A04A-BC89051FF755"), new[] { (byte)(right ? 1 : 0) });
            Device.AddCharacteristic(hiService, Guid.Parse("5F35C43D-E0F4-4DA9-87E6-9719982CD25E"), Text(hiId));
            Device.AddCharacteristic(hiService, Guid.Parse("353ECC73-4D2C-421B-AC1C-8DCB35CD4477"), Text(partnerHiId));
            return this;
        }

        private static byte[] Text(string text) => System.Text.Encoding.ASCII.GetBytes(text);

        /// <summary>True once the client's signed key was accepted and a session key agreed.</summary>
        public bool Authenticated => _sessionKey != null;

        /// <summary>Programming requests whose tag did not match the session key.</summary>
        public int RejectedRequests { get; private set; }

        /// <summary>Arguments of the commands the aid ran, by service and command id.</summary>
        public List<(uint Service, uint Command, uint[] Arguments)> Commands { get; } = new List<(uint, uint, uint[])>();

        /// <summary>Sets a value the aid reports, e.g. an output, in the program independent slot or the one given.</summary>
        public void SetValue(uint service, uint entity, uint value, uint slot = 15) => _values[(slot, service, entity, 0)] = value;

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

            // a request of a secured session ends in a 4-byte tag (zeros before authentication); one sent without FAPI security has
            // none: the tag is there when the request without its last 4 bytes is whole
            var tagged = _fragments.Count >= 8 && IsWhole(_fragments.Take(_fragments.Count - 4).ToArray());
            byte[] payload = _fragments.Take(_fragments.Count - (tagged ? 4 : 0)).ToArray(), tag = _fragments.Skip(payload.Length).ToArray();
            _fragments.Clear();
            byte[] answer = payload[3] >> 3 == 12 ? Authenticate(payload) : Program(payload, tag);
            _response.SetValue(new byte[] { 2, Token, 0, 0 }.Concat(answer).ToArray());
        }

        /// <summary>Certificate (the client's public key), the client's exchange value and its signature.</summary>
        private byte[] Authenticate(byte[] payload)
        {
            byte[] certificate = payload.Skip(4).Take(64).ToArray(), value = payload.Skip(68).Take(64).ToArray();
            using (var client = ECDsa.Create(new ECParameters { Curve = ECCurve.NamedCurves.nistP256, Q = Point(certificate) }))
            {
                if (!client.VerifyData(value, payload.Skip(132).Take(64).ToArray(), HashAlgorithmName.SHA256))
                {
                    return new byte[68].Select((b, i) => i == 0 ? (byte)11 : b).ToArray();
                }
            }

            using (var peer = ECDiffieHellman.Create(new ECParameters { Curve = ECCurve.NamedCurves.nistP256, Q = Point(value) }))
            {
                _sessionKey = _key.DeriveRawSecretAgreement(peer.PublicKey);
            }

            ECPoint own = _key.ExportParameters(false).Q;
            return new byte[4].Concat(own.X).Concat(own.Y).ToArray();
        }

        private byte[] Program(byte[] payload, byte[] tag)
        {
            // discovery (protocol version 0, service count 13, contracts 1) precedes authentication: unsigned
            var discovery = payload[3] >> 3 is 0 or 13 or 1;
            if (!discovery && tag.Length == 4 && (_sessionKey == null || !HMACSHA256.HashData(_sessionKey, payload).Skip(28).SequenceEqual(tag)))
            {
                RejectedRequests++;
            }

            return Answer(payload);
        }

        /// <summary>Whether the payload is a sequence of whole function requests.</summary>
        private static bool IsWhole(byte[] payload)
        {
            int i = 0;
            while (i + 4 <= payload.Length)
            {
                uint function = BitConverter.ToUInt32(payload, i) >> 27;
                if (function == 12)
                {
                    return true;
                }

                if (function is 7 or 8 or 9 or 10)
                {
                    if (i + 8 > payload.Length)
                    {
                        return false;
                    }

                    uint next = BitConverter.ToUInt32(payload, i + 4);
                    i += 8 + (function == 8 ? (int)(next >> 16) * 4 : function == 10 ? (int)next * 4 : 0);
                }
                else
                {
                    i += 4;
                }
            }

            return i == payload.Length;
        }

        /// <summary>The answer to a FAPI programming payload: one answer per function of it.</summary>
        public byte[] Answer(byte[] payload)
        {
            var answer = new List<byte>();
            for (int i = 0; i < payload.Length;)
            {
                uint word = BitConverter.ToUInt32(payload, i);
                uint function = word >> 27, service = (word >> 19) & 0xFF, entity = (word >> 8) & 0x7FF;
                uint next = i + 8 <= payload.Length ? BitConverter.ToUInt32(payload, i + 4) : 0;
                uint count = next >> 16, element = next & 0xFFFF;
                switch (function)
                {
                    case 0: answer.AddRange(BitConverter.GetBytes(1u)); i += 4; break;  // protocol version
                    case 13: answer.AddRange(new byte[] { (byte)Services.Length, 0, 0, 0 }); i += 4; break; // service count
                    case 1: // the services of the indices from (service field) to (entity field >> 3); past the last an error
                        for (uint s = service; s <= entity >> 3; s++)
                        {
                            answer.AddRange(s < Services.Length ? Services[s] : new byte[] { 0, 0, 0, 1 });
                        }
                        i += 4;
                        break;
                    case 12: // authenticate (unsigned): the aid's exchange value
                        answer.AddRange(new byte[4]);
                        ECPoint q = _key.ExportParameters(false).Q;
                        answer.AddRange(q.X.Concat(q.Y));
                        i = payload.Length;
                        break;
                    case 2: _slot = entity; answer.AddRange(new byte[4]); i += 4; break; // open slot
                    case 7: case 9: // read input / output
                        answer.AddRange(new byte[] { 0, 0, 0, EntityError });
                        for (uint e = 0; e < count; e++)
                        {
                            _values.TryGetValue((_slot, service, entity, element == 0 ? e : element - 1), out uint value);
                            answer.AddRange(BitConverter.GetBytes(value));
                        }
                        i += 8;
                        break;
                    case 8: // write input
                        for (uint e = 0; e < count; e++)
                        {
                            _values[(_slot, service, entity, element == 0 ? e : element - 1)] = BitConverter.ToUInt32(payload, i + 8 + (int)e * 4);
                        }
                        answer.AddRange(new byte[] { 0, 0, 0, EntityError });
                        i += 8 + (int)count * 4;
                        break;
                    case 10: // command
                        Commands.Add((service, entity, Enumerable.Range(0, (int)next).Select(a => BitConverter.ToUInt32(payload, i + 8 + a * 4)).ToArray()));
                        answer.AddRange(new byte[4]);
                        i += 8 + (int)next * 4;
                        break;
                    default: answer.AddRange(new byte[4]); i += 4; break;                  // lock, store, unlock, close
                }
            }

            return answer.ToArray();
        }

        /// <summary>The services the aid offers (id, major, minor, no error): TinnitusTherapy 2.4, VersionInfo 2.3 (ids 5-9: firmware
        /// branch, build, major, minor and GATT configuration version, as the app's ParStore export numbers them).</summary>
        private static readonly byte[][] Services = { new byte[] { 33, 2, 4, 0 }, new byte[] { 2, 2, 3, 0 } };

        /// <summary>Error the aid reports for every entity access; 0 for none.</summary>
        public byte EntityError { get; set; }

        private static ECPoint Point(byte[] xy) => new ECPoint { X = xy.Take(32).ToArray(), Y = xy.Skip(32).ToArray() };
    }
}
