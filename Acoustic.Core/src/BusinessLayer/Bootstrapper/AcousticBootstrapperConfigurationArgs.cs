using Acoustic.Core.Models;

namespace Acoustic.Core.BusinessLayer.Bootstrapper
{
    /// <summary>
    /// Configuration args for acoustic bootstrapper
    /// </summary>
    public struct AcousticBootstrapperConfigurationArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AcousticBootstrapperConfigurationArgs(OutputStream streamToUseForTones)
        {
            // The stream chosen here is the output the acoustic tones are played on.
            StreamToUseForTones = streamToUseForTones;
        }

        /// <summary>
        /// Stream to use for tones
        /// </summary>
        public OutputStream StreamToUseForTones { get; }

        /// <summary>
        /// Creates new instance of AcousticBootstrapperConfigurationArgs
        /// </summary>
        /// <remarks>
        /// Use the constructor
        /// </remarks>
        [System.Obsolete("Use constructor instead")]
        public static AcousticBootstrapperConfigurationArgs CreateNew(OutputStream streamToUseForTones)
        {
            // Kept only as a wrapper around the constructor, which callers should use directly.
            return new AcousticBootstrapperConfigurationArgs(streamToUseForTones);
        }
    }
}
