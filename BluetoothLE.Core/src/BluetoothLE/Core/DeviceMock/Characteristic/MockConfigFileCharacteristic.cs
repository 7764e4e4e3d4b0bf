using System;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace BluetoothLE.Core.DeviceMock.Characteristic
{
    /// <summary>
    /// Answers config file frame requests written to the command characteristic by serving this
    /// value in chunks of up to 19 bytes. Each reply has the frame number in byte 0 and the data
    /// after it.
    /// </summary>
    internal class MockConfigFileCharacteristic : MockCharacteristicBase
    {
        private readonly ICharacteristic _characteristic;
        private readonly int _maxNumberOfFrames;
        private const int MaxFrameLength = 19;

        public MockConfigFileCharacteristic(Guid id, string name, byte[] value, IService service, ICharacteristic characteristic)
            : base(id, name, value, service)
        {
            _characteristic = characteristic;
            _characteristic.ValueUpdated += SendConfigFileFrame;
            // Counts one more frame than full chunks. For example a 40-byte file gives 40/19+1 = 3
            // frames (0, 1, 2).
            _maxNumberOfFrames = Value.Length / MaxFrameLength + 1;
        }

        private void SendConfigFileFrame(object sender, CharacteristicUpdatedEventArgs e)
        {
            var value = e.Characteristic.Value;

            // Returns when either byte differs from the expected values, so only a request matching
            // both bytes goes on.
            if (value[1] != 0x08 ||
                value[0] != 0x27)
            {
                return;
            }

            byte frameNumberReq = value[4];

            // Rejects a frame number equal to _maxNumberOfFrames, which is one past the last frame.
            if (frameNumberReq >= _maxNumberOfFrames)
            {
                return;
            }

            var startIndex = frameNumberReq > 0 ? frameNumberReq * MaxFrameLength : 0;
            // The final frame carries the remainder. For 40 bytes, frame 2 has 40 - 38 = 2 bytes;
            // if the length is an exact multiple of 19, the last full frame gets 19 bytes.
            var length = Math.Min(MaxFrameLength, Value.Length - startIndex);
            var cfr = new byte[length + 1];
            cfr[0] = frameNumberReq;
            Array.ConstrainedCopy(Value, startIndex, cfr, 1, length);

            string.Format("Received ConfigframeRequest Command for frame {0}; Sending {1}", frameNumberReq, BitConverter.ToString(cfr));
            // Each frame goes out as a fresh mock carrying only that frame's bytes.
            var frame = new MockConfigFileCharacteristic(Id, Name, cfr, Service, this);
            ValueUpdated -= frame.SendConfigFileFrame;
            RaiseValueUpdated(frame);
        }
    }
}
