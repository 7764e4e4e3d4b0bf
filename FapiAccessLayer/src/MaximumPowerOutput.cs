using System.Linq;

namespace FapiAccessLayer
{
    namespace ProductFapiConfiguration
    {
        public partial class MaximumPowerOutput
        {
            /// <summary>
            /// MaximumPowerOutput 1.3 - MpoType
            /// </summary>
            public sealed partial class MpoTypeStep_1_3 : Step
            {
                /// <summary>
                /// The static constructor runs before any static member of this type is first used.
                /// The id and name values are therefore fixed before anyone reads or converts one.
                /// Each assignment sits inside the argument list, so the public field and the entry
                /// passed to Steps hold the same instance.
                /// </summary>
                static MpoTypeStep_1_3()
                {
                    // Arguments are evaluated left to right, so every field is assigned before
                    // Steps is built. UnknownStepValue comes first with id -1, outside the device
                    // range 0 to 2. Channel is 0, Broadband is 1 and Both is 2. Renumbering an
                    // entry changes which setting a stored or device id maps to. Renaming one
                    // breaks lookups by the old name.
                    Steps = new Steps<MpoTypeStep_1_3>(
                        UnknownStepValue = new MpoTypeStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - MpoType"),
                        Channel = new MpoTypeStep_1_3(0, "Channel"),
                        Broadband = new MpoTypeStep_1_3(1, "Broadband"),
                        Both = new MpoTypeStep_1_3(2, "Both")
                        );
                }

                /// <summary>
                /// Constructs a MpoTypeStep_1_3
                /// </summary>
                /// <param name="id">Each Step must have a unique 'id'.</param>
                /// <param name="name">An arbitrary name to give the Step a human-relatable name.</param>
                private MpoTypeStep_1_3(int id, string name)
                    : base(id, name)
                {
                }
            }

            /// <summary>
            /// MaximumPowerOutput 1.5 - AgcCompressionConcept
            /// </summary>
            public sealed class AgcCompressionConceptStep_1_5 : Step
            {
                /// <summary>
                /// Value of AgcCompressionConceptStep_1_5.Off with name: off
                /// </summary>
                public static readonly AgcCompressionConceptStep_1_5 Off;

                /// <summary>
                /// Value of AgcCompressionConceptStep_1_5.Symmetric_narrow with name: symmetric narrow
                /// </summary>
                public static readonly AgcCompressionConceptStep_1_5 Symmetric_narrow;

                /// <summary>
                /// Value of AgcCompressionConceptStep_1_5.Symmetric with name: symmetric
                /// </summary>
                public static readonly AgcCompressionConceptStep_1_5 Symmetric;

                /// <summary>
                /// Value of AgcCompressionConceptStep_1_5.Asymmetric_narrow with name: asymmetric narrow
                /// </summary>
                public static readonly AgcCompressionConceptStep_1_5 Asymmetric_narrow;

                /// <summary>
                /// Value of AgcCompressionConceptStep_1_5.Asymmetric with name: asymmetric
                /// </summary>
                public static readonly AgcCompressionConceptStep_1_5 Asymmetric;

                /// <summary>
                /// Step meta information for AgcCompressionConceptStep_1_5
                /// </summary>
                public static readonly Steps<AgcCompressionConceptStep_1_5> Steps;

                /// <summary>
                /// Value of AgcCompressionConceptStep_1_5.UnknownStepValue, which is a special value returned when the framework could not map the contained value from the fitting device to a meaningful value.
                /// </summary>
                public static readonly AgcCompressionConceptStep_1_5 UnknownStepValue;

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'id'
                /// </summary>
                /// <param name="id"></param>
                /// <returns>A Step with the specified id or null if not found.</returns>               
                public static explicit operator AgcCompressionConceptStep_1_5(int id) { return Steps.GetStepByID(id); }

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'name'
                /// </summary>
                /// <param name="name"></param>
                /// <returns>A Step with the specified name or null if not found.</returns>               
                public static explicit operator AgcCompressionConceptStep_1_5(string name) { return Steps.GetStepByName(name); }

                /// <summary>
                /// Type initialisation runs this before the first static member use. The explicit
                /// int and string operators call Steps, so they never see a null Steps. An id or
                /// name that is not in the list gives null from those operators, not
                /// UnknownStepValue.
                /// </summary>
                static AgcCompressionConceptStep_1_5()
                {
                    // The field assignments are nested in the constructor arguments. Each named
                    // field therefore holds the same object that Steps returns for its id. Ids run
                    // 0 to 4 with no gaps, and UnknownStepValue stays at -1. The name strings are
                    // also the keys for the string conversion. "symmetric narrow" holds a space,
                    // so lookups must use the exact text with the space, not the field name
                    // Symmetric_narrow.
                    Steps = new Steps<AgcCompressionConceptStep_1_5>(
                        UnknownStepValue = new AgcCompressionConceptStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - AgcCompressionConcept"),
                        Off = new AgcCompressionConceptStep_1_5(0, "off"),
                        Symmetric_narrow = new AgcCompressionConceptStep_1_5(1, "symmetric narrow"),
                        Symmetric = new AgcCompressionConceptStep_1_5(2, "symmetric"),
                        Asymmetric_narrow = new AgcCompressionConceptStep_1_5(3, "asymmetric narrow"),
                        Asymmetric = new AgcCompressionConceptStep_1_5(4, "asymmetric")
                        );
                }

