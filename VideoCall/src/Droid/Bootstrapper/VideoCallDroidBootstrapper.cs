/*
 * Adds Android ringtone and vibration services to the common video call registrations, then lets
 * the shared bootstrapper register its classes on the same locator.
 */
using Foundation.Core.BusinessLayer.ServiceLocator;

using VideoCall.Bootstrapper;
using VideoCall.Droid.Services;
using VideoCall.Services;
using VideoCall.Shared;

namespace VideoCall.Droid.Bootstrapper
{
    public class VideoCallDroidBootstrapper : VideoCallBootstrapper
    {
        #region Methods

        public override void RegisterVideoCallClasses(ILocator locator)
        {
            // Base registrations run before the Android-specific and shared ones.
            base.RegisterVideoCallClasses(locator);

            locator.RegisterType<RingtoneService>().As<IRingtoneService>().SingleInstance();
            locator.RegisterType<VibrationService>().As<IVibrationService>().SingleInstance();

            var sharedBootstrapper = new VideoCallSharedBootstrapper();
            sharedBootstrapper.RegisterVideoCallSharedClasses(locator);
        }

        #endregion
    }
}
