using Foundation.Core.BusinessLayer.Locator;
using WSA.Foundation.Audio.Abstractions.Contracts;
using WSA.Foundation.Audio.Abstractions.Models;

namespace WSA.Foundation.Acoustic.Droid
{
    /// <summary>
    /// Registers the acoustic (tone) control of the Android app on the acoustic engine of Acoustic.Core;
    /// the tones go out on <paramref name="outputStream"/>.
    /// </summary>
    public static class Acoustic
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator, OutputStream outputStream)
        {
            serviceCollection.RegisterSingleton<IToneGenerationConfigurator, ToneGenerationConfigurator>();
            if (locator.IsRegistered<ISoundPlayManager>())
            {
                locator.Resolve<ISoundPlayManager>().SetDeviceStream(outputStream);
            }
        }
    }
}
