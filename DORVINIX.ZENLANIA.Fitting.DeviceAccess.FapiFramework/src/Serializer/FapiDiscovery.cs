using System;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    /// <summary>
    /// Discovery requests are one protocol function each, in the program independent slot: the
    /// function in the top five bits of the first word (0 protocol version, 13 service count,
    /// 1 services with the indices from and to packed below it). The version answer is one 32-bit
    /// word, the count answer has the count in its first byte, the services answer one word per
    /// service: id, major, minor, error.
    /// </summary>
    public class FapiDiscovery : IFapiDiscovery
    {
        private const byte Version = 0;
        private const byte Services = 1;
        private const byte ServiceCount = 13;

        public FapiRequest GetFapiProtocolVersionRequest()
        {
            return Create(Version, 0, 0, 4);
        }

        public int ParseFapiProtocolVersionRequest(FapiRequest request)
        {
            return (int)BitConverter.ToUInt32(Answer(request), 0);
        }

        public FapiRequest GetServiceCountRequest()
        {
            return Create(ServiceCount, 0, 0, 4);
        }

        public int ParseServiceCountRequest(FapiRequest request)
        {
            return Answer(request)[0];
        }

        public FapiRequest GetDiscoveryRequest(uint from, uint to)
        {
            return Create(Services, from, to, (int)(to + 1 - from) * 4);
        }

        public FapiServices ParseServicesRequest(FapiRequest request)
        {
            byte[] answer = Answer(request);
            var services = new List<FapiServiceDescriptor>();
            for (int i = 0; i + 4 <= answer.Length; i += 4)
            {
                // a nonzero fourth byte is the error the device reported for this entry
                if (answer[i + 3] == 0)
                {
                    services.Add(new FapiServiceDescriptor(answer[i], answer[i + 1], answer[i + 2]));
                }
            }

            return new FapiServices(services);
        }

        private static FapiRequest Create(byte function, uint from, uint to, int answerLength)
        {
            byte[] requestStream =
            {
                0x00,
                (byte)(to << 3),
                (byte)(from << 3 | to >> 5),
                (byte)(function << 3 | from >> 5)
            };
            var identity = new FapiId(0, function, FapiRequestMode.Connect);
            var request = new FapiRequest();
            request.Data[ProgramSlot.ProgramIndependent] = new FapiDataSet(ProgramSlot.ProgramIndependent,
                new List<FapiData> { new FapiRequestData(identity, null, requestStream, new byte[answerLength]) });
            return request;
        }

        private static byte[] Answer(FapiRequest request)
        {
            return request.Data.Values.SelectMany(d => d.Data).OfType<FapiRequestData>().First().AnswerStream;
        }
    }
}
