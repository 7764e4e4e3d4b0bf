/*
 * Contract for registering the UI library's classes with a locator.
 */
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace FoundationUI.Core.Bootstrapper {
    public interface IFoundationUiBootstrapper {
        void RegisterFoundationUiClasses(ILocator locator);
    }
}
