namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// The AmbisoundControl enumeration.
    /// This enumeration defines the possible states for the ambisound control.
    /// </summary>
    public enum AmbisoundControl
    {
        /// <summary>
        /// These values are sent in the command byte, so they must not be renumbered.
        /// </summary>
        ASC_ON = 0x65, 
        ASC_OFF = 0x66,        
    }
}
