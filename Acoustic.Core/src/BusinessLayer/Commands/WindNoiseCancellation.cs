namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Two fixed codes, enable 0x63 and disable 0x64.
    /// </summary>
    public enum WindNoiseCancellation
    {
        /// <summary>
        /// Wind Noise Control (WNC) Enable
        /// </summary>
        WNC_ON = 0x63,

        /// <summary>
        /// Wind Noise Control (WNC) Disable
        /// </summary>
        WNC_OFF = 0x64
    }
}
