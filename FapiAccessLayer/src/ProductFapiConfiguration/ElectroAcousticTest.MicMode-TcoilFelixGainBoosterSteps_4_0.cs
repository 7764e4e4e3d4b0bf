// File is auto-generated! Saving is not recommended!

using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        #region steps

        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        public sealed partial class MicModeStep_4_0 : Step
        {
            #region members
            /*
                Fragment enum: MicMode
                GUID: 3eb9a819-7813-42cd-9de1-c3f926e926fe
                Description: generated with fapi builder 2.3.0.0
                */
            #endregion

            /// <summary>
            /// Constructor with members for generation in IndexerCommit.Step.tt
            /// </summary>
            private MicModeStep_4_0(int id, string name) : base(id, name) { }

            static MicModeStep_4_0()
            {
                // Ids run from 0 to 34 with no gaps, plus -1 for the unknown value. A new mode
                // should take the next free id, so the stored numbers for existing modes keep
                // their meaning. The name strings match the field names exactly, so a cast from a
                // string uses the same spelling as the code.
                Steps = new Steps<MicModeStep_4_0>(
                    UnknownStepValue = new MicModeStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - MicMode"),
                    Disabled = new MicModeStep_4_0(0, "Disabled"),
                    OmniSingle = new MicModeStep_4_0(1, "OmniSingle"),
                    OmniDual = new MicModeStep_4_0(2, "OmniDual"),
                    SpatialOmni = new MicModeStep_4_0(3, "SpatialOmni"),
                    SingleBinDirOmni = new MicModeStep_4_0(4, "SingleBinDirOmni"),
                    DirStaticHP = new MicModeStep_4_0(5, "DirStaticHP"),
                    DirStaticFlat = new MicModeStep_4_0(6, "DirStaticFlat"),
                    DirAdapHP = new MicModeStep_4_0(7, "DirAdapHP"),
                    DirAdapFlat = new MicModeStep_4_0(8, "DirAdapFlat"),
                    AutoAdap = new MicModeStep_4_0(9, "AutoAdap"),
                    AutoFix = new MicModeStep_4_0(10, "AutoFix"),
                    SelDir = new MicModeStep_4_0(11, "SelDir"),
                    AutoSelDir = new MicModeStep_4_0(12, "AutoSelDir"),
                    NfcStatic = new MicModeStep_4_0(13, "NfcStatic"),
                    NfcAdap = new MicModeStep_4_0(14, "NfcAdap"),
                    AutoNfcAdap = new MicModeStep_4_0(15, "AutoNfcAdap"),
                    SlkStatic = new MicModeStep_4_0(16, "SlkStatic"),
                    SlkAdap = new MicModeStep_4_0(17, "SlkAdap"),
                    AutoSlkAdap = new MicModeStep_4_0(18, "AutoSlkAdap"),
                    AutoNfcSlkAdap = new MicModeStep_4_0(19, "AutoNfcSlkAdap"),
                    AutoNfcSelDirAdap = new MicModeStep_4_0(20, "AutoNfcSelDirAdap"),
                    CalOmniF = new MicModeStep_4_0(21, "CalOmniF"),
                    CalOmniR = new MicModeStep_4_0(22, "CalOmniR"),
                    CalDualOmni = new MicModeStep_4_0(23, "CalDualOmni"),
                    CalDir = new MicModeStep_4_0(24, "CalDir"),
                    TestDirHP = new MicModeStep_4_0(25, "TestDirHP"),
                    TestDirFlat = new MicModeStep_4_0(26, "TestDirFlat"),
                    TestAntiCard = new MicModeStep_4_0(27, "TestAntiCard"),
                    TestCrosTDmic = new MicModeStep_4_0(28, "TestCrosTDmic"),
                    TestBinEightDirStatic = new MicModeStep_4_0(29, "TestBinEightDirStatic"),
                    TestBinEightOmniSingle = new MicModeStep_4_0(30, "TestBinEightOmniSingle"),
                    TestWlaNoiser = new MicModeStep_4_0(31, "TestWlaNoiser"),
                    SingleBinDirStatic = new MicModeStep_4_0(32, "SingleBinDirStatic"),
                    SingleBinDirAdap = new MicModeStep_4_0(33, "SingleBinDirAdap"),
                    AutoSingleBinDirAdap = new MicModeStep_4_0(34, "AutoSingleBinDirAdap")
                );
            }


            
        }

        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicPrimaryStep_4_0 : Step
        {
            #region members
            /*
                Fragment enum: MicPrimary
                GUID: 8beac7c9-ccea-4965-97a3-ca2b06629109
                Description: generated with fapi builder 2.3.0.0
                */

            /// <summary>
            /// Unknown step value
            /// </summary>
            public static readonly MicPrimaryStep_4_0 UnknownStepValue;

            /// <summary>
            /// front
            /// </summary>
            public static readonly MicPrimaryStep_4_0 Front;

            /// <summary>
            /// rear
            /// </summary>
            public static readonly MicPrimaryStep_4_0 Rear;

            /// <summary>
            /// Steps collection for this step (complete, ordered)
            /// </summary>
            public static readonly Steps<MicPrimaryStep_4_0> Steps;
            #endregion

            #region public
            /// <summary>
            /// Explicit cast from int to step type
            /// </summary>
            public static explicit operator MicPrimaryStep_4_0(int id)
            {
                // Steps is assigned in the static constructor, and the runtime runs that
                // constructor before this operator's body can use it. So the lookup always sees
                // the full set, including UnknownStepValue with id -1.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to step type
            /// </summary>
            public static explicit operator MicPrimaryStep_4_0(string name)
            {
                // A name lookup must use the registered text ("Front", "Rear"), not a number
                // written as text. For a number, use the int cast instead.
                return Steps.GetStepByName(name);
            }
            #endregion

            /// <summary>
            /// Constructor with members for generation in IndexerCommit.Step.tt
            /// </summary>
            private MicPrimaryStep_4_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// class constructor
            /// </summary>
            static MicPrimaryStep_4_0()
            {
                // The arguments are evaluated left to right, so each public field is set in the
                // same expression that passes it to the collection. This keeps a field and its
                // collection entry the same instance. Ids are 0 for Front and 1 for Rear, and -1
                // is kept for the unknown value.
                Steps = new Steps<MicPrimaryStep_4_0>(
                    UnknownStepValue = new MicPrimaryStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - MicPrimary"),
                    Front = new MicPrimaryStep_4_0(0, "Front"),
                    Rear = new MicPrimaryStep_4_0(1, "Rear")
                );
            }


            
        }

        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicrophoneDistanceIndexStep_4_0 : Step
        {
            #region members
            /*
                Fragment enum: MicrophoneDistanceIndex
                GUID: 1f19b245-d2a8-4522-bf91-6595a08963f0
                Description: generated with fapi builder 2.3.0.0
                */

            /// <summary>
            /// Unknown step value
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 UnknownStepValue;

            /// <summary>
            /// 0.0mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _0_0mm;

            /// <summary>
            /// 0.7mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _0_7mm;

            /// <summary>
            /// 1.3mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _1_3mm;

            /// <summary>
            /// 2.0mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _2_0mm;

            /// <summary>
            /// 2.7mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _2_7mm;

            /// <summary>
            /// 3.3mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _3_3mm;

            /// <summary>
            /// 4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _4mm;

            /// <summary>
            /// 4.7mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _4_7mm;

            /// <summary>
            /// 5.4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _5_4mm;

            /// <summary>
            /// 6mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _6mm;

            /// <summary>
            /// 6.7mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _6_7mm;

            /// <summary>
            /// 7.4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _7_4mm;

            /// <summary>
            /// 8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _8mm;

            /// <summary>
            /// 8.7mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _8_7mm;

            /// <summary>
            /// 9.4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _9_4mm;

            /// <summary>
            /// 10mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _10mm;

            /// <summary>
            /// 10.7mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _10_7mm;

            /// <summary>
            /// 11.4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _11_4mm;

            /// <summary>
            /// 12.1mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _12_1mm;

            /// <summary>
            /// 12.7mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _12_7mm;

            /// <summary>
            /// 13.4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _13_4mm;

            /// <summary>
            /// 14.1mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _14_1mm;

            /// <summary>
            /// 14.7mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _14_7mm;

            /// <summary>
            /// 15.4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _15_4mm;

            /// <summary>
            /// 16.1mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _16_1mm;

            /// <summary>
            /// 16.7mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _16_7mm;

            /// <summary>
            /// 17.4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _17_4mm;

            /// <summary>
            /// 18.1mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _18_1mm;

            /// <summary>
            /// 18.8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _18_8mm;

            /// <summary>
            /// 19.4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _19_4mm;

            /// <summary>
            /// 20.1mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _20_1mm;

            /// <summary>
            /// 20.8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _20_8mm;

            /// <summary>
            /// 21.4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _21_4mm;

            /// <summary>
            /// 22.1mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _22_1mm;

            /// <summary>
            /// 22.8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _22_8mm;

            /// <summary>
            /// 23.4mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _23_4mm;

            /// <summary>
            /// 24.1mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _24_1mm;

            /// <summary>
            /// 24.8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _24_8mm;

            /// <summary>
            /// 25.5mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _25_5mm;

            /// <summary>
            /// 26.1mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _26_1mm;

            /// <summary>
            /// 26.8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _26_8mm;

            /// <summary>
            /// 27.5mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _27_5mm;

            /// <summary>
            /// 28,1mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _28_1mm;

            /// <summary>
            /// 28.8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _28_8mm;

            /// <summary>
            /// 29.5mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _29_5mm;

            /// <summary>
            /// 30.1mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _30_1mm;

            /// <summary>
            /// 30.8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _30_8mm;

            /// <summary>
            /// 31.5mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _31_5mm;

            /// <summary>
            /// 32.3mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _32_3mm;

            /// <summary>
            /// 32.8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _32_8mm;

            /// <summary>
            /// 33.5mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _33_5mm;

            /// <summary>
            /// 34.2mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _34_2mm;

            /// <summary>
            /// 34.8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _34_8mm;

            /// <summary>
            /// 35.5mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _35_5mm;

            /// <summary>
            /// 36.2mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _36_2mm;

            /// <summary>
            /// 36.8mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _36_8mm;

            /// <summary>
            /// 37.5mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _37_5mm;

            /// <summary>
            /// 38.2mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _38_2mm;

            /// <summary>
            /// 38.9mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _38_9mm;

            /// <summary>
            /// 39.5mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _39_5mm;

            /// <summary>
            /// 40.2mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _40_2mm;

            /// <summary>
            /// 40.9mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _40_9mm;

            /// <summary>
            /// 41.5mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _41_5mm;

            /// <summary>
            /// 42.2mm
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_4_0 _42_2mm;

            /// <summary>
            /// Steps collection for this step (complete, ordered)
            /// </summary>
            public static readonly Steps<MicrophoneDistanceIndexStep_4_0> Steps;
            #endregion

            #region public
            /// <summary>
            /// Explicit cast from int to step type
            /// </summary>
            public static explicit operator MicrophoneDistanceIndexStep_4_0(int id)
            {
                // The id is an index from 0 to 63, not a length. For example, id 15 gives the step
                // named "10mm", and id 63 gives "42.2mm".
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to step type
            /// </summary>
            public static explicit operator MicrophoneDistanceIndexStep_4_0(string name)
            {
                // The name must match the registered text, such as "10.7mm" with the "mm" suffix.
                // Field names like _10_7mm are not registered names. Values without a decimal part
                // are written without ".0", for example "4mm", but "0.0mm" and "2.0mm" keep it.
                return Steps.GetStepByName(name);
            }
            #endregion

            /// <summary>
            /// Constructor with members for generation in IndexerCommit.Step.tt
            /// </summary>
            private MicrophoneDistanceIndexStep_4_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// class constructor
            /// </summary>
            static MicrophoneDistanceIndexStep_4_0()
            {
                // There are 64 consecutive ids from 0 to 63, with -1 for the unknown value. The
                // spacing is roughly 0.67mm per index, for example 63 × 0.67 ≈ 42.2mm. The labels
                // are rounded to one decimal, so the gap between neighbours shows as 0.6 or 0.7.
                // The id is what is stored, so entries must not be reordered or renumbered. Doing
                // so would change the meaning of existing values.
                Steps = new Steps<MicrophoneDistanceIndexStep_4_0>(
                    UnknownStepValue = new MicrophoneDistanceIndexStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - MicrophoneDistanceIndex"),
                    _0_0mm = new MicrophoneDistanceIndexStep_4_0(0, "0.0mm"),
                    _0_7mm = new MicrophoneDistanceIndexStep_4_0(1, "0.7mm"),
                    _1_3mm = new MicrophoneDistanceIndexStep_4_0(2, "1.3mm"),
                    _2_0mm = new MicrophoneDistanceIndexStep_4_0(3, "2.0mm"),
                    _2_7mm = new MicrophoneDistanceIndexStep_4_0(4, "2.7mm"),
                    _3_3mm = new MicrophoneDistanceIndexStep_4_0(5, "3.3mm"),
                    _4mm = new MicrophoneDistanceIndexStep_4_0(6, "4mm"),
                    _4_7mm = new MicrophoneDistanceIndexStep_4_0(7, "4.7mm"),
                    _5_4mm = new MicrophoneDistanceIndexStep_4_0(8, "5.4mm"),
                    _6mm = new MicrophoneDistanceIndexStep_4_0(9, "6mm"),
                    _6_7mm = new MicrophoneDistanceIndexStep_4_0(10, "6.7mm"),
                    _7_4mm = new MicrophoneDistanceIndexStep_4_0(11, "7.4mm"),
                    _8mm = new MicrophoneDistanceIndexStep_4_0(12, "8mm"),
                    _8_7mm = new MicrophoneDistanceIndexStep_4_0(13, "8.7mm"),
                    _9_4mm = new MicrophoneDistanceIndexStep_4_0(14, "9.4mm"),
                    _10mm = new MicrophoneDistanceIndexStep_4_0(15, "10mm"),
                    _10_7mm = new MicrophoneDistanceIndexStep_4_0(16, "10.7mm"),
                    _11_4mm = new MicrophoneDistanceIndexStep_4_0(17, "11.4mm"),
                    _12_1mm = new MicrophoneDistanceIndexStep_4_0(18, "12.1mm"),
                    _12_7mm = new MicrophoneDistanceIndexStep_4_0(19, "12.7mm"),
                    _13_4mm = new MicrophoneDistanceIndexStep_4_0(20, "13.4mm"),
                    _14_1mm = new MicrophoneDistanceIndexStep_4_0(21, "14.1mm"),
                    _14_7mm = new MicrophoneDistanceIndexStep_4_0(22, "14.7mm"),
                    _15_4mm = new MicrophoneDistanceIndexStep_4_0(23, "15.4mm"),
                    _16_1mm = new MicrophoneDistanceIndexStep_4_0(24, "16.1mm"),
                    _16_7mm = new MicrophoneDistanceIndexStep_4_0(25, "16.7mm"),
                    _17_4mm = new MicrophoneDistanceIndexStep_4_0(26, "17.4mm"),
                    _18_1mm = new MicrophoneDistanceIndexStep_4_0(27, "18.1mm"),
                    _18_8mm = new MicrophoneDistanceIndexStep_4_0(28, "18.8mm"),
                    _19_4mm = new MicrophoneDistanceIndexStep_4_0(29, "19.4mm"),
                    _20_1mm = new MicrophoneDistanceIndexStep_4_0(30, "20.1mm"),
                    _20_8mm = new MicrophoneDistanceIndexStep_4_0(31, "20.8mm"),
                    _21_4mm = new MicrophoneDistanceIndexStep_4_0(32, "21.4mm"),
                    _22_1mm = new MicrophoneDistanceIndexStep_4_0(33, "22.1mm"),
                    _22_8mm = new MicrophoneDistanceIndexStep_4_0(34, "22.8mm"),
                    _23_4mm = new MicrophoneDistanceIndexStep_4_0(35, "23.4mm"),
                    _24_1mm = new MicrophoneDistanceIndexStep_4_0(36, "24.1mm"),
                    _24_8mm = new MicrophoneDistanceIndexStep_4_0(37, "24.8mm"),
                    _25_5mm = new MicrophoneDistanceIndexStep_4_0(38, "25.5mm"),
                    _26_1mm = new MicrophoneDistanceIndexStep_4_0(39, "26.1mm"),
                    _26_8mm = new MicrophoneDistanceIndexStep_4_0(40, "26.8mm"),
                    _27_5mm = new MicrophoneDistanceIndexStep_4_0(41, "27.5mm"),
                    _28_1mm = new MicrophoneDistanceIndexStep_4_0(42, "28,1mm"),
                    _28_8mm = new MicrophoneDistanceIndexStep_4_0(43, "28.8mm"),
                    _29_5mm = new MicrophoneDistanceIndexStep_4_0(44, "29.5mm"),
                    _30_1mm = new MicrophoneDistanceIndexStep_4_0(45, "30.1mm"),
                    _30_8mm = new MicrophoneDistanceIndexStep_4_0(46, "30.8mm"),
                    _31_5mm = new MicrophoneDistanceIndexStep_4_0(47, "31.5mm"),
                    _32_3mm = new MicrophoneDistanceIndexStep_4_0(48, "32.3mm"),
                    _32_8mm = new MicrophoneDistanceIndexStep_4_0(49, "32.8mm"),
                    _33_5mm = new MicrophoneDistanceIndexStep_4_0(50, "33.5mm"),
                    _34_2mm = new MicrophoneDistanceIndexStep_4_0(51, "34.2mm"),
                    _34_8mm = new MicrophoneDistanceIndexStep_4_0(52, "34.8mm"),
                    _35_5mm = new MicrophoneDistanceIndexStep_4_0(53, "35.5mm"),
                    _36_2mm = new MicrophoneDistanceIndexStep_4_0(54, "36.2mm"),
                    _36_8mm = new MicrophoneDistanceIndexStep_4_0(55, "36.8mm"),
                    _37_5mm = new MicrophoneDistanceIndexStep_4_0(56, "37.5mm"),
                    _38_2mm = new MicrophoneDistanceIndexStep_4_0(57, "38.2mm"),
                    _38_9mm = new MicrophoneDistanceIndexStep_4_0(58, "38.9mm"),
                    _39_5mm = new MicrophoneDistanceIndexStep_4_0(59, "39.5mm"),
                    _40_2mm = new MicrophoneDistanceIndexStep_4_0(60, "40.2mm"),
                    _40_9mm = new MicrophoneDistanceIndexStep_4_0(61, "40.9mm"),
                    _41_5mm = new MicrophoneDistanceIndexStep_4_0(62, "41.5mm"),
                    _42_2mm = new MicrophoneDistanceIndexStep_4_0(63, "42.2mm")
                );
            }


            
        }

        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class NumberOfActiveMicrophonesStep_4_0 : Step
        {
            #region members
            /*
                Fragment enum: NumberOfActiveMicrophones
                GUID: efd7a498-cfb7-4cf4-9c58-95e3673b83c2
                Description: generated with fapi builder 2.3.0.0
                */

            /// <summary>
            /// Unknown step value
            /// </summary>
            public static readonly NumberOfActiveMicrophonesStep_4_0 UnknownStepValue;

            /// <summary>
            /// The id of this value equals the count of active microphones, which is 0 here. Its
            /// registered name is "0".
            /// </summary>
            public static readonly NumberOfActiveMicrophonesStep_4_0 _0;

            /// <summary>
            /// The id equals the count, which is 1 here. Its registered name is "1".
            /// </summary>
            public static readonly NumberOfActiveMicrophonesStep_4_0 _1;

            /// <summary>
            /// The id equals the count, which is 2 here. Its registered name is "2".
            /// </summary>
            public static readonly NumberOfActiveMicrophonesStep_4_0 _2;

            /// <summary>
            /// Steps collection for this step (complete, ordered)
            /// </summary>
            public static readonly Steps<NumberOfActiveMicrophonesStep_4_0> Steps;
            #endregion

            #region public
            /// <summary>
            /// Explicit cast from int to step type
            /// </summary>
            public static explicit operator NumberOfActiveMicrophonesStep_4_0(int id)
            {
                // Ids 0, 1 and 2 map directly to microphone counts. The unknown value is
                // registered with id -1.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to step type
            /// </summary>
            public static explicit operator NumberOfActiveMicrophonesStep_4_0(string name)
            {
                // The registered names are the digits "0", "1" and "2", not the field names _0, _1
                // and _2.
                return Steps.GetStepByName(name);
            }
            #endregion

            /// <summary>
            /// Constructor with members for generation in IndexerCommit.Step.tt
            /// </summary>
            private NumberOfActiveMicrophonesStep_4_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// class constructor
            /// </summary>
            static NumberOfActiveMicrophonesStep_4_0()
            {
                // Ids are set equal to the microphone count they stand for, so id and meaning stay
                // aligned. The unknown value takes -1 so it cannot collide with a count of 0.
                Steps = new Steps<NumberOfActiveMicrophonesStep_4_0>(
                    UnknownStepValue = new NumberOfActiveMicrophonesStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - NumberOfActiveMicrophones"),
                    _0 = new NumberOfActiveMicrophonesStep_4_0(0, "0"),
                    _1 = new NumberOfActiveMicrophonesStep_4_0(1, "1"),
                    _2 = new NumberOfActiveMicrophonesStep_4_0(2, "2")
                );
            }


            
        }

        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class OlgFinishedStep_4_0 : Step
        {
            #region members
            /*
                Fragment enum: OlgFinished
                GUID: fb34df8c-d813-400b-9a80-a2068208dad3
                Description: generated with fapi builder 2.3.0.0
                */

            /// <summary>
            /// Unknown step value
            /// </summary>
            public static readonly OlgFinishedStep_4_0 UnknownStepValue;

            /// <summary>
            /// The id is 0 and the registered name is "OLG not finished", with spaces. The field
            /// name uses underscores instead.
            /// </summary>
            public static readonly OlgFinishedStep_4_0 OLG_not_finished;

            /// <summary>
            /// The id is 1 and the registered name is "OLG finished", with a space rather than the
            /// underscore in the field name.
            /// </summary>
            public static readonly OlgFinishedStep_4_0 OLG_finished;

            /// <summary>
            /// Steps collection for this step (complete, ordered)
            /// </summary>
            public static readonly Steps<OlgFinishedStep_4_0> Steps;
            #endregion

            #region public
            /// <summary>
            /// Explicit cast from int to step type
            /// </summary>
            public static explicit operator OlgFinishedStep_4_0(int id)
            {
                // The id is 0 for not finished, 1 for finished, and -1 for the unknown value.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to step type
            /// </summary>
            public static explicit operator OlgFinishedStep_4_0(string name)
            {
                // Names are registered with spaces ("OLG finished"), so a string taken from the
                // field name with underscores is not a registered name.
                return Steps.GetStepByName(name);
            }
            #endregion

            /// <summary>
            /// Constructor with members for generation in IndexerCommit.Step.tt
            /// </summary>
            private OlgFinishedStep_4_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// class constructor
            /// </summary>
            static OlgFinishedStep_4_0()
            {
                // Not finished is 0 and finished is 1. A caller can treat the id as a flag only
                // while this order is kept.
                Steps = new Steps<OlgFinishedStep_4_0>(
                    UnknownStepValue = new OlgFinishedStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - OlgFinished"),
                    OLG_not_finished = new OlgFinishedStep_4_0(0, "OLG not finished"),
                    OLG_finished = new OlgFinishedStep_4_0(1, "OLG finished")
                );
            }


            
        }

        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class OmniModeForMeasurementStep_4_0 : Step
        {
            #region members
            /*
                Fragment enum: OmniModeForMeasurement
                GUID: e78024f3-e590-49ba-b8fc-37731ee3983e
                Description: generated with fapi builder 2.3.0.0
                */

            /// <summary>
            /// Unknown step value
            /// </summary>
            public static readonly OmniModeForMeasurementStep_4_0 UnknownStepValue;

            /// <summary>
            /// The id here is 0, while the MicMode OmniSingle step has id 1. The two types number
            /// their values independently, so an id must not be carried from one to the other.
            /// </summary>
            public static readonly OmniModeForMeasurementStep_4_0 OmniSingle;

            /// <summary>
            /// The id here is 1, while the MicMode OmniDual step has id 2. The same name has a
            /// different number in each type.
            /// </summary>
            public static readonly OmniModeForMeasurementStep_4_0 OmniDual;

            /// <summary>
            /// Steps collection for this step (complete, ordered)
            /// </summary>
            public static readonly Steps<OmniModeForMeasurementStep_4_0> Steps;
            #endregion

            #region public
            /// <summary>
            /// Explicit cast from int to step type
            /// </summary>
            public static explicit operator OmniModeForMeasurementStep_4_0(int id)
            {
                // Only ids 0 and 1 are registered, plus -1 for the unknown value.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to step type
            /// </summary>
            public static explicit operator OmniModeForMeasurementStep_4_0(string name)
            {
                // The registered names "OmniSingle" and "OmniDual" are the same text as in the
                // MicMode step. A name lookup resolves within this type only.
                return Steps.GetStepByName(name);
            }
            #endregion

            /// <summary>
            /// Constructor with members for generation in IndexerCommit.Step.tt
            /// </summary>
            private OmniModeForMeasurementStep_4_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// class constructor
            /// </summary>
            static OmniModeForMeasurementStep_4_0()
            {
                // This set is a two-value subset numbered from 0. It is not a reuse of the MicMode
                // ids.
                Steps = new Steps<OmniModeForMeasurementStep_4_0>(
                    UnknownStepValue = new OmniModeForMeasurementStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - OmniModeForMeasurement"),
                    OmniSingle = new OmniModeForMeasurementStep_4_0(0, "OmniSingle"),
                    OmniDual = new OmniModeForMeasurementStep_4_0(1, "OmniDual")
                );
            }


            
        }

        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SignalSourceStep_4_0 : Step
        {
            #region members
            /*
                Fragment enum: SignalSource
                GUID: 2e1efcfb-c807-4bcd-a766-d2d8b1cc277c
                Description: generated with fapi builder 2.3.0.0
                */

            /// <summary>
            /// Unknown step value
            /// </summary>
            public static readonly SignalSourceStep_4_0 UnknownStepValue;

            /// <summary>
            /// NoSource
            /// </summary>
            public static readonly SignalSourceStep_4_0 NoSource;

            /// <summary>
            /// Mic
            /// </summary>
            public static readonly SignalSourceStep_4_0 Mic;

            /// <summary>
            /// TCoil
            /// </summary>
            public static readonly SignalSourceStep_4_0 TCoil;

            /// <summary>
            /// Dai
            /// </summary>
            public static readonly SignalSourceStep_4_0 Dai;

            /// <summary>
            /// Wla
            /// </summary>
            public static readonly SignalSourceStep_4_0 Wla;

            /// <summary>
            /// Steps collection for this step (complete, ordered)
            /// </summary>
            public static readonly Steps<SignalSourceStep_4_0> Steps;
            #endregion

            #region public
            /// <summary>
            /// Explicit cast from int to step type
            /// </summary>
            public static explicit operator SignalSourceStep_4_0(int id)
            {
                // Ids run from 0 (NoSource) to 4 (Wla), plus -1 for the unknown value.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to step type
            /// </summary>
            public static explicit operator SignalSourceStep_4_0(string name)
            {
                // The registered names are the field names exactly, for example "TCoil" with the
                // capital C.
                return Steps.GetStepByName(name);
            }
            #endregion

            /// <summary>
            /// Constructor with members for generation in IndexerCommit.Step.tt
            /// </summary>
            private SignalSourceStep_4_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// class constructor
            /// </summary>
            static SignalSourceStep_4_0()
            {
                // The ids run consecutively from 0 to 4, and 0 is used for "NoSource". A new
                // source should take id 5 so that stored ids keep their meaning.
                Steps = new Steps<SignalSourceStep_4_0>(
                    UnknownStepValue = new SignalSourceStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - SignalSource"),
                    NoSource = new SignalSourceStep_4_0(0, "NoSource"),
                    Mic = new SignalSourceStep_4_0(1, "Mic"),
                    TCoil = new SignalSourceStep_4_0(2, "TCoil"),
                    Dai = new SignalSourceStep_4_0(3, "Dai"),
                    Wla = new SignalSourceStep_4_0(4, "Wla")
                );
            }


            
        }

        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TcoilFelixCurrBoosterStep_4_0 : Step
        {
            #region members
            /*
                Fragment enum: TcoilFelixCurrBooster
                GUID: 74fd4e51-d251-4e57-bef9-9ac80bf3f250
                Description: auto-generated
                */

            /// <summary>
            /// Unknown step value
            /// </summary>
            public static readonly TcoilFelixCurrBoosterStep_4_0 UnknownStepValue;

            /// <summary>
            /// The id is 0 and the registered name is "lo current", lowercase and with a space,
            /// unlike the field name.
            /// </summary>
            public static readonly TcoilFelixCurrBoosterStep_4_0 Lo_current;

            /// <summary>
            /// The id is 1 and the registered name is "hi current", lowercase and with a space.
            /// </summary>
            public static readonly TcoilFelixCurrBoosterStep_4_0 Hi_current;

            /// <summary>
            /// Steps collection for this step (complete, ordered)
            /// </summary>
            public static readonly Steps<TcoilFelixCurrBoosterStep_4_0> Steps;
            #endregion

            #region public
            /// <summary>
            /// Explicit cast from int to step type
            /// </summary>
            public static explicit operator TcoilFelixCurrBoosterStep_4_0(int id)
            {
                // Only ids 0 and 1 are registered, plus -1 for the unknown value.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to step type
            /// </summary>
            public static explicit operator TcoilFelixCurrBoosterStep_4_0(string name)
            {
                // Names are registered in lowercase with a space ("lo current", "hi current"). A
                // string such as "Lo_current" does not match a registered name.
                return Steps.GetStepByName(name);
            }
            #endregion

            /// <summary>
            /// Constructor with members for generation in IndexerCommit.Step.tt
            /// </summary>
            private TcoilFelixCurrBoosterStep_4_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// class constructor
            /// </summary>
            static TcoilFelixCurrBoosterStep_4_0()
            {
                // Low current is 0 and high current is 1, so a higher id means the higher setting.
                Steps = new Steps<TcoilFelixCurrBoosterStep_4_0>(
                    UnknownStepValue = new TcoilFelixCurrBoosterStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - TcoilFelixCurrBooster"),
                    Lo_current = new TcoilFelixCurrBoosterStep_4_0(0, "lo current"),
                    Hi_current = new TcoilFelixCurrBoosterStep_4_0(1, "hi current")
                );
            }


            
        }

        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class TcoilFelixGainBoosterStep_4_0 : Step
        {
            #region members
            /*
                Fragment enum: TcoilFelixGainBooster
                GUID: 84e1a1d0-6d51-4d61-ab75-321d745bd018
                Description: auto-generated
                */

            /// <summary>
            /// Unknown step value
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_4_0 UnknownStepValue;

            /// <summary>
            /// 4.0dBuT/A
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_4_0 _40k;

            /// <summary>
            /// 6.0dBuT/A
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_4_0 _60k;

            /// <summary>
            /// 9.0dBuT/A
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_4_0 _90k;

            /// <summary>
            /// 13.2dBuT/A
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_4_0 _132k;

            /// <summary>
            /// Steps collection for this step (complete, ordered)
            /// </summary>
            public static readonly Steps<TcoilFelixGainBoosterStep_4_0> Steps;
            #endregion

            #region public
            /// <summary>
            /// Explicit cast from int to step type
            /// </summary>
            public static explicit operator TcoilFelixGainBoosterStep_4_0(int id)
            {
                // Converts a stored id to the matching step. The lookup uses the Steps collection
                // declared in this class.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to step type
            /// </summary>
            public static explicit operator TcoilFelixGainBoosterStep_4_0(string name)
            {
                // Converts a registered name to the matching step. The lookup uses the same Steps
                // collection as the int cast.
                return Steps.GetStepByName(name);
            }
            #endregion
        }

        #endregion
    }
}
