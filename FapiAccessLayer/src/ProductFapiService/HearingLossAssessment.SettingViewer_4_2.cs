/*
 * Exposes the parameters and commands of service 41, version 4.2, as a fixed set of typed accessor
 * objects, all built once from a single FapiRequest. The constructor gives each property a
 * NumericFapiParameterID with group 0x29, which is 41 in decimal and matches the service ID in the
 * attribute. Each ID also carries a parameter number and a kind: ProductInput, ClientOutput or
 * Command. Each accessor also gets a number format string, a step table, or, for commands, nothing
 * more. Every accessor wraps the same request object, and only the two step-based accessors, plus
 * the base class, receive the unknown-step callback. No property has a setter, so the set of
 * accessors is fixed once construction finishes.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment : FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment
    {
        /// <summary>
        /// The ID 41 here equals 0x29, the group used in every NumericFapiParameterID built in the
        /// constructor. Changing one without the other would make the attribute and the accessors
        /// name different service numbers. Version "4.2" matches the _4_2 suffix of this class and
        /// of both step types it uses.
        /// </summary>
        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "4.2", IsReleased = true)]
        public class SettingViewer_4_2 : FapiSettingViewer
        {
            
            /// <summary>
            /// The arguments arrive as (callback, request) but go to the base in the opposite
            /// order, (request, callback), so keep that swap when editing either signature. Every
            /// accessor is created here, one per property, each around its own
            /// FapiRequestParameterAccessor over the same fapiRequest. A null request or callback
            /// is passed on, not checked, in this class.
            /// </summary>
            public SettingViewer_4_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The eight CurveRec2ccIndex vectors use consecutive ProductInput numbers, index n
                // at 0x35 + n. So Index0 is 0x35 and Index5 is 0x35 + 5 = 0x3A, and all share the
                // ufix<9,2> format string.
                CurveRec2ccIndex0 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000035, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000036, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000037, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000038, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000039, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex5 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000003A, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex6 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000003B, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                CurveRec2ccIndex7 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000003C, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>")));
                // Number 0x00 appears three times in this constructor: here as ProductInput, at
                // MaxLevelHlCurve as ClientOutput and at InsituServiceOn as Command. A parameter
                // is therefore only identified by its number together with its FapiParameterType.
                // This is a single value, not a vector; instead of a NumberParameter it takes the
                // Steps table of HearingLossAssessmentAvailableStep_4_2 and the unknown-step
                // callback.
                HearingLossAssessmentAvailable = new ReadOnlyStepParameterAccessor<HearingLossAssessmentAvailableStep_4_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000000, FapiParameterType.ProductInput), HearingLossAssessmentAvailableStep_4_2.Steps), unknownStepCallback);
                // The only scalar number accessor in the class; every other number accessor is a
                // vector. It shares the fix<8,0> string with HlaToneLevels at 0x42, and
                // HlaToneFrequencies at 0x43 completes the top of the ProductInput range.
                HlaGainOffsetForLowLevels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000041, FapiParameterType.ProductInput), new NumberParameter("fix<8,0>")));
                // Assignments follow property names alphabetically, not parameter numbers, which
                // is why 0x43 is set before 0x42; no accessor here refers to another. Like
                // HearingLossAssessmentAvailable, this one takes a step table and the callback,
                // but holds a vector of steps.
                HlaToneFrequencies = new ReadOnlyStepVectorParameterAccessor<HlaToneFrequenciesStep_4_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000043, FapiParameterType.ProductInput), HlaToneFrequenciesStep_4_2.Steps), unknownStepCallback);
                HlaToneLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000042, FapiParameterType.ProductInput), new NumberParameter("fix<8,0>")));
                // The only ClientOutput parameter in this viewer and the only one with ufix<10,2>.
                // Its number 0x00 does not clash with ProductInput 0x00 or Command 0x00 because
                // the type differs.
                MaxLevelHlCurve = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000000, FapiParameterType.ClientOutput), new NumberParameter("ufix<10,2>")));
                // The four MaxLevelSpl vectors sit at 0x3D to 0x40 in the order SorNoRic, M, P,
                // Hp, which differs from their alphabetical assignment order here; all use
                // ufix<7,0>.
                MaxLevelSplRicHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000040, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>")));
                MaxLevelSplRicM = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000003E, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>")));
                MaxLevelSplRicP = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000003F, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>")));
                MaxLevelSplRicSorNoRic = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000003D, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>")));
                // The six MoldLength vectors occupy 0x2F to 0x34 with the ufix<6,2> string.
                // EarmoldDefault is 0x2F and EarmoldLong 0x30, the RicS, RicM and RicP clicmold
                // entries take 0x31 to 0x33, and EarmoldSPLong is last at 0x34.
                MoldLengthEarmoldDefault = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000002F, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                MoldLengthEarmoldLong = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000030, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                MoldLengthEarmoldSPLong = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000034, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                MoldLengthRicMClicmoldLong = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000032, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                MoldLengthRicPClicmoldLong = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000033, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                MoldLengthRicSClicmoldLong = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000031, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>")));
                // Each VentCorrection number is its VentOut counterpart plus 0x17. For example,
                // VentOutClickSleeveVented is 0x05, so VentCorrectionClickSleeveVented is 0x05 +
                // 0x17 = 0x1C, and VentOutOpen 0x17 maps to VentCorrectionOpen 0x2E. This block
                // uses fix<7,2>, while the VentOut block uses fix<8,2>.
                VentCorrectionClickSleeveClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000001D, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionClickSleeveOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000001E, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionClickSleeveVented = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000001C, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000001F, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionInstantFitClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000001A, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionInstantFitDouble = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000001B, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionInstantFitOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000018, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionInstantFitSemiOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000019, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                // Short and Long lengths interleave: for each size, Short takes the lower number
                // and Long the next one. So 0.8 mm uses 0x20 and 0x21, and 3.0 mm uses 0x2C and
                // 0x2D, with VentCorrectionOpen right after at 0x2E.
                VentCorrectionLong0d8mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000021, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong1d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000023, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong1d3mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000025, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong1d6mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000027, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong2d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000029, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong2d5mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000002B, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionLong3d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000002D, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000002E, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort0d8mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000020, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort1d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000022, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort1d3mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000024, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort1d6mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000026, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort2d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000028, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort2d5mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000002A, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                VentCorrectionShort3d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000002C, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>")));
                // The VentOut block runs from 0x01 to 0x17. InstantFit Open, SemiOpen, Closed and
                // Double take 0x01 to 0x04; ClickSleeve Vented, Closed and Open take 0x05 to 0x07;
                // Closed is 0x08. The Short/Long pairs fill 0x09 to 0x16 and Open is 0x17, leaving
                // ProductInput 0x00 to HearingLossAssessmentAvailable.
                VentOutClickSleeveClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000006, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutClickSleeveOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000007, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutClickSleeveVented = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000005, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000008, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutInstantFitClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000003, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutInstantFitDouble = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000004, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutInstantFitOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000001, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutInstantFitSemiOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000002, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                // Worked case: Long 1.0 mm is 0x0C and Short 1.0 mm is 0x0B. Adding 0x17 gives
                // 0x23 and 0x22, the numbers of VentCorrectionLong1d0mm and
                // VentCorrectionShort1d0mm above.
                VentOutLong0d8mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000000A, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong1d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000000C, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong1d3mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000000E, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong1d6mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000010, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong2d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000012, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong2d5mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000014, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutLong3d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000016, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000017, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort0d8mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000009, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort1d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000000B, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort1d3mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000000D, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort1d6mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x0000000F, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort2d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000011, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort2d5mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000013, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                VentOutShort3d0mm = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000015, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>")));
                // The eight commands use Command numbers 0x00 to 0x07. Unlike the other accessors,
                // they get neither a format string nor a step table, only the request and the
                // parameter ID. Number 0x07 here does not collide with VentOutClickSleeveOpen,
                // which is 0x07 of type ProductInput.
                InsituServiceKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000007, FapiParameterType.Command)));
                InsituServiceOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000001, FapiParameterType.Command)));
                // In number order the commands run On 0x00, Off 0x01, Play 0x02, Stop 0x03, TimeOn
                // 0x04, TimeOff 0x05, NumberOfCycles 0x06 and KeepAlive 0x07. The alphabetical
                // assignment order here hides that sequence.
                InsituServiceOn = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000000, FapiParameterType.Command)));
                InsituToneNumberOfCycles = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000006, FapiParameterType.Command)));
                InsituToneTimeOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000005, FapiParameterType.Command)));
                InsituToneTimeOn = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000004, FapiParameterType.Command)));
                PlayInsituTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000002, FapiParameterType.Command)));
                StopInsituTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x00000029, 0x00000003, FapiParameterType.Command)));
            }


			#region Public Properties
			
			/// <summary>
			/// Every property below is a get-only auto property, so the constructor makes the only
			/// assignment and the accessor instance stays the same for the viewer's lifetime. They
			/// are virtual, so a derived class may return another object from the getter, while the
			/// backing field set by the constructor still holds the original.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex0
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex1
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex2
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex3
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex4
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex5
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex6
			{
				get;
			}
			
			/// <summary>
			/// Index7 is the last of the run, at 0x3C; an Index8 would land on 0x3D, which
			/// MaxLevelSplRicSorNoRic already uses.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex7
			{
				get;
			}
			
			/// <summary>
			/// Typed by HearingLossAssessmentAvailableStep_4_2, whose Steps table the constructor
			/// passes in. Renaming or re-versioning that step type means changing this declaration
			/// and the constructor together.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<HearingLossAssessmentAvailableStep_4_2> HearingLossAssessmentAvailable
			{
				get;
			}
			
			/// <summary>
			/// The one property of the scalar ReadOnlyNumberParameterAccessor type, unlike the
			/// vector accessors around it.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor HlaGainOffsetForLowLevels
			{
				get;
			}
			
			/// <summary>
			/// Element steps come from HlaToneFrequenciesStep_4_2. HlaToneLevels is a separate
			/// vector, and nothing in this class ties the two vectors' lengths or element order
			/// together.
			/// </summary>
			public virtual ReadOnlyStepVectorParameterAccessor<HlaToneFrequenciesStep_4_2> HlaToneFrequencies
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor HlaToneLevels
			{
				get;
			}
			
			/// <summary>
			/// Read through the ClientOutput parameter type. It is the one property whose type
			/// differs from both the ProductInput blocks and the commands.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelHlCurve
			{
				get;
			}
			
			/// <summary>
			/// First of the four MaxLevelSpl properties by name, yet its number 0x40 is the highest
			/// of them.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicHp
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicM
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicP
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicSorNoRic
			{
				get;
			}
			
			/// <summary>
			/// MoldLength properties share one accessor type and the ufix&lt;6,2&gt; string,
			/// differing only in their numbers, 0x2F to 0x34.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthEarmoldDefault
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthEarmoldLong
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthEarmoldSPLong
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthRicMClicmoldLong
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthRicPClicmoldLong
			{
				get;
			}
			
			/// <summary>
			/// Declared last by name, but RicS is 0x31, below RicM at 0x32 and RicP at 0x33.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthRicSClicmoldLong
			{
				get;
			}
			
			/// <summary>
			/// The VentCorrection properties mirror the VentOut properties name for name, 23 of
			/// each. Each sits at the VentOut number plus 0x17, so a new vent variant needs an
			/// entry in both blocks to keep that offset.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClickSleeveClosed
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClickSleeveOpen
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClickSleeveVented
			{
				get;
			}
			
			/// <summary>
			/// Number 0x1F, the VentOutClosed number 0x08 plus 0x17.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClosed
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitClosed
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitDouble
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitOpen
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitSemiOpen
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong0d8mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong1d0mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong1d3mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong1d6mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong2d0mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong2d5mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong3d0mm
			{
				get;
			}
			
			/// <summary>
			/// Number 0x2E, the highest in the VentCorrection block; MoldLengthEarmoldDefault
			/// follows directly at 0x2F.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionOpen
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort0d8mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort1d0mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort1d3mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort1d6mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort2d0mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort2d5mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort3d0mm
			{
				get;
			}
			
			/// <summary>
			/// All 23 VentOut properties use the fix&lt;8,2&gt; string, which differs from the
			/// fix&lt;7,2&gt; of the VentCorrection properties.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutClickSleeveClosed
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutClickSleeveOpen
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutClickSleeveVented
			{
				get;
			}
			
			/// <summary>
			/// Number 0x08, placed between the ClickSleeve entries ending at 0x07 and the first
			/// length pair starting at 0x09.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutClosed
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitClosed
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitDouble
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitOpen
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitSemiOpen
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong0d8mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong1d0mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong1d3mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong1d6mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong2d0mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong2d5mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong3d0mm
			{
				get;
			}
			
			/// <summary>
			/// Number 0x17, the highest in the VentOut block and also the offset between the
			/// VentOut and VentCorrection numbers.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutOpen
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort0d8mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort1d0mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort1d3mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort1d6mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort2d0mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort2d5mm
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort3d0mm
			{
				get;
			}
			
			/// <summary>
			/// The command properties all share one accessor type and take no format or step table.
			/// This class imposes no order of use between them; for example, nothing here requires
			/// InsituServiceOn before PlayInsituTone.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceKeepAlive
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOff
			{
				get;
			}
			
			/// <summary>
			/// Command 0x00, sharing that number with ProductInput and ClientOutput parameters that
			/// the type keeps apart.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOn
			{
				get;
			}
			
			/// <summary>
			/// Command 0x06, between InsituToneTimeOff at 0x05 and InsituServiceKeepAlive at 0x07.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor InsituToneNumberOfCycles
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOff
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOn
			{
				get;
			}
			
			/// <summary>
			/// Command 0x02; StopInsituTone follows at 0x03.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor PlayInsituTone
			{
				get;
			}
			
			/// <summary>
			/// Command 0x03, the last property of the class and, by number, the fourth of the eight
			/// commands.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor StopInsituTone
			{
				get;
			}

			#endregion
        }
    }
}
