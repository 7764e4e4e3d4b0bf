/*
 * Declares the read-only set of FapiParameter handles that a hearing loss assessment definition
 * must expose, and extends FAPIDefinition so it can be used wherever a FAPI definition is
 * expected. The interface only names the parameters and holds no IDs itself. Parameters_4_3
 * declares static fields with the same names and binds each to a numeric ID under service 41.
 * Callers hand these handles to the FAPI framework to address individual values.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// This interface defines the commands and parameters of the Hearing Loss Assessment FAPI service
    /// </summary>
    public interface IHearingLossAssessment : FAPIDefinition
    {
        #region Parameters
        /// <summary>
        /// In Parameters_4_3 this is ID (41, 0) of type ProductInput. MaxLevelHlCurve also uses
        /// number 0 but as ClientOutput, so the parameter type is what tells the two apart.
        /// </summary>
        FapiParameter HearingLossAssessmentAvailable { get; }
        /// <summary>
        /// In Parameters_4_3 the VentOut group uses numbers 1 to 23, but not in the order listed
        /// here. VentOutOpen is 23, after Long3d0mm at 22, and ClickSleeve Open and Closed are 7
        /// and 6, reversed relative to this order. Never derive an ID from a member's position.
        /// </summary>
        FapiParameter VentOutInstantFitOpen { get; }
        FapiParameter VentOutInstantFitSemiOpen { get; }
        FapiParameter VentOutInstantFitClosed { get; }
        FapiParameter VentOutInstantFitDouble { get; }
        FapiParameter VentOutClickSleeveVented { get; }
        FapiParameter VentOutClickSleeveOpen { get; }
        FapiParameter VentOutClickSleeveClosed { get; }
        FapiParameter VentOutClosed { get; }
        FapiParameter VentOutOpen { get; }
        FapiParameter VentOutShort0d8mm { get; }
        FapiParameter VentOutLong0d8mm { get; }
        FapiParameter VentOutShort1d0mm { get; }
        FapiParameter VentOutLong1d0mm { get; }
        FapiParameter VentOutShort1d3mm { get; }
        FapiParameter VentOutLong1d3mm { get; }
        FapiParameter VentOutShort1d6mm { get; }
        FapiParameter VentOutLong1d6mm { get; }
        FapiParameter VentOutShort2d0mm { get; }
        FapiParameter VentOutLong2d0mm { get; }
        FapiParameter VentOutShort2d5mm { get; }
        FapiParameter VentOutLong2d5mm { get; }
        FapiParameter VentOutShort3d0mm { get; }
        FapiParameter VentOutLong3d0mm { get; }
        /// <summary>
        /// VentCorrection follows the VentOut list at numbers 24 to 46, with the same ClickSleeve
        /// reversal (Open 30, Closed 29) and VentCorrectionOpen last at 46.
        /// </summary>
        FapiParameter VentCorrectionInstantFitOpen { get; }
        FapiParameter VentCorrectionInstantFitSemiOpen { get; }
        FapiParameter VentCorrectionInstantFitClosed { get; }
        FapiParameter VentCorrectionInstantFitDouble { get; }
        FapiParameter VentCorrectionClickSleeveVented { get; }
        FapiParameter VentCorrectionClickSleeveOpen { get; }
        FapiParameter VentCorrectionClickSleeveClosed { get; }
        FapiParameter VentCorrectionClosed { get; }
        FapiParameter VentCorrectionOpen { get; }
        FapiParameter VentCorrectionShort0d8mm { get; }
        FapiParameter VentCorrectionLong0d8mm { get; }
        FapiParameter VentCorrectionShort1d0mm { get; }
        FapiParameter VentCorrectionLong1d0mm { get; }
        FapiParameter VentCorrectionShort1d3mm { get; }
        FapiParameter VentCorrectionLong1d3mm { get; }
        FapiParameter VentCorrectionShort1d6mm { get; }
        FapiParameter VentCorrectionLong1d6mm { get; }
        FapiParameter VentCorrectionShort2d0mm { get; }
        FapiParameter VentCorrectionLong2d0mm { get; }
        FapiParameter VentCorrectionShort2d5mm { get; }
        FapiParameter VentCorrectionLong2d5mm { get; }
        FapiParameter VentCorrectionShort3d0mm { get; }
        FapiParameter VentCorrectionLong3d0mm { get; }
        /// <summary>
        /// The six mold length entries take numbers 47 to 52, in the order declared here.
        /// </summary>
        FapiParameter MoldLengthEarmoldDefault { get; }
        FapiParameter MoldLengthEarmoldLong { get; }
        FapiParameter MoldLengthRicSClicmoldLong { get; }
        FapiParameter MoldLengthRicMClicmoldLong { get; }
        FapiParameter MoldLengthRicPClicmoldLong { get; }
        FapiParameter MoldLengthEarmoldSPLong { get; }
        /// <summary>
        /// CurveRec2ccIndex0 to 7 are numbers 53 to 60. Communication_4_3 reads and writes the
        /// first three of them as vectors under those same numbers.
        /// </summary>
        FapiParameter CurveRec2ccIndex0 { get; }
        FapiParameter CurveRec2ccIndex1 { get; }
        FapiParameter CurveRec2ccIndex2 { get; }
        FapiParameter CurveRec2ccIndex3 { get; }
        FapiParameter CurveRec2ccIndex4 { get; }
        FapiParameter CurveRec2ccIndex5 { get; }
        FapiParameter CurveRec2ccIndex6 { get; }
        FapiParameter CurveRec2ccIndex7 { get; }
        /// <summary>
        /// The four MaxLevelSpl entries are numbers 61 to 64, in this order.
        /// </summary>
        FapiParameter MaxLevelSplRicSorNoRic { get; }
        FapiParameter MaxLevelSplRicM { get; }
        FapiParameter MaxLevelSplRicP { get; }
        FapiParameter MaxLevelSplRicHp { get; }
        /// <summary>
        /// Parameters_4_3 binds this one as ClientOutput, while all of its other fields are
        /// ProductInput.
        /// </summary>
        FapiParameter MaxLevelHlCurve { get; }
        /// <summary>
        /// Declaration order again differs from the IDs: HlaGainOffsetForLowLevels is 65,
        /// HlaToneLevels is 66 and HlaToneFrequencies is 67.
        /// </summary>
        FapiParameter HlaToneLevels { get; }
        FapiParameter HlaToneFrequencies { get; }
        FapiParameter HlaGainOffsetForLowLevels { get; }

        /// <summary>
        /// HearingLossAssessment v4.5 and higher
        /// 
        /// Indicates if a silent HL_measurement can be performed or not, based on the output levels of all
        /// HA/CI channels related to HL_Measurement. Value depends on Instant Fit mold configuration and mould
        /// correction table index, on personal and mold correction of all channels related to HL_Measurement
        /// </summary>
        FapiParameter ProductResultOutputLevelPermitsSilentMeasurement { get; }
        #endregion


    }
}
