using VideoCall.Core.Services;

namespace VideoCall.Droid.Services
{
    /// <summary>
    /// Both methods do nothing, so audio mode is never changed when a session starts or ends.
    /// </summary>
    public class NullAudioService : IAudioService
    {
        public void InitializeAudioSession()
        {
            //Empty method to avoid setting mode
        }

        public void TerminateAudioSession()
        {
            //Empty method to avoid setting mode
        }
    }
}
