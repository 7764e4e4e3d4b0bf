/*
 * Reads a 24-bit little-endian wearing time from a byte list at a given start index. It rejects
 * null input, lists with fewer than three bytes, and start indexes whose third byte would fall
 * beyond the list.
 */
using System;
using System.Collections.Generic;

namespace BleWrapper.Core.Internals.Manager.FitBitDataManager
{
    internal static class WearingTimeParser
    {
        internal static int ParseWearingTime(IReadOnlyList<byte> wearingTimeData, int startIndex)
        {
            if (wearingTimeData == null)
            {
                throw new ArgumentNullException(nameof(wearingTimeData));
            }

            if (wearingTimeData.Count <= 2)
            {
                throw new ArgumentOutOfRangeException(nameof(wearingTimeData), wearingTimeData, "Passed byte data are too small");
            }

            // Requires startIndex + 2 to be a valid index: with 5 bytes the highest allowed start
            // is 2.
            if (wearingTimeData.Count <= startIndex + 2)
            {
                throw new ArgumentOutOfRangeException(nameof(startIndex), startIndex, $"{nameof(startIndex)} would exceed elements of {wearingTimeData}");
            }

            // Bytes 0x10, 0x27, 0x00 at the start index give 16 + 39 * 256 = 10000.
            return wearingTimeData[startIndex] + (wearingTimeData[startIndex + 1] << 8) + (wearingTimeData[startIndex + 2] << 16);
        }
    }
}
