// Stand-in for ZXing.Mobile's MobileBarcodeScanningOptions: how the scanner decodes camera frames.
using System.Collections.Generic;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        /// <summary>The formats looked for; empty means every format ZXing.Net knows.</summary>
        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();

        public bool UseFrontCameraIfAvailable { get; set; }

        public bool TryHarder { get; set; }

        public bool TryInverted { get; set; }

        public bool AutoRotate { get; set; }

        /// <summary>Milliseconds after a result before the next one is reported.</summary>
        public int DelayBetweenContinuousScans { get; set; } = 1000;

        /// <summary>Milliseconds between two analysed frames; frames that come sooner are skipped.</summary>
        public int DelayBetweenAnalyzingFrames { get; set; } = 150;
    }
}