                /// <summary>
                /// Constructs a AgcCompressionConceptStep_1_5
                /// </summary>
                /// <param name="id">Each Step must have a unique 'id'.</param>
                /// <param name="name">An arbitrary name to give the Step a human-relatable name.</param>
                private AgcCompressionConceptStep_1_5(int id, string name)
                    : base(id, name)
                {
                }
            }

            /// <summary>
            /// MaximumPowerOutput 1.5 - AgcoLowfreqFrequency
            /// </summary>
            public sealed class AgcoLowfreqFrequencyStep_1_5 : Step
            {
                /// <summary>
                /// Value of AgcoLowfreqFrequencyStep_1_5._543_Hz with name: 543 Hz
                /// </summary>
                public static readonly AgcoLowfreqFrequencyStep_1_5 _543_Hz;

                /// <summary>
                /// Value of AgcoLowfreqFrequencyStep_1_5._881_Hz with name: 881 Hz
                /// </summary>
                public static readonly AgcoLowfreqFrequencyStep_1_5 _881_Hz;

                /// <summary>
                /// Value of AgcoLowfreqFrequencyStep_1_5._1123_Hz with name: 1123 Hz
                /// </summary>
                public static readonly AgcoLowfreqFrequencyStep_1_5 _1123_Hz;

                /// <summary>
                /// Value of AgcoLowfreqFrequencyStep_1_5._1371_Hz with name: 1371 Hz
                /// </summary>
                public static readonly AgcoLowfreqFrequencyStep_1_5 _1371_Hz;

                /// <summary>
                /// Step meta information for AgcoLowfreqFrequencyStep_1_5
                /// </summary>
                public static readonly Steps<AgcoLowfreqFrequencyStep_1_5> Steps;

                /// <summary>
                /// Value of AgcoLowfreqFrequencyStep_1_5.UnknownStepValue, which is a special value returned when the framework could not map the contained value from the fitting device to a meaningful value.
                /// </summary>
                public static readonly AgcoLowfreqFrequencyStep_1_5 UnknownStepValue;

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'id'
                /// </summary>
                /// <param name="id"></param>
                /// <returns>A Step with the specified id or null if not found.</returns>               
                public static explicit operator AgcoLowfreqFrequencyStep_1_5(int id) { return Steps.GetStepByID(id); }

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'name'
                /// </summary>
                /// <param name="name"></param>
                /// <returns>A Step with the specified name or null if not found.</returns>               
                public static explicit operator AgcoLowfreqFrequencyStep_1_5(string name) { return Steps.GetStepByName(name); }

                /// <summary>
                /// This list is set once here and is read-only afterwards. The ids are contiguous
                /// from 0, so a device value of 4 or more has no entry here.
                /// </summary>
                static AgcoLowfreqFrequencyStep_1_5()
                {
                    // The id order follows the frequency order: 0 is 543 Hz, 1 is 881 Hz, 2 is
                    // 1123 Hz and 3 is 1371 Hz. The ids are positions, not frequencies. Casting
                    // 543 to this type finds nothing, while casting 0 gives _543_Hz. A name lookup
                    // needs the spaced form "543 Hz", not the identifier _543_Hz.
                    Steps = new Steps<AgcoLowfreqFrequencyStep_1_5>(
                        UnknownStepValue = new AgcoLowfreqFrequencyStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - AgcoLowfreqFrequency"),
                        _543_Hz = new AgcoLowfreqFrequencyStep_1_5(0, "543 Hz"),
                        _881_Hz = new AgcoLowfreqFrequencyStep_1_5(1, "881 Hz"),
                        _1123_Hz = new AgcoLowfreqFrequencyStep_1_5(2, "1123 Hz"),
                        _1371_Hz = new AgcoLowfreqFrequencyStep_1_5(3, "1371 Hz")
                        );
                }

                /// <summary>
                /// Constructs a AgcoLowfreqFrequencyStep_1_5
                /// </summary>
                /// <param name="id">Each Step must have a unique 'id'.</param>
                /// <param name="name">An arbitrary name to give the Step a human-relatable name.</param>
                private AgcoLowfreqFrequencyStep_1_5(int id, string name)
                    : base(id, name)
                {
                }
            }

            /// <summary>
            /// MaximumPowerOutput 1.5 - AgcoLowfreqThreshold
            /// </summary>
            public sealed class AgcoLowfreqThresholdStep_1_5 : Step
            {
                /// <summary>
                /// Value of AgcoLowfreqThresholdStep_1_5.Off with name: off
                /// </summary>
                public static readonly AgcoLowfreqThresholdStep_1_5 Off;

                /// <summary>
                /// Value of AgcoLowfreqThresholdStep_1_5.Minus12_dB with name: -12 dB
                /// </summary>
                public static readonly AgcoLowfreqThresholdStep_1_5 Minus12_dB;

                /// <summary>
                /// Value of AgcoLowfreqThresholdStep_1_5.Minus9_5_dB with name: -9.5 dB
                /// </summary>
                public static readonly AgcoLowfreqThresholdStep_1_5 Minus9_5_dB;

