/*
 * Registers IcelinkVideoComponent under both IVideoCallPlatformSpecifics and IVideoCallComponent
 * with SingleInstance. It also adds a one-shot initialization callback that only unregisters
 * itself.
 */
using Foundation.Core.BusinessLayer.ServiceLocator;
using VideoCall.Services;

namespace VideoCall.Shared
{
    public class VideoCallSharedBootstrapper
    {
        public void RegisterVideoCallSharedClasses(ILocator locator)
        {
            // The renderer resolves the platform-specifics interface and the incoming call screen
            // resolves the component interface, both from this one registration.
            locator
                .RegisterType<IcelinkVideoComponent>()
                .As<IVideoCallPlatformSpecifics>()
                .As<IVideoCallComponent>()
                .SingleInstance();

            locator.RegisterOnLocatorIsInitialized(OnLocatorIsInitialized);
        }

        private void OnLocatorIsInitialized(ILocator locator)
        {
            // The callback removes itself on its first run, so it never runs more than once.
            locator.UnregisterFromLocatorIsInitialized(OnLocatorIsInitialized);
        }
    }
}
