/*
 * Absolute IntelliZoom codes 0x70–0x7F. IntelliZoomAcousticCommand adds the zoom value to
 * UctIzoom_1DAbs00, so value 4 gives 0x74.
 */
namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Command of izoom for value 0 to 15
    /// </summary>
    public enum CommandIZoom
    {
        UctIzoom_1DAbs00 = 0x70,
        UctIzoom_1DAbs01 = 0x71,
        UctIzoom_1DAbs02 = 0x72,
        UctIzoom_1DAbs03 = 0x73,
        UctIzoom_1DAbs04 = 0x74,
        UctIzoom_1DAbs05 = 0x75,
        UctIzoom_1DAbs06 = 0x76,
        UctIzoom_1DAbs07 = 0x77,
        UctIzoom_1DAbs08 = 0x78,
        UctIzoom_1DAbs09 = 0x79,
        UctIzoom_1DAbs10 = 0x7A,
        UctIzoom_1DAbs11 = 0x7B,
        UctIzoom_1DAbs12 = 0x7C,
        UctIzoom_1DAbs13 = 0x7D,
        UctIzoom_1DAbs14 = 0x7E,
        /// <summary>
        /// 0x7B–0x7E here are the same bytes as the HLAA_SET_COUPLING codes in
        /// HearingLossEstimationControl.
        /// </summary>
        UctIzoom_1DAbs15 = 0x7F
    }
}
