namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Band 3 block starts at 0xA0 and has the same layout as band 1.
    /// </summary>
    public enum CommandFourBandEqualizer3
    {
        /// <summary>
        /// Equalizer band index 3 = 0dB band gain in dB
        /// </summary>
        TaEqGainBand0Db = 0xA0,
        /// <summary>
        /// Equalizer band index 3 = 3dB band gain in dB
        /// </summary>
        TaEqGainBand3Db = 0xA1,
        /// <summary>
        /// Equalizer band index 3 = 6dB band gain in dB
        /// </summary>
        TaEqGainBand6Db = 0xA2,
        /// <summary>
        /// Equalizer band index 3 = 9dB band gain in dB
        /// </summary>
        TaEqGainBand9Db = 0xA3,
        /// <summary>
        /// Equalizer band index 3 = -12dB band gain in dB
        /// </summary>
        TaEqGainBandM12Db = 0xA4,
        /// <summary>
        /// Equalizer band index 3 = -9dB band gain in dB
        /// </summary>
        TaEqGainBandM9Db = 0xA5,
        /// <summary>
        /// Equalizer band index 3 = -6dB band gain in dB
        /// </summary>
        TaEqGainBandM6Db = 0xA6,
        /// <summary>
        /// Equalizer band index 3 = -3dB band gain in dB
        /// </summary>
        TaEqGainBandM3Db = 0xA7
    }
}
