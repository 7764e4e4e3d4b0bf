namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Eight codes per band: 0, 3, 6 and 9 dB first, then -12 to -3 dB. The equalizer command
    /// relies on this order.
    /// </summary>
    public enum CommandFourBandEqualizer1
    {
        /// <summary>
        /// Equalizer band index 1 = 0dB band gain in dB
        /// </summary>
        TaEqGainBand0Db = 0x90,
        /// <summary>
        /// Equalizer band index 1 = 3dB band gain in dB
        /// </summary>
        TaEqGainBand3Db = 0x91,
        /// <summary>
        /// Equalizer band index 1 = 6dB band gain in dB
        /// </summary>
        TaEqGainBand6Db = 0x92,
        /// <summary>
        /// Equalizer band index 1 = 9dB band gain in dB
        /// </summary>
        TaEqGainBand9Db = 0x93,
        /// <summary>
        /// Equalizer band index 1 = -12dB band gain in dB
        /// </summary>
        TaEqGainBandM12Db = 0x94,
        /// <summary>
        /// Equalizer band index 1 = -9dB band gain in dB
        /// </summary>
        TaEqGainBandM9Db = 0x95,
        /// <summary>
        /// Equalizer band index 1 = -6dB band gain in dB
        /// </summary>
        TaEqGainBandM6Db = 0x96,
        /// <summary>
        /// Equalizer band index 1 = -3dB band gain in dB
        /// </summary>
        TaEqGainBandM3Db = 0x97,
    }
}
