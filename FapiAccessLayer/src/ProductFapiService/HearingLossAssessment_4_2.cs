namespace FapiAccessLayer.ProductFapiService
{
    using System.Collections.Generic;

    public partial class HearingLossAssessment : ProductFapiConfiguration.HearingLossAssessment
    {
        #region Parameter
        /// <summary>
        ///     Parameters that can be accessed with the service, command or signal of this FAPI module.
        /// </summary>
        public static partial class Parameters_4_2
        {
            #region CurveRec2ccIndex0
            /// <summary>
            /// ufix<9,2> dB Gets or sets the 2cc response curve.
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex0 = new FapiParameter(new NumericFapiParameterID(41u, 53u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex0"));
            #endregion
            #region CurveRec2ccIndex1
            /// <summary>
            /// ufix<9,2> dB Gets or sets the 2cc response curve.
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex1 = new FapiParameter(new NumericFapiParameterID(41u, 54u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex1"));
            #endregion
            #region CurveRec2ccIndex2
            /// <summary>
            /// ufix<9,2> dB Gets or sets the 2cc response curve.
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex2 = new FapiParameter(new NumericFapiParameterID(41u, 55u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex2"));
            #endregion
            #region CurveRec2ccIndex3
            /// <summary>
            /// ufix<9,2> dB Gets or sets the 2cc response curve.
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex3 = new FapiParameter(new NumericFapiParameterID(41u, 56u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex3"));
            #endregion
            #region CurveRec2ccIndex4
            /// <summary>
            /// ufix<9,2> dB Gets or sets the 2cc response curve.
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex4 = new FapiParameter(new NumericFapiParameterID(41u, 57u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex4"));
            #endregion
            #region CurveRec2ccIndex5
            /// <summary>
            /// ufix<9,2> dB Gets or sets the 2cc response curve.
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex5 = new FapiParameter(new NumericFapiParameterID(41u, 58u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex5"));
            #endregion
            #region CurveRec2ccIndex6
            /// <summary>
            /// ufix<9,2> dB Gets or sets the 2cc response curve.
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex6 = new FapiParameter(new NumericFapiParameterID(41u, 59u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex6"));
            #endregion
            #region CurveRec2ccIndex7
            /// <summary>
            /// ufix<9,2> dB Gets or sets the 2cc response curve.
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex7 = new FapiParameter(new NumericFapiParameterID(41u, 60u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex7"));
            #endregion
            #region HearingLossAssessmentAvailable
            /// <summary>
            /// ufix<8,0> #s Gets or sets the Hearing Loss Assessment availability.
            /// </summary>
            public static readonly FapiParameter HearingLossAssessmentAvailable = new FapiParameter(new NumericFapiParameterID(41u, 0u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "HearingLossAssessmentAvailable"));
            #endregion
            #region HlaGainOffsetForLowLevels
            /// <summary>
            /// ufix<12,0> #s Gets or sets the gain offset for low levels.
            /// </summary>
            public static readonly FapiParameter HlaGainOffsetForLowLevels = new FapiParameter(new NumericFapiParameterID(41u, 65u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "HlaGainOffsetForLowLevels"));
            #endregion
            #region HlaToneFrequencies
            /// <summary>
            /// ufix<7,0> #s Gets or sets the tone frequencies.
            /// </summary>
            public static readonly FapiParameter HlaToneFrequencies = new FapiParameter(new NumericFapiParameterID(41u, 67u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "HlaToneFrequencies"));
            #endregion
            #region HlaToneLevels
            /// <summary>
            /// ufix<12,0> #s Gets or sets the tone levels.
            /// </summary>
            public static readonly FapiParameter HlaToneLevels = new FapiParameter(new NumericFapiParameterID(41u, 66u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "HlaToneLevels"));
            #endregion
            #region MaxLevelHlCurve
            /// <summary>
            /// ufix<8,8> dB Gets the maximum level of the calculated Hearing Loss Discomfort Curve for all frequencies
            /// </summary>
            public static readonly FapiParameter MaxLevelHlCurve = new FapiParameter(new NumericFapiParameterID(41u, 0u, FapiParameterType.ClientOutput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelHlCurve"));
            #endregion
            #region MaxLevelSplRicHp
            /// <summary>
            /// ufix<12,4> #s Gets or sets the maximum LFC Level Specification for hearing loss plot depending on size HP.
            /// </summary>
            public static readonly FapiParameter MaxLevelSplRicHp = new FapiParameter(new NumericFapiParameterID(41u, 64u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicHp"));
            #endregion
            #region MaxLevelSplRicM
            /// <summary>
            /// ufix<12,4> #s Gets or sets the maximum LFC Level Specification for hearing loss plot M.
            /// </summary>
            public static readonly FapiParameter MaxLevelSplRicM = new FapiParameter(new NumericFapiParameterID(41u, 62u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicM"));
            #endregion
            #region MaxLevelSplRicP
            /// <summary>
            /// ufix<12,4> #s Gets or sets the maximum LFC Level Specification for hearing loss plot P.
            /// </summary>
            public static readonly FapiParameter MaxLevelSplRicP = new FapiParameter(new NumericFapiParameterID(41u, 63u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicP"));
            #endregion
            #region MaxLevelSplRicSorNoRic
            /// <summary>
            /// ufix<12,4> #s Gets or sets the maximum LFC Level Specification for hearing loss plot SorNoRic.
            /// </summary>
            public static readonly FapiParameter MaxLevelSplRicSorNoRic = new FapiParameter(new NumericFapiParameterID(41u, 61u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicSorNoRic"));
            #endregion
            #region MoldLengthEarmoldDefault
            /// <summary>
            /// ufix<3,0> Gets or sets the length of ear mold, which depends on the ear mold type.
            /// </summary>
            public static readonly FapiParameter MoldLengthEarmoldDefault = new FapiParameter(new NumericFapiParameterID(41u, 47u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthEarmoldDefault"));
            #endregion
            #region MoldLengthEarmoldLong
            /// <summary>
            /// ufix<3,0> Gets or sets the length of ear mold, which depends on the ear mold type.
            /// </summary>
            public static readonly FapiParameter MoldLengthEarmoldLong = new FapiParameter(new NumericFapiParameterID(41u, 48u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthEarmoldLong"));
            #endregion
            #region MoldLengthEarmoldSPLong
            /// <summary>
            /// ufix<3,0> Gets or sets the length of ear mold, which depends on the ear mold type.
            /// </summary>
            public static readonly FapiParameter MoldLengthEarmoldSPLong = new FapiParameter(new NumericFapiParameterID(41u, 52u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthEarmoldSPLong"));
            #endregion
            #region MoldLengthRicMClicmoldLong
            /// <summary>
            /// ufix<3,0> Gets or sets the length of ear mold, which depends on the Clicmold type.
            /// </summary>
            public static readonly FapiParameter MoldLengthRicMClicmoldLong = new FapiParameter(new NumericFapiParameterID(41u, 50u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthRicMClicmoldLong"));
            #endregion
            #region MoldLengthRicPClicmoldLong
            /// <summary>
            /// ufix<3,0> Gets or sets the length of ear mold, which depends on the Clicmold type.
            /// </summary>
            public static readonly FapiParameter MoldLengthRicPClicmoldLong = new FapiParameter(new NumericFapiParameterID(41u, 51u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthRicPClicmoldLong"));
            #endregion
            #region MoldLengthRicSClicmoldLong
            /// <summary>
            /// ufix<3,0> Gets or sets the length of ear mold, which depends on the Clicmold type.
            /// </summary>
            public static readonly FapiParameter MoldLengthRicSClicmoldLong = new FapiParameter(new NumericFapiParameterID(41u, 49u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthRicSClicmoldLong"));
            #endregion
            #region VentCorrectionClickSleeveClosed
            /// <summary>
            /// dB Gets or sets the correction for the closed clicksleeve
            /// </summary>
            public static readonly FapiParameter VentCorrectionClickSleeveClosed = new FapiParameter(new NumericFapiParameterID(41u, 29u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClickSleeveClosed"));
            #endregion
            #region VentCorrectionClickSleeveOpen
            /// <summary>
            /// dB Gets or sets the correction for the open clicksleeve
            /// </summary>
            public static readonly FapiParameter VentCorrectionClickSleeveOpen = new FapiParameter(new NumericFapiParameterID(41u, 30u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClickSleeveOpen"));
            #endregion
            #region VentCorrectionClickSleeveVented
            /// <summary>
            /// dB Gets or sets the correction for the vented clicksleeve
            /// </summary>
            public static readonly FapiParameter VentCorrectionClickSleeveVented = new FapiParameter(new NumericFapiParameterID(41u, 28u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClickSleeveVented"));
            #endregion
            #region VentCorrectionClosed
            /// <summary>
            /// dB Gets or sets the correction for the closed dome (ear mold)
            /// </summary>
            public static readonly FapiParameter VentCorrectionClosed = new FapiParameter(new NumericFapiParameterID(41u, 31u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClosed"));
            #endregion
            #region VentCorrectionInstantFitClosed
            /// <summary>
            /// dB Gets or sets the correction for the closed Instant Fit Vent
            /// </summary>
            public static readonly FapiParameter VentCorrectionInstantFitClosed = new FapiParameter(new NumericFapiParameterID(41u, 26u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitClosed"));
            #endregion
            #region VentCorrectionInstantFitDouble
            /// <summary>
            /// dB Gets or sets the correction for the double-vented dome (double dome of InstantFit-RIC)
            /// </summary>
            public static readonly FapiParameter VentCorrectionInstantFitDouble = new FapiParameter(new NumericFapiParameterID(41u, 27u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitDouble"));
            #endregion
            #region VentCorrectionInstantFitOpen
            /// <summary>
            /// dB Gets or sets the correction for the open dome (Instant Fit Vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionInstantFitOpen = new FapiParameter(new NumericFapiParameterID(41u, 24u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitOpen"));
            #endregion
            #region VentCorrectionInstantFitSemiOpen
            /// <summary>
            /// dB Gets or sets the correction for the semi-open dome (Instant Fit Vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionInstantFitSemiOpen = new FapiParameter(new NumericFapiParameterID(41u, 25u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitSemiOpen"));
            #endregion
            #region VentCorrectionLong0d8mm
            /// <summary>
            /// dB Gets or sets the correction for the long vent with diameter 0.8mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong0d8mm = new FapiParameter(new NumericFapiParameterID(41u, 33u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong0d8mm"));
            #endregion
            #region VentCorrectionLong1d0mm
            /// <summary>
            /// dB Gets or sets the correction for the long vent with diameter 1.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong1d0mm = new FapiParameter(new NumericFapiParameterID(41u, 35u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong1d0mm"));
            #endregion
            #region VentCorrectionLong1d3mm
            /// <summary>
            /// dB Gets or sets the correction for the long vent with diameter 1.3mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong1d3mm = new FapiParameter(new NumericFapiParameterID(41u, 37u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong1d3mm"));
            #endregion
            #region VentCorrectionLong1d6mm
            /// <summary>
            /// dB Gets or sets the correction for the long vent with diameter 1.6mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong1d6mm = new FapiParameter(new NumericFapiParameterID(41u, 39u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong1d6mm"));
            #endregion
            #region VentCorrectionLong2d0mm
            /// <summary>
            /// dB Gets or sets the correction for the long vent with diameter 2.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong2d0mm = new FapiParameter(new NumericFapiParameterID(41u, 41u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong2d0mm"));
            #endregion
            #region VentCorrectionLong2d5mm
            /// <summary>
            /// dB Gets or sets the correction for the long vent with diameter 2.5mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong2d5mm = new FapiParameter(new NumericFapiParameterID(41u, 43u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong2d5mm"));
            #endregion
            #region VentCorrectionLong3d0mm
            /// <summary>
            /// dB Gets or sets the correction for the long vent with diameter 3.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong3d0mm = new FapiParameter(new NumericFapiParameterID(41u, 45u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong3d0mm"));
            #endregion
            #region VentCorrectionOpen
            /// <summary>
            /// dB Gets or sets the correction for the open dome
            /// </summary>
            public static readonly FapiParameter VentCorrectionOpen = new FapiParameter(new NumericFapiParameterID(41u, 46u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionOpen"));
            #endregion
            #region VentCorrectionShort0d8mm
            /// <summary>
            /// dB Gets or sets the correction for the short vent with diameter 0.8mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort0d8mm = new FapiParameter(new NumericFapiParameterID(41u, 32u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort0d8mm"));
            #endregion
            #region VentCorrectionShort1d0mm
            /// <summary>
            /// dB Gets or sets the correction for the short vent with diameter 1.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort1d0mm = new FapiParameter(new NumericFapiParameterID(41u, 34u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort1d0mm"));
            #endregion
            #region VentCorrectionShort1d3mm
            /// <summary>
            /// dB Gets or sets the correction for the short vent with diameter 1.3mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort1d3mm = new FapiParameter(new NumericFapiParameterID(41u, 36u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort1d3mm"));
            #endregion
            #region VentCorrectionShort1d6mm
            /// <summary>
            /// dB Gets or sets the correction for the short vent with diameter 1.6mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort1d6mm = new FapiParameter(new NumericFapiParameterID(41u, 38u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort1d6mm"));
            #endregion
            #region VentCorrectionShort2d0mm
            /// <summary>
            /// dB Gets or sets the correction for the short vent with diameter 2.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort2d0mm = new FapiParameter(new NumericFapiParameterID(41u, 40u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort2d0mm"));
            #endregion
            #region VentCorrectionShort2d5mm
            /// <summary>
            /// dB Gets or sets the correction for the short vent with diameter 2.5mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort2d5mm = new FapiParameter(new NumericFapiParameterID(41u, 42u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort2d5mm"));
            #endregion
            #region VentCorrectionShort3d0mm
            /// <summary>
            /// dB Gets or sets the correction for the short vent with diameter 3.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort3d0mm = new FapiParameter(new NumericFapiParameterID(41u, 44u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort3d0mm"));
            #endregion
            #region VentOutClickSleeveClosed
            /// <summary>
            /// 1e-08 Ohms Gets or sets the closed clicksleeve
            /// </summary>
            public static readonly FapiParameter VentOutClickSleeveClosed = new FapiParameter(new NumericFapiParameterID(41u, 6u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClickSleeveClosed"));
            #endregion
            #region VentOutClickSleeveOpen
            /// <summary>
            /// 1e-08 Ohms Gets or sets the open clicksleeve
            /// </summary>
            public static readonly FapiParameter VentOutClickSleeveOpen = new FapiParameter(new NumericFapiParameterID(41u, 7u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClickSleeveOpen"));
            #endregion
            #region VentOutClickSleeveVented
            /// <summary>
            /// 1e-08 Ohms Gets or sets the vented clicksleeve
            /// </summary>
            public static readonly FapiParameter VentOutClickSleeveVented = new FapiParameter(new NumericFapiParameterID(41u, 5u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClickSleeveVented"));
            #endregion
            #region VentOutClosed
            /// <summary>
            /// 1e-08 Ohms Gets or sets the closed dome (ear mold)
            /// </summary>
            public static readonly FapiParameter VentOutClosed = new FapiParameter(new NumericFapiParameterID(41u, 8u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClosed"));
            #endregion
            #region VentOutInstantFitClosed
            /// <summary>
            /// 1e-08 Ohms Gets or sets the closed Instant Fit Vent
            /// </summary>
            public static readonly FapiParameter VentOutInstantFitClosed = new FapiParameter(new NumericFapiParameterID(41u, 3u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitClosed"));
            #endregion
            #region VentOutInstantFitDouble
            /// <summary>
            /// 1e-08 Ohms Gets or sets the double-vented dome (double dome of InstantFit-RIC)
            /// </summary>
            public static readonly FapiParameter VentOutInstantFitDouble = new FapiParameter(new NumericFapiParameterID(41u, 4u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitDouble"));
            #endregion
            #region VentOutInstantFitOpen
            /// <summary>
            /// 1e-08 Ohms Gets or sets the open dome (Instant Fit Vent)
            /// </summary>
            public static readonly FapiParameter VentOutInstantFitOpen = new FapiParameter(new NumericFapiParameterID(41u, 1u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitOpen"));
            #endregion
            #region VentOutInstantFitSemiOpen
            /// <summary>
            /// 1e-08 Ohms Gets or sets the semi-open dome (Instant Fit Vent)
            /// </summary>
            public static readonly FapiParameter VentOutInstantFitSemiOpen = new FapiParameter(new NumericFapiParameterID(41u, 2u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitSemiOpen"));
            #endregion
            #region VentOutLong0d8mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the long vent with diameter 0.8mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutLong0d8mm = new FapiParameter(new NumericFapiParameterID(41u, 10u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong0d8mm"));
            #endregion
            #region VentOutLong1d0mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the long vent with diameter 1.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutLong1d0mm = new FapiParameter(new NumericFapiParameterID(41u, 12u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong1d0mm"));
            #endregion
            #region VentOutLong1d3mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the long vent with diameter 1.3mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutLong1d3mm = new FapiParameter(new NumericFapiParameterID(41u, 14u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong1d3mm"));
            #endregion
            #region VentOutLong1d6mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the long vent with diameter 1.6mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutLong1d6mm = new FapiParameter(new NumericFapiParameterID(41u, 16u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong1d6mm"));
            #endregion
            #region VentOutLong2d0mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the long vent with diameter 2.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutLong2d0mm = new FapiParameter(new NumericFapiParameterID(41u, 18u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong2d0mm"));
            #endregion
            #region VentOutLong2d5mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the long vent with diameter 2.5mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutLong2d5mm = new FapiParameter(new NumericFapiParameterID(41u, 20u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong2d5mm"));
            #endregion
            #region VentOutLong3d0mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the long vent with diameter 3.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutLong3d0mm = new FapiParameter(new NumericFapiParameterID(41u, 22u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong3d0mm"));
            #endregion
            #region VentOutOpen
            /// <summary>
            /// 1e-08 Ohms Gets or sets the open dome
            /// </summary>
            public static readonly FapiParameter VentOutOpen = new FapiParameter(new NumericFapiParameterID(41u, 23u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutOpen"));
            #endregion
            #region VentOutShort0d8mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the short vent with diameter 0.8mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutShort0d8mm = new FapiParameter(new NumericFapiParameterID(41u, 9u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort0d8mm"));
            #endregion
            #region VentOutShort1d0mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the short vent with diameter 1.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutShort1d0mm = new FapiParameter(new NumericFapiParameterID(41u, 11u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort1d0mm"));
            #endregion
            #region VentOutShort1d3mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the short vent with diameter 1.3mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutShort1d3mm = new FapiParameter(new NumericFapiParameterID(41u, 13u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort1d3mm"));
            #endregion
            #region VentOutShort1d6mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the short vent with diameter 1.6mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutShort1d6mm = new FapiParameter(new NumericFapiParameterID(41u, 15u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort1d6mm"));
            #endregion
            #region VentOutShort2d0mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the short vent with diameter 2.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutShort2d0mm = new FapiParameter(new NumericFapiParameterID(41u, 17u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort2d0mm"));
            #endregion
            #region VentOutShort2d5mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the short vent with diameter 2.5mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutShort2d5mm = new FapiParameter(new NumericFapiParameterID(41u, 19u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort2d5mm"));
            #endregion
            #region VentOutShort3d0mm
            /// <summary>
            /// 1e-08 Ohms Gets or sets the short vent with diameter 3.0mm (normal vent)
            /// </summary>
            public static readonly FapiParameter VentOutShort3d0mm = new FapiParameter(new NumericFapiParameterID(41u, 21u, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort3d0mm"));
            #endregion
        }
        #endregion

        #region Command
        /// <summary>
        ///     The commands (used to set a parameter) that belongs to the service of this FAPI module.
        /// </summary>
        public static partial class Commands_4_2
        {
            #region InsituServiceOnCommand
            /// <summary>
            /// Switch on the In-Situ functionality
            /// </summary>
            /// <param name="issClient">Gets or sets the in-situ client step input.</param>
            /// <param name="issUseCase">Gets or sets the in-situ use case step input.</param>
            /// <returns>
            /// Returns the command ID together with its parameters.
            /// </returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOnCommand(global::FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment.CommandInput_IssClientStep_4_2 issClient, global::FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment.CommandInput_IssUseCaseStep_4_2 issUseCase)
            {
                // Module 41 with command 0 turns the in-situ service on. Each enum argument goes
                // out as its numeric ID in a single bit, so only IDs 0 and 1 fit. The client step
                // comes before the use-case step, and swapping the two arguments would swap their
                // meaning on the device.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(41u, 0u), new FapiCommandParameters(new BinaryArgument((uint)issClient.ID, 1u), new BinaryArgument((uint)issUseCase.ID, 1u)));
            }
            #endregion
            #region InsituServiceOffCommand
            /// <summary>
            /// Service off
            /// </summary>
            /// <returns>
            /// Returns the command ID together with its parameters.
            /// </returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOffCommand()
            {
                // Command 1 turns the service off and carries no arguments. It is the counterpart
                // of command 0.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(41u, 1u), new FapiCommandParameters());
            }
            #endregion
            #region PlayInsituToneCommand
            /// <summary>
            /// Play a tone
            /// </summary>
            /// <param name="toneLevel">Gets or sets the tone level .</param>
            /// <param name="toneFrequency">Gets or sets the tone frequency.</param>
            /// <returns>
            /// Returns the command ID together with its parameters.
            /// </returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PlayInsituToneCommand(double toneLevel, global::FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneFrequencyStep_4_2 toneFrequency)
            {
                // The level passes through the ufix<7,0> format and is packed into 7 bits. That
                // width matches the format's first number, so the two must change together. The
                // frequency step goes out as its ID in 5 bits, which leaves room for IDs 0 to 31.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(41u, 2u), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7u), new BinaryArgument((uint)toneFrequency.ID, 5u)));
            }
            #endregion
            #region StopInsituToneCommand
            /// <summary>
            /// Stop tone
            /// </summary>
            /// <returns>
            /// Returns the command ID together with its parameters.
            /// </returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> StopInsituToneCommand()
            {
                // Command 3 stops a tone and carries no arguments, unlike command 2, which starts
                // one.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(41u, 3u), new FapiCommandParameters());
            }
            #endregion
            #region InsituToneTimeOnCommand
            /// <summary>
            /// Change the tone duration for the Time On phase
            /// </summary>
            /// <param name="toneDurationForTimeOn">Gets or sets the tone duration for the Time On phase.</param>
            /// <returns>
            /// Returns the command ID together with its parameters.
            /// </returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOnCommand(global::FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneDurationForTimeOnStep_4_2 toneDurationForTimeOn)
            {
                // Command 4 takes the Time On duration step as its ID in 6 bits, which leaves room
                // for IDs 0 to 63.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(41u, 4u), new FapiCommandParameters(new BinaryArgument((uint)toneDurationForTimeOn.ID, 6u)));
            }
            #endregion
            #region InsituToneTimeOffCommand
            /// <summary>
            /// Change the tone duration for the Time Off phase
            /// </summary>
            /// <param name="toneDurationForTimeOff">Gets or sets the tone duration for the Time Off phase.</param>
            /// <returns>
            /// Returns the command ID together with its parameters.
            /// </returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOffCommand(global::FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneDurationForTimeOffStep_4_2 toneDurationForTimeOff)
            {
                // Command 5 has the same 6-bit layout as command 4 and differs only in its command
                // number, so the two commands must not be mixed up.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(41u, 5u), new FapiCommandParameters(new BinaryArgument((uint)toneDurationForTimeOff.ID, 6u)));
            }
            #endregion
            #region InsituToneNumberOfCyclesCommand
            /// <summary>
            /// Change number of cycles
            /// </summary>
            /// <param name="toneCycles">Gets or sets the tone cycles.</param>
            /// <returns>
            /// Returns the command ID together with its parameters.
            /// </returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneNumberOfCyclesCommand(global::FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneCyclesStep_4_2 toneCycles)
            {
                // Command 6 sends the cycle step as its ID in 3 bits, so only IDs 0 to 7 fit.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(41u, 6u), new FapiCommandParameters(new BinaryArgument((uint)toneCycles.ID, 3u)));
            }
            #endregion
            #region InsituServiceKeepAliveCommand
            /// <summary>
            /// Keep-alive command signals the HW that the FW is alive
            /// </summary>
            /// <returns>
            /// Returns the command ID together with its parameters.
            /// </returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceKeepAliveCommand()
            {
                // Command 7 is an empty keep-alive, kept separate from the service on and off
                // commands 0 and 1.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(41u, 7u), new FapiCommandParameters());
            }
            #endregion
        }
        #endregion

        #region Communication Class
        /// <summary>
        /// The FAPI communication class for the Hearing Loss Assessment module
        /// </summary>
        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "4.2", IsReleased = true)]
        public partial class Communication_4_2 : FapiCommunication
        {
            #region Constructor
            /// <summary>
            ///     Initializes a new instance of the <see cref="Communication_4_2"/> class.
            /// </summary>
            /// <param name="fapiRequestBuilder">The FAPI request builder.</param>
            public Communication_4_2(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }
            #endregion

            #region Methods
            #region GetCurveRec2ccIndex0
            /// <summary>
            /// Allows to read the 2cc response curve.
            /// </summary>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 GetCurveRec2ccIndex0()
            {
                // This queues a read of the whole vector for parameter 53, which is
                // CurveRec2ccIndex0 in Parameters_4_2. The 9 is the element width and matches
                // ufix<9,2>. The 31 is passed in the same place by every read here and by the
                // single-element calls.
                this.RequestBuilder.ReadVector(41u, 53u, 9u, 31u, FapiParameterType.ProductInput);
                // The same instance is returned so that several reads and writes can be chained
                // into one request. They are queued in the order they are called.
                return this;
            }

            /// <summary>
            /// Allows to read the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the vector element to read.</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 GetCurveRec2ccIndex0(uint vectorID)
            {
                // This reads one element only, selected by vectorID, with the same parameter,
                // width and trailing 31 as the whole-vector read.
                this.RequestBuilder.ReadVectorElement(41u, 53u, 9u, vectorID, 31u, FapiParameterType.ProductInput);
                // Returning this keeps the element read chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="curveRec2ccIndex0">The value to write. (dB)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetCurveRec2ccIndex0(IEnumerable<double> curveRec2ccIndex0)
            {
                // This converts each double through ufix<9,2> before it is packed into 9 bits.
                // Values are taken in the order the sequence yields them. Unlike the element
                // write, this call is given no 31.
                this.RequestBuilder.WriteVector(41u, 53u, 9u, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex0);
                // Returning this keeps the whole-vector write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the returned vector element.</param>
            /// <param name="curveRec2ccIndex0">The value to write. (dB)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetCurveRec2ccIndex0(uint vectorID, double curveRec2ccIndex0)
            {
                // This writes one element, selected by vectorID, using the same format and width
                // as the whole-vector write.
                this.RequestBuilder.WriteVectorElement(41u, 53u, 9u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex0);
                // Returning this keeps the element write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="curveRec2ccIndex0">The value to write. (Binary value)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetRawCurveRec2ccIndex0(IEnumerable<uint> curveRec2ccIndex0)
            {
                // The raw write skips the ufix conversion and passes the uints through as they
                // are. Callers must therefore already hold the 9-bit device encoding.
                this.RequestBuilder.WriteRawVector(41u, 53u, 9u, FapiParameterType.ProductInput, curveRec2ccIndex0);
                // Returning this keeps the raw write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the returned vector element.</param>
            /// <param name="curveRec2ccIndex0">The value to write. (Binary value)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetRawCurveRec2ccIndex0(uint vectorID, uint curveRec2ccIndex0)
            {
                // This is the raw counterpart of the element write and also takes no conversion,
                // so the value must already be encoded.
                this.RequestBuilder.WriteRawVectorElement(41u, 53u, 9u, vectorID, 31u, FapiParameterType.ProductInput, curveRec2ccIndex0);
                // Returning this keeps the raw element write chainable with the other calls.
                return this;
            }
            #endregion

            #region GetCurveRec2ccIndex1
            /// <summary>
            /// Allows to read the 2cc response curve.
            /// </summary>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 GetCurveRec2ccIndex1()
            {
                // Parameter 54 is CurveRec2ccIndex1. The width and the 31 are the same as for
                // parameter 53.
                this.RequestBuilder.ReadVector(41u, 54u, 9u, 31u, FapiParameterType.ProductInput);
                // Returning this keeps the read chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to read the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the vector element to read.</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 GetCurveRec2ccIndex1(uint vectorID)
            {
                // This reads one element of parameter 54, selected by vectorID.
                this.RequestBuilder.ReadVectorElement(41u, 54u, 9u, vectorID, 31u, FapiParameterType.ProductInput);
                // Returning this keeps the element read chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="curveRec2ccIndex1">The value to write. (dB)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetCurveRec2ccIndex1(IEnumerable<double> curveRec2ccIndex1)
            {
                // This converts the doubles through ufix<9,2> into 9-bit elements of parameter 54.
                this.RequestBuilder.WriteVector(41u, 54u, 9u, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex1);
                // Returning this keeps the write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the returned vector element.</param>
            /// <param name="curveRec2ccIndex1">The value to write. (dB)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetCurveRec2ccIndex1(uint vectorID, double curveRec2ccIndex1)
            {
                // This writes one converted element of parameter 54, selected by vectorID.
                this.RequestBuilder.WriteVectorElement(41u, 54u, 9u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex1);
                // Returning this keeps the element write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="curveRec2ccIndex1">The value to write. (Binary value)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetRawCurveRec2ccIndex1(IEnumerable<uint> curveRec2ccIndex1)
            {
                // This passes already-encoded 9-bit values for parameter 54 without conversion.
                this.RequestBuilder.WriteRawVector(41u, 54u, 9u, FapiParameterType.ProductInput, curveRec2ccIndex1);
                // Returning this keeps the raw write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the returned vector element.</param>
            /// <param name="curveRec2ccIndex1">The value to write. (Binary value)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetRawCurveRec2ccIndex1(uint vectorID, uint curveRec2ccIndex1)
            {
                // This writes one raw element of parameter 54 without conversion.
                this.RequestBuilder.WriteRawVectorElement(41u, 54u, 9u, vectorID, 31u, FapiParameterType.ProductInput, curveRec2ccIndex1);
                // Returning this keeps the raw element write chainable with the other calls.
                return this;
            }
            #endregion

            #region GetCurveRec2ccIndex2
            /// <summary>
            /// Allows to read the 2cc response curve.
            /// </summary>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 GetCurveRec2ccIndex2()
            {
                // Parameter 55 is CurveRec2ccIndex2. The width and the 31 are the same as for
                // parameters 53 and 54.
                this.RequestBuilder.ReadVector(41u, 55u, 9u, 31u, FapiParameterType.ProductInput);
                // Returning this keeps the read chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to read the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the vector element to read.</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 GetCurveRec2ccIndex2(uint vectorID)
            {
                // This reads one element of parameter 55, selected by vectorID.
                this.RequestBuilder.ReadVectorElement(41u, 55u, 9u, vectorID, 31u, FapiParameterType.ProductInput);
                // Returning this keeps the element read chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="curveRec2ccIndex2">The value to write. (dB)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetCurveRec2ccIndex2(IEnumerable<double> curveRec2ccIndex2)
            {
                // This converts the doubles through ufix<9,2> into 9-bit elements of parameter 55.
                this.RequestBuilder.WriteVector(41u, 55u, 9u, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex2);
                // Returning this keeps the write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the returned vector element.</param>
            /// <param name="curveRec2ccIndex2">The value to write. (dB)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetCurveRec2ccIndex2(uint vectorID, double curveRec2ccIndex2)
            {
                // This writes one converted element of parameter 55, selected by vectorID.
                this.RequestBuilder.WriteVectorElement(41u, 55u, 9u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex2);
                // Returning this keeps the element write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="curveRec2ccIndex2">The value to write. (Binary value)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetRawCurveRec2ccIndex2(IEnumerable<uint> curveRec2ccIndex2)
            {
                // This passes already-encoded values for parameter 55 without conversion.
                this.RequestBuilder.WriteRawVector(41u, 55u, 9u, FapiParameterType.ProductInput, curveRec2ccIndex2);
                // Returning this keeps the raw write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the returned vector element.</param>
            /// <param name="curveRec2ccIndex2">The value to write. (Binary value)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetRawCurveRec2ccIndex2(uint vectorID, uint curveRec2ccIndex2)
            {
                // This writes one raw element of parameter 55 without conversion.
                this.RequestBuilder.WriteRawVectorElement(41u, 55u, 9u, vectorID, 31u, FapiParameterType.ProductInput, curveRec2ccIndex2);
                // Returning this keeps the raw element write chainable with the other calls.
                return this;
            }
            #endregion

            #region GetCurveRec2ccIndex3
            /// <summary>
            /// Allows to read the 2cc response curve.
            /// </summary>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 GetCurveRec2ccIndex3()
            {
                // Parameter 56 is CurveRec2ccIndex3 and uses the same width and 31 as the other
                // curves.
                this.RequestBuilder.ReadVector(41u, 56u, 9u, 31u, FapiParameterType.ProductInput);
                // Returning this keeps the read chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to read the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the vector element to read.</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 GetCurveRec2ccIndex3(uint vectorID)
            {
                // This reads one element of parameter 56, selected by vectorID.
                this.RequestBuilder.ReadVectorElement(41u, 56u, 9u, vectorID, 31u, FapiParameterType.ProductInput);
                // Returning this keeps the element read chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="curveRec2ccIndex3">The value to write. (dB)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetCurveRec2ccIndex3(IEnumerable<double> curveRec2ccIndex3)
            {
                // This converts the doubles through ufix<9,2> into 9-bit elements of parameter 56.
                this.RequestBuilder.WriteVector(41u, 56u, 9u, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex3);
                // Returning this keeps the write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="vectorID">The ID of the returned vector element.</param>
            /// <param name="curveRec2ccIndex3">The value to write. (dB)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetCurveRec2ccIndex3(uint vectorID, double curveRec2ccIndex3)
            {
                // This writes one converted element of parameter 56, selected by vectorID.
                this.RequestBuilder.WriteVectorElement(41u, 56u, 9u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex3);
                // Returning this keeps the element write chainable with the other calls.
                return this;
            }

            /// <summary>
            /// Allows to write the 2cc response curve.
            /// </summary>
            /// <param name="curveRec2ccIndex3">The value to write. (Binary value)</param>
            /// <returns>
            /// Returns this communication.
            /// </returns>
            public virtual Communication_4_2 SetRawCurveRec2ccIndex3(IEnumerable<uint> curveRec2ccIndex3)
            {
                // This passes already-encoded 9-bit values for parameter 56 without conversion.
                this.RequestBuilder.WriteRawVector(41u, 56u, 9u, FapiParameterType.ProductInput, curveRec2ccIndex3);
                // Returning this keeps the raw write chainable with the other calls.
                return this;
            }
            #endregion
            #endregion
        }
        #endregion
    }
}
