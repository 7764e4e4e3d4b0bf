// Stand-in for ZXing.Net.Maui's BarcodeReaderOptions: how camera frames are decoded.
namespace ZXing.Net.Maui
{
    public class BarcodeReaderOptions
    {
        public BarcodeFormat Formats { get; set; } = BarcodeFormat.QrCode;

        /// <summary>Report every code found in a frame, not just the first.</summary>
        public bool Multiple { get; set; }

        public bool AutoRotate { get; set; }

        public bool TryHarder { get; set; }

        public bool TryInverted { get; set; }
    }
}
