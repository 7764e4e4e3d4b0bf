/*
 * Creates one DeviceVolumeManager on the given stream and registers that same instance as both
 * IDeviceVolumeManager and ISoundPlayManager, so volume and stream requests reach one object,
 * which Acoustic.Init later resolves to join the acoustic engine.
 */
using Foundation.Core.BusinessLayer.Locator;
using WSA.Foundation.Audio.Abstractions.Contracts;
using WSA.Foundation.Audio.Abstractions.Models;
using WSA.Foundation.Audio.Droid.Contracts;

namespace WSA.Foundation.Audio.Droid
{
    /// <summary>
    /// Registers the phone audio services; tones go out on <paramref name="outputStream"/>.
    /// </summary>
    public static class Audio
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator, OutputStream outputStream)
        {
            var volumeManager = new DeviceVolumeManager(outputStream);
            serviceCollection.RegisterInstance<IDeviceVolumeManager>(volumeManager);
            serviceCollection.RegisterInstance<ISoundPlayManager>(volumeManager);
        }
    }
}