                /// <summary>
                /// Value of AgcoLowfreqThresholdStep_1_5.Minus7_5_dB with name: -7.5 dB
                /// </summary>
                public static readonly AgcoLowfreqThresholdStep_1_5 Minus7_5_dB;

                /// <summary>
                /// Value of AgcoLowfreqThresholdStep_1_5.Minus6_dB with name: -6 dB
                /// </summary>
                public static readonly AgcoLowfreqThresholdStep_1_5 Minus6_dB;

                /// <summary>
                /// Value of AgcoLowfreqThresholdStep_1_5.Minus4_5_dB with name: -4.5 dB
                /// </summary>
                public static readonly AgcoLowfreqThresholdStep_1_5 Minus4_5_dB;

                /// <summary>
                /// Value of AgcoLowfreqThresholdStep_1_5.Minus3_dB with name: -3 dB
                /// </summary>
                public static readonly AgcoLowfreqThresholdStep_1_5 Minus3_dB;

                /// <summary>
                /// Value of AgcoLowfreqThresholdStep_1_5.Minus1_5_dB with name: -1.5 dB
                /// </summary>
                public static readonly AgcoLowfreqThresholdStep_1_5 Minus1_5_dB;

                /// <summary>
                /// Step meta information for AgcoLowfreqThresholdStep_1_5
                /// </summary>
                public static readonly Steps<AgcoLowfreqThresholdStep_1_5> Steps;

                /// <summary>
                /// Value of AgcoLowfreqThresholdStep_1_5.UnknownStepValue, which is a special value returned when the framework could not map the contained value from the fitting device to a meaningful value.
                /// </summary>
                public static readonly AgcoLowfreqThresholdStep_1_5 UnknownStepValue;

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'id'
                /// </summary>
                /// <param name="id"></param>
                /// <returns>A Step with the specified id or null if not found.</returns>               
                public static explicit operator AgcoLowfreqThresholdStep_1_5(int id) { return Steps.GetStepByID(id); }

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'name'
                /// </summary>
                /// <param name="name"></param>
                /// <returns>A Step with the specified name or null if not found.</returns>               
                public static explicit operator AgcoLowfreqThresholdStep_1_5(string name) { return Steps.GetStepByName(name); }

                /// <summary>
                /// As in the other step types, the static fields are readonly. Only this
                /// constructor can assign them, so the set of values cannot change at run time.
                /// </summary>
                static AgcoLowfreqThresholdStep_1_5()
                {
                    // Id 0 is "off" and does not sit on the dB scale. Ids 1 to 7 are ordered from
                    // the lowest threshold up, not in equal steps. The gaps are 2.5, 2, 1.5, 1.5,
                    // 1.5 and 1.5 dB, so id 2 is -9.5 dB and id 7 is -1.5 dB. A dB value cannot be
                    // computed from the id here; read it from the name or the field. The names use
                    // a dot and a space, as in "-9.5 dB". The identifiers use underscores, as in
                    // Minus9_5_dB.
                    Steps = new Steps<AgcoLowfreqThresholdStep_1_5>(
                        UnknownStepValue = new AgcoLowfreqThresholdStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - AgcoLowfreqThreshold"),
                        Off = new AgcoLowfreqThresholdStep_1_5(0, "off"),
                        Minus12_dB = new AgcoLowfreqThresholdStep_1_5(1, "-12 dB"),
                        Minus9_5_dB = new AgcoLowfreqThresholdStep_1_5(2, "-9.5 dB"),
                        Minus7_5_dB = new AgcoLowfreqThresholdStep_1_5(3, "-7.5 dB"),
                        Minus6_dB = new AgcoLowfreqThresholdStep_1_5(4, "-6 dB"),
                        Minus4_5_dB = new AgcoLowfreqThresholdStep_1_5(5, "-4.5 dB"),
                        Minus3_dB = new AgcoLowfreqThresholdStep_1_5(6, "-3 dB"),
                        Minus1_5_dB = new AgcoLowfreqThresholdStep_1_5(7, "-1.5 dB")
                        );
                }

                /// <summary>
                /// Constructs a AgcoLowfreqThresholdStep_1_5
                /// </summary>
                /// <param name="id">Each Step must have a unique 'id'.</param>
                /// <param name="name">An arbitrary name to give the Step a human-relatable name.</param>
                private AgcoLowfreqThresholdStep_1_5(int id, string name)
                    : base(id, name)
                {
                }
            }

            /// <summary>
            /// MaximumPowerOutput 1.5 - AgcoReserve
            /// </summary>
            public sealed class AgcoReserveStep_1_5 : Step
            {
                /// <summary>
                /// Value of AgcoReserveStep_1_5._1_94_dB with name: 1.94 dB
                /// </summary>
                public static readonly AgcoReserveStep_1_5 _1_94_dB;

                /// <summary>
                /// Value of AgcoReserveStep_1_5._1_02_dB with name: 1.02 dB
                /// </summary>
                public static readonly AgcoReserveStep_1_5 _1_02_dB;

                /// <summary>
                /// Value of AgcoReserveStep_1_5._0_53_dB with name: 0.53 dB
                /// </summary>
                public static readonly AgcoReserveStep_1_5 _0_53_dB;

