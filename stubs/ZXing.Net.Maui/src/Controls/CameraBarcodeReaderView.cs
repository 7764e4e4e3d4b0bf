// Stand-in for ZXing.Net.Maui.Controls' CameraBarcodeReaderView: the camera is a device, so frames
// come in through AnalyzeFrame from whatever stands in for it; while detecting, each frame is
// decoded by the served ZXing.Net with the view's options and the codes found raise BarcodesDetected.
using System;
using System.Linq;
using Microsoft.Maui.Controls;

namespace ZXing.Net.Maui.Controls
{
    public class CameraBarcodeReaderView : View
    {
        public static readonly BindableProperty IsDetectingProperty =
            BindableProperty.Create(nameof(IsDetecting), typeof(bool), typeof(CameraBarcodeReaderView), true);

        public static readonly BindableProperty CameraLocationProperty =
            BindableProperty.Create(nameof(CameraLocation), typeof(CameraLocation), typeof(CameraBarcodeReaderView), CameraLocation.Rear);

        public event EventHandler<BarcodeDetectionEventArgs> BarcodesDetected;

        public BarcodeReaderOptions Options { get; set; } = new BarcodeReaderOptions();

        public bool IsDetecting
        {
            get => (bool)GetValue(IsDetectingProperty);
            set => SetValue(IsDetectingProperty, value);
        }

        public CameraLocation CameraLocation
        {
            get => (CameraLocation)GetValue(CameraLocationProperty);
            set => SetValue(CameraLocationProperty, value);
        }

        /// <summary>Asks the camera to focus; the camera device here has no focus to set.</summary>
        public void AutoFocus()
        {
        }

        /// <summary>One camera frame; decoded only while <see cref="IsDetecting"/>.</summary>
        public void AnalyzeFrame(LuminanceSource frame)
        {
            if (!IsDetecting)
                return;

            var options = Options ?? new BarcodeReaderOptions();
            var reader = new BarcodeReaderGeneric { AutoRotate = options.AutoRotate };
            reader.Options.TryHarder = options.TryHarder;
            reader.Options.TryInverted = options.TryInverted;
            reader.Options.PossibleFormats = BarcodeFormatMapping.ToZXing(options.Formats);

            var decoded = options.Multiple
                ? reader.DecodeMultiple(frame) ?? Array.Empty<Result>()
                : new[] { reader.Decode(frame) }.Where(r => r != null).ToArray();
            var results = decoded
                .Select(r => (Result: r, Format: BarcodeFormatMapping.FromZXing(r.BarcodeFormat)))
                .Where(r => r.Format != null)
                .Select(r => new BarcodeResult(r.Result.Text, r.Format.Value))
                .ToArray();

            if (results.Length > 0)
                BarcodesDetected?.Invoke(this, new BarcodeDetectionEventArgs(results));
        }
    }
}
