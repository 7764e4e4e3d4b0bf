/*
 * Vibrates the device through the Android vibrator service fetched at construction; StartVibration
 * repeats the pattern until StopVibration cancels it, so each start needs a matching stop.
 */
using Android.Content;
using Android.OS;
using VideoCall.Services;
using Xamarin.Forms;

namespace VideoCall.Droid.Services
{
    public class VibrationService : IVibrationService, VideoCall.Core.Services.IVibrationService
    {
        #region Fields 

        private readonly Vibrator vibrator;
        /// <summary>
        /// Wait 0 ms, vibrate 1000 ms, pause 300 ms.
        /// </summary>
        private readonly long[] pattern = new long[3] { 0, 1000, 300 };

        #endregion

        #region Constructors

        public VibrationService()
        {
            // Fetched once in the constructor, so Forms.Context must already be set when this
            // service is created.
            vibrator = (Vibrator)Forms.Context.GetSystemService(Context.VibratorService);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each loop lasts 1300 ms: 1000 ms of vibration followed by 300 ms of silence.
        /// </summary>
        public void StartVibration()
        {
            // Repeat index 0 loops the whole pattern until StopVibration cancels it.
            vibrator.Vibrate(pattern, 0);
        }

        public void StopVibration()
        {
            vibrator.Cancel();
        }

        #endregion
    }
}