                /// <summary>
                /// Value of AgcoReserveStep_1_5._0_27_dB with name: 0.27 dB
                /// </summary>
                public static readonly AgcoReserveStep_1_5 _0_27_dB;

                /// <summary>
                /// Step meta information for AgcoReserveStep_1_5
                /// </summary>
                public static readonly Steps<AgcoReserveStep_1_5> Steps;

                /// <summary>
                /// Value of AgcoReserveStep_1_5.UnknownStepValue, which is a special value returned when the framework could not map the contained value from the fitting device to a meaningful value.
                /// </summary>
                public static readonly AgcoReserveStep_1_5 UnknownStepValue;

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'id'
                /// </summary>
                /// <param name="id"></param>
                /// <returns>A Step with the specified id or null if not found.</returns>               
                public static explicit operator AgcoReserveStep_1_5(int id) { return Steps.GetStepByID(id); }

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'name'
                /// </summary>
                /// <param name="name"></param>
                /// <returns>A Step with the specified name or null if not found.</returns>               
                public static explicit operator AgcoReserveStep_1_5(string name) { return Steps.GetStepByName(name); }

                /// <summary>
                /// Four values plus the unknown marker, all assigned in this one place. An id
                /// outside -1 to 3 finds nothing in the list.
                /// </summary>
                static AgcoReserveStep_1_5()
                {
                    // The dB value falls as the id rises: id 0 is 1.94 dB and id 3 is 0.27 dB.
                    // Each step roughly halves the previous one, but only the names carry the
                    // exact figures. Code that compares these steps by id must treat a larger id
                    // as a smaller reserve. The names are matched by text, for example "0.53 dB",
                    // and differ from the identifiers such as _0_53_dB.
                    Steps = new Steps<AgcoReserveStep_1_5>(
                        UnknownStepValue = new AgcoReserveStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - AgcoReserve"),
                        _1_94_dB = new AgcoReserveStep_1_5(0, "1.94 dB"),
                        _1_02_dB = new AgcoReserveStep_1_5(1, "1.02 dB"),
                        _0_53_dB = new AgcoReserveStep_1_5(2, "0.53 dB"),
                        _0_27_dB = new AgcoReserveStep_1_5(3, "0.27 dB")
                        );
                }

                /// <summary>
                /// Constructs a AgcoReserveStep_1_5
                /// </summary>
                /// <param name="id">Each Step must have a unique 'id'.</param>
                /// <param name="name">An arbitrary name to give the Step a human-relatable name.</param>
                private AgcoReserveStep_1_5(int id, string name)
                    : base(id, name)
                {
                }
            }

            /// <summary>
            /// MaximumPowerOutput 1.5 - BroadbandMpo
            /// </summary>
            public sealed class BroadbandMpoStep_1_5 : Step
            {
                /// <summary>
                /// Value of BroadbandMpoStep_1_5.PeakClipping with name: PeakClipping
                /// </summary>
                public static readonly BroadbandMpoStep_1_5 PeakClipping;

                /// <summary>
                /// Value of BroadbandMpoStep_1_5._0dB with name: 0dB
                /// </summary>
                public static readonly BroadbandMpoStep_1_5 _0dB;

                /// <summary>
                /// Value of BroadbandMpoStep_1_5.Minus3dB with name: -3dB
                /// </summary>
                public static readonly BroadbandMpoStep_1_5 Minus3dB;

                /// <summary>
                /// Value of BroadbandMpoStep_1_5.Minus6dB with name: -6dB
                /// </summary>
                public static readonly BroadbandMpoStep_1_5 Minus6dB;

                /// <summary>
                /// Value of BroadbandMpoStep_1_5.Minus9dB with name: -9dB
                /// </summary>
                public static readonly BroadbandMpoStep_1_5 Minus9dB;

                /// <summary>
                /// Value of BroadbandMpoStep_1_5.Minus12dB with name: -12dB
                /// </summary>
                public static readonly BroadbandMpoStep_1_5 Minus12dB;

                /// <summary>
                /// Value of BroadbandMpoStep_1_5.Minus15dB with name: -15dB
                /// </summary>
                public static readonly BroadbandMpoStep_1_5 Minus15dB;

                /// <summary>
                /// Value of BroadbandMpoStep_1_5.Minus18dB with name: -18dB
                /// </summary>
                public static readonly BroadbandMpoStep_1_5 Minus18dB;

                /// <summary>
                /// Value of BroadbandMpoStep_1_5.Minus21dB with name: -21dB
                /// </summary>
                public static readonly BroadbandMpoStep_1_5 Minus21dB;

                /// <summary>
                /// Step meta information for BroadbandMpoStep_1_5
                /// </summary>
                public static readonly Steps<BroadbandMpoStep_1_5> Steps;

                /// <summary>
                /// Value of BroadbandMpoStep_1_5.UnknownStepValue, which is a special value returned when the framework could not map the contained value from the fitting device to a meaningful value.
                /// </summary>
                public static readonly BroadbandMpoStep_1_5 UnknownStepValue;

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'id'
                /// </summary>
                /// <param name="id"></param>
                /// <returns>A Step with the specified id or null if not found.</returns>               
                public static explicit operator BroadbandMpoStep_1_5(int id) { return Steps.GetStepByID(id); }

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'name'
                /// </summary>
                /// <param name="name"></param>
                /// <returns>A Step with the specified name or null if not found.</returns>               
                public static explicit operator BroadbandMpoStep_1_5(string name) { return Steps.GetStepByName(name); }

