/*
 * Defines fixed sets of named values for microphone-mode settings, one sealed nested class per
 * setting, each holding its values as static instances that pair an integer id with a display
 * label. Each class's static constructor builds all its instances and assigns each to its named
 * field inside the array passed to a Steps<T> registry. It also hands that registry a separate
 * entry with id -1, held in UnknownStepValue. In the classes that declare them, explicit casts
 * from int and from string go through that registry's GetStepByID and GetStepByName. Because C#
 * runs a static constructor before any static member is first used, the registry is filled before
 * any cast runs.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed partial class MicrophoneDistanceIndexStep_6_0 : Step
        {
            /// <summary>
            /// Builds 64 distance values with ids 0 to 63, each labelled in millimetres. The ids
            /// rise by one while the labels rise by roughly two thirds of a millimetre, so id 3 is
            /// labelled "2.0mm" and id 15 "10mm".
            /// </summary>
            static MicrophoneDistanceIndexStep_6_0()
            {
                // The assignment to UnknownStepValue sits inside the first constructor argument,
                // so that instance exists and its field is set before the array is built. Its id
                // of -1 lies outside the 0 to 63 range used below, so it never shares an id with a
                // listed step.
                Steps = new Steps<MicMode.MicrophoneDistanceIndexStep_6_0>(UnknownStepValue = new MicMode.MicrophoneDistanceIndexStep_6_0(-1, @"UnknownStepValue - MicMode 6.0 - MicrophoneDistanceIndex"),
                       new MicMode.MicrophoneDistanceIndexStep_6_0[] {
                         _0_0mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 0, @"0.0mm" ),
                         _0_7mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 1, @"0.7mm" ),
                         _1_3mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 2, @"1.3mm" ),
                         _2_0mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 3, @"2.0mm" ),
                         _2_7mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 4, @"2.7mm" ),
                         _3_3mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 5, @"3.3mm" ),
                         _4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 6, @"4mm" ),
                         _4_7mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 7, @"4.7mm" ),
                         _5_4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 8, @"5.4mm" ),
                         _6mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 9, @"6mm" ),
                         _6_7mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 10, @"6.7mm" ),
                         _7_4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 11, @"7.4mm" ),
                         _8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 12, @"8mm" ),
                         _8_7mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 13, @"8.7mm" ),
                         _9_4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 14, @"9.4mm" ),
                         _10mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 15, @"10mm" ),
                         _10_7mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 16, @"10.7mm" ),
                         _11_4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 17, @"11.4mm" ),
                         _12_1mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 18, @"12.1mm" ),
                         _12_7mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 19, @"12.7mm" ),
                         _13_4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 20, @"13.4mm" ),
                         _14_1mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 21, @"14.1mm" ),
                         _14_7mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 22, @"14.7mm" ),
                         _15_4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 23, @"15.4mm" ),
                         _16_1mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 24, @"16.1mm" ),
                         _16_7mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 25, @"16.7mm" ),
                         _17_4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 26, @"17.4mm" ),
                         _18_1mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 27, @"18.1mm" ),
                         _18_8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 28, @"18.8mm" ),
                         _19_4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 29, @"19.4mm" ),
                         _20_1mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 30, @"20.1mm" ),
                         _20_8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 31, @"20.8mm" ),
                         _21_4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 32, @"21.4mm" ),
                         _22_1mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 33, @"22.1mm" ),
                         _22_8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 34, @"22.8mm" ),
                         _23_4mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 35, @"23.4mm" ),
                         _24_1mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 36, @"24.1mm" ),
                         _24_8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 37, @"24.8mm" ),
                         _25_5mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 38, @"25.5mm" ),
                         _26_1mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 39, @"26.1mm" ),
                         _26_8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 40, @"26.8mm" ),
                         _27_5mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 41, @"27.5mm" ),
                         _28_1mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 42, @"28,1mm" ),
                         _28_8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 43, @"28.8mm" ),
                         _29_5mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 44, @"29.5mm" ),
                         _30_1mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 45, @"30.1mm" ),
                         _30_8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 46, @"30.8mm" ),
                         _31_5mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 47, @"31.5mm" ),
                         _32_3mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 48, @"32.3mm" ),
                         _32_8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 49, @"32.8mm" ),
                         _33_5mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 50, @"33.5mm" ),
                         _34_2mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 51, @"34.2mm" ),
                         _34_8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 52, @"34.8mm" ),
                         _35_5mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 53, @"35.5mm" ),
                         _36_2mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 54, @"36.2mm" ),
                         _36_8mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 55, @"36.8mm" ),
                         _37_5mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 56, @"37.5mm" ),
                         _38_2mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 57, @"38.2mm" ),
                         _38_9mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 58, @"38.9mm" ),
                         _39_5mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 59, @"39.5mm" ),
                         _40_2mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 60, @"40.2mm" ),
                         _40_9mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 61, @"40.9mm" ),
                         _41_5mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 62, @"41.5mm" ),
                         _42_2mm= new MicMode.MicrophoneDistanceIndexStep_6_0( 63, @"42.2mm" )
                       });
            }
        }

        /// <summary>
        /// Two-valued availability setting: id 1 carries the label "feature not available",
        /// matching the type name read as a true flag, and id 0 carries "feature available".
        /// </summary>
        public sealed class NfcNotAvailableStep_6_0 : Step
        {
            /// <summary>
            /// Holds the id -1 entry created first in the static constructor; it is passed to the
            /// registry separately and is not part of the array of listed values.
            /// </summary>
            public static readonly MicMode.NfcNotAvailableStep_6_0 UnknownStepValue;
            public static readonly MicMode.NfcNotAvailableStep_6_0 Feature_available;
            public static readonly MicMode.NfcNotAvailableStep_6_0 Feature_not_available;
            /// <summary>
            /// Registry built from UnknownStepValue plus the listed values; both cast operators
            /// depend on it, and being readonly it can only be assigned in the static constructor.
            /// </summary>
            public static readonly Steps<MicMode.NfcNotAvailableStep_6_0> Steps;

            /// <summary>
            /// Converts a raw integer id by asking Steps for the matching entry; for example
            /// (NfcNotAvailableStep_6_0)1 looks up the id 1 registered below,
            /// Feature_not_available. Being explicit, a plain int never silently becomes a step.
            /// </summary>
            public static explicit operator NfcNotAvailableStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts by label through Steps; the labels registered here are the lowercase texts
            /// "feature available" and "feature not available", not the field names with
            /// underscores.
            /// </summary>
            public static explicit operator NfcNotAvailableStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Creates each instance once and stores it both in its readonly field and in the
            /// array, so the field and the array element are the same object.
            /// </summary>
            static NfcNotAvailableStep_6_0()
            {
                Steps = new Steps<MicMode.NfcNotAvailableStep_6_0>(UnknownStepValue = new MicMode.NfcNotAvailableStep_6_0(-1, @"UnknownStepValue - MicMode 6.0 - NfcNotAvailable"),
                       new MicMode.NfcNotAvailableStep_6_0[] {
                         Feature_available= new MicMode.NfcNotAvailableStep_6_0( 0, @"feature available" ),
                         Feature_not_available= new MicMode.NfcNotAvailableStep_6_0( 1, @"feature not available" )
                       });
            }
            /// <summary>
            /// Private, so only code inside this class can create instances and the ones made in
            /// the static constructor are the whole set; a new value needs a new field plus an
            /// entry there with an unused id.
            /// </summary>
            private NfcNotAvailableStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Setting whose labels are the digits "0", "1" and "2" and whose ids equal those digits,
        /// so id and label carry the same number here.
        /// </summary>
        public sealed class NumberOfActiveMicrophonesStep_6_0 : Step
        {
            public static readonly MicMode.NumberOfActiveMicrophonesStep_6_0 UnknownStepValue;
            public static readonly MicMode.NumberOfActiveMicrophonesStep_6_0 _0;
            public static readonly MicMode.NumberOfActiveMicrophonesStep_6_0 _1;
            public static readonly MicMode.NumberOfActiveMicrophonesStep_6_0 _2;
            public static readonly Steps<MicMode.NumberOfActiveMicrophonesStep_6_0> Steps;

            /// <summary>
            /// (NumberOfActiveMicrophonesStep_6_0)2 asks Steps for id 2, which is registered below
            /// as _2, the entry labelled "2".
            /// </summary>
            public static explicit operator NumberOfActiveMicrophonesStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator NumberOfActiveMicrophonesStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static NumberOfActiveMicrophonesStep_6_0()
            {
                // Field names carry a leading underscore because a C# identifier cannot start with
                // a digit.
                Steps = new Steps<MicMode.NumberOfActiveMicrophonesStep_6_0>(UnknownStepValue = new MicMode.NumberOfActiveMicrophonesStep_6_0(-1, @"UnknownStepValue - MicMode 6.0 - NumberOfActiveMicrophones"),
                       new MicMode.NumberOfActiveMicrophonesStep_6_0[] {
                         _0= new MicMode.NumberOfActiveMicrophonesStep_6_0( 0, @"0" ),
                         _1= new MicMode.NumberOfActiveMicrophonesStep_6_0( 1, @"1" ),
                         _2= new MicMode.NumberOfActiveMicrophonesStep_6_0( 2, @"2" )
                       });
            }
            private NumberOfActiveMicrophonesStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Three-valued choice with ids 0 to 2 for OmniSingle, OmniDual and SpatialOmni. It shares
        /// the first two ids and labels with OmniModeForMeasurementStep_6_0 but is a distinct type,
        /// so a value of one cannot be passed where the other is expected except through an id or
        /// label cast.
        /// </summary>
        public sealed class OmniModeForFittingStep_6_0 : Step
        {
            public static readonly MicMode.OmniModeForFittingStep_6_0 UnknownStepValue;
            public static readonly MicMode.OmniModeForFittingStep_6_0 OmniSingle;
            public static readonly MicMode.OmniModeForFittingStep_6_0 OmniDual;
            public static readonly MicMode.OmniModeForFittingStep_6_0 SpatialOmni;
            public static readonly Steps<MicMode.OmniModeForFittingStep_6_0> Steps;

            /// <summary>
            /// For example, id 2 asks Steps for the SpatialOmni entry, which has no counterpart in
            /// the measurement setting.
            /// </summary>
            public static explicit operator OmniModeForFittingStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator OmniModeForFittingStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static OmniModeForFittingStep_6_0()
            {
                // SpatialOmni is registered last with id 2, so appending further values at the end
                // leaves ids 0 and 1 unchanged.
                Steps = new Steps<MicMode.OmniModeForFittingStep_6_0>(UnknownStepValue = new MicMode.OmniModeForFittingStep_6_0(-1, @"UnknownStepValue - MicMode 6.0 - OmniModeForFitting"),
                       new MicMode.OmniModeForFittingStep_6_0[] {
                         OmniSingle= new MicMode.OmniModeForFittingStep_6_0( 0, @"OmniSingle" ),
                         OmniDual= new MicMode.OmniModeForFittingStep_6_0( 1, @"OmniDual" ),
                         SpatialOmni= new MicMode.OmniModeForFittingStep_6_0( 2, @"SpatialOmni" )
                       });
            }
            private OmniModeForFittingStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Two-valued setting holding only OmniSingle at id 0 and OmniDual at id 1.
        /// </summary>
        public sealed class OmniModeForMeasurementStep_6_0 : Step
        {
            public static readonly MicMode.OmniModeForMeasurementStep_6_0 UnknownStepValue;
            public static readonly MicMode.OmniModeForMeasurementStep_6_0 OmniSingle;
            public static readonly MicMode.OmniModeForMeasurementStep_6_0 OmniDual;
            public static readonly Steps<MicMode.OmniModeForMeasurementStep_6_0> Steps;

            /// <summary>
            /// Raw id 2 is valid for the fitting setting but has no registered entry here apart
            /// from the -1 unknown one; the result for such an id is decided by GetStepByID.
            /// </summary>
            public static explicit operator OmniModeForMeasurementStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator OmniModeForMeasurementStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static OmniModeForMeasurementStep_6_0()
            {
                Steps = new Steps<MicMode.OmniModeForMeasurementStep_6_0>(UnknownStepValue = new MicMode.OmniModeForMeasurementStep_6_0(-1, @"UnknownStepValue - MicMode 6.0 - OmniModeForMeasurement"),
                       new MicMode.OmniModeForMeasurementStep_6_0[] {
                         OmniSingle= new MicMode.OmniModeForMeasurementStep_6_0( 0, @"OmniSingle" ),
                         OmniDual= new MicMode.OmniModeForMeasurementStep_6_0( 1, @"OmniDual" )
                       });
            }
            private OmniModeForMeasurementStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Ids are positions, not times: id 0 is labelled "6ms", id 1 "8ms" and id 2 "automatic",
        /// so a numeric delay has to be read from the label, not the id.
        /// </summary>
        public sealed class RecommendedAcpBasedMicDelayStep_6_0 : Step
        {
            public static readonly MicMode.RecommendedAcpBasedMicDelayStep_6_0 UnknownStepValue;
            public static readonly MicMode.RecommendedAcpBasedMicDelayStep_6_0 _6ms;
            public static readonly MicMode.RecommendedAcpBasedMicDelayStep_6_0 _8ms;
            public static readonly MicMode.RecommendedAcpBasedMicDelayStep_6_0 Automatic;
            public static readonly Steps<MicMode.RecommendedAcpBasedMicDelayStep_6_0> Steps;

            /// <summary>
            /// Casting 1 asks Steps for the id 1 entry, _8ms; casting 8 asks for an id that is not
            /// registered here.
            /// </summary>
            public static explicit operator RecommendedAcpBasedMicDelayStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup works with the registered labels, and the automatic entry's label is
            /// lowercase "automatic" while its field is Automatic.
            /// </summary>
            public static explicit operator RecommendedAcpBasedMicDelayStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static RecommendedAcpBasedMicDelayStep_6_0()
            {
                Steps = new Steps<MicMode.RecommendedAcpBasedMicDelayStep_6_0>(UnknownStepValue = new MicMode.RecommendedAcpBasedMicDelayStep_6_0(-1, @"UnknownStepValue - MicMode 6.0 - RecommendedAcpBasedMicDelay"),
                       new MicMode.RecommendedAcpBasedMicDelayStep_6_0[] {
                         _6ms= new MicMode.RecommendedAcpBasedMicDelayStep_6_0( 0, @"6ms" ),
                         _8ms= new MicMode.RecommendedAcpBasedMicDelayStep_6_0( 1, @"8ms" ),
                         Automatic= new MicMode.RecommendedAcpBasedMicDelayStep_6_0( 2, @"automatic" )
                       });
            }
            private RecommendedAcpBasedMicDelayStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The longest list here, twelve values with ids 0 to 11 in declaration order, from Omni at
        /// 0 to TestWlaNoiser at 11; each label spells its field name exactly.
        /// </summary>
        public sealed class ServiceMicModeStep_6_0 : Step
        {
            public static readonly MicMode.ServiceMicModeStep_6_0 UnknownStepValue;
            public static readonly MicMode.ServiceMicModeStep_6_0 Omni;
            public static readonly MicMode.ServiceMicModeStep_6_0 CalOmniF;
            public static readonly MicMode.ServiceMicModeStep_6_0 CalOmniR;
            public static readonly MicMode.ServiceMicModeStep_6_0 CalDualOmni;
            public static readonly MicMode.ServiceMicModeStep_6_0 CalDir;
            public static readonly MicMode.ServiceMicModeStep_6_0 TestDirHP;
            public static readonly MicMode.ServiceMicModeStep_6_0 TestDirFlat;
            public static readonly MicMode.ServiceMicModeStep_6_0 TestAntiCard;
            public static readonly MicMode.ServiceMicModeStep_6_0 TestCrosTDmic;
            public static readonly MicMode.ServiceMicModeStep_6_0 TestBinEightDirStatic;
            public static readonly MicMode.ServiceMicModeStep_6_0 TestBinEightOmniSingle;
            public static readonly MicMode.ServiceMicModeStep_6_0 TestWlaNoiser;
            public static readonly Steps<MicMode.ServiceMicModeStep_6_0> Steps;

            public static explicit operator ServiceMicModeStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ServiceMicModeStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static ServiceMicModeStep_6_0()
            {
                // Entries are listed in id order, for example CalDir at 4 and TestAntiCard at 7.
                // Inserting a value mid-list while keeping ids consecutive would shift every later
                // id.
                Steps = new Steps<MicMode.ServiceMicModeStep_6_0>(UnknownStepValue = new MicMode.ServiceMicModeStep_6_0(-1, @"UnknownStepValue - MicMode 6.0 - ServiceMicMode"),
                       new MicMode.ServiceMicModeStep_6_0[] {
                         Omni= new MicMode.ServiceMicModeStep_6_0( 0, @"Omni" ),
                         CalOmniF= new MicMode.ServiceMicModeStep_6_0( 1, @"CalOmniF" ),
                         CalOmniR= new MicMode.ServiceMicModeStep_6_0( 2, @"CalOmniR" ),
                         CalDualOmni= new MicMode.ServiceMicModeStep_6_0( 3, @"CalDualOmni" ),
                         CalDir= new MicMode.ServiceMicModeStep_6_0( 4, @"CalDir" ),
                         TestDirHP= new MicMode.ServiceMicModeStep_6_0( 5, @"TestDirHP" ),
                         TestDirFlat= new MicMode.ServiceMicModeStep_6_0( 6, @"TestDirFlat" ),
                         TestAntiCard= new MicMode.ServiceMicModeStep_6_0( 7, @"TestAntiCard" ),
                         TestCrosTDmic= new MicMode.ServiceMicModeStep_6_0( 8, @"TestCrosTDmic" ),
                         TestBinEightDirStatic= new MicMode.ServiceMicModeStep_6_0( 9, @"TestBinEightDirStatic" ),
                         TestBinEightOmniSingle= new MicMode.ServiceMicModeStep_6_0( 10, @"TestBinEightOmniSingle" ),
                         TestWlaNoiser= new MicMode.ServiceMicModeStep_6_0( 11, @"TestWlaNoiser" )
                       });
            }
            private ServiceMicModeStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Five signal-source values with ids 0 to 4. Id 0 is the registered NoSource entry, which
        /// is distinct from the -1 UnknownStepValue.
        /// </summary>
        public sealed class SignalSourceStep_6_0 : Step
        {
            public static readonly MicMode.SignalSourceStep_6_0 UnknownStepValue;
            public static readonly MicMode.SignalSourceStep_6_0 NoSource;
            public static readonly MicMode.SignalSourceStep_6_0 Mic;
            public static readonly MicMode.SignalSourceStep_6_0 TCoil;
            public static readonly MicMode.SignalSourceStep_6_0 Dai;
            public static readonly MicMode.SignalSourceStep_6_0 Wla;
            public static readonly Steps<MicMode.SignalSourceStep_6_0> Steps;

            public static explicit operator SignalSourceStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SignalSourceStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static SignalSourceStep_6_0()
            {
                // The -1 entry's label names the module, version and setting, which tells it apart
                // in text from other classes' -1 entries even though they share the id.
                Steps = new Steps<MicMode.SignalSourceStep_6_0>(UnknownStepValue = new MicMode.SignalSourceStep_6_0(-1, @"UnknownStepValue - MicMode 6.0 - SignalSource"),
                       new MicMode.SignalSourceStep_6_0[] {
                         NoSource= new MicMode.SignalSourceStep_6_0( 0, @"NoSource" ),
                         Mic= new MicMode.SignalSourceStep_6_0( 1, @"Mic" ),
                         TCoil= new MicMode.SignalSourceStep_6_0( 2, @"TCoil" ),
                         Dai= new MicMode.SignalSourceStep_6_0( 3, @"Dai" ),
                         Wla= new MicMode.SignalSourceStep_6_0( 4, @"Wla" )
                       });
            }
            private SignalSourceStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same id and label layout as NfcNotAvailableStep_6_0 (0 available, 1 not available), but
        /// a separate type with its own Steps registry, so the two cannot be mixed.
        /// </summary>
        public sealed class SlkNotAvailableStep_6_0 : Step
        {
            public static readonly MicMode.SlkNotAvailableStep_6_0 UnknownStepValue;
            public static readonly MicMode.SlkNotAvailableStep_6_0 Feature_available;
            public static readonly MicMode.SlkNotAvailableStep_6_0 Feature_not_available;
            public static readonly Steps<MicMode.SlkNotAvailableStep_6_0> Steps;

            public static explicit operator SlkNotAvailableStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SlkNotAvailableStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static SlkNotAvailableStep_6_0()
            {
                Steps = new Steps<MicMode.SlkNotAvailableStep_6_0>(UnknownStepValue = new MicMode.SlkNotAvailableStep_6_0(-1, @"UnknownStepValue - MicMode 6.0 - SlkNotAvailable"),
                       new MicMode.SlkNotAvailableStep_6_0[] {
                         Feature_available= new MicMode.SlkNotAvailableStep_6_0( 0, @"feature available" ),
                         Feature_not_available= new MicMode.SlkNotAvailableStep_6_0( 1, @"feature not available" )
                       });
            }
            private SlkNotAvailableStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Two-valued configuration: id 0 labelled "basic" and id 1 labelled "full".
        /// </summary>
        public sealed class SpatialOmniConfigStep_6_0 : Step
        {
            public static readonly MicMode.SpatialOmniConfigStep_6_0 UnknownStepValue;
            public static readonly MicMode.SpatialOmniConfigStep_6_0 Basic;
            public static readonly MicMode.SpatialOmniConfigStep_6_0 Full;
            public static readonly Steps<MicMode.SpatialOmniConfigStep_6_0> Steps;

            public static explicit operator SpatialOmniConfigStep_6_0(int id)
            {
                // (SpatialOmniConfigStep_6_0)1 asks Steps for the id 1 entry, Full.
                return Steps.GetStepByID(id);
            }
            public static explicit operator SpatialOmniConfigStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static SpatialOmniConfigStep_6_0()
            {
                Steps = new Steps<MicMode.SpatialOmniConfigStep_6_0>(UnknownStepValue = new MicMode.SpatialOmniConfigStep_6_0(-1, @"UnknownStepValue - MicMode 6.0 - SpatialOmniConfig"),
                       new MicMode.SpatialOmniConfigStep_6_0[] {
                         Basic= new MicMode.SpatialOmniConfigStep_6_0( 0, @"basic" ),
                         Full= new MicMode.SpatialOmniConfigStep_6_0( 1, @"full" )
                       });
            }
            /// <summary>
            /// Only this class can construct its values, which keeps the set to UnknownStepValue,
            /// Basic and Full.
            /// </summary>
            private SpatialOmniConfigStep_6_0(int id, string name) : base(id, name) { }
        }
    }
}
