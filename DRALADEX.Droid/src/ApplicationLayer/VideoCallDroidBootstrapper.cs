using Foundation.Core.BusinessLayer.Locator;
using VideoCall.Core.Services;

namespace DRALADEX.Droid.ApplicationLayer
{
    /// <summary>
    /// The Android video call bootstrapper over the video call core's registrations (Bootstrapper.RegisterVideoCallClasses
    /// runs it): the IceLink adapter with its licence check and log, the phone's ringtone, vibration, dialogs and permission settings.
    /// </summary>
    public class VideoCallDroidBootstrapper : VideoCall.Core.Bootstrapper.VideoCallBootstrapper
    {
        public override void RegisterVideoCallClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            base.RegisterVideoCallClasses(serviceCollection, locator);

            serviceCollection.RegisterSingleton<IIceLinkAdapter, VideoCall.Services.IceLinkAdapter>();
            serviceCollection.RegisterSingleton<IIceLinkLicenseManager, VideoCall.Services.IceLinkLicenseManager>();
            serviceCollection.RegisterSingleton<VALMEBEX.IceLink.LogProvider, VideoCall.IceLink.IceLinkLogProvider>();
            serviceCollection.RegisterSingleton<IRingtoneService, VideoCall.Droid.Services.RingtoneService>();
            serviceCollection.RegisterSingleton<IVibrationService, VideoCall.Droid.Services.VibrationService>();
            serviceCollection.RegisterSingleton<IDialogService, VideoCall.Droid.Services.DialogService>();
            serviceCollection.RegisterSingleton<IBatteryStatusService, VideoCall.Droid.Services.BatteryStatusService>();
            serviceCollection.Register<IPlatformPermissionService, VideoCall.Services.PlatformPermissionService>();
        }
    }
}
