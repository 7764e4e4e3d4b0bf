/*
 * Plays and stops the device's default ringtone. The constructor looks up the ringtone once, and
 * both methods act on that same instance.
 */
using Android.Media;

using Xamarin.Forms;

using VideoCall.Services;

namespace VideoCall.Droid.Services
{
    public class RingtoneService : IRingtoneService, VideoCall.Core.Services.IRingtoneService
    {
        #region Fields
        
        private readonly Ringtone _ringtone;

        #endregion

        #region Constructors

        public RingtoneService()
        {
            var ringtoneUri = RingtoneManager.GetDefaultUri(RingtoneType.Ringtone);

            // Relies on the Xamarin.Forms context, which Forms provides once it has been
            // initialized.
            _ringtone = RingtoneManager.GetRingtone(Forms.Context, ringtoneUri);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The name and file type arguments are not used, so the default ringtone plays every time.
        /// </summary>
        public void PlayRingtone(string ringtoneName, string fileType)
        {
            _ringtone.Play();
        }

        public void StopRingtone()
        {
            _ringtone.Stop();
        }

        #endregion
    }
}
