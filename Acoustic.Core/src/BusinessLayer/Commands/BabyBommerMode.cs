namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Available baby boomer modes in hearing devices
    /// </summary>
    public enum BabyBommerMode
    {
        /// <summary>
        /// Three fixed codes: off, boost and relax.
        /// </summary>
        BBB_OFF = 0xD6,
        BBB_BOOST = 0xD7,
        BBB_RELAX = 0xD8
    }
}
