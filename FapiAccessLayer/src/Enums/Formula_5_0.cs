/*
 * Repeats the version 4.0 list with identical values 0 to 21 and adds TwelveFit at 22. Keeping the
 * NotUsedStep members in place keeps NalNl2Orig at 12 here too.
 */
namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the Formula for param {5.0}.
    /// </summary>
    public enum Formula_5_0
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
        TwelveFit,
    }
}
