/*
 * Exposes service 41 to callers in two parts: a viewer that only reads settings, and two methods
 * that send commands through a communication object. The viewer's constructor builds every
 * accessor once. Each accessor wraps the same FapiRequest together with a NumericFapiParameterID
 * made of the service number, an index and a parameter kind. Number accessors also carry a
 * fixed-point format string, step accessors carry a step table and the unknown-step callback, and
 * command accessors carry only the ID. The two Communication_4_3 methods pass commands 11 and 12
 * of the same service to the inherited RequestBuilder and return the instance, so calls can be
 * chained.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment : FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment
    {
        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "4.3", IsReleased = false)]
        public partial class SettingViewer_4_3 : FapiSettingViewer
        {
            /// <summary>
            /// The eight CurveRec2ccIndex accessors map index n to product-input ID 53 + n, so
            /// CurveRec2ccIndex0 is ID 53 and CurveRec2ccIndex7 is ID 60. ID 61 is taken by
            /// MaxLevelSplRicSorNoRic, so a ninth index could not follow the pattern.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex0 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex5 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex6 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex7 { get; }
            /// <summary>
            /// This is a scalar step value read from product-input ID 0. Unlike the number
            /// accessors, it is built with HearingLossAssessmentAvailableStep_4_3.Steps instead of
            /// a format string, and it receives the same unknownStepCallback the viewer was
            /// constructed with.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<HearingLossAssessmentAvailableStep_4_3> HearingLossAssessmentAvailable { get; }
            /// <summary>
            /// This is the only scalar number accessor in the viewer. It reads one value from ID
            /// 65, while HlaToneLevels at ID 66 uses the same format string but reads a vector.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HlaGainOffsetForLowLevels { get; }
            /// <summary>
            /// This is the vector form of a step accessor, read from ID 67 against
            /// HlaToneFrequenciesStep_4_3.Steps. It is the highest product-input index in the
            /// service.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<HlaToneFrequenciesStep_4_3> HlaToneFrequencies { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor HlaToneLevels { get; }
            /// <summary>
            /// This is the only accessor of kind ClientOutput. Its index 0 is also used by
            /// HearingLossAssessmentAvailable (ProductInput) and InsituServiceOn (Command); only
            /// the kind argument differs between the three IDs.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelHlCurve { get; }
            /// <summary>
            /// The four MaxLevelSpl accessors all use one format string. Their IDs run 61 to 64 in
            /// the order SorNoRic, M, P, Hp, which is not the order they are declared in here.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicHp { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicM { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicP { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicSorNoRic { get; }
            /// <summary>
            /// The six MoldLength accessors take IDs 47 to 52: Default 47, Long 48, RicS 49, RicM
            /// 50, RicP 51 and SPLong 52. They share one format string.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthEarmoldDefault { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthEarmoldLong { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthEarmoldSPLong { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthRicMClicmoldLong { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthRicPClicmoldLong { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthRicSClicmoldLong { get; }
            /// <summary>
            /// Each VentCorrection accessor sits exactly 23 IDs above the VentOut accessor with the
            /// same suffix. For example, VentOutClickSleeveVented is 5 and
            /// VentCorrectionClickSleeveVented is 28, and VentOutOpen is 23 and VentCorrectionOpen
            /// is 46. Across the whole constructor, every ProductInput index from 0 to 67 is used
            /// exactly once.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClickSleeveClosed { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClickSleeveOpen { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClickSleeveVented { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClosed { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitClosed { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitDouble { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitOpen { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitSemiOpen { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong0d8mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong1d0mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong1d3mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong1d6mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong2d0mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong2d5mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong3d0mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionOpen { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort0d8mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort1d0mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort1d3mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort1d6mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort2d0mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort2d5mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort3d0mm { get; }
            /// <summary>
            /// The VentOut accessors fill IDs 1 to 23. The InstantFit variants take 1 to 4, the
            /// ClickSleeve variants 5 to 7 and Closed 8. Short and Long lengths then alternate from
            /// 9 to 22, and Open ends the run at 23.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutClickSleeveClosed { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutClickSleeveOpen { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutClickSleeveVented { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutClosed { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitClosed { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitDouble { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitOpen { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitSemiOpen { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong0d8mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong1d0mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong1d3mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong1d6mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong2d0mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong2d5mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong3d0mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutOpen { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort0d8mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort1d0mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort1d3mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort1d6mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort2d0mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort2d5mm { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort3d0mm { get; }
            /// <summary>
            /// Command accessors are built from a Command-kind ID alone, with no format string or
            /// step table. Their indices 0 to 12 are each used once, and these numbers coincide
            /// with product-input indices, differing only in the kind argument.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor HlaaEnterMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor HlaaExitMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor HlaaKeepAlive { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor HlaaPlaySequence { get; }
            /// <summary>
            /// HlaaSetFrequency and HlaaKeepAlive use command indices 11 and 12, the same numbers
            /// that SendHlaaSetFrequencyCommand and SendHlaaKeepAliveCommand pass to SendCommand
            /// below. Renumbering one side without the other would make the viewer and the sender
            /// point at different commands.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor HlaaSetFrequency { get; }
            /// <summary>
            /// The Insitu commands take indices 0 to 7: InsituServiceOn 0, InsituServiceOff 1,
            /// PlayInsituTone 2, StopInsituTone 3, the tone on and off times and cycle count 4 to
            /// 6, and InsituServiceKeepAlive 7. The Hlaa commands continue from 8 to 12.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceKeepAlive { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOff { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOn { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor InsituToneNumberOfCycles { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOff { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOn { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PlayInsituTone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor StopInsituTone { get; }

            /// <summary>
            /// This constructor is the only place the getter-only properties are assigned. A
            /// derived class that overrides one of these virtual properties bypasses the value
            /// stored here. The base constructor receives the two arguments in the reverse order of
            /// this constructor's parameters.
            /// </summary>
            public SettingViewer_4_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Every assignment below follows one pattern. The shared fapiRequest and a
                // NumericFapiParameterID(service, index, kind) are wrapped in a
                // FapiRequestParameterAccessor, which is then wrapped in the typed read-only
                // accessor. The service argument is 41 in every case, matching ID = 41 in the
                // ImplementsService attribute, so the two must change together.
                CurveRec2ccIndex0
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 53, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                // Index 54 follows 53 above. The CurveRec2cc IDs are the one block here where ID
                // order matches declaration order one-to-one.
                CurveRec2ccIndex1
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 54, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex2
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 55, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex3
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 56, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex4
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 57, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex5
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 58, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex6
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 59, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex7
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 60, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                // Step accessors receive unknownStepCallback on the outer accessor, and the inner
                // FapiRequestParameterAccessor gets the step table where number accessors get a
                // NumberParameter. This assignment and HlaToneFrequencies are the only two built
                // this way.
                HearingLossAssessmentAvailable
                    = new ReadOnlyStepParameterAccessor<HearingLossAssessmentAvailableStep_4_3>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 0, FapiParameterType.ProductInput), HearingLossAssessmentAvailableStep_4_3.Steps), unknownStepCallback);
                // A ReadOnlyNumberParameterAccessor is used here rather than the vector type,
                // around the same kind of inner accessor. Changing it to a vector would change the
                // property's public type as well.
                HlaGainOffsetForLowLevels
                    = new ReadOnlyNumberParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 65, FapiParameterType.ProductInput), new NumberParameter("fix<8,0>")));
                // ID 67 is assigned here and ID 66 in the next statement, so the ID order runs
                // opposite to the declaration order of HlaToneFrequencies and HlaToneLevels. The
                // ID must be read from each assignment, not inferred from position.
                HlaToneFrequencies
                    = new ReadOnlyStepVectorParameterAccessor<HlaToneFrequenciesStep_4_3>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 67, FapiParameterType.ProductInput), HlaToneFrequenciesStep_4_3.Steps), unknownStepCallback);
                HlaToneLevels
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 66, FapiParameterType.ProductInput), new NumberParameter("fix<8,0>")));
                // This is the only ClientOutput ID in the service; every other data accessor here
                // is of kind ProductInput.
                MaxLevelHlCurve
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 0, FapiParameterType.ClientOutput), new NumberParameter("ufix<10,2>")));
                // The MaxLevelSpl assignments are listed in the order Hp, M, P, SorNoRic but carry
                // IDs 64, 62, 63, 61. Moving a line does not change its ID, but editing the index
                // does.
                MaxLevelSplRicHp
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 64, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>")));
                MaxLevelSplRicM
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 62, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>")));
                MaxLevelSplRicP
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 63, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>")));
                MaxLevelSplRicSorNoRic
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 61, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>")));
                // The MoldLength format string differs from those of CurveRec2cc and MaxLevelSpl.
                // Each group keeps its own format across all its members.
                MoldLengthEarmoldDefault
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 47, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                MoldLengthEarmoldLong
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 48, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                MoldLengthEarmoldSPLong
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 52, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                MoldLengthRicMClicmoldLong
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 50, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                MoldLengthRicPClicmoldLong
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 51, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                MoldLengthRicSClicmoldLong
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 49, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                // The VentCorrection group uses a different format string from the VentOut group,
                // though both are vectors. Its ClickSleeve entries take IDs 28 to 30, with Vented
                // at 28 listed last of the three.
                VentCorrectionClickSleeveClosed
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 29, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionClickSleeveOpen
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 30, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionClickSleeveVented
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 28, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionClosed
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 31, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                // The InstantFit corrections take IDs 24 to 27 in the order Open, SemiOpen,
                // Closed, Double, which are 1 to 4 for the matching VentOut entries plus 23.
                VentCorrectionInstantFitClosed
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 26, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionInstantFitDouble
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 27, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionInstantFitOpen
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 24, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionInstantFitSemiOpen
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 25, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                // Long vent corrections take odd IDs from 33 to 45 and short ones even IDs from 32
                // to 44. For example, Short0d8mm (32) and Long0d8mm (33) are adjacent, and
                // Long3d0mm (45) sits just below VentCorrectionOpen (46).
                VentCorrectionLong0d8mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 33, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong1d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 35, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong1d3mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 37, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong1d6mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 39, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong2d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 41, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong2d5mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 43, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong3d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 45, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionOpen
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 46, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                // The Short corrections are assigned after the Long ones here, although their IDs
                // are each one lower. For example, Short1d0mm is 34 against Long1d0mm at 35.
                VentCorrectionShort0d8mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 32, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort1d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 34, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort1d3mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 36, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort1d6mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 38, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort2d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 40, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort2d5mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 42, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort3d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 44, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                // The VentOut assignments mirror the VentCorrection ones, 23 IDs lower. For
                // example, ClickSleeveClosed is 6 here and 29 above.
                VentOutClickSleeveClosed
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 6, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutClickSleeveOpen
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 7, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutClickSleeveVented
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 5, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutClosed
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 8, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutInstantFitClosed
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 3, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutInstantFitDouble
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 4, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutInstantFitOpen
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 1, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutInstantFitSemiOpen
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 2, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                // Long VentOut lengths take even IDs from 10 to 22 and Short ones odd IDs from 9
                // to 21. This is the opposite parity to the VentCorrection lengths, because the
                // offset of 23 is odd.
                VentOutLong0d8mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 10, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong1d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 12, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong1d3mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 14, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong1d6mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 16, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong2d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 18, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong2d5mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 20, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong3d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 22, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutOpen
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 23, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                // Short0d8mm at 9 is the first of the alternating length IDs, directly after
                // VentOutClosed at 8.
                VentOutShort0d8mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 9, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort1d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 11, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort1d3mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 13, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort1d6mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 15, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort2d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 17, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort2d5mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 19, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort3d0mm
                    = new ReadOnlyNumberVectorParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 21, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                // Command accessors take only the request and an ID, with no format or callback.
                // HlaaEnterMode at 8 and HlaaExitMode at 9 come before the play, frequency and
                // keep-alive commands at 10 to 12.
                HlaaEnterMode
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 8, FapiParameterType.Command)));
                HlaaExitMode
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 9, FapiParameterType.Command)));
                HlaaKeepAlive
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 12, FapiParameterType.Command)));
                HlaaPlaySequence
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 10, FapiParameterType.Command)));
                // Index 11 is the command that SendHlaaSetFrequencyCommand sends with a
                // frequency-step argument, so this accessor and that method address the same
                // command number.
                HlaaSetFrequency
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 11, FapiParameterType.Command)));
                // InsituServiceKeepAlive at 7 is the last Insitu index, directly below
                // HlaaEnterMode at 8.
                InsituServiceKeepAlive
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 7, FapiParameterType.Command)));
                InsituServiceOff
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 1, FapiParameterType.Command)));
                // InsituServiceOn uses command index 0, the same number as the ProductInput and
                // ClientOutput IDs with index 0 above; only the FapiParameterType differs.
                InsituServiceOn
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 0, FapiParameterType.Command)));
                InsituToneNumberOfCycles
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 6, FapiParameterType.Command)));
                InsituToneTimeOff
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 5, FapiParameterType.Command)));
                InsituToneTimeOn
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 4, FapiParameterType.Command)));
                PlayInsituTone
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 2, FapiParameterType.Command)));
                // This is the last assignment. If any earlier accessor constructor throws, this
                // constructor does not complete and no caller receives a partly filled viewer.
                StopInsituTone
                    = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 3, FapiParameterType.Command)));
            }
        }

        public partial class Communication_4_3 : FapiCommunication
        {
            /// <summary>
            /// This method sends command 11 of service 41 with a single BinaryArgument built from
            /// the chosen step's ID, cast to uint, plus the literal 2. It returns this, so further
            /// Send calls can be chained on the same object.
            /// </summary>
            public virtual Communication_4_3 SendHlaaSetFrequencyCommand(CommandInput_FrequencyIndexStep_4_3 frequencyIndex)
            {
                // The step's ID, not the step object, is what goes into the argument. For example,
                // a step whose ID is 5 is sent as BinaryArgument(5u, 2).
                this.RequestBuilder.SendCommand(41, 11, new FapiCommandParameters(new[] { new BinaryArgument((uint)frequencyIndex.ID, 2) }));
                // Returning the same instance lets callers chain calls, for example
                // SendHlaaSetFrequencyCommand(step).SendHlaaKeepAliveCommand().
                return this;
            }

            /// <summary>
            /// This method sends command 12 of service 41 with no arguments and returns this for
            /// chaining, like the frequency command above.
            /// </summary>
            public virtual Communication_4_3 SendHlaaKeepAliveCommand()
            {
                // An empty BinaryArgument array is passed rather than null, so
                // FapiCommandParameters receives an array in both methods.
                this.RequestBuilder.SendCommand(41, 12, new FapiCommandParameters(new BinaryArgument[] { }));
                // The result of SendCommand is not used; the method's only output is the chained
                // instance.
                return this;
            }
        }
    }
}
