/*
 * Defines six closed sets of named values for the settings of the ElectroAcousticTest 2.0 service,
 * each one a sealed Step subclass nested in the partial ElectroAcousticTest class. Every set uses
 * the same pattern: a private constructor, so the static readonly fields declared inside the type
 * are its only instances; an UnknownStepValue marker with id -1; members whose ids count up from
 * 0; and a Steps collection that registers all of them. Callers turn a raw id or a name into a
 * member through two explicit cast operators, which hand the lookup to that Steps collection. All
 * six types carry the Obsolete attribute, so every reference to them raises a build warning with
 * the attribute's message.
 */
using System;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
		/// <summary>
		/// This is not the most recent FAPI service version, please update your feature implementation!
		/// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")] 
        public sealed class MicFrequencyCompensationOffsetStep_2_0 : Step
        {
            /// <summary>
            /// Do not use!!! It is just used as a marker to indicate unknown values and configurations (fapi framework purpose)
            /// </summary>
            public static readonly MicFrequencyCompensationOffsetStep_2_0 UnknownStepValue = new MicFrequencyCompensationOffsetStep_2_0(-1, "UnknownStepValue" + " - " + "ElectroAcousticTest 2.0" + " - " + "MicFrequencyCompensationOffset");
            /// <summary>
            /// The first constructor argument is the step id and the second the display name passed
            /// to the Step base. Ids run 0 to 3 in ascending frequency, so id 0 stands for no
            /// offset frequency and ids 1 to 3 roughly double the frequency each step (63, 125, 250
            /// Hz).
            /// </summary>
            public static readonly MicFrequencyCompensationOffsetStep_2_0 _0_Hz = new MicFrequencyCompensationOffsetStep_2_0(0, "0 Hz");
            public static readonly MicFrequencyCompensationOffsetStep_2_0 _63_Hz = new MicFrequencyCompensationOffsetStep_2_0(1, "63 Hz");
            public static readonly MicFrequencyCompensationOffsetStep_2_0 _125_Hz = new MicFrequencyCompensationOffsetStep_2_0(2, "125 Hz");
            /// <summary>
            /// This is the highest id in the set. A new frequency must take the next free id, 4,
            /// and must also be added to the Steps list below, or lookups will not find it.
            /// </summary>
            public static readonly MicFrequencyCompensationOffsetStep_2_0 _250_Hz = new MicFrequencyCompensationOffsetStep_2_0(3, "250 Hz");

            /// <summary>
            /// C# runs static field initializers in the order they appear in the text, so this
            /// collection must stay below every field it lists. If it were moved above them, it
            /// would receive null references in place of the steps. UnknownStepValue goes first,
            /// followed by the members in id order.
            /// </summary>
            public static readonly Steps<MicFrequencyCompensationOffsetStep_2_0> Steps = new Steps<MicFrequencyCompensationOffsetStep_2_0>(
                UnknownStepValue,
                _0_Hz,
                _63_Hz,
                _125_Hz,
                _250_Hz
            );
            /// <summary>
            /// The operator is explicit, so a raw int never turns into a step without a visible
            /// cast. For example, (MicFrequencyCompensationOffsetStep_2_0)1 asks the collection for
            /// id 1 and gets back _63_Hz. What an id with no matching step yields, for example 7 or
            /// -2, is decided by GetStepByID, not here.
            /// </summary>
            public static explicit operator MicFrequencyCompensationOffsetStep_2_0(int id)
            {
                return MicFrequencyCompensationOffsetStep_2_0.Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup is also delegated to the collection. The text to match is the second
            /// constructor argument, such as "125 Hz" with its space, and not the field name
            /// _125_Hz.
            /// </summary>
            public static explicit operator MicFrequencyCompensationOffsetStep_2_0(string name)
            {
                return MicFrequencyCompensationOffsetStep_2_0.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Keeping the constructor private stops code outside this type from creating extra
            /// instances with duplicate or unregistered ids. Any step that exists is therefore one
            /// of the fields above.
            /// </summary>
            private MicFrequencyCompensationOffsetStep_2_0(int id, string name)
                : base(id, name)
            {

            }
        }
		/// <summary>
		/// This is not the most recent FAPI service version, please update your feature implementation!
		/// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")] 
        public sealed class MicModeStep_2_0 : Step
        {
            /// <summary>
            /// Do not use!!! It is just used as a marker to indicate unknown values and configurations (fapi framework purpose)
            /// </summary>
            public static readonly MicModeStep_2_0 UnknownStepValue = new MicModeStep_2_0(-1, "UnknownStepValue" + " - " + "ElectroAcousticTest 2.0" + " - " + "MicMode");
            /// <summary>
            /// Disabled takes id 0. The other modes take consecutive ids up to 34, giving 35 modes
            /// plus the -1 marker, so the Steps list below holds 36 entries.
            /// </summary>
            public static readonly MicModeStep_2_0 Disabled = new MicModeStep_2_0(0, "Disabled");
            public static readonly MicModeStep_2_0 OmniSingle = new MicModeStep_2_0(1, "OmniSingle");
            public static readonly MicModeStep_2_0 OmniDual = new MicModeStep_2_0(2, "OmniDual");
            public static readonly MicModeStep_2_0 SpatialOmni = new MicModeStep_2_0(3, "SpatialOmni");
            /// <summary>
            /// Ids here do not follow grouping by mode family. SingleBinDirOmni is id 4, while its
            /// related single-bin modes SingleBinDirStatic, SingleBinDirAdap and
            /// AutoSingleBinDirAdap come at the end as ids 32 to 34, after the test modes.
            /// </summary>
            public static readonly MicModeStep_2_0 SingleBinDirOmni = new MicModeStep_2_0(4, "SingleBinDirOmni");
            public static readonly MicModeStep_2_0 DirStaticHP = new MicModeStep_2_0(5, "DirStaticHP");
            public static readonly MicModeStep_2_0 DirStaticFlat = new MicModeStep_2_0(6, "DirStaticFlat");
            public static readonly MicModeStep_2_0 DirAdapHP = new MicModeStep_2_0(7, "DirAdapHP");
            public static readonly MicModeStep_2_0 DirAdapFlat = new MicModeStep_2_0(8, "DirAdapFlat");
            public static readonly MicModeStep_2_0 AutoAdap = new MicModeStep_2_0(9, "AutoAdap");
            public static readonly MicModeStep_2_0 AutoFix = new MicModeStep_2_0(10, "AutoFix");
            public static readonly MicModeStep_2_0 SelDir = new MicModeStep_2_0(11, "SelDir");
            public static readonly MicModeStep_2_0 AutoSelDir = new MicModeStep_2_0(12, "AutoSelDir");
            public static readonly MicModeStep_2_0 NfcStatic = new MicModeStep_2_0(13, "NfcStatic");
            public static readonly MicModeStep_2_0 NfcAdap = new MicModeStep_2_0(14, "NfcAdap");
            public static readonly MicModeStep_2_0 AutoNfcAdap = new MicModeStep_2_0(15, "AutoNfcAdap");
            public static readonly MicModeStep_2_0 SlkStatic = new MicModeStep_2_0(16, "SlkStatic");
            public static readonly MicModeStep_2_0 SlkAdap = new MicModeStep_2_0(17, "SlkAdap");
            public static readonly MicModeStep_2_0 AutoSlkAdap = new MicModeStep_2_0(18, "AutoSlkAdap");
            public static readonly MicModeStep_2_0 AutoNfcSlkAdap = new MicModeStep_2_0(19, "AutoNfcSlkAdap");
            public static readonly MicModeStep_2_0 AutoNfcSelDirAdap = new MicModeStep_2_0(20, "AutoNfcSelDirAdap");
            /// <summary>
            /// Ids 21 to 24 are the modes whose names begin with Cal, and ids 25 to 31 are those
            /// whose names begin with Test. Code that tells these ranges apart by id depends on
            /// this exact numbering.
            /// </summary>
            public static readonly MicModeStep_2_0 CalOmniF = new MicModeStep_2_0(21, "CalOmniF");
            public static readonly MicModeStep_2_0 CalOmniR = new MicModeStep_2_0(22, "CalOmniR");
            public static readonly MicModeStep_2_0 CalDualOmni = new MicModeStep_2_0(23, "CalDualOmni");
            public static readonly MicModeStep_2_0 CalDir = new MicModeStep_2_0(24, "CalDir");
            public static readonly MicModeStep_2_0 TestDirHP = new MicModeStep_2_0(25, "TestDirHP");
            public static readonly MicModeStep_2_0 TestDirFlat = new MicModeStep_2_0(26, "TestDirFlat");
            public static readonly MicModeStep_2_0 TestAntiCard = new MicModeStep_2_0(27, "TestAntiCard");
            public static readonly MicModeStep_2_0 TestCrosTDmic = new MicModeStep_2_0(28, "TestCrosTDmic");
            public static readonly MicModeStep_2_0 TestBinEightDirStatic = new MicModeStep_2_0(29, "TestBinEightDirStatic");
            public static readonly MicModeStep_2_0 TestBinEightOmniSingle = new MicModeStep_2_0(30, "TestBinEightOmniSingle");
            public static readonly MicModeStep_2_0 TestWlaNoiser = new MicModeStep_2_0(31, "TestWlaNoiser");
            /// <summary>
            /// These last three modes have the highest ids in the set. Any new mode has to take id
            /// 35 or above, because changing an existing id would change which mode a stored
            /// integer maps back to.
            /// </summary>
            public static readonly MicModeStep_2_0 SingleBinDirStatic = new MicModeStep_2_0(32, "SingleBinDirStatic");
            public static readonly MicModeStep_2_0 SingleBinDirAdap = new MicModeStep_2_0(33, "SingleBinDirAdap");
            public static readonly MicModeStep_2_0 AutoSingleBinDirAdap = new MicModeStep_2_0(34, "AutoSingleBinDirAdap");

            /// <summary>
            /// The order of this list matches the id order of the fields, 0 to 34, with the marker
            /// first. This list must also stay below the fields for the same initialization-order
            /// reason as the other Steps collections in this file.
            /// </summary>
            public static readonly Steps<MicModeStep_2_0> Steps = new Steps<MicModeStep_2_0>(
                UnknownStepValue,
                Disabled,
                OmniSingle,
                OmniDual,
                SpatialOmni,
                SingleBinDirOmni,
                DirStaticHP,
                DirStaticFlat,
                DirAdapHP,
                DirAdapFlat,
                AutoAdap,
                AutoFix,
                SelDir,
                AutoSelDir,
                NfcStatic,
                NfcAdap,
                AutoNfcAdap,
                SlkStatic,
                SlkAdap,
                AutoSlkAdap,
                AutoNfcSlkAdap,
                AutoNfcSelDirAdap,
                CalOmniF,
                CalOmniR,
                CalDualOmni,
                CalDir,
                TestDirHP,
                TestDirFlat,
                TestAntiCard,
                TestCrosTDmic,
                TestBinEightDirStatic,
                TestBinEightOmniSingle,
                TestWlaNoiser,
                SingleBinDirStatic,
                SingleBinDirAdap,
                AutoSingleBinDirAdap
            );
            /// <summary>
            /// For example, (MicModeStep_2_0)9 returns AutoAdap, and (MicModeStep_2_0)0 returns
            /// Disabled, not the unknown marker, because the marker has id -1.
            /// </summary>
            public static explicit operator MicModeStep_2_0(int id)
            {
                return MicModeStep_2_0.Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string has to match the registered name, such as "DirAdapHP". These names are
            /// written the same way as the field names, so for this type
            /// nameof(MicModeStep_2_0.DirAdapHP) produces text that the lookup will find.
            /// </summary>
            public static explicit operator MicModeStep_2_0(string name)
            {
                return MicModeStep_2_0.Steps.GetStepByName(name);
            }
            /// <summary>
            /// As in the other step types, only the fields above can call this constructor, so the
            /// set of modes is fixed by this class.
            /// </summary>
            private MicModeStep_2_0(int id, string name)
                : base(id, name)
            {

            }
        }
		/// <summary>
		/// This is not the most recent FAPI service version, please update your feature implementation!
		/// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")] 
        public sealed class MicrophoneDistanceIndexStep_2_0 : Step
        {
            /// <summary>
            /// Do not use!!! It is just used as a marker to indicate unknown values and configurations (fapi framework purpose)
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_2_0 UnknownStepValue = new MicrophoneDistanceIndexStep_2_0(-1, "UnknownStepValue" + " - " + "ElectroAcousticTest 2.0" + " - " + "MicrophoneDistanceIndex");
            /// <summary>
            /// The id is an index from 0 to 63, 64 positions in total, and the name is the distance
            /// it stands for. The label rises by about two thirds of a millimetre per index, so
            /// index 3 is 2.0mm, index 15 is 10mm and index 63 is 42.2mm. Since the labels are
            /// rounded to one decimal, the gap between neighbouring labels varies a little.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_2_0 _0_0mm = new MicrophoneDistanceIndexStep_2_0(0, "0.0mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _0_7mm = new MicrophoneDistanceIndexStep_2_0(1, "0.7mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _1_3mm = new MicrophoneDistanceIndexStep_2_0(2, "1.3mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _2_0mm = new MicrophoneDistanceIndexStep_2_0(3, "2.0mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _2_7mm = new MicrophoneDistanceIndexStep_2_0(4, "2.7mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _3_3mm = new MicrophoneDistanceIndexStep_2_0(5, "3.3mm");
            /// <summary>
            /// Whole-millimetre values like this one are written without ".0", so this name is
            /// "4mm", while the name at index 0 is "0.0mm". A name lookup has to use each label
            /// exactly as it is written here.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_2_0 _4mm = new MicrophoneDistanceIndexStep_2_0(6, "4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _4_7mm = new MicrophoneDistanceIndexStep_2_0(7, "4.7mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _5_4mm = new MicrophoneDistanceIndexStep_2_0(8, "5.4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _6mm = new MicrophoneDistanceIndexStep_2_0(9, "6mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _6_7mm = new MicrophoneDistanceIndexStep_2_0(10, "6.7mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _7_4mm = new MicrophoneDistanceIndexStep_2_0(11, "7.4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _8mm = new MicrophoneDistanceIndexStep_2_0(12, "8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _8_7mm = new MicrophoneDistanceIndexStep_2_0(13, "8.7mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _9_4mm = new MicrophoneDistanceIndexStep_2_0(14, "9.4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _10mm = new MicrophoneDistanceIndexStep_2_0(15, "10mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _10_7mm = new MicrophoneDistanceIndexStep_2_0(16, "10.7mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _11_4mm = new MicrophoneDistanceIndexStep_2_0(17, "11.4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _12_1mm = new MicrophoneDistanceIndexStep_2_0(18, "12.1mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _12_7mm = new MicrophoneDistanceIndexStep_2_0(19, "12.7mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _13_4mm = new MicrophoneDistanceIndexStep_2_0(20, "13.4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _14_1mm = new MicrophoneDistanceIndexStep_2_0(21, "14.1mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _14_7mm = new MicrophoneDistanceIndexStep_2_0(22, "14.7mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _15_4mm = new MicrophoneDistanceIndexStep_2_0(23, "15.4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _16_1mm = new MicrophoneDistanceIndexStep_2_0(24, "16.1mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _16_7mm = new MicrophoneDistanceIndexStep_2_0(25, "16.7mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _17_4mm = new MicrophoneDistanceIndexStep_2_0(26, "17.4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _18_1mm = new MicrophoneDistanceIndexStep_2_0(27, "18.1mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _18_8mm = new MicrophoneDistanceIndexStep_2_0(28, "18.8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _19_4mm = new MicrophoneDistanceIndexStep_2_0(29, "19.4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _20_1mm = new MicrophoneDistanceIndexStep_2_0(30, "20.1mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _20_8mm = new MicrophoneDistanceIndexStep_2_0(31, "20.8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _21_4mm = new MicrophoneDistanceIndexStep_2_0(32, "21.4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _22_1mm = new MicrophoneDistanceIndexStep_2_0(33, "22.1mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _22_8mm = new MicrophoneDistanceIndexStep_2_0(34, "22.8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _23_4mm = new MicrophoneDistanceIndexStep_2_0(35, "23.4mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _24_1mm = new MicrophoneDistanceIndexStep_2_0(36, "24.1mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _24_8mm = new MicrophoneDistanceIndexStep_2_0(37, "24.8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _25_5mm = new MicrophoneDistanceIndexStep_2_0(38, "25.5mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _26_1mm = new MicrophoneDistanceIndexStep_2_0(39, "26.1mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _26_8mm = new MicrophoneDistanceIndexStep_2_0(40, "26.8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _27_5mm = new MicrophoneDistanceIndexStep_2_0(41, "27.5mm");
            /// <summary>
            /// The field names follow the labels with the decimal point changed to an underscore.
            /// To convert from a string, use the name text in the constructor call, not text
            /// rebuilt from the field name.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_2_0 _28_1mm = new MicrophoneDistanceIndexStep_2_0(42, "28,1mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _28_8mm = new MicrophoneDistanceIndexStep_2_0(43, "28.8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _29_5mm = new MicrophoneDistanceIndexStep_2_0(44, "29.5mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _30_1mm = new MicrophoneDistanceIndexStep_2_0(45, "30.1mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _30_8mm = new MicrophoneDistanceIndexStep_2_0(46, "30.8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _31_5mm = new MicrophoneDistanceIndexStep_2_0(47, "31.5mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _32_3mm = new MicrophoneDistanceIndexStep_2_0(48, "32.3mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _32_8mm = new MicrophoneDistanceIndexStep_2_0(49, "32.8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _33_5mm = new MicrophoneDistanceIndexStep_2_0(50, "33.5mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _34_2mm = new MicrophoneDistanceIndexStep_2_0(51, "34.2mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _34_8mm = new MicrophoneDistanceIndexStep_2_0(52, "34.8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _35_5mm = new MicrophoneDistanceIndexStep_2_0(53, "35.5mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _36_2mm = new MicrophoneDistanceIndexStep_2_0(54, "36.2mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _36_8mm = new MicrophoneDistanceIndexStep_2_0(55, "36.8mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _37_5mm = new MicrophoneDistanceIndexStep_2_0(56, "37.5mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _38_2mm = new MicrophoneDistanceIndexStep_2_0(57, "38.2mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _38_9mm = new MicrophoneDistanceIndexStep_2_0(58, "38.9mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _39_5mm = new MicrophoneDistanceIndexStep_2_0(59, "39.5mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _40_2mm = new MicrophoneDistanceIndexStep_2_0(60, "40.2mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _40_9mm = new MicrophoneDistanceIndexStep_2_0(61, "40.9mm");
            public static readonly MicrophoneDistanceIndexStep_2_0 _41_5mm = new MicrophoneDistanceIndexStep_2_0(62, "41.5mm");
            /// <summary>
            /// Index 63 is the last position. If it is treated as a 6-bit value, the range 0 to 63
            /// uses every value that fits, so no further distance could be added without a wider
            /// range.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_2_0 _42_2mm = new MicrophoneDistanceIndexStep_2_0(63, "42.2mm");

            /// <summary>
            /// The 64 distances follow the marker in index order. A field left out of this list
            /// would still exist as an object, but a cast from its id or name would not find it.
            /// </summary>
            public static readonly Steps<MicrophoneDistanceIndexStep_2_0> Steps = new Steps<MicrophoneDistanceIndexStep_2_0>(
                UnknownStepValue,
                _0_0mm,
                _0_7mm,
                _1_3mm,
                _2_0mm,
                _2_7mm,
                _3_3mm,
                _4mm,
                _4_7mm,
                _5_4mm,
                _6mm,
                _6_7mm,
                _7_4mm,
                _8mm,
                _8_7mm,
                _9_4mm,
                _10mm,
                _10_7mm,
                _11_4mm,
                _12_1mm,
                _12_7mm,
                _13_4mm,
                _14_1mm,
                _14_7mm,
                _15_4mm,
                _16_1mm,
                _16_7mm,
                _17_4mm,
                _18_1mm,
                _18_8mm,
                _19_4mm,
                _20_1mm,
                _20_8mm,
                _21_4mm,
                _22_1mm,
                _22_8mm,
                _23_4mm,
                _24_1mm,
                _24_8mm,
                _25_5mm,
                _26_1mm,
                _26_8mm,
                _27_5mm,
                _28_1mm,
                _28_8mm,
                _29_5mm,
                _30_1mm,
                _30_8mm,
                _31_5mm,
                _32_3mm,
                _32_8mm,
                _33_5mm,
                _34_2mm,
                _34_8mm,
                _35_5mm,
                _36_2mm,
                _36_8mm,
                _37_5mm,
                _38_2mm,
                _38_9mm,
                _39_5mm,
                _40_2mm,
                _40_9mm,
                _41_5mm,
                _42_2mm
            );
            /// <summary>
            /// For example, (MicrophoneDistanceIndexStep_2_0)15 returns _10mm. The int passed in is
            /// the index, not a distance in millimetres, so casting 10 gives _6_7mm and not 10mm.
            /// </summary>
            public static explicit operator MicrophoneDistanceIndexStep_2_0(int id)
            {
                return MicrophoneDistanceIndexStep_2_0.Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name must be the label text, for example "10.7mm" and not "_10_7mm".
            /// </summary>
            public static explicit operator MicrophoneDistanceIndexStep_2_0(string name)
            {
                return MicrophoneDistanceIndexStep_2_0.Steps.GetStepByName(name);
            }
            private MicrophoneDistanceIndexStep_2_0(int id, string name)
                : base(id, name)
            {

            }
        }
		/// <summary>
		/// This is not the most recent FAPI service version, please update your feature implementation!
		/// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")] 
        public sealed class MicPrimaryStep_2_0 : Step
        {
            /// <summary>
            /// Do not use!!! It is just used as a marker to indicate unknown values and configurations (fapi framework purpose)
            /// </summary>
            public static readonly MicPrimaryStep_2_0 UnknownStepValue = new MicPrimaryStep_2_0(-1, "UnknownStepValue" + " - " + "ElectroAcousticTest 2.0" + " - " + "MicPrimary");
            /// <summary>
            /// There are two choices, Front with id 0 and Rear with id 1, plus the -1 marker.
            /// </summary>
            public static readonly MicPrimaryStep_2_0 Front = new MicPrimaryStep_2_0(0, "Front");
            public static readonly MicPrimaryStep_2_0 Rear = new MicPrimaryStep_2_0(1, "Rear");

            /// <summary>
            /// The Steps list is declared after Front and Rear so that it captures those two
            /// instances rather than null references.
            /// </summary>
            public static readonly Steps<MicPrimaryStep_2_0> Steps = new Steps<MicPrimaryStep_2_0>(
                UnknownStepValue,
                Front,
                Rear
            );
            /// <summary>
            /// For example, (MicPrimaryStep_2_0)1 returns Rear. Any id other than -1, 0 or 1 has no
            /// member in this set, and its result is left to GetStepByID.
            /// </summary>
            public static explicit operator MicPrimaryStep_2_0(int id)
            {
                return MicPrimaryStep_2_0.Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names are case as written, "Front" and "Rear"; whether a different case also matches
            /// depends on GetStepByName.
            /// </summary>
            public static explicit operator MicPrimaryStep_2_0(string name)
            {
                return MicPrimaryStep_2_0.Steps.GetStepByName(name);
            }
            private MicPrimaryStep_2_0(int id, string name)
                : base(id, name)
            {

            }
        }
		/// <summary>
		/// This is not the most recent FAPI service version, please update your feature implementation!
		/// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")] 
        public sealed class MotionSensorAvailableStep_2_0 : Step
        {
            /// <summary>
            /// Do not use!!! It is just used as a marker to indicate unknown values and configurations (fapi framework purpose)
            /// </summary>
            public static readonly MotionSensorAvailableStep_2_0 UnknownStepValue = new MotionSensorAvailableStep_2_0(-1, "UnknownStepValue" + " - " + "ElectroAcousticTest 2.0" + " - " + "MotionSensorAvailable");
            /// <summary>
            /// Here id 0 means the sensor is absent and id 1 means it is present. The registered
            /// names are lowercase with spaces, "not available" and "available", which differ from
            /// the field names Not_available and Available.
            /// </summary>
            public static readonly MotionSensorAvailableStep_2_0 Not_available = new MotionSensorAvailableStep_2_0(0, "not available");
            public static readonly MotionSensorAvailableStep_2_0 Available = new MotionSensorAvailableStep_2_0(1, "available");

            /// <summary>
            /// The marker comes first, followed by ids 0 and 1 in order, following the same rule as
            /// the other Steps collections.
            /// </summary>
            public static readonly Steps<MotionSensorAvailableStep_2_0> Steps = new Steps<MotionSensorAvailableStep_2_0>(
                UnknownStepValue,
                Not_available,
                Available
            );
            /// <summary>
            /// For example, (MotionSensorAvailableStep_2_0)1 returns Available.
            /// </summary>
            public static explicit operator MotionSensorAvailableStep_2_0(int id)
            {
                return MotionSensorAvailableStep_2_0.Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string cast needs the lowercase registered text, for example "not available",
            /// not the field name "Not_available".
            /// </summary>
            public static explicit operator MotionSensorAvailableStep_2_0(string name)
            {
                return MotionSensorAvailableStep_2_0.Steps.GetStepByName(name);
            }
            private MotionSensorAvailableStep_2_0(int id, string name)
                : base(id, name)
            {

            }
        }
		/// <summary>
		/// This is not the most recent FAPI service version, please update your feature implementation!
		/// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")] 
        public sealed class NfcNotAvailableStep_2_0 : Step
        {
            /// <summary>
            /// Do not use!!! It is just used as a marker to indicate unknown values and configurations (fapi framework purpose)
            /// </summary>
            public static readonly NfcNotAvailableStep_2_0 UnknownStepValue = new NfcNotAvailableStep_2_0(-1, "UnknownStepValue" + " - " + "ElectroAcousticTest 2.0" + " - " + "NfcNotAvailable");
            /// <summary>
            /// The polarity is the reverse of the motion sensor type above. Here id 0 is "feature
            /// available" and id 1 is "feature not available", in keeping with the NotAvailable in
            /// the type name. Code that treats 1 as meaning present across these settings would
            /// read this one backwards.
            /// </summary>
            public static readonly NfcNotAvailableStep_2_0 Feature_available = new NfcNotAvailableStep_2_0(0, "feature available");
            public static readonly NfcNotAvailableStep_2_0 Feature_not_available = new NfcNotAvailableStep_2_0(1, "feature not available");

            /// <summary>
            /// The marker is followed by ids 0 and 1, in id order.
            /// </summary>
            public static readonly Steps<NfcNotAvailableStep_2_0> Steps = new Steps<NfcNotAvailableStep_2_0>(
                UnknownStepValue,
                Feature_available,
                Feature_not_available
            );
            /// <summary>
            /// For example, (NfcNotAvailableStep_2_0)0 returns Feature_available, which means the
            /// feature is present even though the id is 0.
            /// </summary>
            public static explicit operator NfcNotAvailableStep_2_0(int id)
            {
                return NfcNotAvailableStep_2_0.Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name must be the lowercase phrase, for example "feature not available".
            /// </summary>
            public static explicit operator NfcNotAvailableStep_2_0(string name)
            {
                return NfcNotAvailableStep_2_0.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Only the three fields above create instances of this type, which keeps its ids at
            /// -1, 0 and 1.
            /// </summary>
            private NfcNotAvailableStep_2_0(int id, string name)
                : base(id, name)
            {

            }
        }
    }
}
