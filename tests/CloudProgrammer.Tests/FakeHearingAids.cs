using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BleHearingAidAccess.Contracts;

namespace CloudProgrammer.Tests
{
    /// <summary>
    /// Test double of one paired hearing aid: connects on request, keeps the frames written to it
    /// and answers each frame with its bytes inverted.
    /// </summary>
    internal class FakeHearingAid : IBleHearingAid
    {
        public List<byte[]> Frames { get; } = new List<byte[]>();
        public int ConnectCalls { get; private set; }
        public ITaltalinProgrammingService ProgrammingService => null;
        public bool IsProgrammingServiceAvailable => IsConnected;
        public bool IsConnected { get; private set; }
        public BondState BondState => BondState.Paired;
        public Task<bool> IsPaired() => Task.FromResult(true);
        public Task<bool> Connect(int timeoutMs, int retries)
        {
            ConnectCalls++;
            IsConnected = true;
            return Task.FromResult(true);
        }
        public Task<bool> Disconnect() => Task.FromResult(!(IsConnected = false));
        public Task I2CSendFrame(byte[] request, byte[] answer, int transceiveTimeout = 0)
        {
            Frames.Add(request);
            for (var i = 0; i < answer.Length; i++)
                answer[i] = (byte)~request[i % request.Length];
            return Task.CompletedTask;
        }
        public Task StopProgrammingService() => Task.CompletedTask;
    }

    internal class FakeHearingAidAccess : IBleHearingAidAccess
    {
        public FakeHearingAid LeftAid { get; } = new FakeHearingAid();
        public IBleHearingAid Left => LeftAid;
        public IBleHearingAid Right => null;
        public bool IsMonauralLeft => true;
        public bool IsMonauralRight => false;
        public bool IsBinaural => false;
        public bool IsBleAvailable => true;
        public bool IsBleEnabled => true;
        public AppOperatingSystem OperatingSystem => AppOperatingSystem.Android;
        public Version OperatingSystemVersion => new Version(13, 0);
        public void Initialize(byte[] programmerId) { }
        public void Cleanup() { }
        public void SubscribeToBleAdapterEvents() { }
        public void UnsubscribeFromBleAdapterEvents() { }
    }
}
