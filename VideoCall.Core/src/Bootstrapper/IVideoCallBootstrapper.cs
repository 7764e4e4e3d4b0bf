/*
 * Contract for registering the video-call services with a service collection and locator.
 */
using Foundation.Core.BusinessLayer.Locator;

namespace VideoCall.Core.Bootstrapper
{
    public interface IVideoCallBootstrapper
    {
        void RegisterVideoCallClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator);
    }
}
