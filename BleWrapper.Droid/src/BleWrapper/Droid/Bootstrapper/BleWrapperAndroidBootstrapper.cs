/*
 * Extends the shared bootstrapper so the service locator resolves the Android adapter and bonding
 * service interfaces to their Android implementations.
 */
using BleWrapper.Core.Bootstrapper;
using BleWrapper.Core.Services;
using BleWrapper.Droid.Services;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace BleWrapper.Droid.Bootstrapper
{
    public class BleWrapperAndroidBootstrapper : BleWrapperBootstrapper
    {
        public override void RegisterPlatformClasses(ILocator locator)
        {
            // Runs the shared registrations first, then adds the platform services.
            base.RegisterPlatformClasses(locator);

            locator.RegisterType<NativeAdapterService>().As<INativeAdapterService>();
            locator.RegisterType<NativeBondingService>().As<INativeBondingService>();
        }
    }
}