                /// <summary>
                /// The unknown marker is built with the same private constructor as the real
                /// values. It is told apart only by its id of -1 and its name, which carries the
                /// module, version and setting, so it does not clash with a real step name.
                /// </summary>
                static BroadbandMpoStep_1_5()
                {
                    // Id 0 is PeakClipping, not a dB level. The dB entries are shifted by one: id
                    // k, for k from 1 to 8, is -(k-1)*3 dB. So id 1 is 0dB, id 4 is -9dB and id 8
                    // is -21dB. The same dB level therefore has an id one higher here than in
                    // BroadbandMpoThresholdStep_1_5, where -9 dB is id 3. Converting between the
                    // two types by copying the id gives a value 3 dB apart. The names here have no
                    // space ("-9dB"), unlike the threshold type ("-9 dB"), so a name from one list
                    // is not found in the other.
                    Steps = new Steps<BroadbandMpoStep_1_5>(
                        UnknownStepValue = new BroadbandMpoStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - BroadbandMpo"),
                        PeakClipping = new BroadbandMpoStep_1_5(0, "PeakClipping"),
                        _0dB = new BroadbandMpoStep_1_5(1, "0dB"),
                        Minus3dB = new BroadbandMpoStep_1_5(2, "-3dB"),
                        Minus6dB = new BroadbandMpoStep_1_5(3, "-6dB"),
                        Minus9dB = new BroadbandMpoStep_1_5(4, "-9dB"),
                        Minus12dB = new BroadbandMpoStep_1_5(5, "-12dB"),
                        Minus15dB = new BroadbandMpoStep_1_5(6, "-15dB"),
                        Minus18dB = new BroadbandMpoStep_1_5(7, "-18dB"),
                        Minus21dB = new BroadbandMpoStep_1_5(8, "-21dB")
                        );
                }

                /// <summary>
                /// Constructs a BroadbandMpoStep_1_5
                /// </summary>
                /// <param name="id">Each Step must have a unique 'id'.</param>
                /// <param name="name">An arbitrary name to give the Step a human-relatable name.</param>
                private BroadbandMpoStep_1_5(int id, string name)
                    : base(id, name)
                {
                }
            }

            /// <summary>
            /// MaximumPowerOutput 1.5 - BroadbandMpoMode
            /// </summary>
            public sealed class BroadbandMpoModeStep_1_5 : Step
            {
                /// <summary>
                /// Value of BroadbandMpoModeStep_1_5.AGCo with name: AGCo
                /// </summary>
                public static readonly BroadbandMpoModeStep_1_5 AGCo;

                /// <summary>
                /// Value of BroadbandMpoModeStep_1_5.PC with name: PC
                /// </summary>
                public static readonly BroadbandMpoModeStep_1_5 PC;

                /// <summary>
                /// Value of BroadbandMpoModeStep_1_5.AGCo_and_PC with name: AGCo and PC
                /// </summary>
                public static readonly BroadbandMpoModeStep_1_5 AGCo_and_PC;

                /// <summary>
                /// Step meta information for BroadbandMpoModeStep_1_5
                /// </summary>
                public static readonly Steps<BroadbandMpoModeStep_1_5> Steps;

                /// <summary>
                /// Value of BroadbandMpoModeStep_1_5.UnknownStepValue, which is a special value returned when the framework could not map the contained value from the fitting device to a meaningful value.
                /// </summary>
                public static readonly BroadbandMpoModeStep_1_5 UnknownStepValue;

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'id'
                /// </summary>
                /// <param name="id"></param>
                /// <returns>A Step with the specified id or null if not found.</returns>               
                public static explicit operator BroadbandMpoModeStep_1_5(int id) { return Steps.GetStepByID(id); }

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'name'
                /// </summary>
                /// <param name="name"></param>
                /// <returns>A Step with the specified name or null if not found.</returns>               
                public static explicit operator BroadbandMpoModeStep_1_5(string name) { return Steps.GetStepByName(name); }

                /// <summary>
                /// The three modes and the unknown marker are fixed here. The explicit conversions
                /// return null for anything not listed.
                /// </summary>
                static BroadbandMpoModeStep_1_5()
                {
                    // Id 2, "AGCo and PC", is a value of its own, not a sum of the flags 0 and 1.
                    // These ids are not bit flags, so combining AGCo and PC by arithmetic gives
                    // the wrong step. The name "AGCo and PC" contains spaces and is the text the
                    // string conversion must match.
                    Steps = new Steps<BroadbandMpoModeStep_1_5>(
                        UnknownStepValue = new BroadbandMpoModeStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - BroadbandMpoMode"),
                        AGCo = new BroadbandMpoModeStep_1_5(0, "AGCo"),
                        PC = new BroadbandMpoModeStep_1_5(1, "PC"),
                        AGCo_and_PC = new BroadbandMpoModeStep_1_5(2, "AGCo and PC")
                        );
                }

