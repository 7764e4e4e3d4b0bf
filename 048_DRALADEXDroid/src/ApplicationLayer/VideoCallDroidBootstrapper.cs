namespace DRALADEX.Droid.ApplicationLayer
{
    /// <summary>
    /// The Android video call bootstrapper over the video call core's registrations (Bootstrapper.RegisterVideoCallClasses
    /// runs it).
    /// </summary>
    public class VideoCallDroidBootstrapper : VideoCall.Core.Bootstrapper.VideoCallBootstrapper
    {
    }
}
