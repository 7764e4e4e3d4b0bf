/*
 * Defines hearing loss assessment service 41 at four levels: a service version record, a catalog
 * of parameter descriptors, static factories that pair a numeric command ID with its encoded
 * arguments, and a communication class whose methods call an injected IFapiRequestBuilder. The
 * catalog and the communication methods use the same literal service and parameter numbers, so
 * CurveRec2ccIndex0 is parameter 53 in both. Command factories hold no state and only build a
 * tuple for the caller to pass on. Communication methods share only the builder given to the
 * constructor. Each returns the same instance, so chained calls reach the builder in the order
 * they are written.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using System.Collections.Generic;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    using FapiAccessLayer.ProductFapiConfiguration;

    public partial class HearingLossAssessment : ProductFapiConfiguration.HearingLossAssessment
    {
        /// <summary>
        /// Pairs the service name with numeric ID 41 and version 4.3. Every parameter, command and
        /// communication call below repeats 41 as a literal, so changing the ID here does not
        /// change them.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("HearingLossAssessment", 41, new Version("4.3"));


        /// <summary>
        /// Each field pairs a numeric ID (service, number, type) with a named ID (service name,
        /// field name). Numbers group as follows: availability flag 0, VentOut 1–23, VentCorrection
        /// 24–46, MoldLength 47–52, CurveRec2ccIndex 53–60 and MaxLevelSpl 61–64. Fields are sorted
        /// by name, not by number. A new ProductInput parameter needs a number not already used in
        /// that type.
        /// </summary>
        public static class Parameters_4_0
        {
            /// <summary>
            /// CurveRec2ccIndex k uses number 53 + k. For example, Index5 is 58. The communication
            /// methods below read and write these same numbers.
            /// </summary>
            public static readonly FapiParameter CurveRec2ccIndex0 = new FapiParameter(new NumericFapiParameterID(41, 53, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex0"));
            public static readonly FapiParameter CurveRec2ccIndex1 = new FapiParameter(new NumericFapiParameterID(41, 54, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex1"));
            public static readonly FapiParameter CurveRec2ccIndex2 = new FapiParameter(new NumericFapiParameterID(41, 55, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex2"));
            public static readonly FapiParameter CurveRec2ccIndex3 = new FapiParameter(new NumericFapiParameterID(41, 56, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex3"));
            public static readonly FapiParameter CurveRec2ccIndex4 = new FapiParameter(new NumericFapiParameterID(41, 57, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex4"));
            public static readonly FapiParameter CurveRec2ccIndex5 = new FapiParameter(new NumericFapiParameterID(41, 58, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex5"));
            public static readonly FapiParameter CurveRec2ccIndex6 = new FapiParameter(new NumericFapiParameterID(41, 59, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex6"));
            public static readonly FapiParameter CurveRec2ccIndex7 = new FapiParameter(new NumericFapiParameterID(41, 60, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "CurveRec2ccIndex7"));
            /// <summary>
            /// Uses number 0 with type ProductInput.
            /// </summary>
            public static readonly FapiParameter HearingLossAssessmentAvailable = new FapiParameter(new NumericFapiParameterID(41, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "HearingLossAssessmentAvailable"));
            /// <summary>
            /// Also uses number 0, but with type ClientOutput. The two share a number, so the type
            /// is part of what keeps their IDs apart.
            /// </summary>
            public static readonly FapiParameter MaxLevelHlCurve = new FapiParameter(new NumericFapiParameterID(41, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelHlCurve"));
            /// <summary>
            /// The MaxLevelSpl numbers are not in field order: SorNoRic is 61, M is 62, P is 63 and
            /// this Hp field is 64.
            /// </summary>
            public static readonly FapiParameter MaxLevelSplRicHp = new FapiParameter(new NumericFapiParameterID(41, 64, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicHp"));
            public static readonly FapiParameter MaxLevelSplRicM = new FapiParameter(new NumericFapiParameterID(41, 62, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicM"));
            public static readonly FapiParameter MaxLevelSplRicP = new FapiParameter(new NumericFapiParameterID(41, 63, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicP"));
            public static readonly FapiParameter MaxLevelSplRicSorNoRic = new FapiParameter(new NumericFapiParameterID(41, 61, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MaxLevelSplRicSorNoRic"));
            /// <summary>
            /// The MoldLength numbers run 47–52. Default is 47 and Long is 48, the Ric S/M/P
            /// Clicmold entries take 49–51, and SPLong comes last at 52.
            /// </summary>
            public static readonly FapiParameter MoldLengthEarmoldDefault = new FapiParameter(new NumericFapiParameterID(41, 47, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthEarmoldDefault"));
            public static readonly FapiParameter MoldLengthEarmoldLong = new FapiParameter(new NumericFapiParameterID(41, 48, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthEarmoldLong"));
            public static readonly FapiParameter MoldLengthEarmoldSPLong = new FapiParameter(new NumericFapiParameterID(41, 52, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthEarmoldSPLong"));
            public static readonly FapiParameter MoldLengthRicMClicmoldLong = new FapiParameter(new NumericFapiParameterID(41, 50, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthRicMClicmoldLong"));
            public static readonly FapiParameter MoldLengthRicPClicmoldLong = new FapiParameter(new NumericFapiParameterID(41, 51, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthRicPClicmoldLong"));
            public static readonly FapiParameter MoldLengthRicSClicmoldLong = new FapiParameter(new NumericFapiParameterID(41, 49, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "MoldLengthRicSClicmoldLong"));
            /// <summary>
            /// Each VentCorrection number is its VentOut counterpart plus 23. For example,
            /// VentOutClickSleeveClosed is 6 and VentCorrectionClickSleeveClosed is 29. Likewise,
            /// VentOutOpen is 23 and VentCorrectionOpen is 46.
            /// </summary>
            public static readonly FapiParameter VentCorrectionClickSleeveClosed = new FapiParameter(new NumericFapiParameterID(41, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClickSleeveClosed"));
            public static readonly FapiParameter VentCorrectionClickSleeveOpen = new FapiParameter(new NumericFapiParameterID(41, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClickSleeveOpen"));
            public static readonly FapiParameter VentCorrectionClickSleeveVented = new FapiParameter(new NumericFapiParameterID(41, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClickSleeveVented"));
            public static readonly FapiParameter VentCorrectionClosed = new FapiParameter(new NumericFapiParameterID(41, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionClosed"));
            /// <summary>
            /// The InstantFit corrections take 24–27, in the order Open, SemiOpen, Closed, Double.
            /// This follows the VentOut order 1–4.
            /// </summary>
            public static readonly FapiParameter VentCorrectionInstantFitClosed = new FapiParameter(new NumericFapiParameterID(41, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitClosed"));
            public static readonly FapiParameter VentCorrectionInstantFitDouble = new FapiParameter(new NumericFapiParameterID(41, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitDouble"));
            public static readonly FapiParameter VentCorrectionInstantFitOpen = new FapiParameter(new NumericFapiParameterID(41, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitOpen"));
            public static readonly FapiParameter VentCorrectionInstantFitSemiOpen = new FapiParameter(new NumericFapiParameterID(41, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionInstantFitSemiOpen"));
            /// <summary>
            /// Long corrections sit on odd numbers (Long0d8mm is 33) and Short ones on even numbers
            /// (Short0d8mm is 32). This is the opposite parity of VentOut, where Short0d8mm is 9
            /// and Long0d8mm is 10.
            /// </summary>
            public static readonly FapiParameter VentCorrectionLong0d8mm = new FapiParameter(new NumericFapiParameterID(41, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong0d8mm"));
            public static readonly FapiParameter VentCorrectionLong1d0mm = new FapiParameter(new NumericFapiParameterID(41, 35, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong1d0mm"));
            public static readonly FapiParameter VentCorrectionLong1d3mm = new FapiParameter(new NumericFapiParameterID(41, 37, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong1d3mm"));
            public static readonly FapiParameter VentCorrectionLong1d6mm = new FapiParameter(new NumericFapiParameterID(41, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong1d6mm"));
            public static readonly FapiParameter VentCorrectionLong2d0mm = new FapiParameter(new NumericFapiParameterID(41, 41, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong2d0mm"));
            public static readonly FapiParameter VentCorrectionLong2d5mm = new FapiParameter(new NumericFapiParameterID(41, 43, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong2d5mm"));
            public static readonly FapiParameter VentCorrectionLong3d0mm = new FapiParameter(new NumericFapiParameterID(41, 45, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionLong3d0mm"));
            public static readonly FapiParameter VentCorrectionOpen = new FapiParameter(new NumericFapiParameterID(41, 46, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionOpen"));
            /// <summary>
            /// Short and Long entries of one size are adjacent, rising with size: 0d8mm at 32/33,
            /// 1d0mm at 34/35, and on up to 3d0mm at 44/45.
            /// </summary>
            public static readonly FapiParameter VentCorrectionShort0d8mm = new FapiParameter(new NumericFapiParameterID(41, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort0d8mm"));
            public static readonly FapiParameter VentCorrectionShort1d0mm = new FapiParameter(new NumericFapiParameterID(41, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort1d0mm"));
            public static readonly FapiParameter VentCorrectionShort1d3mm = new FapiParameter(new NumericFapiParameterID(41, 36, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort1d3mm"));
            public static readonly FapiParameter VentCorrectionShort1d6mm = new FapiParameter(new NumericFapiParameterID(41, 38, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort1d6mm"));
            public static readonly FapiParameter VentCorrectionShort2d0mm = new FapiParameter(new NumericFapiParameterID(41, 40, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort2d0mm"));
            public static readonly FapiParameter VentCorrectionShort2d5mm = new FapiParameter(new NumericFapiParameterID(41, 42, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort2d5mm"));
            public static readonly FapiParameter VentCorrectionShort3d0mm = new FapiParameter(new NumericFapiParameterID(41, 44, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentCorrectionShort3d0mm"));
            /// <summary>
            /// Within VentOut, InstantFit takes 1–4, ClickSleeve 5–7 (Vented, Closed, Open) and
            /// Closed 8. Short/Long pairs by size take 9–22, and Open is 23.
            /// </summary>
            public static readonly FapiParameter VentOutClickSleeveClosed = new FapiParameter(new NumericFapiParameterID(41, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClickSleeveClosed"));
            public static readonly FapiParameter VentOutClickSleeveOpen = new FapiParameter(new NumericFapiParameterID(41, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClickSleeveOpen"));
            public static readonly FapiParameter VentOutClickSleeveVented = new FapiParameter(new NumericFapiParameterID(41, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClickSleeveVented"));
            public static readonly FapiParameter VentOutClosed = new FapiParameter(new NumericFapiParameterID(41, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutClosed"));
            public static readonly FapiParameter VentOutInstantFitClosed = new FapiParameter(new NumericFapiParameterID(41, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitClosed"));
            public static readonly FapiParameter VentOutInstantFitDouble = new FapiParameter(new NumericFapiParameterID(41, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitDouble"));
            public static readonly FapiParameter VentOutInstantFitOpen = new FapiParameter(new NumericFapiParameterID(41, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitOpen"));
            public static readonly FapiParameter VentOutInstantFitSemiOpen = new FapiParameter(new NumericFapiParameterID(41, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutInstantFitSemiOpen"));
            public static readonly FapiParameter VentOutLong0d8mm = new FapiParameter(new NumericFapiParameterID(41, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong0d8mm"));
            public static readonly FapiParameter VentOutLong1d0mm = new FapiParameter(new NumericFapiParameterID(41, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong1d0mm"));
            public static readonly FapiParameter VentOutLong1d3mm = new FapiParameter(new NumericFapiParameterID(41, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong1d3mm"));
            public static readonly FapiParameter VentOutLong1d6mm = new FapiParameter(new NumericFapiParameterID(41, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong1d6mm"));
            public static readonly FapiParameter VentOutLong2d0mm = new FapiParameter(new NumericFapiParameterID(41, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong2d0mm"));
            public static readonly FapiParameter VentOutLong2d5mm = new FapiParameter(new NumericFapiParameterID(41, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong2d5mm"));
            public static readonly FapiParameter VentOutLong3d0mm = new FapiParameter(new NumericFapiParameterID(41, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutLong3d0mm"));
            public static readonly FapiParameter VentOutOpen = new FapiParameter(new NumericFapiParameterID(41, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutOpen"));
            /// <summary>
            /// VentOut Short sizes are odd from 9 to 21, each one below its Long partner of the
            /// same size.
            /// </summary>
            public static readonly FapiParameter VentOutShort0d8mm = new FapiParameter(new NumericFapiParameterID(41, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort0d8mm"));
            public static readonly FapiParameter VentOutShort1d0mm = new FapiParameter(new NumericFapiParameterID(41, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort1d0mm"));
            public static readonly FapiParameter VentOutShort1d3mm = new FapiParameter(new NumericFapiParameterID(41, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort1d3mm"));
            public static readonly FapiParameter VentOutShort1d6mm = new FapiParameter(new NumericFapiParameterID(41, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort1d6mm"));
            public static readonly FapiParameter VentOutShort2d0mm = new FapiParameter(new NumericFapiParameterID(41, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort2d0mm"));
            public static readonly FapiParameter VentOutShort2d5mm = new FapiParameter(new NumericFapiParameterID(41, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort2d5mm"));
            public static readonly FapiParameter VentOutShort3d0mm = new FapiParameter(new NumericFapiParameterID(41, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("HearingLossAssessment", "VentOutShort3d0mm"));
        }

        /// <summary>
        /// Each factory returns a tuple of NumericFapiCommandID(41, n) and its
        /// FapiCommandParameters, with n from 0 to 7 in declaration order. Nothing is sent or
        /// stored. Arguments go into FapiCommandParameters in the order they are listed, so that
        /// order is part of the command's encoding.
        /// </summary>
        public static class Commands_4_0
        {
            /// <summary>
            /// Builds command 0 from the ID values of the two step inputs.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOnCommand(
                ProductFapiConfiguration.HearingLossAssessment.CommandInput_IssClientStep_4_0 issClient,
                ProductFapiConfiguration.HearingLossAssessment.CommandInput_IssUseCaseStep_4_0 issUseCase)
            {
                // Each step ID is cast to uint and given a size argument of 1. The client step
                // comes first and the use case step second.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                           new NumericFapiCommandID(41, 0),
                           new FapiCommandParameters(
                               new BinaryArgument((uint)issClient.ID, 1),
                               new BinaryArgument((uint)issUseCase.ID, 1)));
            }
            /// <summary>
            /// Command 1 carries no arguments, so it gets an empty FapiCommandParameters.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOffCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                           new NumericFapiCommandID(41, 1),
                           new FapiCommandParameters());
            }
            /// <summary>
            /// Builds command 2 from a numeric level and a frequency step. Only the level goes
            /// through a number format conversion; the frequency is sent by its ID.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PlayInsituToneCommand(
                double toneLevel,
                ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneFrequencyStep_4_0 toneFrequency)
            {
                // The level is converted to a raw value with format ufix<7,0>, and its size
                // argument of 7 matches the 7 in that format. The frequency step ID follows with
                // size 5. The level must stay first.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                           new NumericFapiCommandID(41, 2),
                           new FapiCommandParameters(
                               new BinaryArgument(new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7),
                               new BinaryArgument((uint)toneFrequency.ID, 5)));
            }
            /// <summary>
            /// Command 3, with no arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopInsituToneCommand()
            {
                // Uses an empty parameter list, like the other argument-free commands 1 and 7.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                           new NumericFapiCommandID(41, 3),
                           new FapiCommandParameters());
            }
            /// <summary>
            /// Builds command 4 from the ID of a time-on duration step.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOnCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneDurationForTimeOnStep_4_0 toneDurationForTimeOn)
            {
                // The duration step ID is cast to uint with size 6. Command 5 uses the same size
                // for its time-off step.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                           new NumericFapiCommandID(41, 4),
                           new FapiCommandParameters(
                               new BinaryArgument((uint)toneDurationForTimeOn.ID, 6)));
            }
            /// <summary>
            /// Builds command 5. It has the same shape as command 4 but takes the time-off step
            /// type, so the two steps cannot be swapped by mistake at compile time.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOffCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneDurationForTimeOffStep_4_0 toneDurationForTimeOff)
            {
                // The step ID is cast to uint with size 6.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                           new NumericFapiCommandID(41, 5),
                           new FapiCommandParameters(
                               new BinaryArgument((uint)toneDurationForTimeOff.ID, 6)));
            }
            /// <summary>
            /// Builds command 6 from the ID of a cycle count step.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneNumberOfCyclesCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneCyclesStep_4_0 toneCycles)
            {
                // The cycle step ID is cast to uint with size 3, the smallest size among the step
                // arguments besides the two in command 0.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                           new NumericFapiCommandID(41, 6),
                           new FapiCommandParameters(
                               new BinaryArgument((uint)toneCycles.ID, 3)));
            }
            /// <summary>
            /// Command 7, with no arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceKeepAliveCommand()
            {
                // Takes an empty parameter list. Like every factory here, this one returns a new
                // tuple on each call.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                           new NumericFapiCommandID(41, 7),
                           new FapiCommandParameters());
            }
        }

        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "4.0", IsReleased = true)]
        public partial class Communication_4_0 : FapiCommunication
        {
            /// <summary>
            /// The attribute on this class registers it as the implementation of service 41,
            /// version 4.0, marked released. The constructor passes the builder to the base class,
            /// and every method below uses it as RequestBuilder. Methods are virtual, so a subclass
            /// can override one call while keeping the chaining contract of returning this.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { ; }


            /// <summary>
            /// Reads the whole CurveRec2ccIndex0 vector, parameter 53. The 9 matches the 9 in the
            /// ufix&lt;9,2&gt; format used by the setters. Reads pass 31 as well.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex0()
            {
                // Arguments are service 41, parameter 53, 9, 31 and the ProductInput type, the
                // same type as the catalog entry for this parameter.
                RequestBuilder.ReadVector(41, 53, 9, 31, FapiParameterType.ProductInput);

                // Returning this lets callers chain several reads and writes on one builder.
                return this;
            }

            /// <summary>
            /// Reads one element, selected by vectorID. The element index goes between the 9 and
            /// the 31.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex0(uint vectorID)
            {
                // The vectorID is passed through unchanged; this method does no range check on it.
                RequestBuilder.ReadVectorElement(41, 53, 9, vectorID, 31, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Writes the whole vector from doubles. Each value is converted through a
            /// ufix&lt;9,2&gt; NumberParameter, and a new format object is created on every call.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex0(IEnumerable<double> curveRec2ccIndex0)
            {
                // Unlike the reads and the element writes, the whole-vector write passes no 31.
                RequestBuilder.WriteVector(41, 53, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex0);

                return this;
            }

            /// <summary>
            /// Writes one element as a double, using the same ufix&lt;9,2&gt; conversion as the
            /// whole-vector write.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex0(uint vectorID, double curveRec2ccIndex0)
            {
                // Element writes take both vectorID and 31, in the same positions as the element
                // read.
                RequestBuilder.WriteVectorElement(41, 53, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex0);

                return this;
            }

            /// <summary>
            /// Writes already encoded uint values with no format conversion. The caller must supply
            /// values in the device's raw encoding.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex0(IEnumerable<uint> curveRec2ccIndex0)
            {
                // Has the same arguments as WriteVector minus the NumberParameter.
                RequestBuilder.WriteRawVector(41, 53, 9, FapiParameterType.ProductInput, curveRec2ccIndex0);

                return this;
            }

            /// <summary>
            /// Writes one already encoded uint element with no conversion.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex0(uint vectorID, uint curveRec2ccIndex0)
            {
                // Mirrors WriteVectorElement without the NumberParameter.
                RequestBuilder.WriteRawVectorElement(41, 53, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex0);

                return this;
            }

            /// <summary>
            /// The same six-method pattern as index 0 (whole read, element read, double and raw
            /// writes for the vector and for one element), here for parameter 54.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex1()
            {
                // Parameter 54 is CurveRec2ccIndex1 in the catalog. The 9 and 31 are unchanged.
                RequestBuilder.ReadVector(41, 54, 9, 31, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Reads one element of parameter 54 by vectorID.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 54, 9, vectorID, 31, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Converts each double through ufix&lt;9,2&gt;, as for index 0.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex1(IEnumerable<double> curveRec2ccIndex1)
            {
                RequestBuilder.WriteVector(41, 54, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex1);

                return this;
            }

            /// <summary>
            /// Writes one element of parameter 54 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex1(uint vectorID, double curveRec2ccIndex1)
            {
                RequestBuilder.WriteVectorElement(41, 54, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex1);

                return this;
            }

            /// <summary>
            /// Raw whole-vector write of parameter 54, with no conversion.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex1(IEnumerable<uint> curveRec2ccIndex1)
            {
                RequestBuilder.WriteRawVector(41, 54, 9, FapiParameterType.ProductInput, curveRec2ccIndex1);

                return this;
            }

            /// <summary>
            /// Raw single-element write of parameter 54.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex1(uint vectorID, uint curveRec2ccIndex1)
            {
                RequestBuilder.WriteRawVectorElement(41, 54, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex1);

                return this;
            }

            /// <summary>
            /// CurveRec2ccIndex2, parameter 55, following the same pattern.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex2()
            {
                RequestBuilder.ReadVector(41, 55, 9, 31, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Reads one element of parameter 55.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 55, 9, vectorID, 31, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Converts doubles through ufix&lt;9,2&gt; for parameter 55.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex2(IEnumerable<double> curveRec2ccIndex2)
            {
                RequestBuilder.WriteVector(41, 55, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex2);

                return this;
            }

            /// <summary>
            /// Writes one converted element of parameter 55.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex2(uint vectorID, double curveRec2ccIndex2)
            {
                RequestBuilder.WriteVectorElement(41, 55, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex2);

                return this;
            }

            /// <summary>
            /// Raw whole-vector write of parameter 55.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex2(IEnumerable<uint> curveRec2ccIndex2)
            {
                RequestBuilder.WriteRawVector(41, 55, 9, FapiParameterType.ProductInput, curveRec2ccIndex2);

                return this;
            }

            /// <summary>
            /// Raw element write of parameter 55.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex2(uint vectorID, uint curveRec2ccIndex2)
            {
                RequestBuilder.WriteRawVectorElement(41, 55, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex2);

                return this;
            }

            /// <summary>
            /// CurveRec2ccIndex3, parameter 56, following the same pattern.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex3()
            {
                RequestBuilder.ReadVector(41, 56, 9, 31, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Reads one element of parameter 56.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 56, 9, vectorID, 31, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Converts doubles through ufix&lt;9,2&gt; for parameter 56.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex3(IEnumerable<double> curveRec2ccIndex3)
            {
                RequestBuilder.WriteVector(41, 56, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex3);

                return this;
            }

            /// <summary>
            /// Writes one converted element of parameter 56.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex3(uint vectorID, double curveRec2ccIndex3)
            {
                RequestBuilder.WriteVectorElement(41, 56, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex3);

                return this;
            }

            /// <summary>
            /// Raw whole-vector write of parameter 56.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex3(IEnumerable<uint> curveRec2ccIndex3)
            {
                RequestBuilder.WriteRawVector(41, 56, 9, FapiParameterType.ProductInput, curveRec2ccIndex3);

                return this;
            }

            /// <summary>
            /// Raw element write of parameter 56.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex3(uint vectorID, uint curveRec2ccIndex3)
            {
                RequestBuilder.WriteRawVectorElement(41, 56, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex3);

                return this;
            }

            /// <summary>
            /// CurveRec2ccIndex4 is parameter 57, which is 53 + 4.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex4()
            {
                RequestBuilder.ReadVector(41, 57, 9, 31, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Reads one element of parameter 57 by vectorID, with the same 9 and 31 as the other
            /// element reads.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 57, 9, vectorID, 31, FapiParameterType.ProductInput);

                // Returns this, like every method in the class.
                return this;
            }
        }
    }
}