                /// <summary>
                /// Constructs a BroadbandMpoModeStep_1_5
                /// </summary>
                /// <param name="id">Each Step must have a unique 'id'.</param>
                /// <param name="name">An arbitrary name to give the Step a human-relatable name.</param>
                private BroadbandMpoModeStep_1_5(int id, string name)
                    : base(id, name)
                {
                }
            }

            /// <summary>
            /// MaximumPowerOutput 1.5 - BroadbandMpoThreshold
            /// </summary>
            public sealed class BroadbandMpoThresholdStep_1_5 : Step
            {
                /// <summary>
                /// Value of BroadbandMpoThresholdStep_1_5._0_dB with name: 0 dB
                /// </summary>
                public static readonly BroadbandMpoThresholdStep_1_5 _0_dB;

                /// <summary>
                /// Value of BroadbandMpoThresholdStep_1_5.Minus3_dB with name: -3 dB
                /// </summary>
                public static readonly BroadbandMpoThresholdStep_1_5 Minus3_dB;

                /// <summary>
                /// Value of BroadbandMpoThresholdStep_1_5.Minus6_dB with name: -6 dB
                /// </summary>
                public static readonly BroadbandMpoThresholdStep_1_5 Minus6_dB;

                /// <summary>
                /// Value of BroadbandMpoThresholdStep_1_5.Minus9_dB with name: -9 dB
                /// </summary>
                public static readonly BroadbandMpoThresholdStep_1_5 Minus9_dB;

                /// <summary>
                /// Value of BroadbandMpoThresholdStep_1_5.Minus12_dB with name: -12 dB
                /// </summary>
                public static readonly BroadbandMpoThresholdStep_1_5 Minus12_dB;

                /// <summary>
                /// Value of BroadbandMpoThresholdStep_1_5.Minus15_dB with name: -15 dB
                /// </summary>
                public static readonly BroadbandMpoThresholdStep_1_5 Minus15_dB;

                /// <summary>
                /// Value of BroadbandMpoThresholdStep_1_5.Minus18_dB with name: -18 dB
                /// </summary>
                public static readonly BroadbandMpoThresholdStep_1_5 Minus18_dB;

                /// <summary>
                /// Value of BroadbandMpoThresholdStep_1_5.Minus21_dB with name: -21 dB
                /// </summary>
                public static readonly BroadbandMpoThresholdStep_1_5 Minus21_dB;

                /// <summary>
                /// Step meta information for BroadbandMpoThresholdStep_1_5
                /// </summary>
                public static readonly Steps<BroadbandMpoThresholdStep_1_5> Steps;

                /// <summary>
                /// Value of BroadbandMpoThresholdStep_1_5.UnknownStepValue, which is a special value returned when the framework could not map the contained value from the fitting device to a meaningful value.
                /// </summary>
                public static readonly BroadbandMpoThresholdStep_1_5 UnknownStepValue;

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'id'
                /// </summary>
                /// <param name="id"></param>
                /// <returns>A Step with the specified id or null if not found.</returns>               
                public static explicit operator BroadbandMpoThresholdStep_1_5(int id) { return Steps.GetStepByID(id); }

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'name'
                /// </summary>
                /// <param name="name"></param>
                /// <returns>A Step with the specified name or null if not found.</returns>               
                public static explicit operator BroadbandMpoThresholdStep_1_5(string name) { return Steps.GetStepByName(name); }

                /// <summary>
                /// The ids here are contiguous from 0 to 7, with -1 kept for the unknown marker.
                /// </summary>
                static BroadbandMpoThresholdStep_1_5()
                {
                    // Id k is -3k dB, for k from 0 to 7. So id 0 is 0 dB, id 3 is -9 dB and id 7
                    // is -21 dB. The levels match those in BroadbandMpoStep_1_5 but start at id 0,
                    // because there is no PeakClipping entry. Names use a space before "dB", such
                    // as "-12 dB". A lookup with the unspaced "-12dB" form used in the other
                    // broadband list finds nothing.
                    Steps = new Steps<BroadbandMpoThresholdStep_1_5>(
                        UnknownStepValue = new BroadbandMpoThresholdStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - BroadbandMpoThreshold"),
                        _0_dB = new BroadbandMpoThresholdStep_1_5(0, "0 dB"),
                        Minus3_dB = new BroadbandMpoThresholdStep_1_5(1, "-3 dB"),
                        Minus6_dB = new BroadbandMpoThresholdStep_1_5(2, "-6 dB"),
                        Minus9_dB = new BroadbandMpoThresholdStep_1_5(3, "-9 dB"),
                        Minus12_dB = new BroadbandMpoThresholdStep_1_5(4, "-12 dB"),
                        Minus15_dB = new BroadbandMpoThresholdStep_1_5(5, "-15 dB"),
                        Minus18_dB = new BroadbandMpoThresholdStep_1_5(6, "-18 dB"),
                        Minus21_dB = new BroadbandMpoThresholdStep_1_5(7, "-21 dB")
                        );
                }

                /// <summary>
                /// Constructs a BroadbandMpoThresholdStep_1_5
                /// </summary>
                /// <param name="id">Each Step must have a unique 'id'.</param>
                /// <param name="name">An arbitrary name to give the Step a human-relatable name.</param>
                private BroadbandMpoThresholdStep_1_5(int id, string name)
                    : base(id, name)
                {
                }
            }

