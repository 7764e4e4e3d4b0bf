// Stands in for a FAPI hearing aid on the other end of IFapiMessenger: it opens a session, answers
// discovery and authentication, and keeps the values written to it per slot, service and entity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using FapiProtocol.Core.Contracts;

namespace Fapi.Tests
{
    internal class FapiDeviceStandIn : IFapiMessenger
    {
        private const byte Token = 7;
        private readonly ECDiffieHellman _key = ECDiffieHellman.Create(ECCurve.NamedCurves.nistP256);
        private readonly Dictionary<(uint Slot, uint Service, uint Entity, uint Element), uint> _values = new();
        private EventHandler<byte[]> _handler;
        private uint _slot;

        public event EventHandler<bool> DeviceDisconnected;

        public bool IsConnected => true;

        public int MaximumPackageLength => 1024;

        /// <summary>Arguments of the commands the device ran, by service and command id.</summary>
        internal List<(uint Service, uint Command, uint[] Arguments)> Commands { get; } = new();

        /// <summary>Sets a value the device reports, e.g. an output, in the program independent slot.</summary>
        internal void SetValue(uint service, uint entity, uint value) => _values[(15, service, entity, 0)] = value;

        /// <summary>Error the device reports for every entity access; 0 for none.</summary>
        public byte EntityError { get; set; }

        public Task<bool> StartUpdatesAsync(EventHandler<byte[]> responseHandler, CancellationToken cancellationToken)
        {
            _handler = responseHandler;
            return Task.FromResult(true);
        }

        public Task<bool> StopUpdatesAsync(EventHandler<byte[]> responseHandler, CancellationToken cancellationToken) => Task.FromResult(true);

        public Task<bool> SendRequestAsync(byte[] request, CancellationToken cancellationToken)
        {
            // 0: start session (answer echoes the random id); 2: programming request, its HMAC last.
            byte[] answer = request[0] == 0
                ? request.Skip(4).ToArray()
                : Answer(request.Skip(4).Take(request.Length - 8).ToArray());
            _handler(this, new byte[] { request[0], Token, 0, 0 }.Concat(answer).ToArray());
            return Task.FromResult(true);
        }

        internal byte[] Answer(byte[] payload)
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
                    case 13: answer.AddRange(new byte[] { 1, 0, 0, 0 }); i += 4; break; // one service
                    case 1: answer.AddRange(new byte[] { 33, 2, 4, 0 }); i += 4; break;  // TinnitusTherapy 2.4
                    case 12: // authenticate: the client key is followed by its 64-byte signature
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
    }
}
