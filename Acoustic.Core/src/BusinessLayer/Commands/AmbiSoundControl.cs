namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// These are single fixed codes, enable 0x65 and disable 0x66.
    /// </summary>
    public enum AmbiSoundControl
    {
        /// <summary>
        /// Ambient Sound Control (ASC) enable
        /// </summary>
        ASC_ON = 0x65,

        /// <summary>
        /// Ambient Sound Control (ASC) disable
        /// </summary>
        ASC_OFF = 0x66
    }
}
