// Stand-in for ZXing.Net.Maui's BarcodeFormat flags, mapped to the served ZXing.Net formats.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZXing.Net.Maui
{
    [Flags]
    public enum BarcodeFormat
    {
        QrCode = 1,
    }

    internal static class BarcodeFormatMapping
    {
        private static readonly Dictionary<BarcodeFormat, ZXing.BarcodeFormat> _toZXing = new Dictionary<BarcodeFormat, ZXing.BarcodeFormat>
        {
            { BarcodeFormat.QrCode, ZXing.BarcodeFormat.QR_CODE },
        };

        internal static List<ZXing.BarcodeFormat> ToZXing(BarcodeFormat formats)
            => _toZXing.Where(pair => formats.HasFlag(pair.Key)).Select(pair => pair.Value).ToList();

        /// <summary>Null for a ZXing.Net format with no counterpart here.</summary>
        internal static BarcodeFormat? FromZXing(ZXing.BarcodeFormat format)
            => _toZXing.Where(pair => pair.Value == format).Select(pair => (BarcodeFormat?)pair.Key).FirstOrDefault();
    }
}
