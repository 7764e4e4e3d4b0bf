namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Band 4 block starts at 0xA8 and has the same layout as band 1.
    /// </summary>
    public enum CommandFourBandEqualizer4
    {
        /// <summary>
        /// Equalizer band index 4 = 0dB band gain in dB
        /// </summary>
        TaEqGainBand0Db = 0xA8,
        /// <summary>
        /// Equalizer band index 4 = 3dB band gain in dB
        /// </summary>
        TaEqGainBand3Db = 0xA9,
        /// <summary>
        /// Equalizer band index 4 = 6dB band gain in dB
        /// </summary>
        TaEqGainBand6Db = 0xAA,
        /// <summary>
        /// Equalizer band index 4 = 9dB band gain in dB 
        /// </summary>
        TaEqGainBand9Db = 0xAB,
        /// <summary>
        /// Equalizer band index 4 = -12dB band gain in dB
        /// </summary>
        TaEqGainBandM12Db = 0xAC,
        /// <summary>
        /// Equalizer band index 4 = -9dB band gain in dB
        /// </summary>
        TaEqGainBandM9Db = 0xAD,
        /// <summary>
        /// Equalizer band index 4 = -6dB band gain in dB
        /// </summary>
        TaEqGainBandM6Db = 0xAE,
        /// <summary>
        /// Equalizer band index 4 = -3dB band gain in dB
        /// </summary>
        TaEqGainBandM3Db = 0xAF
    }
}