            /// <summary>
            /// MaximumPowerOutput 1.5 - ChannelMpo
            /// </summary>
            public sealed class ChannelMpoStep_1_5 : Step
            {
                /// <summary>
                /// Value of ChannelMpoStep_1_5._0dB with name: 0dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 _0dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus1dB with name: -1dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus1dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus2dB with name: -2dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus2dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus3dB with name: -3dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus3dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus4dB with name: -4dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus4dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus5dB with name: -5dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus5dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus6dB with name: -6dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus6dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus7dB with name: -7dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus7dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus8dB with name: -8dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus8dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus9dB with name: -9dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus9dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus10dB with name: -10dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus10dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus11dB with name: -11dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus11dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus12dB with name: -12dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus12dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus13dB with name: -13dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus13dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus14dB with name: -14dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus14dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus15dB with name: -15dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus15dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus16dB with name: -16dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus16dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus17dB with name: -17dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus17dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus18dB with name: -18dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus18dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus19dB with name: -19dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus19dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus20dB with name: -20dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus20dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus21dB with name: -21dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus21dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus22dB with name: -22dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus22dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus23dB with name: -23dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus23dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus24dB with name: -24dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus24dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus25dB with name: -25dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus25dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus26dB with name: -26dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus26dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus27dB with name: -27dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus27dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus28dB with name: -28dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus28dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus29dB with name: -29dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus29dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus30dB with name: -30dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus30dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus31dB with name: -31dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus31dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus32dB with name: -32dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus32dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus33dB with name: -33dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus33dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus34dB with name: -34dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus34dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus35dB with name: -35dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus35dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus36dB with name: -36dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus36dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus37dB with name: -37dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus37dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus38dB with name: -38dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus38dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus39dB with name: -39dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus39dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus40dB with name: -40dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus40dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus41dB with name: -41dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus41dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus42dB with name: -42dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus42dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus43dB with name: -43dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus43dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus44dB with name: -44dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus44dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus45dB with name: -45dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus45dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus46dB with name: -46dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus46dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus47dB with name: -47dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus47dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus48dB with name: -48dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus48dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus49dB with name: -49dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus49dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus50dB with name: -50dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus50dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus51dB with name: -51dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus51dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus52dB with name: -52dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus52dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus53dB with name: -53dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus53dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus54dB with name: -54dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus54dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus55dB with name: -55dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus55dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus56dB with name: -56dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus56dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus57dB with name: -57dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus57dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus58dB with name: -58dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus58dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus59dB with name: -59dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus59dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus60dB with name: -60dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus60dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus61dB with name: -61dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus61dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus62dB with name: -62dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus62dB;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.Minus63dB with name: -63dB
                /// </summary>
                public static readonly ChannelMpoStep_1_5 Minus63dB;

                /// <summary>
                /// Step meta information for ChannelMpoStep_1_5
                /// </summary>
                public static readonly Steps<ChannelMpoStep_1_5> Steps;

                /// <summary>
                /// Value of ChannelMpoStep_1_5.UnknownStepValue, which is a special value returned when the framework could not map the contained value from the fitting device to a meaningful value.
                /// </summary>
                public static readonly ChannelMpoStep_1_5 UnknownStepValue;

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'id'
                /// </summary>
                /// <param name="id"></param>
                /// <returns>A Step with the specified id or null if not found.</returns>               
                public static explicit operator ChannelMpoStep_1_5(int id) { return Steps.GetStepByID(id); }

                /// <summary>
                /// Retrieve Step from this type of Step with the specified 'name'
                /// </summary>
                /// <param name="name"></param>
                /// <returns>A Step with the specified name or null if not found.</returns>               
                public static explicit operator ChannelMpoStep_1_5(string name) { return Steps.GetStepByName(name); }

