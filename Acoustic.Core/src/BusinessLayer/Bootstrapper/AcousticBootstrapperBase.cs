/*
 * Registers the acoustic module's classes in the service locator as singletons and defers the rest
 * of the setup until the locator reports that it is initialized. That deferred step wires debug
 * options, meta information, the acoustic command executor and channel, and the acoustic commands.
 * It then unregisters itself so it runs once. Separately, ConfigureWith stores the configuration
 * arguments and pushes the chosen tone output stream into the native volume manager. This happens
 * right away if the locator is ready, or through a one-shot initialization callback otherwise.
 */
using System.Collections.Generic;
using Acoustic.Core.BusinessLayer.AcousticInterface;
using Acoustic.Core.BusinessLayer.Commands;
using Acoustic.Core.BusinessLayer.DebugOptions;
using Acoustic.Core.BusinessLayer.DeviceAccess;
using Acoustic.Core.BusinessLayer.HiCommands;
using Acoustic.Core.BusinessLayer.HiCommands.CommandFactory;
using Acoustic.Core.Internal;
using Acoustic.Core.Models;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace Acoustic.Core.BusinessLayer.Bootstrapper
{
    /// <summary>
    /// The AcousticBootstrapperBase class.
    /// It serves as a base class for the Acoustic bootstrappers
    /// </summary>
    public abstract class AcousticBootstrapperBase : IAcousticBootstrapper
    {
       
        /// <summary>
        /// Null until ConfigureWith is called; SetOutputStreamInNativeVolumeManager reads
        /// StreamToUseForTones from it.
        /// </summary>
        public virtual AcousticBootstrapperConfigurationArgs AcousticConfiguration { get; private set; }

        #region Acoustic class registration

        /// <summary>
        /// The RegisterAcousticClasses method.
        /// This method is executed in the base OnStartup method of an acoustic module
        /// </summary>
        /// <param name="locator">The locator instance</param>
        public virtual void RegisterAcousticClasses(ILocator locator)
        {                                                   
            // Every registration here is SingleInstance, so each resolve of these types returns
            // one shared object. An example is the CommandFactory that AcousticCommandManager
            // takes in its constructor.
            locator.RegisterType<ToneGenerationParameters>().SingleInstance();
            locator.RegisterType<AcousticTone>().SingleInstance();
            locator.RegisterType<LowPassFilterGenerator>().SingleInstance();
            locator.RegisterType<PulseEncoder>().SingleInstance();
            locator.RegisterType<Utilities>().SingleInstance();

            locator.RegisterType<AcousticPairingManager>().As<IAcousticPairingManager>().SingleInstance();            
            locator.RegisterType<AcousticCommandManager>().As<Foundation.Core.BusinessLayer.AcousticSupport.IAcousticCommandManager>().SingleInstance();
            locator.RegisterType<CommandFactory>().SingleInstance();

            locator.RegisterType<AcousticDeviceAccess>().As<IAcousticDeviceAccess>().SingleInstance();
            locator.RegisterType<AcousticDebugItemService>().As<IAcousticDebugItemService>().SingleInstance();

            locator.RegisterType<AcousticCommandExecution>().SingleInstance();
            locator.RegisterType<AcousticHiCommandFactory>().As<IHiCommandFactory<AcousticCommandBase>>().SingleInstance();
            locator.RegisterType<AcousticHiCommandFactoryRegistration>().SingleInstance();
            
            // The remaining setup resolves objects such as IHiCommandExecutionManager and
            // IHiChannelManager that this method does not register, so it waits for the locator to
            // be initialized.
            locator.RegisterOnLocatorIsInitialized(LocatorInitialized);
        }

        private void LocatorInitialized(ILocator locator)
        {
            RegisterAcousticDebugItems(locator);
            RegisterMetaInformation(locator);
            RegisterChannels(locator);
            RegisterAcousticCommands(locator);
            // Removing the handler from inside itself means later initialized notifications no
            // longer run these four steps.
            locator.UnregisterFromLocatorIsInitialized(LocatorInitialized);
        }

        private void RegisterAcousticCommands(ILocator locator)
        {
            var commandFactoryRegistration = locator.Resolve<AcousticHiCommandFactoryRegistration>();
            commandFactoryRegistration.RegisterAcousticCommands();
        }

        private void RegisterChannels(ILocator locator)
        {
            var execManager = locator.Resolve<IHiCommandExecutionManager>();
            var executor = locator.Resolve<AcousticCommandExecution>();
            execManager.RegisterHiCommandExecution(executor);

            var hiChannelManager = locator.Resolve<IHiChannelManager>();
            hiChannelManager.RegisterChannelAvailability(HiCommandChannels.Acoustic);
        }

        private void RegisterAcousticDebugItems(ILocator locator)
        {
            // Every resolved provider adds its items to the single shared debug item service.
            var debugOptionProviders = locator.Resolve<IEnumerable<IAcousticDebugOptionProvider>>();
            var debugItemService = locator.Resolve<IAcousticDebugItemService>();

            foreach (var debuOptionsProvider in debugOptionProviders)
            {
                debuOptionsProvider.RegisterDebugOptions(debugItemService);
            }
        }

        private void RegisterMetaInformation(ILocator locator)
        {
            var metaInformationManager = locator.Resolve<IMetaInformationManager>();
            // GetType returns the concrete derived bootstrapper, so the meta information describes
            // that subclass and not this abstract base.
            var metaInformationData = MetaInformationData.FromType(GetType());
            metaInformationManager.RegisterInformation(metaInformationData);
        }
        #endregion


        #region Acoustic config instance

        public void ConfigureWith(AcousticBootstrapperConfigurationArgs acousticBootstrapperConfigurationArgs)
        {
            AcousticConfiguration = acousticBootstrapperConfigurationArgs;
            UpdateAcousticConfigurationAcousticAdapter();
        }

        public virtual ILocator GetCurrentLocator()
        {
            return Locator.Current;
        }

        #endregion

        public virtual void UpdateAcousticConfigurationAcousticAdapter()
        {
            var locator = GetCurrentLocator();
            if (locator.IsInitialized)
            {
                SetOutputStreamInNativeVolumeManager();
            }
            else
            {
                WaitForLocatorToBeInitializedToUpdateOutputStream();
            }
        }

        public virtual void SetOutputStreamInNativeVolumeManager()
        {
            var locator = GetCurrentLocator();
            // Without a registered native volume manager, the configuration is kept but no output
            // stream is set.
            if (!locator.IsRegistered<INativeVolumeManager>())
            {
                return;
            }

            var nativeVolumeManager = locator.Resolve<INativeVolumeManager>();
            // Only Media and Ring have matches; any other StreamToUseForTones value sets None, and
            // the Detect and Assistant members are never chosen here.
            nativeVolumeManager.OutputStream = AcousticConfiguration.StreamToUseForTones switch
            {
                OutputStream.Media => AcousticOutputStream.Media,
                OutputStream.Ring => AcousticOutputStream.Ringer,
                _ => AcousticOutputStream.None
            };
        }

        /// <summary>
        /// Virtual like the other update steps, so a derived bootstrapper can change how the
        /// deferred update is scheduled.
        /// </summary>
        public virtual void WaitForLocatorToBeInitializedToUpdateOutputStream()
        {
            GetCurrentLocator().RegisterOnLocatorIsInitialized(SetOutputStreamAfterLocatorIsInitialized);
        }

        private void SetOutputStreamAfterLocatorIsInitialized(ILocator locator)
        {
            // Unregistering before applying the stream makes each registration of this handler
            // fire only once.
            GetCurrentLocator().UnregisterFromLocatorIsInitialized(SetOutputStreamAfterLocatorIsInitialized);
            SetOutputStreamInNativeVolumeManager();
        }

    }
}
