namespace Acoustic.Core.BusinessLayer.AcousticInterface
{
    /// <summary>
    /// The INativeVolumeManager interface.
    /// This interface defines methods to get and set properties of the native volume manager
    /// </summary>
    public interface INativeVolumeManager
    {
        /// <summary>
        /// The OutputStream property.
        /// This property indicates if the acoustic tones should be played to the media or the ringer channel
        /// </summary>
        AcousticOutputStream OutputStream { get; set; }
    }
}
