namespace Acoustic.Core.BusinessLayer.AcousticInterface
{
    /// <summary>
    /// The AcousticOutputStream enumeration.
    /// It indicates if the acoustic tones should be played to the media or the ringer channel
    /// </summary>
    public enum AcousticOutputStream
    {
        /// <summary>
        /// Represents the abscence of the OutputStream
        /// </summary>
        None,

        /// <summary>
        /// Represents the ringer output stream
        /// </summary>
        Ringer,

        /// <summary>
        /// Represents the media output stream
        /// </summary>
        Media,

        /// <summary>
        /// The platform picks the stream itself
        /// </summary>
        Detect,

        /// <summary>
        /// Represents the assistant (music) output stream
        /// </summary>
        Assistant
    }
}
