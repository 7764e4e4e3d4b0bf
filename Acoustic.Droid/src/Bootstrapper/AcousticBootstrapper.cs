/*
 * Registers the Android CommandPlayer and VolumeManager in the service locator after the base
 * registrations, each as one shared instance.
 */
using Acoustic.Core.BusinessLayer.Bootstrapper;
using Acoustic.Core.BusinessLayer.AcousticInterface;
using Acoustic.Droid.ApplicationLayer.AcousticInterface;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace Acoustic.Droid.ApplicationLayer.Bootstrapper
{
    public class AcousticBootstrapper : AcousticBootstrapperBase
    {
        public override void RegisterAcousticClasses(ILocator locator)
        {
            base.RegisterAcousticClasses(locator);
            
            locator.RegisterType<CommandPlayer>().As<IAcousticAdapter>().As<Acoustic.Core.BusinessLayer.DebugOptions.IAcousticDebugOptionProvider>().SingleInstance();
            // VolumeManager is registered as its own type, so CommandPlayer receives this same
            // instance and shares its DeviceStream.
            locator.RegisterType<VolumeManager>().As<VolumeManager>().As<Acoustic.Core.BusinessLayer.DebugOptions.IAcousticDebugOptionProvider>().As<INativeVolumeManager>().SingleInstance();
        }
    }
}
