/*
 * Contract for registering the call module's classes with a service locator.
 */
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace VideoCall.Bootstrapper
{
	public interface IVideoCallBootstrapper
	{
        void RegisterVideoCallClasses(ILocator locator);
    }
}
