using Android.App;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Acoustic.Droid.ApplicationLayer.AcousticInterface;
using WSA.Foundation.Audio.Abstractions.Contracts;
using WSA.Foundation.Audio.Abstractions.Models;
using WSA.Foundation.Audio.Droid;
using EngineAdapter = Acoustic.Core.Internal.Contracts.IAcousticAdapter;
using EngineOutputStream = Acoustic.Core.Models.OutputStream;
using EngineSoundPlayManager = Acoustic.Core.Contracts.ISoundPlayManager;

namespace WSA.Foundation.Acoustic.Droid
{
    /// <summary>
    /// Registers the acoustic (tone) control of the Android app on the acoustic engine of Acoustic.Core;
    /// the tones go out on <paramref name="outputStream"/> through Acoustic.Droid's player.
    /// </summary>
    public static class Acoustic
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator, OutputStream outputStream)
        {
            global::Acoustic.Core.AcousticBase.InitBase(serviceCollection, locator);

            // Acoustic.Droid reaches the audio and notification services through the app's context.
            AppData.ApplicationContext ??= Application.Context;
            var volumeManager = new VolumeManager();
            volumeManager.SetDeviceStream(outputStream == OutputStream.Ringer ? EngineOutputStream.Ring : EngineOutputStream.Media);
            serviceCollection.RegisterInstance(volumeManager);
            serviceCollection.RegisterInstance<EngineSoundPlayManager>(volumeManager);
            serviceCollection.RegisterManySingleton<CommandPlayer>(typeof(EngineAdapter), typeof(global::Acoustic.Core.BusinessLayer.AcousticInterface.IAcousticAdapter));

            serviceCollection.RegisterSingleton<IToneGenerationConfigurator, ToneGenerationConfigurator>();
            // the hearing systems acoustic pairing makes
            serviceCollection.RegisterSingleton<global::Acoustic.Core.BusinessLayer.AcousticInterface.IAcousticPairingManager, global::Acoustic.Core.BusinessLayer.AcousticInterface.AcousticPairingManager>();
            serviceCollection.RegisterSingleton<WSA.Foundation.Acoustic.Abstractions.IHearingSystemFactory, AcousticPairingHearingSystemFactory>();
            if (locator.IsRegistered<ISoundPlayManager>())
            {
                var soundPlayManager = locator.Resolve<ISoundPlayManager>();
                // one stream for both: what Audio's sound play manager is told reaches the player
                (soundPlayManager as DeviceVolumeManager)?.JoinAcousticEngine(volumeManager);
                soundPlayManager.SetDeviceStream(outputStream);
            }
        }
    }
}
