/*
 * Both instance methods are marked obsolete and forward, directly or through each other, to
 * BleWrapperUi.Init, and Create returns a new instance to call them on.
 */
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace BleWrapper.Ui.Bootstrapper
{
    public class BleWrapperUiBootstrapper
    {
        [System.Obsolete("Please use BleWrapper.Ui.BleWrapperUi.Init(IBasicServiceCollection, IBasicLocator) instead.")]
        public void RegisterBleWrapperUiClasses(ILocator locator)
        {
            // Passes the one locator twice: wrapped in an adapter as the service collection, and
            // unchanged as the locator.
            RegisterBleWrapperUiClasses(new LocatorBasicServiceCollectionAdapter(locator), locator);
        }

        [System.Obsolete("Please use BleWrapper.Ui.BleWrapperUi.Init(IBasicServiceCollection, IBasicLocator) instead.")]
        public void RegisterBleWrapperUiClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            BleWrapperUi.Init(serviceCollection, locator);
        }

        public static BleWrapperUiBootstrapper Create()
        {
            return new BleWrapperUiBootstrapper();
        }
    }
}
