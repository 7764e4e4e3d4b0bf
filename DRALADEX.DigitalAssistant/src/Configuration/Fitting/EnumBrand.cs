/*
 * Brand identifiers. The members count up implicitly from 0 to 26, and the last two are pinned
 * explicitly.
 */
namespace DRALADEX.DigitalAssistant.Configuration.Fitting 
{
    public enum EnumBrand
    {
        Brivivia = 0,
        Torronix,
        Hansaton,
        AudioService,
        BriviviaMf,
        AmHearingLimited,
        TorronixMf,
        Symphonix,
        MiracleEar,
        Rion,
        Costco,
        MiracleMf,
        Hulc,
        Audionova,
        Test,
        SiemensVibe,
        Invalid,
        Unknown,
        WhiteLabel,
        Audibene,
        ViO,
        TruHearing,
        HearCom,
        Soniton,
        Sympatico,
        Optimus,
        Specsavers,
        /// <summary>
        /// This value is pinned to 27, its implicit value. The last member jumps to 32, so 28 to 31
        /// have no member.
        /// </summary>
        OuieZen = 27,
        Neutral = 32
    }
}
