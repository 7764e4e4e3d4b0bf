namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Band 2 block starts 8 codes after band 1 and has the same layout.
    /// </summary>
    public enum CommandFourBandEqualizer2
    {
        /// <summary>
        /// Equalizer band index 2 = 0dB band gain in dB
        /// </summary>
        TaEqGainBand0Db = 0x98,
        /// <summary>
        /// Equalizer band index 2 = 3dB band gain in dB
        /// </summary>
        TaEqGainBand3Db = 0x99,
        /// <summary>
        /// Equalizer band index 2 = 6dB band gain in dB
        /// </summary>
        TaEqGainBand6Db = 0x9A,
        /// <summary>
        /// Equalizer band index 2 = 9dB band gain in dB
        /// </summary>
        TaEqGainBand9Db = 0x9B,
        /// <summary>
        /// Equalizer band index 2 = -12dB band gain in dB
        /// </summary>
        TaEqGainBandM12Db = 0x9C,
        /// <summary>
        /// Equalizer band index 2 = -9dB band gain in dB
        /// </summary>
        TaEqGainBandM9Db = 0x9D,
        /// <summary>
        /// Equalizer band index 2 = -6dB band gain in dB
        /// </summary>
        TaEqGainBandM6Db = 0x9E,
        /// <summary>
        /// Equalizer band index 2 = -3dB band gain in dB
        /// </summary>
        TaEqGainBandM3Db = 0x9F
    }
}
