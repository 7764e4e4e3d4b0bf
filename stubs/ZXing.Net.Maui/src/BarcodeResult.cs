// Stand-in for ZXing.Net.Maui's BarcodeResult, BarcodeDetectionEventArgs and CameraLocation.
using System;

namespace ZXing.Net.Maui
{
    public class BarcodeResult
    {
        public BarcodeResult(string value, BarcodeFormat format)
        {
            Value = value;
            Format = format;
        }

        /// <summary>The decoded text.</summary>
        public string Value { get; }

        public BarcodeFormat Format { get; }
    }

    public class BarcodeDetectionEventArgs : EventArgs
    {
        public BarcodeDetectionEventArgs(BarcodeResult[] results) => Results = results;

        public BarcodeResult[] Results { get; }
    }

    public enum CameraLocation
    {
        Rear,
        Front,
    }
}
