using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;
namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment
    {
        public static class Parameters_4_3
        {
            /// <summary>
            /// inputRec2ccIndex
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex0 = new FapiParameter(new NumericFapiParameterID(41, 53, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex0"));
            /// <summary>
            /// inputRec2ccIndex
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex1 = new FapiParameter(new NumericFapiParameterID(41, 54, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex1"));
            /// <summary>
            /// inputRec2ccIndex
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex2 = new FapiParameter(new NumericFapiParameterID(41, 55, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex2"));
            /// <summary>
            /// inputRec2ccIndex
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex3 = new FapiParameter(new NumericFapiParameterID(41, 56, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex3"));
            /// <summary>
            /// inputRec2ccIndex
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex4 = new FapiParameter(new NumericFapiParameterID(41, 57, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex4"));
            /// <summary>
            /// inputRec2ccIndex
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex5 = new FapiParameter(new NumericFapiParameterID(41, 58, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex5"));
            /// <summary>
            /// inputRec2ccIndex
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex6 = new FapiParameter(new NumericFapiParameterID(41, 59, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex6"));
            /// <summary>
            /// inputRec2ccIndex
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex7 = new FapiParameter(new NumericFapiParameterID(41, 60, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex7"));
            /// <summary>
            /// HLA silent measurement available	True if the HLA silent measurement can be performed. Otherwise false (reason is counter measure active). (PlaySound =  OFF-> SilentHLMeasurement = 100 dB forbidden)
            /// </summary>
            public static readonly FapiParameter HearingLossAssessmentAvailable = new FapiParameter(new NumericFapiParameterID(41, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "HearingLossAssessmentAvailable"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutInstantFitOpen
            /// </summary>
            public static readonly FapiParameter VentOutInstantFitOpen = new FapiParameter(new NumericFapiParameterID(41, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitOpen"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutInstantFitSemiOpen
            /// </summary>
            public static readonly FapiParameter VentOutInstantFitSemiOpen = new FapiParameter(new NumericFapiParameterID(41, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitSemiOpen"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutInstantFitClosed
            /// </summary>
            public static readonly FapiParameter VentOutInstantFitClosed = new FapiParameter(new NumericFapiParameterID(41, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitClosed"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutInstantFitDouble
            /// </summary>
            public static readonly FapiParameter VentOutInstantFitDouble = new FapiParameter(new NumericFapiParameterID(41, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitDouble"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutClickSleeveVented
            /// </summary>
            public static readonly FapiParameter VentOutClickSleeveVented = new FapiParameter(new NumericFapiParameterID(41, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClickSleeveVented"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutClickSleeveOpen
            /// </summary>
            public static readonly FapiParameter VentOutClickSleeveOpen = new FapiParameter(new NumericFapiParameterID(41, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClickSleeveOpen"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutClickSleeveClosed
            /// </summary>
            public static readonly FapiParameter VentOutClickSleeveClosed = new FapiParameter(new NumericFapiParameterID(41, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClickSleeveClosed"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutClosed
            /// </summary>
            public static readonly FapiParameter VentOutClosed = new FapiParameter(new NumericFapiParameterID(41, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClosed"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutShort0d8mm
            /// </summary>
            public static readonly FapiParameter VentOutShort0d8mm = new FapiParameter(new NumericFapiParameterID(41, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort0d8mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutLong0d8mm
            /// </summary>
            public static readonly FapiParameter VentOutLong0d8mm = new FapiParameter(new NumericFapiParameterID(41, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong0d8mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutShort1d0mm
            /// </summary>
            public static readonly FapiParameter VentOutShort1d0mm = new FapiParameter(new NumericFapiParameterID(41, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort1d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutLong1d0mm
            /// </summary>
            public static readonly FapiParameter VentOutLong1d0mm = new FapiParameter(new NumericFapiParameterID(41, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong1d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutShort1d3mm
            /// </summary>
            public static readonly FapiParameter VentOutShort1d3mm = new FapiParameter(new NumericFapiParameterID(41, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort1d3mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutLong1d3mm
            /// </summary>
            public static readonly FapiParameter VentOutLong1d3mm = new FapiParameter(new NumericFapiParameterID(41, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong1d3mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutShort1d6mm
            /// </summary>
            public static readonly FapiParameter VentOutShort1d6mm = new FapiParameter(new NumericFapiParameterID(41, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort1d6mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutLong1d6mm
            /// </summary>
            public static readonly FapiParameter VentOutLong1d6mm = new FapiParameter(new NumericFapiParameterID(41, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong1d6mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutShort2d0mm
            /// </summary>
            public static readonly FapiParameter VentOutShort2d0mm = new FapiParameter(new NumericFapiParameterID(41, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort2d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutLong2d0mm
            /// </summary>
            public static readonly FapiParameter VentOutLong2d0mm = new FapiParameter(new NumericFapiParameterID(41, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong2d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutShort2d5mm
            /// </summary>
            public static readonly FapiParameter VentOutShort2d5mm = new FapiParameter(new NumericFapiParameterID(41, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort2d5mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutLong2d5mm
            /// </summary>
            public static readonly FapiParameter VentOutLong2d5mm = new FapiParameter(new NumericFapiParameterID(41, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong2d5mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutShort3d0mm
            /// </summary>
            public static readonly FapiParameter VentOutShort3d0mm = new FapiParameter(new NumericFapiParameterID(41, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort3d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutLong3d0mm
            /// </summary>
            public static readonly FapiParameter VentOutLong3d0mm = new FapiParameter(new NumericFapiParameterID(41, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong3d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventOutOpen
            /// </summary>
            public static readonly FapiParameter VentOutOpen = new FapiParameter(new NumericFapiParameterID(41, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutOpen"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionInstantFitOpen
            /// </summary>
            public static readonly FapiParameter VentCorrectionInstantFitOpen = new FapiParameter(new NumericFapiParameterID(41, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitOpen"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionInstantFitSemiOpen
            /// </summary>
            public static readonly FapiParameter VentCorrectionInstantFitSemiOpen = new FapiParameter(new NumericFapiParameterID(41, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitSemiOpen"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionInstantFitClosed
            /// </summary>
            public static readonly FapiParameter VentCorrectionInstantFitClosed = new FapiParameter(new NumericFapiParameterID(41, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitClosed"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionInstantFitDouble
            /// </summary>
            public static readonly FapiParameter VentCorrectionInstantFitDouble = new FapiParameter(new NumericFapiParameterID(41, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitDouble"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionClickSleeveVented
            /// </summary>
            public static readonly FapiParameter VentCorrectionClickSleeveVented = new FapiParameter(new NumericFapiParameterID(41, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClickSleeveVented"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionClickSleeveOpen
            /// </summary>
            public static readonly FapiParameter VentCorrectionClickSleeveOpen = new FapiParameter(new NumericFapiParameterID(41, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClickSleeveOpen"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionClickSleeveClosed
            /// </summary>
            public static readonly FapiParameter VentCorrectionClickSleeveClosed = new FapiParameter(new NumericFapiParameterID(41, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClickSleeveClosed"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionClosed
            /// </summary>
            public static readonly FapiParameter VentCorrectionClosed = new FapiParameter(new NumericFapiParameterID(41, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClosed"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionShort0d8mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort0d8mm = new FapiParameter(new NumericFapiParameterID(41, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort0d8mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionLong0d8mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong0d8mm = new FapiParameter(new NumericFapiParameterID(41, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong0d8mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionShort1d0mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort1d0mm = new FapiParameter(new NumericFapiParameterID(41, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort1d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionLong1d0mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong1d0mm = new FapiParameter(new NumericFapiParameterID(41, 35, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong1d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionShort1d3mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort1d3mm = new FapiParameter(new NumericFapiParameterID(41, 36, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort1d3mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionLong1d3mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong1d3mm = new FapiParameter(new NumericFapiParameterID(41, 37, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong1d3mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionShort1d6mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort1d6mm = new FapiParameter(new NumericFapiParameterID(41, 38, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort1d6mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionLong1d6mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong1d6mm = new FapiParameter(new NumericFapiParameterID(41, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong1d6mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionShort2d0mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort2d0mm = new FapiParameter(new NumericFapiParameterID(41, 40, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort2d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionLong2d0mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong2d0mm = new FapiParameter(new NumericFapiParameterID(41, 41, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong2d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionShort2d5mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort2d5mm = new FapiParameter(new NumericFapiParameterID(41, 42, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort2d5mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionLong2d5mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong2d5mm = new FapiParameter(new NumericFapiParameterID(41, 43, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong2d5mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionShort3d0mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort3d0mm = new FapiParameter(new NumericFapiParameterID(41, 44, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort3d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionLong3d0mm
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong3d0mm = new FapiParameter(new NumericFapiParameterID(41, 45, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong3d0mm"));
            /// <summary>
            /// Fitting parameter for calculation of ventCorrectionOpen
            /// </summary>
            public static readonly FapiParameter VentCorrectionOpen = new FapiParameter(new NumericFapiParameterID(41, 46, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionOpen"));
            /// <summary>
            /// Fitting parameter for calculation of moldLengthEarmoldDefault
            /// </summary>
            public static readonly FapiParameter MoldLengthEarmoldDefault = new FapiParameter(new NumericFapiParameterID(41, 47, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthEarmoldDefault"));
            /// <summary>
            /// Fitting parameter for calculation of moldLengthEarmoldLong
            /// </summary>
            public static readonly FapiParameter MoldLengthEarmoldLong = new FapiParameter(new NumericFapiParameterID(41, 48, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthEarmoldLong"));
            /// <summary>
            /// Fitting parameter for calculation of moldLengthRicSClicmoldLong
            /// </summary>
            public static readonly FapiParameter MoldLengthRicSClicmoldLong = new FapiParameter(new NumericFapiParameterID(41, 49, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthRicSClicmoldLong"));
            /// <summary>
            /// Fitting parameter for calculation of moldLengthRicMClicmoldLong
            /// </summary>
            public static readonly FapiParameter MoldLengthRicMClicmoldLong = new FapiParameter(new NumericFapiParameterID(41, 50, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthRicMClicmoldLong"));
            /// <summary>
            /// Fitting parameter for calculation of moldLengthRicPClicmoldLong
            /// </summary>
            public static readonly FapiParameter MoldLengthRicPClicmoldLong = new FapiParameter(new NumericFapiParameterID(41, 51, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthRicPClicmoldLong"));
            /// <summary>
            /// Fitting parameter for calculation of moldLengthEarmoldSPLong
            /// </summary>
            public static readonly FapiParameter MoldLengthEarmoldSPLong = new FapiParameter(new NumericFapiParameterID(41, 52, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthEarmoldSPLong"));
            /// <summary>
            /// Fitting parameter for calculation of maxLevelSplRicSorNoRic
            /// </summary>
            public static readonly FapiParameter MaxLevelSplRicSorNoRic = new FapiParameter(new NumericFapiParameterID(41, 61, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicSorNoRic"));
            /// <summary>
            /// Fitting parameter for calculation of maxLevelSplRicM
            /// </summary>
            public static readonly FapiParameter MaxLevelSplRicM = new FapiParameter(new NumericFapiParameterID(41, 62, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicM"));
            /// <summary>
            /// Fitting parameter for calculation of maxLevelSplRicP
            /// </summary>
            public static readonly FapiParameter MaxLevelSplRicP = new FapiParameter(new NumericFapiParameterID(41, 63, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicP"));
            /// <summary>
            /// Fitting parameter for calculation of maxLevelSplRicHp
            /// </summary>
            public static readonly FapiParameter MaxLevelSplRicHp = new FapiParameter(new NumericFapiParameterID(41, 64, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicHp"));
            /// <summary>
            /// Fitting parameter for calculation of maxLevelHlCurve
            /// </summary>
            public static readonly FapiParameter MaxLevelHlCurve = new FapiParameter(new NumericFapiParameterID(41, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelHlCurve"));
            /// <summary>
            /// Fitting parameter for calculation of HlaToneLevels
            /// </summary>
            public static readonly FapiParameter HlaToneLevels = new FapiParameter(new NumericFapiParameterID(41, 66, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "HlaToneLevels"));
            /// <summary>
            /// Fitting parameter for calculation of HlaToneFrequencies
            /// </summary>
            public static readonly FapiParameter HlaToneFrequencies = new FapiParameter(new NumericFapiParameterID(41, 67, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "HlaToneFrequencies"));
            /// <summary>
            /// Fitting parameter for calculation of HlaGainOffsetForLowLevels
            /// </summary>
            public static readonly FapiParameter HlaGainOffsetForLowLevels = new FapiParameter(new NumericFapiParameterID(41, 65, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "HlaGainOffsetForLowLevels"));
        }
    }
}
