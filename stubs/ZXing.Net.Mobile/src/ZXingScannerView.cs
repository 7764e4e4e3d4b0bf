// Stand-in for ZXing.Net.Mobile.Forms' ZXingScannerView: the camera is a device, so frames come in
// through AnalyzeFrame from whatever stands in for it; each frame is decoded by the served ZXing.Net
// with the view's options, and a found code is raised through OnScanResult.
using System;
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public delegate void ScanResultDelegate(Result result);

        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false);

        public static readonly BindableProperty IsAnalyzingProperty =
            BindableProperty.Create(nameof(IsAnalyzing), typeof(bool), typeof(ZXingScannerView), true);

        private DateTime _lastAnalysis = DateTime.MinValue;
        private DateTime _lastResult = DateTime.MinValue;

        public event ScanResultDelegate OnScanResult;

        public MobileBarcodeScanningOptions Options { get; set; } = new MobileBarcodeScanningOptions();

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool IsAnalyzing
        {
            get => (bool)GetValue(IsAnalyzingProperty);
            set => SetValue(IsAnalyzingProperty, value);
        }

        /// <summary>Asks the camera to focus; the camera device here has no focus to set.</summary>
        public void AutoFocus()
        {
        }

        /// <summary>
        /// One camera frame. It is decoded only while scanning and analysing, no sooner than
        /// DelayBetweenAnalyzingFrames after the last analysed frame and DelayBetweenContinuousScans
        /// after the last result.
        /// </summary>
        public void AnalyzeFrame(LuminanceSource frame)
        {
            var now = DateTime.UtcNow;
            var options = Options ?? new MobileBarcodeScanningOptions();
            if (!IsScanning || !IsAnalyzing
                || (now - _lastAnalysis).TotalMilliseconds < options.DelayBetweenAnalyzingFrames
                || (now - _lastResult).TotalMilliseconds < options.DelayBetweenContinuousScans)
                return;
            _lastAnalysis = now;

            var reader = new BarcodeReaderGeneric { AutoRotate = options.AutoRotate };
            reader.Options.TryHarder = options.TryHarder;
            reader.Options.TryInverted = options.TryInverted;
            if (options.PossibleFormats != null && options.PossibleFormats.Count > 0)
                reader.Options.PossibleFormats = options.PossibleFormats;

            var result = reader.Decode(frame);
            if (result == null)
                return;

            _lastResult = now;
            OnScanResult?.Invoke(result);
        }
    }
}