                /// <summary>
                /// This is the largest list in the module: 64 values plus the unknown marker. All
                /// of them are created once when the type is first used.
                /// </summary>
                static ChannelMpoStep_1_5()
                {
                    // Id n is -n dB for n from 0 to 63. So id 12 is -12dB and id 63 is -63dB,
                    // giving a one-to-one, evenly spaced scale. Any id above 63 or below -1 has no
                    // entry, and the explicit conversion returns null rather than clamping. Adding
                    // a level means adding a field, an entry here and the next id in order, so
                    // that the id still equals the dB magnitude. Names have no space, such as
                    // "-12dB", to match the string conversion.
                    Steps = new Steps<ChannelMpoStep_1_5>(
                        UnknownStepValue = new ChannelMpoStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpo"),
                        _0dB = new ChannelMpoStep_1_5(0, "0dB"),
                        Minus1dB = new ChannelMpoStep_1_5(1, "-1dB"),
                        Minus2dB = new ChannelMpoStep_1_5(2, "-2dB"),
                        Minus3dB = new ChannelMpoStep_1_5(3, "-3dB"),
                        Minus4dB = new ChannelMpoStep_1_5(4, "-4dB"),
                        Minus5dB = new ChannelMpoStep_1_5(5, "-5dB"),
                        Minus6dB = new ChannelMpoStep_1_5(6, "-6dB"),
                        Minus7dB = new ChannelMpoStep_1_5(7, "-7dB"),
                        Minus8dB = new ChannelMpoStep_1_5(8, "-8dB"),
                        Minus9dB = new ChannelMpoStep_1_5(9, "-9dB"),
                        Minus10dB = new ChannelMpoStep_1_5(10, "-10dB"),
                        Minus11dB = new ChannelMpoStep_1_5(11, "-11dB"),
                        Minus12dB = new ChannelMpoStep_1_5(12, "-12dB"),
                        Minus13dB = new ChannelMpoStep_1_5(13, "-13dB"),
                        Minus14dB = new ChannelMpoStep_1_5(14, "-14dB"),
                        Minus15dB = new ChannelMpoStep_1_5(15, "-15dB"),
                        Minus16dB = new ChannelMpoStep_1_5(16, "-16dB"),
                        Minus17dB = new ChannelMpoStep_1_5(17, "-17dB"),
                        Minus18dB = new ChannelMpoStep_1_5(18, "-18dB"),
                        Minus19dB = new ChannelMpoStep_1_5(19, "-19dB"),
                        Minus20dB = new ChannelMpoStep_1_5(20, "-20dB"),
                        Minus21dB = new ChannelMpoStep_1_5(21, "-21dB"),
                        Minus22dB = new ChannelMpoStep_1_5(22, "-22dB"),
                        Minus23dB = new ChannelMpoStep_1_5(23, "-23dB"),
                        Minus24dB = new ChannelMpoStep_1_5(24, "-24dB"),
                        Minus25dB = new ChannelMpoStep_1_5(25, "-25dB"),
                        Minus26dB = new ChannelMpoStep_1_5(26, "-26dB"),
                        Minus27dB = new ChannelMpoStep_1_5(27, "-27dB"),
                        Minus28dB = new ChannelMpoStep_1_5(28, "-28dB"),
                        Minus29dB = new ChannelMpoStep_1_5(29, "-29dB"),
                        Minus30dB = new ChannelMpoStep_1_5(30, "-30dB"),
                        Minus31dB = new ChannelMpoStep_1_5(31, "-31dB"),
                        Minus32dB = new ChannelMpoStep_1_5(32, "-32dB"),
                        Minus33dB = new ChannelMpoStep_1_5(33, "-33dB"),
                        Minus34dB = new ChannelMpoStep_1_5(34, "-34dB"),
                        Minus35dB = new ChannelMpoStep_1_5(35, "-35dB"),
                        Minus36dB = new ChannelMpoStep_1_5(36, "-36dB"),
                        Minus37dB = new ChannelMpoStep_1_5(37, "-37dB"),
                        Minus38dB = new ChannelMpoStep_1_5(38, "-38dB"),
                        Minus39dB = new ChannelMpoStep_1_5(39, "-39dB"),
                        Minus40dB = new ChannelMpoStep_1_5(40, "-40dB"),
                        Minus41dB = new ChannelMpoStep_1_5(41, "-41dB"),
                        Minus42dB = new ChannelMpoStep_1_5(42, "-42dB"),
                        Minus43dB = new ChannelMpoStep_1_5(43, "-43dB"),
                        Minus44dB = new ChannelMpoStep_1_5(44, "-44dB"),
                        Minus45dB = new ChannelMpoStep_1_5(45, "-45dB"),
                        Minus46dB = new ChannelMpoStep_1_5(46, "-46dB"),
                        Minus47dB = new ChannelMpoStep_1_5(47, "-47dB"),
                        Minus48dB = new ChannelMpoStep_1_5(48, "-48dB"),
                        Minus49dB = new ChannelMpoStep_1_5(49, "-49dB"),
                        Minus50dB = new ChannelMpoStep_1_5(50, "-50dB"),
                        Minus51dB = new ChannelMpoStep_1_5(51, "-51dB"),
                        Minus52dB = new ChannelMpoStep_1_5(52, "-52dB"),
                        Minus53dB = new ChannelMpoStep_1_5(53, "-53dB"),
                        Minus54dB = new ChannelMpoStep_1_5(54, "-54dB"),
                        Minus55dB = new ChannelMpoStep_1_5(55, "-55dB"),
                        Minus56dB = new ChannelMpoStep_1_5(56, "-56dB"),
                        Minus57dB = new ChannelMpoStep_1_5(57, "-57dB"),
                        Minus58dB = new ChannelMpoStep_1_5(58, "-58dB"),
                        Minus59dB = new ChannelMpoStep_1_5(59, "-59dB"),
                        Minus60dB = new ChannelMpoStep_1_5(60, "-60dB"),
                        Minus61dB = new ChannelMpoStep_1_5(61, "-61dB"),
                        Minus62dB = new ChannelMpoStep_1_5(62, "-62dB"),
                        Minus63dB = new ChannelMpoStep_1_5(63, "-63dB")
                        );
                }

                /// <summary>
                /// Constructs a ChannelMpoStep_1_5
                /// </summary>
                /// <param name="id">Each Step must have a unique 'id'.</param>
                /// <param name="name">An arbitrary name to give the Step a human-relatable name.</param>
                private ChannelMpoStep_1_5(int id, string name)
                    : base(id, name)
                {
                }
            }
        }
    }
}
