/*
 * Starts and ends the platform audio session.
 */
namespace VideoCall.Core.Services
{
    public interface IAudioService
    {
        void InitializeAudioSession();

        void TerminateAudioSession();
    }
}
