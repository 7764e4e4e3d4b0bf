/*
 * Describes the pixel source the decoder reads: per-pixel channels, format, size, and lock and
 * unlock of the raw bytes.
 */
using System;

namespace BluetoothLE.Fapi.Core.Accessory
{
    public interface IFapiAccessory
    {
        IFapiAccessoryData GetDataAt(int x, int y);

        FapiAccessoryFormat Format { get; }

        int Width { get; }

        int Height { get; }

        IntPtr LockData();

        void UnlockData();
    }
}
