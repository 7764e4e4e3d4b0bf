/*
 * Decodes the 93-byte fit bit block into 15 data sets. Bytes 0 to 89 hold the sets at 6 bytes
 * each, two 4-bit values per byte followed by two level bytes, and bytes 90 to 92 hold a 24-bit
 * little-endian wearing time that is copied into every set.
 */
using System;
using System.Collections.Generic;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Internals.Manager.FitBitDataManager
{
    internal class FitBitDataParser : IFitBitDataParser
    {
        public List<FitBitData> ToFitBitData(byte[] data)
        {
            var wearingTimeData = new byte[3];
            Array.Copy(data, 90, wearingTimeData, 0, wearingTimeData.Length);
            var wearingTime = ToWearingTime(wearingTimeData);

            var fitBitData = new List<FitBitData>();
            // Set n starts at byte n * 6, so set 14 covers bytes 84 to 89. Worked example: first
            // byte 0x3A gives OwnVoice 10 (low nibble) and Wind 3 * 2^-4 = 0.1875 (high nibble).
            for (var index = 0; index < 15; index++)
            {
                var startIndex = index * 6;
                var fitBitSet = new FitBitData
                {
                    OperationTimeCounter = wearingTime,
                    Index = (byte)index,

                    OwnVoice = (byte)(data[startIndex + 0] & 0x0F),
                    Wind = ToWindData((byte)((data[startIndex + 0] & 0xF0) >> 4)),

                    Quiet = (byte)(data[startIndex + 1] & 0x0F),
                    Car = (byte)((data[startIndex + 1] & 0xF0) >> 4),

                    Music = (byte)(data[startIndex + 2] & 0x0F),
                    Noise = (byte)((data[startIndex + 2] & 0xF0) >> 4),

                    SpeechInNoise = (byte)(data[startIndex + 3] & 0x0F),
                    SpeechInQuiet = (byte)((data[startIndex + 3] & 0xF0) >> 4),

                    MaximumInputLevel = ToInputLevel(data[startIndex + 4]),
                    MeanInputLevel = ToInputLevel(data[startIndex + 5]),
                };
                fitBitData.Add(fitBitSet);
            }

            return fitBitData;
        }

        private double ToInputLevel(byte inputValue)
        {
            // One fractional bit, so the raw value is halved: 0x65 (101) becomes 50.5.
            return ConvertByteToDouble(inputValue, 1);
        }

        private double ToWindData(byte windValue)
        {
            return ConvertByteToDouble(windValue, 4);
        }

        private double ConvertByteToDouble(byte inputValue, int decimalLength)
        {
            return inputValue * Math.Pow(2, -decimalLength);
        }

        private int ToWearingTime(IReadOnlyList<byte> wearingTimeData)
        {
            // Little-endian 24 bits: bytes 0x10, 0x27, 0x00 give 16 + 39 * 256 = 10000.
            return wearingTimeData[0] + (wearingTimeData[1] << 8) + (wearingTimeData[2] << 16);
        }
    }
}
