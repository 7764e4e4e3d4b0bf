/*
 * Twenty-two formula members with implicit values 0 to 21. The NotUsedStep members hold their
 * positions, so removing any would renumber the rest: NalNl2Orig is 12 and ElevenFit is 21.
 */
namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the Formula for param {4.0}.
    /// </summary>
    public enum Formula_4_0
    {
        Undefined,
        NalNl1X,
        NotUsedStep2,
        NotUsedStep3,
        Gain3,
        NotUsedStep5,
        NotUsedStep6,
        NotUsedStep7,
        NotUsedStep8,
        NotUsedStep9,
        NotUsedStep10,
        NotUsedStep11,
        NalNl2Orig,
        DSLmioOrig,
        NotUsedStep14,
        NotUsedStep15,
        TorronixFit,
        BinaxFit,
        MiconFit,
        RubyFit,
        ZenonFit,
        ElevenFit,
    }
}
