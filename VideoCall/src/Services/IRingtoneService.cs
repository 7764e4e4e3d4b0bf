/*
 * Plays a ringtone chosen by name and file type, and stops it.
 */
namespace VideoCall.Services
{
    public interface IRingtoneService
    {
        void PlayRingtone(string ringtoneName, string fileType);
        void StopRingtone();
    }
}
