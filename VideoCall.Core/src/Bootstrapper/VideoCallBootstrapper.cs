/*
 * Maps each video-call service interface to its implementation in the shared service collection,
 * then subscribes a callback to locator initialization. The callback removes its own subscription
 * when it fires and does nothing else.
 */
using Foundation.Core.BusinessLayer.Locator;
using VideoCall.Core.Services;

namespace VideoCall.Core.Bootstrapper
{
    public abstract class VideoCallBootstrapper : IVideoCallBootstrapper
    {
        /// <summary>
        /// Virtual, so a platform subclass can add its own registrations; calling base keeps these
        /// core mappings.
        /// </summary>
        public virtual void RegisterVideoCallClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            serviceCollection.RegisterSingleton<IVideoCallService, VideoCallService>();
            serviceCollection.RegisterSingleton<IVideoCallLogger, VideoCallLogger>();
            serviceCollection.RegisterSingleton<IVideoRemoteFittingComponent, VideoRemoteFittingComponent>();
            serviceCollection.Register<IVideoCallBackendService, VideoCallBackendService>();
            serviceCollection.Register<IVideoCallConfigurationService, VideoCallConfigurationService>();
            serviceCollection.RegisterSingleton<IVideoCallDataPreparationService, VideoCallDataPreparationService>();
            serviceCollection.Register<IVideoCallChannelPreparationService, VideoCallChannelPreparationService>();
            serviceCollection.Register<IVideoCallViewPreparationService, VideoCallViewPreparationService>();
            serviceCollection.Register<IVideoCallPermissionService, VideoCallPermissionService>();
            serviceCollection.Register<IVideoCallDataTrackingService, VideoCallDataTrackingService>();
            serviceCollection.RegisterSingleton<IVideoCallBleService, VideoCallBleService>();
            serviceCollection.Register<IFileService, FileService>();

            // Passes the static method group, which compares equal to the one unregistered below,
            // so the removal finds this subscription.
            locator.RegisterOnLocatorIsInitialized(OnLocatorIsInitialized);
        }

        /// <summary>
        /// Unsubscribes itself as soon as it is called, so any later initialization notice from
        /// this locator will not reach it.
        /// </summary>
        private static void OnLocatorIsInitialized(IBasicLocator locator)
        {
            locator.UnregisterFromLocatorIsInitialized(OnLocatorIsInitialized);
        }
    }
}
