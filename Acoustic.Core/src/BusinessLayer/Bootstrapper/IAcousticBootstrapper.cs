using Foundation.Core.BusinessLayer.ServiceLocator;

namespace Acoustic.Core.BusinessLayer.Bootstrapper
{
    /// <summary>
    /// The IAcousticBootstrapper interface.
    /// It serves as base for each Acoustic implementation of IBootstrapper.
    /// It defines methods to bootstrap an acoustic implementation (and its dependent modules).
    /// </summary>   
    public interface IAcousticBootstrapper
    {
        /// <summary>
        /// The RegisterAcousticClasses method.
        /// This method is executed in the base OnStartup method of an acoustic module in order to register the module dependent classes 
        /// </summary>
        /// <param name="locator">The locater instance.</param>
        void RegisterAcousticClasses(ILocator locator);

        /// <summary>
        /// The ConfigureWith method.
        /// This method configure the instance with custom arguments
        /// </summary>
        /// <param name="acousticBootstrapperConfigurationArgs">The acoustic configuration arguments</param>
        void ConfigureWith(AcousticBootstrapperConfigurationArgs acousticBootstrapperConfigurationArgs);
    }
}
