
/*
 * Holds one closed lookup table per microphone-mode setting, each mapping a small integer id to a
 * fixed named instance. Every nested class has the same shape. A private constructor means its
 * static fields are its only instances. A sentinel with id -1 is kept out of the main array, and a
 * Steps collection is built from the remaining instances in id order. Two explicit casts turn a
 * raw int or a string into an instance by asking that collection. Ids belong to one table only,
 * because the same name can carry a different id in another table here.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        /// <summary>
        /// Table of 35 modes with ids 0 to 34, where a step's position in the Steps array equals
        /// its id: Disabled is at index 0 and AutoSingleBinDirAdap at index 34. Ids follow the
        /// declaration order, not groups of similar names, so SingleBinDirOmni is 4 while
        /// SingleBinDirStatic is 32.
        /// </summary>
        public sealed class MicModeStep_6_0 : Step 
        { 
            /// <summary>
            /// Private, so no code outside this class can create another MicModeStep_6_0. The set
            /// of values is exactly the static fields below, each created once with its own id.
            /// </summary>
            private MicModeStep_6_0(int id, string name): base(id, name) {}
            
            /// <summary>
            /// Sentinel with id -1, below the 0-based range of the real steps. Its name carries the
            /// table and the 6.0 tag, so it differs from every real step name. It goes to the Steps
            /// constructor as a separate argument and is not part of the array.
            /// </summary>
            public static readonly MicModeStep_6_0 UnknownStepValue = new MicModeStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - MicMode"); 
            /// <summary>
            /// Id 0 is a real mode, not the sentinel, so a stored 0 casts to Disabled; only -1 is
            /// set aside for UnknownStepValue.
            /// </summary>
            public static readonly MicModeStep_6_0 Disabled = new MicModeStep_6_0(0, "Disabled");
            public static readonly MicModeStep_6_0 OmniSingle = new MicModeStep_6_0(1, "OmniSingle");
            public static readonly MicModeStep_6_0 OmniDual = new MicModeStep_6_0(2, "OmniDual");
            public static readonly MicModeStep_6_0 SpatialOmni = new MicModeStep_6_0(3, "SpatialOmni");
            public static readonly MicModeStep_6_0 SingleBinDirOmni = new MicModeStep_6_0(4, "SingleBinDirOmni");
            public static readonly MicModeStep_6_0 DirStaticHP = new MicModeStep_6_0(5, "DirStaticHP");
            public static readonly MicModeStep_6_0 DirStaticFlat = new MicModeStep_6_0(6, "DirStaticFlat");
            public static readonly MicModeStep_6_0 DirAdapHP = new MicModeStep_6_0(7, "DirAdapHP");
            public static readonly MicModeStep_6_0 DirAdapFlat = new MicModeStep_6_0(8, "DirAdapFlat");
            public static readonly MicModeStep_6_0 AutoAdap = new MicModeStep_6_0(9, "AutoAdap");
            public static readonly MicModeStep_6_0 AutoFix = new MicModeStep_6_0(10, "AutoFix");
            public static readonly MicModeStep_6_0 SelDir = new MicModeStep_6_0(11, "SelDir");
            public static readonly MicModeStep_6_0 AutoSelDir = new MicModeStep_6_0(12, "AutoSelDir");
            public static readonly MicModeStep_6_0 NfcStatic = new MicModeStep_6_0(13, "NfcStatic");
            public static readonly MicModeStep_6_0 NfcAdap = new MicModeStep_6_0(14, "NfcAdap");
            public static readonly MicModeStep_6_0 AutoNfcAdap = new MicModeStep_6_0(15, "AutoNfcAdap");
            public static readonly MicModeStep_6_0 SlkStatic = new MicModeStep_6_0(16, "SlkStatic");
            public static readonly MicModeStep_6_0 SlkAdap = new MicModeStep_6_0(17, "SlkAdap");
            public static readonly MicModeStep_6_0 AutoSlkAdap = new MicModeStep_6_0(18, "AutoSlkAdap");
            public static readonly MicModeStep_6_0 AutoNfcSlkAdap = new MicModeStep_6_0(19, "AutoNfcSlkAdap");
            public static readonly MicModeStep_6_0 AutoNfcSelDirAdap = new MicModeStep_6_0(20, "AutoNfcSelDirAdap");
            public static readonly MicModeStep_6_0 CalOmniF = new MicModeStep_6_0(21, "CalOmniF");
            public static readonly MicModeStep_6_0 CalOmniR = new MicModeStep_6_0(22, "CalOmniR");
            public static readonly MicModeStep_6_0 CalDualOmni = new MicModeStep_6_0(23, "CalDualOmni");
            public static readonly MicModeStep_6_0 CalDir = new MicModeStep_6_0(24, "CalDir");
            public static readonly MicModeStep_6_0 TestDirHP = new MicModeStep_6_0(25, "TestDirHP");
            public static readonly MicModeStep_6_0 TestDirFlat = new MicModeStep_6_0(26, "TestDirFlat");
            public static readonly MicModeStep_6_0 TestAntiCard = new MicModeStep_6_0(27, "TestAntiCard");
            public static readonly MicModeStep_6_0 TestCrosTDmic = new MicModeStep_6_0(28, "TestCrosTDmic");
            public static readonly MicModeStep_6_0 TestBinEightDirStatic = new MicModeStep_6_0(29, "TestBinEightDirStatic");
            public static readonly MicModeStep_6_0 TestBinEightOmniSingle = new MicModeStep_6_0(30, "TestBinEightOmniSingle");
            public static readonly MicModeStep_6_0 TestWlaNoiser = new MicModeStep_6_0(31, "TestWlaNoiser");
            public static readonly MicModeStep_6_0 SingleBinDirStatic = new MicModeStep_6_0(32, "SingleBinDirStatic");
            public static readonly MicModeStep_6_0 SingleBinDirAdap = new MicModeStep_6_0(33, "SingleBinDirAdap");
            public static readonly MicModeStep_6_0 AutoSingleBinDirAdap = new MicModeStep_6_0(34, "AutoSingleBinDirAdap");
            
            /// <summary>
            /// Declared after every step field because C# runs static field initializers top to
            /// bottom; placed above them, this array would capture null references. The array lists
            /// ids in ascending order with index equal to id, so a new mode keeps that pattern by
            /// taking id 35 and going last.
            /// </summary>
            public static readonly Steps<MicModeStep_6_0> Steps =
                new Steps<MicModeStep_6_0>(UnknownStepValue, new MicModeStep_6_0[] {Disabled, OmniSingle, OmniDual, SpatialOmni, SingleBinDirOmni, DirStaticHP, DirStaticFlat, DirAdapHP, DirAdapFlat, AutoAdap, AutoFix, SelDir, AutoSelDir, NfcStatic, NfcAdap, AutoNfcAdap, SlkStatic, SlkAdap, AutoSlkAdap, AutoNfcSlkAdap, AutoNfcSelDirAdap, CalOmniF, CalOmniR, CalDualOmni, CalDir, TestDirHP, TestDirFlat, TestAntiCard, TestCrosTDmic, TestBinEightDirStatic, TestBinEightOmniSingle, TestWlaNoiser, SingleBinDirStatic, SingleBinDirAdap, AutoSingleBinDirAdap });
            /// <summary>
            /// Delegates to Steps.GetStepByID; for example (MicModeStep_6_0)5 asks for id 5, which
            /// in this table is DirStaticHP. What an id outside 0 to 34 yields is decided by Steps,
            /// not here.
            /// </summary>
            public static explicit operator MicModeStep_6_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Delegates to Steps.GetStepByName. In this table the names given to the constructor
            /// are spelled like the field names, so "AutoFix" is the name stored for id 10. Rules
            /// such as case handling belong to Steps.
            /// </summary>
            public static explicit operator MicModeStep_6_0(string name) { return Steps.GetStepByName(name); }
        }

        /// <summary>
        /// Seven curve-mapping entries with ids 0 to 6 in array order. Names recur in other tables
        /// with other ids: TCoil is 4 here but 3 in FogFrequencyShapingIndexStep_6_0, and Dai is 5
        /// here but 4 there. A raw id must therefore be cast with the table it was read for.
        /// </summary>
        public sealed class InputModeCurveMappingStep_6_0 : Step 
        { 
            private InputModeCurveMappingStep_6_0(int id, string name): base(id, name) {}
            
            /// <summary>
            /// Sentinel, id -1, passed apart from the array like in the other tables, with a name
            /// tagged with this table.
            /// </summary>
            public static readonly InputModeCurveMappingStep_6_0 UnknownStepValue = new InputModeCurveMappingStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - InputModeCurveMapping"); 
            public static readonly InputModeCurveMappingStep_6_0 Omni = new InputModeCurveMappingStep_6_0(0, "Omni");
            /// <summary>
            /// Spelled OmniSpatial, while MicModeStep_6_0 and FogFrequencyShapingIndexStep_6_0 use
            /// SpatialOmni. A string cast into this table has to use this spelling, because no
            /// entry here is named SpatialOmni.
            /// </summary>
            public static readonly InputModeCurveMappingStep_6_0 OmniSpatial = new InputModeCurveMappingStep_6_0(1, "OmniSpatial");
            public static readonly InputModeCurveMappingStep_6_0 DirFlat = new InputModeCurveMappingStep_6_0(2, "DirFlat");
            public static readonly InputModeCurveMappingStep_6_0 DirHP = new InputModeCurveMappingStep_6_0(3, "DirHP");
            public static readonly InputModeCurveMappingStep_6_0 TCoil = new InputModeCurveMappingStep_6_0(4, "TCoil");
            public static readonly InputModeCurveMappingStep_6_0 Dai = new InputModeCurveMappingStep_6_0(5, "Dai");
            /// <summary>
            /// Wla at id 6 has no entry of the same name in FogFrequencyShapingIndexStep_6_0, whose
            /// ids stop at 4.
            /// </summary>
            public static readonly InputModeCurveMappingStep_6_0 Wla = new InputModeCurveMappingStep_6_0(6, "Wla");
            
            /// <summary>
            /// Declared below the seven fields it lists so they are already set when the array is
            /// built. Index 0 to 6 equals each entry's id.
            /// </summary>
            public static readonly Steps<InputModeCurveMappingStep_6_0> Steps =
                new Steps<InputModeCurveMappingStep_6_0>(UnknownStepValue, new InputModeCurveMappingStep_6_0[] {Omni, OmniSpatial, DirFlat, DirHP, TCoil, Dai, Wla });
            /// <summary>
            /// (InputModeCurveMappingStep_6_0)4 asks Steps for id 4, which here is TCoil. The same
            /// int cast to FogFrequencyShapingIndexStep_6_0 names Dai.
            /// </summary>
            public static explicit operator InputModeCurveMappingStep_6_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator InputModeCurveMappingStep_6_0(string name) { return Steps.GetStepByName(name); }
        }

        /// <summary>
        /// Seven entries with ids 0 to 6. Names shared with MicModeStep_6_0 do not share ids:
        /// SelDir is 4 here but 11 there, so a value of one type cannot be turned into the other by
        /// reusing its id.
        /// </summary>
        public sealed class FittingMicModeStep_6_0 : Step 
        { 
            private FittingMicModeStep_6_0(int id, string name): base(id, name) {}
            
            public static readonly FittingMicModeStep_6_0 UnknownStepValue = new FittingMicModeStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - FittingMicMode"); 
            public static readonly FittingMicModeStep_6_0 Omni = new FittingMicModeStep_6_0(0, "Omni");
            public static readonly FittingMicModeStep_6_0 Directional = new FittingMicModeStep_6_0(1, "Directional");
            /// <summary>
            /// Nfc and Slk at 2 and 3 appear again combined as NfcSlk at 5. Each is its own id, not
            /// a sum or bit set of the others.
            /// </summary>
            public static readonly FittingMicModeStep_6_0 Nfc = new FittingMicModeStep_6_0(2, "Nfc");
            public static readonly FittingMicModeStep_6_0 Slk = new FittingMicModeStep_6_0(3, "Slk");
            public static readonly FittingMicModeStep_6_0 SelDir = new FittingMicModeStep_6_0(4, "SelDir");
            public static readonly FittingMicModeStep_6_0 NfcSlk = new FittingMicModeStep_6_0(5, "NfcSlk");
            /// <summary>
            /// Highest id, 6, and last in the array below.
            /// </summary>
            public static readonly FittingMicModeStep_6_0 NfcSelDir = new FittingMicModeStep_6_0(6, "NfcSelDir");
            
            /// <summary>
            /// Built after its seven fields for the same initialization-order reason as the other
            /// tables, with index equal to id.
            /// </summary>
            public static readonly Steps<FittingMicModeStep_6_0> Steps =
                new Steps<FittingMicModeStep_6_0>(UnknownStepValue, new FittingMicModeStep_6_0[] {Omni, Directional, Nfc, Slk, SelDir, NfcSlk, NfcSelDir });
            /// <summary>
            /// Casting delegates to Steps; for example 1 asks for Directional.
            /// </summary>
            public static explicit operator FittingMicModeStep_6_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator FittingMicModeStep_6_0(string name) { return Steps.GetStepByName(name); }
        }

        public sealed partial class MicrophoneDistanceIndexStep_6_0 : Step 
        { 
            /// <summary>
            /// Table of 64 entries with ids 0 to 63, each labelled with a distance in millimetres.
            /// The label is only text, and nothing here computes millimetres from the id: to learn
            /// the distance for id 15 a caller reads this table, which gives "10mm".
            /// </summary>
            private MicrophoneDistanceIndexStep_6_0(int id, string name): base(id, name) {}
            
            /// <summary>
            /// Sentinel at id -1, outside the 0 to 63 range, tagged with this table's name.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_6_0 UnknownStepValue = new MicrophoneDistanceIndexStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - MicrophoneDistanceIndex"); 
            /// <summary>
            /// Field names add a leading underscore and replace the dot with an underscore because
            /// a C# identifier cannot start with a digit or contain a dot. The name stored for this
            /// step is "0.0mm", not the field name.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_6_0 _0_0mm = new MicrophoneDistanceIndexStep_6_0(0, "0.0mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _0_7mm = new MicrophoneDistanceIndexStep_6_0(1, "0.7mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _1_3mm = new MicrophoneDistanceIndexStep_6_0(2, "1.3mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _2_0mm = new MicrophoneDistanceIndexStep_6_0(3, "2.0mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _2_7mm = new MicrophoneDistanceIndexStep_6_0(4, "2.7mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _3_3mm = new MicrophoneDistanceIndexStep_6_0(5, "3.3mm");
            /// <summary>
            /// Whole values drop the decimal in their stored name, so this one is "4mm" while id 3
            /// is "2.0mm". A name built with one fixed decimal, such as "4.0mm", is not the stored
            /// name of any step here.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_6_0 _4mm = new MicrophoneDistanceIndexStep_6_0(6, "4mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _4_7mm = new MicrophoneDistanceIndexStep_6_0(7, "4.7mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _5_4mm = new MicrophoneDistanceIndexStep_6_0(8, "5.4mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _6mm = new MicrophoneDistanceIndexStep_6_0(9, "6mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _6_7mm = new MicrophoneDistanceIndexStep_6_0(10, "6.7mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _7_4mm = new MicrophoneDistanceIndexStep_6_0(11, "7.4mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _8mm = new MicrophoneDistanceIndexStep_6_0(12, "8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _8_7mm = new MicrophoneDistanceIndexStep_6_0(13, "8.7mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _9_4mm = new MicrophoneDistanceIndexStep_6_0(14, "9.4mm");
            /// <summary>
            /// Id 15 has the label "10mm". Neighbouring ids differ by less than one millimetre, so
            /// ids and labels cannot be swapped for one another.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_6_0 _10mm = new MicrophoneDistanceIndexStep_6_0(15, "10mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _10_7mm = new MicrophoneDistanceIndexStep_6_0(16, "10.7mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _11_4mm = new MicrophoneDistanceIndexStep_6_0(17, "11.4mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _12_1mm = new MicrophoneDistanceIndexStep_6_0(18, "12.1mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _12_7mm = new MicrophoneDistanceIndexStep_6_0(19, "12.7mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _13_4mm = new MicrophoneDistanceIndexStep_6_0(20, "13.4mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _14_1mm = new MicrophoneDistanceIndexStep_6_0(21, "14.1mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _14_7mm = new MicrophoneDistanceIndexStep_6_0(22, "14.7mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _15_4mm = new MicrophoneDistanceIndexStep_6_0(23, "15.4mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _16_1mm = new MicrophoneDistanceIndexStep_6_0(24, "16.1mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _16_7mm = new MicrophoneDistanceIndexStep_6_0(25, "16.7mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _17_4mm = new MicrophoneDistanceIndexStep_6_0(26, "17.4mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _18_1mm = new MicrophoneDistanceIndexStep_6_0(27, "18.1mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _18_8mm = new MicrophoneDistanceIndexStep_6_0(28, "18.8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _19_4mm = new MicrophoneDistanceIndexStep_6_0(29, "19.4mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _20_1mm = new MicrophoneDistanceIndexStep_6_0(30, "20.1mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _20_8mm = new MicrophoneDistanceIndexStep_6_0(31, "20.8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _21_4mm = new MicrophoneDistanceIndexStep_6_0(32, "21.4mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _22_1mm = new MicrophoneDistanceIndexStep_6_0(33, "22.1mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _22_8mm = new MicrophoneDistanceIndexStep_6_0(34, "22.8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _23_4mm = new MicrophoneDistanceIndexStep_6_0(35, "23.4mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _24_1mm = new MicrophoneDistanceIndexStep_6_0(36, "24.1mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _24_8mm = new MicrophoneDistanceIndexStep_6_0(37, "24.8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _25_5mm = new MicrophoneDistanceIndexStep_6_0(38, "25.5mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _26_1mm = new MicrophoneDistanceIndexStep_6_0(39, "26.1mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _26_8mm = new MicrophoneDistanceIndexStep_6_0(40, "26.8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _27_5mm = new MicrophoneDistanceIndexStep_6_0(41, "27.5mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _28_1mm = new MicrophoneDistanceIndexStep_6_0(42, "28.1mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _28_8mm = new MicrophoneDistanceIndexStep_6_0(43, "28.8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _29_5mm = new MicrophoneDistanceIndexStep_6_0(44, "29.5mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _30_1mm = new MicrophoneDistanceIndexStep_6_0(45, "30.1mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _30_8mm = new MicrophoneDistanceIndexStep_6_0(46, "30.8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _31_5mm = new MicrophoneDistanceIndexStep_6_0(47, "31.5mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _32_3mm = new MicrophoneDistanceIndexStep_6_0(48, "32.3mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _32_8mm = new MicrophoneDistanceIndexStep_6_0(49, "32.8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _33_5mm = new MicrophoneDistanceIndexStep_6_0(50, "33.5mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _34_2mm = new MicrophoneDistanceIndexStep_6_0(51, "34.2mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _34_8mm = new MicrophoneDistanceIndexStep_6_0(52, "34.8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _35_5mm = new MicrophoneDistanceIndexStep_6_0(53, "35.5mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _36_2mm = new MicrophoneDistanceIndexStep_6_0(54, "36.2mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _36_8mm = new MicrophoneDistanceIndexStep_6_0(55, "36.8mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _37_5mm = new MicrophoneDistanceIndexStep_6_0(56, "37.5mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _38_2mm = new MicrophoneDistanceIndexStep_6_0(57, "38.2mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _38_9mm = new MicrophoneDistanceIndexStep_6_0(58, "38.9mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _39_5mm = new MicrophoneDistanceIndexStep_6_0(59, "39.5mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _40_2mm = new MicrophoneDistanceIndexStep_6_0(60, "40.2mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _40_9mm = new MicrophoneDistanceIndexStep_6_0(61, "40.9mm");
            public static readonly MicrophoneDistanceIndexStep_6_0 _41_5mm = new MicrophoneDistanceIndexStep_6_0(62, "41.5mm");
            /// <summary>
            /// Highest id, 63, and the last entry of the array below.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_6_0 _42_2mm = new MicrophoneDistanceIndexStep_6_0(63, "42.2mm");
            
            /// <summary>
            /// Lists all 64 references in id order and must stay below them so that none is null
            /// when the array is built. If a field is added or removed, the array must change with
            /// it, because the casts only see what this array holds.
            /// </summary>
            public static readonly Steps<MicrophoneDistanceIndexStep_6_0> Steps =
                new Steps<MicrophoneDistanceIndexStep_6_0>(UnknownStepValue, new MicrophoneDistanceIndexStep_6_0[] {_0_0mm, _0_7mm, _1_3mm, _2_0mm, _2_7mm, _3_3mm, _4mm, _4_7mm, _5_4mm, _6mm, _6_7mm, _7_4mm, _8mm, _8_7mm, _9_4mm, _10mm, _10_7mm, _11_4mm, _12_1mm, _12_7mm, _13_4mm, _14_1mm, _14_7mm, _15_4mm, _16_1mm, _16_7mm, _17_4mm, _18_1mm, _18_8mm, _19_4mm, _20_1mm, _20_8mm, _21_4mm, _22_1mm, _22_8mm, _23_4mm, _24_1mm, _24_8mm, _25_5mm, _26_1mm, _26_8mm, _27_5mm, _28_1mm, _28_8mm, _29_5mm, _30_1mm, _30_8mm, _31_5mm, _32_3mm, _32_8mm, _33_5mm, _34_2mm, _34_8mm, _35_5mm, _36_2mm, _36_8mm, _37_5mm, _38_2mm, _38_9mm, _39_5mm, _40_2mm, _40_9mm, _41_5mm, _42_2mm });
            /// <summary>
            /// For example (MicrophoneDistanceIndexStep_6_0)15 asks Steps for id 15, which in this
            /// table is _10mm.
            /// </summary>
            public static explicit operator MicrophoneDistanceIndexStep_6_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// The string to pass is the label with its unit, such as "10.7mm", not the field name
            /// _10_7mm.
            /// </summary>
            public static explicit operator MicrophoneDistanceIndexStep_6_0(string name) { return Steps.GetStepByName(name); }
        }

        /// <summary>
        /// Four reference-frequency entries with ids 0 to 3. The stored names have no space before
        /// the unit, such as "53Hz", unlike the next table.
        /// </summary>
        public sealed class MatchingRefFrequencyStep_6_0 : Step 
        { 
            private MatchingRefFrequencyStep_6_0(int id, string name): base(id, name) {}
            
            public static readonly MatchingRefFrequencyStep_6_0 UnknownStepValue = new MatchingRefFrequencyStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - MatchingRefFrequency"); 
            /// <summary>
            /// Leading underscore because an identifier cannot start with a digit; the stored name
            /// is "53Hz".
            /// </summary>
            public static readonly MatchingRefFrequencyStep_6_0 _53Hz = new MatchingRefFrequencyStep_6_0(0, "53Hz");
            public static readonly MatchingRefFrequencyStep_6_0 _61Hz = new MatchingRefFrequencyStep_6_0(1, "61Hz");
            public static readonly MatchingRefFrequencyStep_6_0 _68Hz = new MatchingRefFrequencyStep_6_0(2, "68Hz");
            public static readonly MatchingRefFrequencyStep_6_0 _75Hz = new MatchingRefFrequencyStep_6_0(3, "75Hz");
            
            /// <summary>
            /// Built after its four fields, with index equal to id, so a cast of 3 asks for _75Hz.
            /// </summary>
            public static readonly Steps<MatchingRefFrequencyStep_6_0> Steps =
                new Steps<MatchingRefFrequencyStep_6_0>(UnknownStepValue, new MatchingRefFrequencyStep_6_0[] {_53Hz, _61Hz, _68Hz, _75Hz });
            public static explicit operator MatchingRefFrequencyStep_6_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator MatchingRefFrequencyStep_6_0(string name) { return Steps.GetStepByName(name); }
        }

        /// <summary>
        /// Four offset entries with ids 0 to 3. The stored names put a space before the unit, as in
        /// "0 Hz". A string cast must follow this format, which differs from
        /// MatchingRefFrequencyStep_6_0.
        /// </summary>
        public sealed class MicFrequencyCompensationOffsetStep_6_0 : Step 
        { 
            private MicFrequencyCompensationOffsetStep_6_0(int id, string name): base(id, name) {}
            
            public static readonly MicFrequencyCompensationOffsetStep_6_0 UnknownStepValue = new MicFrequencyCompensationOffsetStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - MicFrequencyCompensationOffset"); 
            /// <summary>
            /// Id 0 is a real step labelled "0 Hz", not the sentinel; only -1 is the sentinel.
            /// </summary>
            public static readonly MicFrequencyCompensationOffsetStep_6_0 _0_Hz = new MicFrequencyCompensationOffsetStep_6_0(0, "0 Hz");
            public static readonly MicFrequencyCompensationOffsetStep_6_0 _63_Hz = new MicFrequencyCompensationOffsetStep_6_0(1, "63 Hz");
            public static readonly MicFrequencyCompensationOffsetStep_6_0 _125_Hz = new MicFrequencyCompensationOffsetStep_6_0(2, "125 Hz");
            public static readonly MicFrequencyCompensationOffsetStep_6_0 _250_Hz = new MicFrequencyCompensationOffsetStep_6_0(3, "250 Hz");
            
            /// <summary>
            /// Declared below its four fields so all are set when the array is built; index equals
            /// id.
            /// </summary>
            public static readonly Steps<MicFrequencyCompensationOffsetStep_6_0> Steps =
                new Steps<MicFrequencyCompensationOffsetStep_6_0>(UnknownStepValue, new MicFrequencyCompensationOffsetStep_6_0[] {_0_Hz, _63_Hz, _125_Hz, _250_Hz });
            public static explicit operator MicFrequencyCompensationOffsetStep_6_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator MicFrequencyCompensationOffsetStep_6_0(string name) { return Steps.GetStepByName(name); }
        }

        /// <summary>
        /// Four entries whose dB labels fall as the id rises: id 0 is "12 dB" and id 3 is "3 dB", 3
        /// dB apart. A larger id therefore means a smaller upper limit, not a larger one.
        /// </summary>
        public sealed class FmmLimitUpperStep_6_0 : Step 
        { 
            private FmmLimitUpperStep_6_0(int id, string name): base(id, name) {}
            
            /// <summary>
            /// Sentinel at id -1, passed apart from the array like in every table here.
            /// </summary>
            public static readonly FmmLimitUpperStep_6_0 UnknownStepValue = new FmmLimitUpperStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - FmmLimitUpper"); 
            public static readonly FmmLimitUpperStep_6_0 _12_dB = new FmmLimitUpperStep_6_0(0, "12 dB");
            public static readonly FmmLimitUpperStep_6_0 _9_dB = new FmmLimitUpperStep_6_0(1, "9 dB");
            public static readonly FmmLimitUpperStep_6_0 _6_dB = new FmmLimitUpperStep_6_0(2, "6 dB");
            public static readonly FmmLimitUpperStep_6_0 _3_dB = new FmmLimitUpperStep_6_0(3, "3 dB");
            
            /// <summary>
            /// Array order 12, 9, 6, 3 matches ids 0 to 3, so a cast of 2 asks for _6_dB.
            /// </summary>
            public static readonly Steps<FmmLimitUpperStep_6_0> Steps =
                new Steps<FmmLimitUpperStep_6_0>(UnknownStepValue, new FmmLimitUpperStep_6_0[] {_12_dB, _9_dB, _6_dB, _3_dB });
            public static explicit operator FmmLimitUpperStep_6_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator FmmLimitUpperStep_6_0(string name) { return Steps.GetStepByName(name); }
        }

        /// <summary>
        /// Mirror of FmmLimitUpperStep_6_0 with negative labels. The same id gives the same
        /// magnitude, so id 1 is "9 dB" there and "-9 dB" here. In both tables the magnitude
        /// shrinks toward zero as the id grows.
        /// </summary>
        public sealed class FmmLimitLowerStep_6_0 : Step 
        { 
            private FmmLimitLowerStep_6_0(int id, string name): base(id, name) {}
            
            public static readonly FmmLimitLowerStep_6_0 UnknownStepValue = new FmmLimitLowerStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - FmmLimitLower"); 
            /// <summary>
            /// Spelled with Minus because '-' cannot appear in a C# identifier; the stored name is
            /// "-12 dB".
            /// </summary>
            public static readonly FmmLimitLowerStep_6_0 Minus12_dB = new FmmLimitLowerStep_6_0(0, "-12 dB");
            public static readonly FmmLimitLowerStep_6_0 Minus9_dB = new FmmLimitLowerStep_6_0(1, "-9 dB");
            public static readonly FmmLimitLowerStep_6_0 Minus6_dB = new FmmLimitLowerStep_6_0(2, "-6 dB");
            public static readonly FmmLimitLowerStep_6_0 Minus3_dB = new FmmLimitLowerStep_6_0(3, "-3 dB");
            
            /// <summary>
            /// Built after its four fields, with index equal to id, so a cast of 3 asks for
            /// Minus3_dB.
            /// </summary>
            public static readonly Steps<FmmLimitLowerStep_6_0> Steps =
                new Steps<FmmLimitLowerStep_6_0>(UnknownStepValue, new FmmLimitLowerStep_6_0[] {Minus12_dB, Minus9_dB, Minus6_dB, Minus3_dB });
            public static explicit operator FmmLimitLowerStep_6_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator FmmLimitLowerStep_6_0(string name) { return Steps.GetStepByName(name); }
        }

        /// <summary>
        /// Three delay settings with ids 0 to 2, two fixed times and one automatic.
        /// </summary>
        public sealed class MicDelayModeStep_6_0 : Step 
        { 
            private MicDelayModeStep_6_0(int id, string name): base(id, name) {}
            
            public static readonly MicDelayModeStep_6_0 UnknownStepValue = new MicDelayModeStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - MicDelayMode"); 
            /// <summary>
            /// Leading underscore because an identifier cannot start with a digit; the stored name
            /// is "6ms".
            /// </summary>
            public static readonly MicDelayModeStep_6_0 _6ms = new MicDelayModeStep_6_0(0, "6ms");
            public static readonly MicDelayModeStep_6_0 _8ms = new MicDelayModeStep_6_0(1, "8ms");
            /// <summary>
            /// The stored name is lowercase "automatic" while the field is Automatic. It is the
            /// only name in this file that differs from its field name by case alone, so whether a
            /// cast of "Automatic" matches depends on how Steps compares names.
            /// </summary>
            public static readonly MicDelayModeStep_6_0 Automatic = new MicDelayModeStep_6_0(2, "automatic");
            
            /// <summary>
            /// Built after its three fields, with index equal to id, so a cast of 2 asks for
            /// Automatic.
            /// </summary>
            public static readonly Steps<MicDelayModeStep_6_0> Steps =
                new Steps<MicDelayModeStep_6_0>(UnknownStepValue, new MicDelayModeStep_6_0[] {_6ms, _8ms, Automatic });
            public static explicit operator MicDelayModeStep_6_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator MicDelayModeStep_6_0(string name) { return Steps.GetStepByName(name); }
        }

        /// <summary>
        /// Five frequency-shaping entries with ids 0 to 4. The same names have different ids in
        /// InputModeCurveMappingStep_6_0: TCoil is 3 here but 4 there, and Dai is 4 here but 5
        /// there.
        /// </summary>
        public sealed class FogFrequencyShapingIndexStep_6_0 : Step 
        { 
            private FogFrequencyShapingIndexStep_6_0(int id, string name): base(id, name) {}
            
            public static readonly FogFrequencyShapingIndexStep_6_0 UnknownStepValue = new FogFrequencyShapingIndexStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - FogFrequencyShapingIndex"); 
            public static readonly FogFrequencyShapingIndexStep_6_0 Omni = new FogFrequencyShapingIndexStep_6_0(0, "Omni");
            /// <summary>
            /// SpatialOmni is 1 here but 3 in MicModeStep_6_0, and InputModeCurveMappingStep_6_0
            /// spells its entry OmniSpatial.
            /// </summary>
            public static readonly FogFrequencyShapingIndexStep_6_0 SpatialOmni = new FogFrequencyShapingIndexStep_6_0(1, "SpatialOmni");
            /// <summary>
            /// One Dir entry here, where InputModeCurveMappingStep_6_0 has DirFlat at 2 and DirHP
            /// at 3. That shifts every later id down by one compared with that table.
            /// </summary>
            public static readonly FogFrequencyShapingIndexStep_6_0 Dir = new FogFrequencyShapingIndexStep_6_0(2, "Dir");
            public static readonly FogFrequencyShapingIndexStep_6_0 TCoil = new FogFrequencyShapingIndexStep_6_0(3, "TCoil");
            /// <summary>
            /// Highest id here, 4, and last in the array below.
            /// </summary>
            public static readonly FogFrequencyShapingIndexStep_6_0 Dai = new FogFrequencyShapingIndexStep_6_0(4, "Dai");
            
            /// <summary>
            /// Must stay below the five fields it lists so none is null when it is built; index 0
            /// to 4 equals each entry's id.
            /// </summary>
            public static readonly Steps<FogFrequencyShapingIndexStep_6_0> Steps =
                new Steps<FogFrequencyShapingIndexStep_6_0>(UnknownStepValue, new FogFrequencyShapingIndexStep_6_0[] {Omni, SpatialOmni, Dir, TCoil, Dai });
            /// <summary>
            /// (FogFrequencyShapingIndexStep_6_0)3 asks Steps for id 3, which here is TCoil. In
            /// InputModeCurveMappingStep_6_0 the same int names DirHP.
            /// </summary>
            public static explicit operator FogFrequencyShapingIndexStep_6_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// The string must match a name in this table, such as "SpatialOmni"; "OmniSpatial" is
            /// the spelling used in InputModeCurveMappingStep_6_0, and what an unmatched name
            /// returns is decided by Steps.
            /// </summary>
            public static explicit operator FogFrequencyShapingIndexStep_6_0(string name) { return Steps.GetStepByName(name); }
        }

    }
}
