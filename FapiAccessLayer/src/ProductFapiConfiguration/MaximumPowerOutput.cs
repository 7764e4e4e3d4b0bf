/*
 * Defines the selectable values for several power-output settings, each as a closed set of named
 * steps with an integer id and a display name. Each nested class builds its own instances once, in
 * static fields, and a private constructor stops any other instance from being created. Each class
 * then registers its instances, plus a separate unknown value with id -1, in a static Steps
 * collection. The explicit casts from int and string resolve an id or a name by passing it to that
 * collection, so callers get back one of the shared instances rather than a new object.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
        /// <summary>
        /// The constructor takes no arguments and does nothing; every step value below is static
        /// and does not depend on an instance of this class.
        /// </summary>
        public MaximumPowerOutput()
        {
        }

        /// <summary>
        /// Compression concept setting with five real steps, ids 0 to 4, where Off is id 0 and the
        /// narrow variant of each concept has the id just below its wide form.
        /// </summary>
        public sealed class AgcCompressionConceptStep_1_3 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the 0-based id range of the real steps. It is passed to
            /// Steps as its own argument, not inside the array, so it is kept apart from the
            /// selectable list.
            /// </summary>
            public static readonly AgcCompressionConceptStep_1_3 UnknownStepValue = new AgcCompressionConceptStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - AgcCompressionConcept");
            public static readonly AgcCompressionConceptStep_1_3 Off = new AgcCompressionConceptStep_1_3(0, "off");
            public static readonly AgcCompressionConceptStep_1_3 Symmetric_narrow = new AgcCompressionConceptStep_1_3(1, "symmetric narrow");
            public static readonly AgcCompressionConceptStep_1_3 Symmetric = new AgcCompressionConceptStep_1_3(2, "symmetric");
            public static readonly AgcCompressionConceptStep_1_3 Asymmetric_narrow = new AgcCompressionConceptStep_1_3(3, "asymmetric narrow");
            public static readonly AgcCompressionConceptStep_1_3 Asymmetric = new AgcCompressionConceptStep_1_3(4, "asymmetric");

            /// <summary>
            /// Static field initializers run in textual order, so this field must stay below the
            /// instances it lists; moved above them, it would receive null references. The array
            /// order matches ascending id, 0 through 4.
            /// </summary>
            public static readonly Steps<AgcCompressionConceptStep_1_3> Steps = new Steps<AgcCompressionConceptStep_1_3>(
                UnknownStepValue,
                new AgcCompressionConceptStep_1_3[] {
                    Off,
                    Symmetric_narrow,
                    Symmetric,
                    Asymmetric_narrow,
                    Asymmetric
                });

            /// <summary>
            /// Explicit cast, so callers must write (AgcCompressionConceptStep_1_3)2 to convert;
            /// the id is passed to Steps.GetStepByID and its result is returned unchanged, with id
            /// 2 belonging to the instance named "symmetric".
            /// </summary>
            public static explicit operator AgcCompressionConceptStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name passed here is compared against the display strings, such as "asymmetric
            /// narrow", not against the field identifiers such as Asymmetric_narrow.
            /// </summary>
            public static explicit operator AgcCompressionConceptStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private, so the six static fields above are the only instances of this type.
            /// </summary>
            private AgcCompressionConceptStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Frequency setting with four steps, ids 0 to 3, in ascending frequency from "543 Hz" to
        /// "1371 Hz"; the id is a position, not the frequency.
        /// </summary>
        public sealed class AgcoLowfreqFrequencyStep_1_3 : Step
        {
            public static readonly AgcoLowfreqFrequencyStep_1_3 UnknownStepValue = new AgcoLowfreqFrequencyStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - AgcoLowfreqFrequency");
            public static readonly AgcoLowfreqFrequencyStep_1_3 _543_Hz = new AgcoLowfreqFrequencyStep_1_3(0, "543 Hz");
            public static readonly AgcoLowfreqFrequencyStep_1_3 _881_Hz = new AgcoLowfreqFrequencyStep_1_3(1, "881 Hz");
            public static readonly AgcoLowfreqFrequencyStep_1_3 _1123_Hz = new AgcoLowfreqFrequencyStep_1_3(2, "1123 Hz");
            public static readonly AgcoLowfreqFrequencyStep_1_3 _1371_Hz = new AgcoLowfreqFrequencyStep_1_3(3, "1371 Hz");

            /// <summary>
            /// Declared after the four instances and the sentinel so that all of them are already
            /// set when this collection is built.
            /// </summary>
            public static readonly Steps<AgcoLowfreqFrequencyStep_1_3> Steps = new Steps<AgcoLowfreqFrequencyStep_1_3>(
                UnknownStepValue,
                new AgcoLowfreqFrequencyStep_1_3[] {
                    _543_Hz,
                    _881_Hz,
                    _1123_Hz,
                    _1371_Hz
                });

            /// <summary>
            /// Ids outside 0 to 3 match no listed step; what comes back for them is decided by
            /// Steps.GetStepByID.
            /// </summary>
            public static explicit operator AgcoLowfreqFrequencyStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name must be in the display form with a space and unit, for example "881 Hz",
            /// rather than the identifier _881_Hz.
            /// </summary>
            public static explicit operator AgcoLowfreqFrequencyStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }
            private AgcoLowfreqFrequencyStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Threshold setting where id 0 is Off and ids 1 to 7 rise from "-12 dB" to "-1.5 dB". The
        /// gaps between steps are uneven: 2.5 dB between the first two levels, then 2 dB, then 1.5
        /// dB for the rest. For example, id 3 is "-7.5 dB".
        /// </summary>
        public sealed class AgcoLowfreqThresholdStep_1_3 : Step
        {
            public static readonly AgcoLowfreqThresholdStep_1_3 UnknownStepValue = new AgcoLowfreqThresholdStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - AgcoLowfreqThreshold");
            public static readonly AgcoLowfreqThresholdStep_1_3 Off = new AgcoLowfreqThresholdStep_1_3(0, "off");
            /// <summary>
            /// Identifiers spell a leading minus as Minus and a decimal point as an underscore, so
            /// Minus9_5_dB carries the name "-9.5 dB".
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_1_3 Minus12_dB = new AgcoLowfreqThresholdStep_1_3(1, "-12 dB");
            public static readonly AgcoLowfreqThresholdStep_1_3 Minus9_5_dB = new AgcoLowfreqThresholdStep_1_3(2, "-9.5 dB");
            public static readonly AgcoLowfreqThresholdStep_1_3 Minus7_5_dB = new AgcoLowfreqThresholdStep_1_3(3, "-7.5 dB");
            public static readonly AgcoLowfreqThresholdStep_1_3 Minus6_dB = new AgcoLowfreqThresholdStep_1_3(4, "-6 dB");
            public static readonly AgcoLowfreqThresholdStep_1_3 Minus4_5_dB = new AgcoLowfreqThresholdStep_1_3(5, "-4.5 dB");
            public static readonly AgcoLowfreqThresholdStep_1_3 Minus3_dB = new AgcoLowfreqThresholdStep_1_3(6, "-3 dB");
            public static readonly AgcoLowfreqThresholdStep_1_3 Minus1_5_dB = new AgcoLowfreqThresholdStep_1_3(7, "-1.5 dB");

            /// <summary>
            /// The array keeps ascending id order, Off followed by the seven levels, matching the
            /// ids given to each constructor call.
            /// </summary>
            public static readonly Steps<AgcoLowfreqThresholdStep_1_3> Steps = new Steps<AgcoLowfreqThresholdStep_1_3>(
                UnknownStepValue,
                new AgcoLowfreqThresholdStep_1_3[] {
                    Off,
                    Minus12_dB,
                    Minus9_5_dB,
                    Minus7_5_dB,
                    Minus6_dB,
                    Minus4_5_dB,
                    Minus3_dB,
                    Minus1_5_dB
                });

            /// <summary>
            /// The id is passed to Steps.GetStepByID. For example, id 7 belongs to the instance
            /// named "-1.5 dB", and id 0 to "off".
            /// </summary>
            public static explicit operator AgcoLowfreqThresholdStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names use a space before "dB", so "-6 dB" is the name written on Minus6_dB.
            /// </summary>
            public static explicit operator AgcoLowfreqThresholdStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }
            private AgcoLowfreqThresholdStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Reserve setting with four steps, ids 0 to 3, whose dB values fall as the id rises: "1.94
        /// dB" at id 0 down to "0.27 dB" at id 3.
        /// </summary>
        public sealed class AgcoReserveStep_1_3 : Step
        {
            public static readonly AgcoReserveStep_1_3 UnknownStepValue = new AgcoReserveStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - AgcoReserve");
            /// <summary>
            /// Identifiers start with an underscore because a C# identifier cannot begin with a
            /// digit, and the decimal point is written as an underscore.
            /// </summary>
            public static readonly AgcoReserveStep_1_3 _1_94_dB = new AgcoReserveStep_1_3(0, "1.94 dB");
            public static readonly AgcoReserveStep_1_3 _1_02_dB = new AgcoReserveStep_1_3(1, "1.02 dB");
            public static readonly AgcoReserveStep_1_3 _0_53_dB = new AgcoReserveStep_1_3(2, "0.53 dB");
            public static readonly AgcoReserveStep_1_3 _0_27_dB = new AgcoReserveStep_1_3(3, "0.27 dB");

            /// <summary>
            /// Order must match the ids; here that means descending dB, not ascending as in the
            /// other classes.
            /// </summary>
            public static readonly Steps<AgcoReserveStep_1_3> Steps = new Steps<AgcoReserveStep_1_3>(
                UnknownStepValue,
                new AgcoReserveStep_1_3[] {
                    _1_94_dB,
                    _1_02_dB,
                    _0_53_dB,
                    _0_27_dB
                });

            /// <summary>
            /// For example, (AgcoReserveStep_1_3)2 passes 2 to GetStepByID, and id 2 belongs to the
            /// instance named "0.53 dB".
            /// </summary>
            public static explicit operator AgcoReserveStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup uses the display strings, such as "1.02 dB".
            /// </summary>
            public static explicit operator AgcoReserveStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }
            private AgcoReserveStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Broadband level setting with nine steps. Id 0 is PeakClipping and id 1 is "0dB", so from
        /// id 1 on, the level is -3 × (id - 1) dB: id 4 gives -3 × 3 = -9, the instance named
        /// "-9dB", and id 8 gives "-21dB".
        /// </summary>
        public sealed class BroadbandMpoStep_1_3 : Step
        {
            public static readonly BroadbandMpoStep_1_3 UnknownStepValue = new BroadbandMpoStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - BroadbandMpo");
            /// <summary>
            /// The name "PeakClipping" has no space, unlike the "AGCo and PC" style names in the
            /// mode class below.
            /// </summary>
            public static readonly BroadbandMpoStep_1_3 PeakClipping = new BroadbandMpoStep_1_3(0, "PeakClipping");
            public static readonly BroadbandMpoStep_1_3 _0dB = new BroadbandMpoStep_1_3(1, "0dB");
            public static readonly BroadbandMpoStep_1_3 Minus3dB = new BroadbandMpoStep_1_3(2, "-3dB");
            public static readonly BroadbandMpoStep_1_3 Minus6dB = new BroadbandMpoStep_1_3(3, "-6dB");
            public static readonly BroadbandMpoStep_1_3 Minus9dB = new BroadbandMpoStep_1_3(4, "-9dB");
            public static readonly BroadbandMpoStep_1_3 Minus12dB = new BroadbandMpoStep_1_3(5, "-12dB");
            public static readonly BroadbandMpoStep_1_3 Minus15dB = new BroadbandMpoStep_1_3(6, "-15dB");
            public static readonly BroadbandMpoStep_1_3 Minus18dB = new BroadbandMpoStep_1_3(7, "-18dB");
            public static readonly BroadbandMpoStep_1_3 Minus21dB = new BroadbandMpoStep_1_3(8, "-21dB");

            /// <summary>
            /// Nine entries in id order 0 to 8, with PeakClipping first; the sentinel is again
            /// passed separately.
            /// </summary>
            public static readonly Steps<BroadbandMpoStep_1_3> Steps = new Steps<BroadbandMpoStep_1_3>(
                UnknownStepValue,
                new BroadbandMpoStep_1_3[] {
                    PeakClipping,
                    _0dB,
                    Minus3dB,
                    Minus6dB,
                    Minus9dB,
                    Minus12dB,
                    Minus15dB,
                    Minus18dB,
                    Minus21dB
                });

            /// <summary>
            /// Because of the PeakClipping entry at id 0, the ids here are shifted by one against
            /// BroadbandMpoThresholdStep_1_3. Id 3 here is "-6dB", but in the threshold class it is
            /// "-9 dB".
            /// </summary>
            public static explicit operator BroadbandMpoStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names here have no space before "dB", for example "-3dB", so the threshold class's
            /// "-3 dB" is a different string.
            /// </summary>
            public static explicit operator BroadbandMpoStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }
            private BroadbandMpoStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Mode setting with three steps: AGCo at id 0, PC at id 1, and both together at id 2.
        /// </summary>
        public sealed class BroadbandMpoModeStep_1_3 : Step
        {
            public static readonly BroadbandMpoModeStep_1_3 UnknownStepValue = new BroadbandMpoModeStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - BroadbandMpoMode");
            public static readonly BroadbandMpoModeStep_1_3 AGCo = new BroadbandMpoModeStep_1_3(0, "AGCo");
            public static readonly BroadbandMpoModeStep_1_3 PC = new BroadbandMpoModeStep_1_3(1, "PC");
            public static readonly BroadbandMpoModeStep_1_3 AGCo_and_PC = new BroadbandMpoModeStep_1_3(2, "AGCo and PC");

            /// <summary>
            /// The listed order gives ids 0, 1, 2 in turn, matching the constructor arguments.
            /// </summary>
            public static readonly Steps<BroadbandMpoModeStep_1_3> Steps = new Steps<BroadbandMpoModeStep_1_3>(
                UnknownStepValue,
                new BroadbandMpoModeStep_1_3[] {
                    AGCo,
                    PC,
                    AGCo_and_PC
                });

            /// <summary>
            /// For example, id 2 is passed to GetStepByID, and that id belongs to the instance
            /// named "AGCo and PC".
            /// </summary>
            public static explicit operator BroadbandMpoModeStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name for the combined mode is "AGCo and PC", with spaces, while its field
            /// identifier joins the words with underscores.
            /// </summary>
            public static explicit operator BroadbandMpoModeStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }
            private BroadbandMpoModeStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Threshold setting with eight levels in 3 dB steps, where the level is -3 × id dB. For
        /// example, id 5 gives -15, the instance named "-15 dB", and id 7 gives the lowest, "-21
        /// dB".
        /// </summary>
        public sealed class BroadbandMpoThresholdStep_1_3 : Step
        {
            /// <summary>
            /// Sentinel with id -1, kept outside the listed steps in the same way as in the other
            /// classes.
            /// </summary>
            public static readonly BroadbandMpoThresholdStep_1_3 UnknownStepValue = new BroadbandMpoThresholdStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - BroadbandMpoThreshold");
            public static readonly BroadbandMpoThresholdStep_1_3 _0_dB = new BroadbandMpoThresholdStep_1_3(0, "0 dB");
            public static readonly BroadbandMpoThresholdStep_1_3 Minus3_dB = new BroadbandMpoThresholdStep_1_3(1, "-3 dB");
            public static readonly BroadbandMpoThresholdStep_1_3 Minus6_dB = new BroadbandMpoThresholdStep_1_3(2, "-6 dB");
            public static readonly BroadbandMpoThresholdStep_1_3 Minus9_dB = new BroadbandMpoThresholdStep_1_3(3, "-9 dB");
            public static readonly BroadbandMpoThresholdStep_1_3 Minus12_dB = new BroadbandMpoThresholdStep_1_3(4, "-12 dB");
            public static readonly BroadbandMpoThresholdStep_1_3 Minus15_dB = new BroadbandMpoThresholdStep_1_3(5, "-15 dB");
            public static readonly BroadbandMpoThresholdStep_1_3 Minus18_dB = new BroadbandMpoThresholdStep_1_3(6, "-18 dB");
            public static readonly BroadbandMpoThresholdStep_1_3 Minus21_dB = new BroadbandMpoThresholdStep_1_3(7, "-21 dB");

            /// <summary>
            /// Eight entries in ascending id order 0 to 7; moving this field above the instances
            /// would make the collection hold nulls.
            /// </summary>
            public static readonly Steps<BroadbandMpoThresholdStep_1_3> Steps = new Steps<BroadbandMpoThresholdStep_1_3>(
                UnknownStepValue,
                new BroadbandMpoThresholdStep_1_3[] {
                    _0_dB,
                    Minus3_dB,
                    Minus6_dB,
                    Minus9_dB,
                    Minus12_dB,
                    Minus15_dB,
                    Minus18_dB,
                    Minus21_dB
                });

            /// <summary>
            /// The id is passed to Steps.GetStepByID. Ids run 0 to 7, one fewer than
            /// BroadbandMpoStep_1_3, because that class has the extra PeakClipping entry.
            /// </summary>
            public static explicit operator BroadbandMpoThresholdStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names take the spaced form, for example "-12 dB", which differs from "-12dB" in
            /// BroadbandMpoStep_1_3.
            /// </summary>
            public static explicit operator BroadbandMpoThresholdStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }
            private BroadbandMpoThresholdStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Per-channel level setting with 64 steps in 1 dB increments, ids 0 to 63, where the id
        /// equals the attenuation in dB. For example, id 17 is the instance named "-17dB", and id
        /// 63 is "-63dB".
        /// </summary>
        public sealed class ChannelMpoStep_1_3 : Step
        {
            /// <summary>
            /// The sentinel id -1 lies just below the lowest real id, 0, and never equals a level
            /// id.
            /// </summary>
            public static readonly ChannelMpoStep_1_3 UnknownStepValue = new ChannelMpoStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - ChannelMpo");
            public static readonly ChannelMpoStep_1_3 _0dB = new ChannelMpoStep_1_3(0, "0dB");
            public static readonly ChannelMpoStep_1_3 Minus1dB = new ChannelMpoStep_1_3(1, "-1dB");
            public static readonly ChannelMpoStep_1_3 Minus2dB = new ChannelMpoStep_1_3(2, "-2dB");
            public static readonly ChannelMpoStep_1_3 Minus3dB = new ChannelMpoStep_1_3(3, "-3dB");
            public static readonly ChannelMpoStep_1_3 Minus4dB = new ChannelMpoStep_1_3(4, "-4dB");
            public static readonly ChannelMpoStep_1_3 Minus5dB = new ChannelMpoStep_1_3(5, "-5dB");
            public static readonly ChannelMpoStep_1_3 Minus6dB = new ChannelMpoStep_1_3(6, "-6dB");
            public static readonly ChannelMpoStep_1_3 Minus7dB = new ChannelMpoStep_1_3(7, "-7dB");
            public static readonly ChannelMpoStep_1_3 Minus8dB = new ChannelMpoStep_1_3(8, "-8dB");
            public static readonly ChannelMpoStep_1_3 Minus9dB = new ChannelMpoStep_1_3(9, "-9dB");
            public static readonly ChannelMpoStep_1_3 Minus10dB = new ChannelMpoStep_1_3(10, "-10dB");
            public static readonly ChannelMpoStep_1_3 Minus11dB = new ChannelMpoStep_1_3(11, "-11dB");
            public static readonly ChannelMpoStep_1_3 Minus12dB = new ChannelMpoStep_1_3(12, "-12dB");
            public static readonly ChannelMpoStep_1_3 Minus13dB = new ChannelMpoStep_1_3(13, "-13dB");
            public static readonly ChannelMpoStep_1_3 Minus14dB = new ChannelMpoStep_1_3(14, "-14dB");
            public static readonly ChannelMpoStep_1_3 Minus15dB = new ChannelMpoStep_1_3(15, "-15dB");
            public static readonly ChannelMpoStep_1_3 Minus16dB = new ChannelMpoStep_1_3(16, "-16dB");
            public static readonly ChannelMpoStep_1_3 Minus17dB = new ChannelMpoStep_1_3(17, "-17dB");
            public static readonly ChannelMpoStep_1_3 Minus18dB = new ChannelMpoStep_1_3(18, "-18dB");
            public static readonly ChannelMpoStep_1_3 Minus19dB = new ChannelMpoStep_1_3(19, "-19dB");
            public static readonly ChannelMpoStep_1_3 Minus20dB = new ChannelMpoStep_1_3(20, "-20dB");
            public static readonly ChannelMpoStep_1_3 Minus21dB = new ChannelMpoStep_1_3(21, "-21dB");
            public static readonly ChannelMpoStep_1_3 Minus22dB = new ChannelMpoStep_1_3(22, "-22dB");
            public static readonly ChannelMpoStep_1_3 Minus23dB = new ChannelMpoStep_1_3(23, "-23dB");
            public static readonly ChannelMpoStep_1_3 Minus24dB = new ChannelMpoStep_1_3(24, "-24dB");
            public static readonly ChannelMpoStep_1_3 Minus25dB = new ChannelMpoStep_1_3(25, "-25dB");
            public static readonly ChannelMpoStep_1_3 Minus26dB = new ChannelMpoStep_1_3(26, "-26dB");
            public static readonly ChannelMpoStep_1_3 Minus27dB = new ChannelMpoStep_1_3(27, "-27dB");
            public static readonly ChannelMpoStep_1_3 Minus28dB = new ChannelMpoStep_1_3(28, "-28dB");
            public static readonly ChannelMpoStep_1_3 Minus29dB = new ChannelMpoStep_1_3(29, "-29dB");
            public static readonly ChannelMpoStep_1_3 Minus30dB = new ChannelMpoStep_1_3(30, "-30dB");
            public static readonly ChannelMpoStep_1_3 Minus31dB = new ChannelMpoStep_1_3(31, "-31dB");
            public static readonly ChannelMpoStep_1_3 Minus32dB = new ChannelMpoStep_1_3(32, "-32dB");
            public static readonly ChannelMpoStep_1_3 Minus33dB = new ChannelMpoStep_1_3(33, "-33dB");
            public static readonly ChannelMpoStep_1_3 Minus34dB = new ChannelMpoStep_1_3(34, "-34dB");
            public static readonly ChannelMpoStep_1_3 Minus35dB = new ChannelMpoStep_1_3(35, "-35dB");
            public static readonly ChannelMpoStep_1_3 Minus36dB = new ChannelMpoStep_1_3(36, "-36dB");
            public static readonly ChannelMpoStep_1_3 Minus37dB = new ChannelMpoStep_1_3(37, "-37dB");
            public static readonly ChannelMpoStep_1_3 Minus38dB = new ChannelMpoStep_1_3(38, "-38dB");
            public static readonly ChannelMpoStep_1_3 Minus39dB = new ChannelMpoStep_1_3(39, "-39dB");
            public static readonly ChannelMpoStep_1_3 Minus40dB = new ChannelMpoStep_1_3(40, "-40dB");
            public static readonly ChannelMpoStep_1_3 Minus41dB = new ChannelMpoStep_1_3(41, "-41dB");
            public static readonly ChannelMpoStep_1_3 Minus42dB = new ChannelMpoStep_1_3(42, "-42dB");
            public static readonly ChannelMpoStep_1_3 Minus43dB = new ChannelMpoStep_1_3(43, "-43dB");
            public static readonly ChannelMpoStep_1_3 Minus44dB = new ChannelMpoStep_1_3(44, "-44dB");
            public static readonly ChannelMpoStep_1_3 Minus45dB = new ChannelMpoStep_1_3(45, "-45dB");
            public static readonly ChannelMpoStep_1_3 Minus46dB = new ChannelMpoStep_1_3(46, "-46dB");
            public static readonly ChannelMpoStep_1_3 Minus47dB = new ChannelMpoStep_1_3(47, "-47dB");
            public static readonly ChannelMpoStep_1_3 Minus48dB = new ChannelMpoStep_1_3(48, "-48dB");
            public static readonly ChannelMpoStep_1_3 Minus49dB = new ChannelMpoStep_1_3(49, "-49dB");
            public static readonly ChannelMpoStep_1_3 Minus50dB = new ChannelMpoStep_1_3(50, "-50dB");
            public static readonly ChannelMpoStep_1_3 Minus51dB = new ChannelMpoStep_1_3(51, "-51dB");
            public static readonly ChannelMpoStep_1_3 Minus52dB = new ChannelMpoStep_1_3(52, "-52dB");
            public static readonly ChannelMpoStep_1_3 Minus53dB = new ChannelMpoStep_1_3(53, "-53dB");
            public static readonly ChannelMpoStep_1_3 Minus54dB = new ChannelMpoStep_1_3(54, "-54dB");
            public static readonly ChannelMpoStep_1_3 Minus55dB = new ChannelMpoStep_1_3(55, "-55dB");
            public static readonly ChannelMpoStep_1_3 Minus56dB = new ChannelMpoStep_1_3(56, "-56dB");
            public static readonly ChannelMpoStep_1_3 Minus57dB = new ChannelMpoStep_1_3(57, "-57dB");
            public static readonly ChannelMpoStep_1_3 Minus58dB = new ChannelMpoStep_1_3(58, "-58dB");
            public static readonly ChannelMpoStep_1_3 Minus59dB = new ChannelMpoStep_1_3(59, "-59dB");
            public static readonly ChannelMpoStep_1_3 Minus60dB = new ChannelMpoStep_1_3(60, "-60dB");
            public static readonly ChannelMpoStep_1_3 Minus61dB = new ChannelMpoStep_1_3(61, "-61dB");
            public static readonly ChannelMpoStep_1_3 Minus62dB = new ChannelMpoStep_1_3(62, "-62dB");
            public static readonly ChannelMpoStep_1_3 Minus63dB = new ChannelMpoStep_1_3(63, "-63dB");

            /// <summary>
            /// All 64 instances are listed in id order. Adding a step means adding both a field
            /// above and an entry here, or the cast operators will not reach it.
            /// </summary>
            public static readonly Steps<ChannelMpoStep_1_3> Steps = new Steps<ChannelMpoStep_1_3>(
                UnknownStepValue,
                new ChannelMpoStep_1_3[] {
                    _0dB,
                    Minus1dB,
                    Minus2dB,
                    Minus3dB,
                    Minus4dB,
                    Minus5dB,
                    Minus6dB,
                    Minus7dB,
                    Minus8dB,
                    Minus9dB,
                    Minus10dB,
                    Minus11dB,
                    Minus12dB,
                    Minus13dB,
                    Minus14dB,
                    Minus15dB,
                    Minus16dB,
                    Minus17dB,
                    Minus18dB,
                    Minus19dB,
                    Minus20dB,
                    Minus21dB,
                    Minus22dB,
                    Minus23dB,
                    Minus24dB,
                    Minus25dB,
                    Minus26dB,
                    Minus27dB,
                    Minus28dB,
                    Minus29dB,
                    Minus30dB,
                    Minus31dB,
                    Minus32dB,
                    Minus33dB,
                    Minus34dB,
                    Minus35dB,
                    Minus36dB,
                    Minus37dB,
                    Minus38dB,
                    Minus39dB,
                    Minus40dB,
                    Minus41dB,
                    Minus42dB,
                    Minus43dB,
                    Minus44dB,
                    Minus45dB,
                    Minus46dB,
                    Minus47dB,
                    Minus48dB,
                    Minus49dB,
                    Minus50dB,
                    Minus51dB,
                    Minus52dB,
                    Minus53dB,
                    Minus54dB,
                    Minus55dB,
                    Minus56dB,
                    Minus57dB,
                    Minus58dB,
                    Minus59dB,
                    Minus60dB,
                    Minus61dB,
                    Minus62dB,
                    Minus63dB
                });

            /// <summary>
            /// For example, (ChannelMpoStep_1_3)40 passes 40 to GetStepByID, and id 40 belongs to
            /// the instance named "-40dB". Ids above 63 or below 0 match no listed step.
            /// </summary>
            public static explicit operator ChannelMpoStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names have no space before "dB", for example "-5dB", which is the same form used by
            /// BroadbandMpoStep_1_3.
            /// </summary>
            public static explicit operator ChannelMpoStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private, so the 65 static fields above, the 64 levels plus the sentinel, are the
            /// only instances of this type.
            /// </summary>
            private ChannelMpoStep_1_3(int id, string name) : base(id, name) { }
        }
    }
}
