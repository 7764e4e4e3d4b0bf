/*
 * Defines, for each noise-reduction setting in versions 4.0, 4.1 and 5.0, a closed set of step
 * values that callers can get from a numeric id or a text name. Each nested sealed class derives
 * from Step and exposes one static readonly instance per step. Its static constructor builds those
 * instances and hands them to a Steps<T> collection, together with a separate UnknownStepValue
 * whose id is -1. The explicit int and string conversions only forward to that collection's
 * GetStepByID and GetStepByName. The instance constructors are private, so each class itself
 * creates only the instances built in its static constructor.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Permitted steps, as far as FAPI (FittingApplicationProcessingInterface) describes this.
    /// 
    /// A particular hardware may or may not support all the steps described in FAPI.
    /// A particular hardware may also support more steps not described in FAPI.
    /// </summary>
    public class NoiseReduction
    {
        //
        // Construction / destruction:
        //

        public NoiseReduction() { }

        /// <summary>
        /// Steps for the 4.0 FancyBroadbandStrength setting: off plus seven dB ranges, with ids 0
        /// to 7 in the order they are listed.
        /// </summary>
        public sealed class FancyBroadbandStrengthStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, passed to Steps apart from the array of listed steps. Its name
            /// carries the version and setting, so it can be told apart from the sentinels of the
            /// other classes here.
            /// </summary>
            public static readonly FancyBroadbandStrengthStep_4_0 UnknownStepValue;
            public static readonly FancyBroadbandStrengthStep_4_0 Off;
            /// <summary>
            /// Field names start with an underscore because a C# identifier cannot begin with a
            /// digit. The readable label, such as "1 to 5dB", lives in the name string instead.
            /// </summary>
            public static readonly FancyBroadbandStrengthStep_4_0 _1_to_5dB;
            public static readonly FancyBroadbandStrengthStep_4_0 _4_to_5dB;
            public static readonly FancyBroadbandStrengthStep_4_0 _5_to_8dB;
            public static readonly FancyBroadbandStrengthStep_4_0 _6_to_12dB;
            public static readonly FancyBroadbandStrengthStep_4_0 _8_to_15dB;
            public static readonly FancyBroadbandStrengthStep_4_0 _9_to_16dB;
            /// <summary>
            /// Highest step, id 7. Ids are written out by hand in the static constructor, not taken
            /// from array position, so inserting a step in the middle means setting its id and
            /// every later id to match.
            /// </summary>
            public static readonly FancyBroadbandStrengthStep_4_0 _12_to_24dB;

            /// <summary>
            /// Lookup table shared by both conversion operators and filled from the instances built
            /// in the static constructor; lookups through it return this class's type.
            /// </summary>
            public static readonly Steps<FancyBroadbandStrengthStep_4_0> Steps;

            /// <summary>
            /// Explicit cast from a numeric id. For example, (FancyBroadbandStrengthStep_4_0)3 asks
            /// Steps for id 3, which is the id given to _5_to_8dB below. What comes back for an id
            /// not listed, such as 8, is decided by GetStepByID.
            /// </summary>
            public static explicit operator FancyBroadbandStrengthStep_4_0(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from a name such as "6 to 12dB". The text has to match a name string
            /// set in the static constructor; matching rules such as case are decided by
            /// GetStepByName.
            /// </summary>
            public static explicit operator FancyBroadbandStrengthStep_4_0(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Every field is assigned here, not by field initializers. C# allows static readonly
            /// fields to be set in the static constructor, and the runtime runs it once, before the
            /// first use of any static member such as Steps or a conversion operator.
            /// </summary>
            static FancyBroadbandStrengthStep_4_0()
            {
                // The assignments sit inside the argument list, which C# evaluates left to right.
                // UnknownStepValue and each array entry are therefore already stored in their
                // fields when the Steps constructor runs.
                Steps = new Steps<FancyBroadbandStrengthStep_4_0>(
                    UnknownStepValue = new FancyBroadbandStrengthStep_4_0(-1, "UnknownStepValue - NoiseReduction 4.0 - FancyBroadbandStrength"),
                    new FancyBroadbandStrengthStep_4_0[] {
                    Off = new FancyBroadbandStrengthStep_4_0(0, "off"),
                    _1_to_5dB = new FancyBroadbandStrengthStep_4_0(1, "1 to 5dB"),
                    _4_to_5dB = new FancyBroadbandStrengthStep_4_0(2, "4 to 5dB"),
                    _5_to_8dB = new FancyBroadbandStrengthStep_4_0(3, "5 to 8dB"),
                    _6_to_12dB = new FancyBroadbandStrengthStep_4_0(4, "6 to 12dB"),
                    _8_to_15dB = new FancyBroadbandStrengthStep_4_0(5, "8 to 15dB"),
                    _9_to_16dB = new FancyBroadbandStrengthStep_4_0(6, "9 to 16dB"),
                    _12_to_24dB = new FancyBroadbandStrengthStep_4_0(7, "12 to 24dB"),
                });
            }

            /// <summary>
            /// Private, so callers cannot make new steps; they get them from the fields or from the
            /// two conversions.
            /// </summary>
            private FancyBroadbandStrengthStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Steps for the 4.0 FineStrength setting: off, min, med and max, with ids 0 to 3.
        /// </summary>
        public sealed class FineStrengthStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, named with "NoiseReduction 4.0 - FineStrength" so it is
            /// distinct from the 4.1 and 5.0 FineStrength sentinels.
            /// </summary>
            public static readonly FineStrengthStep_4_0 UnknownStepValue;
            public static readonly FineStrengthStep_4_0 Off;
            public static readonly FineStrengthStep_4_0 Min;
            public static readonly FineStrengthStep_4_0 Med;
            public static readonly FineStrengthStep_4_0 Max;

            public static readonly Steps<FineStrengthStep_4_0> Steps;

            /// <summary>
            /// Casting 2 asks for the id given to Med here. The same number means a different step
            /// in FineStrengthStep_5_0, where 2 is Max because that list has no off entry.
            /// </summary>
            public static explicit operator FineStrengthStep_4_0(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FineStrengthStep_4_0(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Same build pattern as the class above: the sentinel first, then the four listed
            /// steps in id order.
            /// </summary>
            static FineStrengthStep_4_0()
            {
                Steps = new Steps<FineStrengthStep_4_0>(
                    UnknownStepValue = new FineStrengthStep_4_0(-1, "UnknownStepValue - NoiseReduction 4.0 - FineStrength"),
                    new FineStrengthStep_4_0[] {
                    Off = new FineStrengthStep_4_0(0, "off"),
                    Min = new FineStrengthStep_4_0(1, "min"),
                    Med = new FineStrengthStep_4_0(2, "med"),
                    Max = new FineStrengthStep_4_0(3, "max"),
                });
            }

            private FineStrengthStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Steps for the 4.0 SpassStrength setting. Unlike the strength lists that begin with off,
        /// this list has no off entry, so Min takes id 0.
        /// </summary>
        public sealed class SpassStrengthStep_4_0 : Step
        {
            public static readonly SpassStrengthStep_4_0 UnknownStepValue;
            public static readonly SpassStrengthStep_4_0 Min;
            public static readonly SpassStrengthStep_4_0 Med;
            public static readonly SpassStrengthStep_4_0 Max;

            public static readonly Steps<SpassStrengthStep_4_0> Steps;

            /// <summary>
            /// A cast from 0 here asks for Min, while 0 in FineStrengthStep_4_0 is Off; an id only
            /// has meaning within one class.
            /// </summary>
            public static explicit operator SpassStrengthStep_4_0(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names here are lower case ("min", "med", "max"), the same spelling as the other
            /// strength lists in this file.
            /// </summary>
            public static explicit operator SpassStrengthStep_4_0(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static SpassStrengthStep_4_0()
            {
                // Ids run 0 to 2 for the listed steps, with the sentinel at -1 as in every other
                // class here.
                Steps = new Steps<SpassStrengthStep_4_0>(
                    UnknownStepValue = new SpassStrengthStep_4_0(-1, "UnknownStepValue - NoiseReduction 4.0 - SpassStrength"),
                    new SpassStrengthStep_4_0[] {
                    Min = new SpassStrengthStep_4_0(0, "min"),
                    Med = new SpassStrengthStep_4_0(1, "med"),
                    Max = new SpassStrengthStep_4_0(2, "max"),
                });
            }

            private SpassStrengthStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Steps for the 4.0 VadBroadbandStrength setting. It has the same ids and names as
        /// FancyBroadbandStrengthStep_4_0 but is a separate type, so values of the two cannot be
        /// mixed except by going through an id or a name.
        /// </summary>
        public sealed class VadBroadbandStrengthStep_4_0 : Step
        {
            public static readonly VadBroadbandStrengthStep_4_0 UnknownStepValue;
            public static readonly VadBroadbandStrengthStep_4_0 Off;
            public static readonly VadBroadbandStrengthStep_4_0 _1_to_5dB;
            public static readonly VadBroadbandStrengthStep_4_0 _4_to_5dB;
            public static readonly VadBroadbandStrengthStep_4_0 _5_to_8dB;
            public static readonly VadBroadbandStrengthStep_4_0 _6_to_12dB;
            public static readonly VadBroadbandStrengthStep_4_0 _8_to_15dB;
            public static readonly VadBroadbandStrengthStep_4_0 _9_to_16dB;
            public static readonly VadBroadbandStrengthStep_4_0 _12_to_24dB;

            /// <summary>
            /// Separate table from the FancyBroadband one; a lookup here returns
            /// VadBroadbandStrengthStep_4_0 values.
            /// </summary>
            public static readonly Steps<VadBroadbandStrengthStep_4_0> Steps;

            public static explicit operator VadBroadbandStrengthStep_4_0(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator VadBroadbandStrengthStep_4_0(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static VadBroadbandStrengthStep_4_0()
            {
                // The sentinel text differs from the FancyBroadband one only in the setting part
                // of its name.
                Steps = new Steps<VadBroadbandStrengthStep_4_0>(
                    UnknownStepValue = new VadBroadbandStrengthStep_4_0(-1, "UnknownStepValue - NoiseReduction 4.0 - VadBroadbandStrength"),
                    new VadBroadbandStrengthStep_4_0[] {
                    Off = new VadBroadbandStrengthStep_4_0(0, "off"),
                    _1_to_5dB = new VadBroadbandStrengthStep_4_0(1, "1 to 5dB"),
                    _4_to_5dB = new VadBroadbandStrengthStep_4_0(2, "4 to 5dB"),
                    _5_to_8dB = new VadBroadbandStrengthStep_4_0(3, "5 to 8dB"),
                    _6_to_12dB = new VadBroadbandStrengthStep_4_0(4, "6 to 12dB"),
                    _8_to_15dB = new VadBroadbandStrengthStep_4_0(5, "8 to 15dB"),
                    _9_to_16dB = new VadBroadbandStrengthStep_4_0(6, "9 to 16dB"),
                    _12_to_24dB = new VadBroadbandStrengthStep_4_0(7, "12 to 24dB"),
                });
            }

            private VadBroadbandStrengthStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 4.1 version of the FancyBroadband list. Ids and names match the 4.0 class one for one;
        /// only the sentinel text names 4.1.
        /// </summary>
        public sealed class FancyBroadbandStrengthStep_4_1 : Step
        {
            public static readonly FancyBroadbandStrengthStep_4_1 UnknownStepValue;
            public static readonly FancyBroadbandStrengthStep_4_1 Off;
            public static readonly FancyBroadbandStrengthStep_4_1 _1_to_5dB;
            public static readonly FancyBroadbandStrengthStep_4_1 _4_to_5dB;
            public static readonly FancyBroadbandStrengthStep_4_1 _5_to_8dB;
            public static readonly FancyBroadbandStrengthStep_4_1 _6_to_12dB;
            public static readonly FancyBroadbandStrengthStep_4_1 _8_to_15dB;
            public static readonly FancyBroadbandStrengthStep_4_1 _9_to_16dB;
            public static readonly FancyBroadbandStrengthStep_4_1 _12_to_24dB;

            public static readonly Steps<FancyBroadbandStrengthStep_4_1> Steps;

            /// <summary>
            /// Converting the same int with the 4.0 and 4.1 classes asks for steps with equal ids
            /// and names, but they belong to different types and are different objects.
            /// </summary>
            public static explicit operator FancyBroadbandStrengthStep_4_1(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FancyBroadbandStrengthStep_4_1(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static FancyBroadbandStrengthStep_4_1()
            {
                // Only the sentinel text differs from the 4.0 build; the eight listed steps carry
                // the same ids and names.
                Steps = new Steps<FancyBroadbandStrengthStep_4_1>(
                    UnknownStepValue = new FancyBroadbandStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - FancyBroadbandStrength"),
                    new FancyBroadbandStrengthStep_4_1[] {
                    Off = new FancyBroadbandStrengthStep_4_1(0, "off"),
                    _1_to_5dB = new FancyBroadbandStrengthStep_4_1(1, "1 to 5dB"),
                    _4_to_5dB = new FancyBroadbandStrengthStep_4_1(2, "4 to 5dB"),
                    _5_to_8dB = new FancyBroadbandStrengthStep_4_1(3, "5 to 8dB"),
                    _6_to_12dB = new FancyBroadbandStrengthStep_4_1(4, "6 to 12dB"),
                    _8_to_15dB = new FancyBroadbandStrengthStep_4_1(5, "8 to 15dB"),
                    _9_to_16dB = new FancyBroadbandStrengthStep_4_1(6, "9 to 16dB"),
                    _12_to_24dB = new FancyBroadbandStrengthStep_4_1(7, "12 to 24dB"),
                });
            }

            private FancyBroadbandStrengthStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Steps for the 4.1 FancyMultichannelStrength setting: off, min, med and max, with ids 0
        /// to 3.
        /// </summary>
        public sealed class FancyMultichannelStrengthStep_4_1 : Step
        {
            public static readonly FancyMultichannelStrengthStep_4_1 UnknownStepValue;
            public static readonly FancyMultichannelStrengthStep_4_1 Off;
            public static readonly FancyMultichannelStrengthStep_4_1 Min;
            public static readonly FancyMultichannelStrengthStep_4_1 Med;
            public static readonly FancyMultichannelStrengthStep_4_1 Max;

            public static readonly Steps<FancyMultichannelStrengthStep_4_1> Steps;

            public static explicit operator FancyMultichannelStrengthStep_4_1(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FancyMultichannelStrengthStep_4_1(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static FancyMultichannelStrengthStep_4_1()
            {
                // Built like the FineStrength lists: the sentinel first, then off, min, med and
                // max with ids 0 to 3.
                Steps = new Steps<FancyMultichannelStrengthStep_4_1>(
                    UnknownStepValue = new FancyMultichannelStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - FancyMultichannelStrength"),
                    new FancyMultichannelStrengthStep_4_1[] {
                    Off = new FancyMultichannelStrengthStep_4_1(0, "off"),
                    Min = new FancyMultichannelStrengthStep_4_1(1, "min"),
                    Med = new FancyMultichannelStrengthStep_4_1(2, "med"),
                    Max = new FancyMultichannelStrengthStep_4_1(3, "max"),
                });
            }

            private FancyMultichannelStrengthStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 4.1 FineStrength list, identical in ids and names to FineStrengthStep_4_0.
        /// </summary>
        public sealed class FineStrengthStep_4_1 : Step
        {
            public static readonly FineStrengthStep_4_1 UnknownStepValue;
            public static readonly FineStrengthStep_4_1 Off;
            public static readonly FineStrengthStep_4_1 Min;
            public static readonly FineStrengthStep_4_1 Med;
            public static readonly FineStrengthStep_4_1 Max;

            public static readonly Steps<FineStrengthStep_4_1> Steps;

            public static explicit operator FineStrengthStep_4_1(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FineStrengthStep_4_1(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static FineStrengthStep_4_1()
            {
                Steps = new Steps<FineStrengthStep_4_1>(
                    UnknownStepValue = new FineStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - FineStrength"),
                    new FineStrengthStep_4_1[] {
                    Off = new FineStrengthStep_4_1(0, "off"),
                    Min = new FineStrengthStep_4_1(1, "min"),
                    Med = new FineStrengthStep_4_1(2, "med"),
                    Max = new FineStrengthStep_4_1(3, "max"),
                });
            }

            private FineStrengthStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 4.1 SpassStrength list. As in 4.0, min is id 0 and there is no off entry.
        /// </summary>
        public sealed class SpassStrengthStep_4_1 : Step
        {
            public static readonly SpassStrengthStep_4_1 UnknownStepValue;
            public static readonly SpassStrengthStep_4_1 Min;
            public static readonly SpassStrengthStep_4_1 Med;
            public static readonly SpassStrengthStep_4_1 Max;

            public static readonly Steps<SpassStrengthStep_4_1> Steps;

            public static explicit operator SpassStrengthStep_4_1(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SpassStrengthStep_4_1(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static SpassStrengthStep_4_1()
            {
                Steps = new Steps<SpassStrengthStep_4_1>(
                    UnknownStepValue = new SpassStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - SpassStrength"),
                    new SpassStrengthStep_4_1[] {
                    Min = new SpassStrengthStep_4_1(0, "min"),
                    Med = new SpassStrengthStep_4_1(1, "med"),
                    Max = new SpassStrengthStep_4_1(2, "max"),
                });
            }

            private SpassStrengthStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// A mode choice rather than a strength: Broadband is id 0 and Multichannel is id 1.
        /// </summary>
        public sealed class SpeechNoiseManagementModeStep_4_1 : Step
        {
            public static readonly SpeechNoiseManagementModeStep_4_1 UnknownStepValue;
            public static readonly SpeechNoiseManagementModeStep_4_1 Broadband;
            public static readonly SpeechNoiseManagementModeStep_4_1 Multichannel;

            public static readonly Steps<SpeechNoiseManagementModeStep_4_1> Steps;

            public static explicit operator SpeechNoiseManagementModeStep_4_1(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SpeechNoiseManagementModeStep_4_1(
                string name)
            {
                // These names are capitalized ("Broadband", "Multichannel"), unlike the lower-case
                // strength names. A string cast must use that spelling unless GetStepByName
                // ignores case.
                return Steps.GetStepByName(name);
            }

            static SpeechNoiseManagementModeStep_4_1()
            {
                // Only two entries are built, so 0 and 1, plus the sentinel's -1, are the only ids
                // given to values of this class.
                Steps = new Steps<SpeechNoiseManagementModeStep_4_1>(
                    UnknownStepValue = new SpeechNoiseManagementModeStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - SpeechNoiseManagementMode"),
                    new SpeechNoiseManagementModeStep_4_1[] {
                    Broadband = new SpeechNoiseManagementModeStep_4_1(0, "Broadband"),
                    Multichannel = new SpeechNoiseManagementModeStep_4_1(1, "Multichannel"),
                });
            }

            private SpeechNoiseManagementModeStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 4.1 VadBroadbandStrength list, with the same eight entries, ids and names as the 4.0
        /// one.
        /// </summary>
        public sealed class VadBroadbandStrengthStep_4_1 : Step
        {
            public static readonly VadBroadbandStrengthStep_4_1 UnknownStepValue;
            public static readonly VadBroadbandStrengthStep_4_1 Off;
            public static readonly VadBroadbandStrengthStep_4_1 _1_to_5dB;
            public static readonly VadBroadbandStrengthStep_4_1 _4_to_5dB;
            public static readonly VadBroadbandStrengthStep_4_1 _5_to_8dB;
            public static readonly VadBroadbandStrengthStep_4_1 _6_to_12dB;
            public static readonly VadBroadbandStrengthStep_4_1 _8_to_15dB;
            public static readonly VadBroadbandStrengthStep_4_1 _9_to_16dB;
            public static readonly VadBroadbandStrengthStep_4_1 _12_to_24dB;

            public static readonly Steps<VadBroadbandStrengthStep_4_1> Steps;

            public static explicit operator VadBroadbandStrengthStep_4_1(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator VadBroadbandStrengthStep_4_1(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static VadBroadbandStrengthStep_4_1()
            {
                Steps = new Steps<VadBroadbandStrengthStep_4_1>(
                    UnknownStepValue = new VadBroadbandStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - VadBroadbandStrength"),
                    new VadBroadbandStrengthStep_4_1[] {
                    Off = new VadBroadbandStrengthStep_4_1(0, "off"),
                    _1_to_5dB = new VadBroadbandStrengthStep_4_1(1, "1 to 5dB"),
                    _4_to_5dB = new VadBroadbandStrengthStep_4_1(2, "4 to 5dB"),
                    _5_to_8dB = new VadBroadbandStrengthStep_4_1(3, "5 to 8dB"),
                    _6_to_12dB = new VadBroadbandStrengthStep_4_1(4, "6 to 12dB"),
                    _8_to_15dB = new VadBroadbandStrengthStep_4_1(5, "8 to 15dB"),
                    _9_to_16dB = new VadBroadbandStrengthStep_4_1(6, "9 to 16dB"),
                    _12_to_24dB = new VadBroadbandStrengthStep_4_1(7, "12 to 24dB"),
                });
            }

            private VadBroadbandStrengthStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 4.1 VadMultichannelStrength list: off, min, med and max, with ids 0 to 3.
        /// </summary>
        public sealed class VadMultichannelStrengthStep_4_1 : Step
        {
            public static readonly VadMultichannelStrengthStep_4_1 UnknownStepValue;
            public static readonly VadMultichannelStrengthStep_4_1 Off;
            public static readonly VadMultichannelStrengthStep_4_1 Min;
            public static readonly VadMultichannelStrengthStep_4_1 Med;
            public static readonly VadMultichannelStrengthStep_4_1 Max;

            public static readonly Steps<VadMultichannelStrengthStep_4_1> Steps;

            public static explicit operator VadMultichannelStrengthStep_4_1(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator VadMultichannelStrengthStep_4_1(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static VadMultichannelStrengthStep_4_1()
            {
                Steps = new Steps<VadMultichannelStrengthStep_4_1>(
                    UnknownStepValue = new VadMultichannelStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - VadMultichannelStrength"),
                    new VadMultichannelStrengthStep_4_1[] {
                    Off = new VadMultichannelStrengthStep_4_1(0, "off"),
                    Min = new VadMultichannelStrengthStep_4_1(1, "min"),
                    Med = new VadMultichannelStrengthStep_4_1(2, "med"),
                    Max = new VadMultichannelStrengthStep_4_1(3, "max"),
                });
            }

            private VadMultichannelStrengthStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 5.0 FineStrength list drops the off entry of 4.0 and 4.1, so each remaining step's
        /// id shifts down by one: Min 0, Med 1, Max 2.
        /// </summary>
        public sealed class FineStrengthStep_5_0 : Step
        {
            public static readonly FineStrengthStep_5_0 UnknownStepValue;
            public static readonly FineStrengthStep_5_0 Min;
            public static readonly FineStrengthStep_5_0 Med;
            public static readonly FineStrengthStep_5_0 Max;

            public static readonly Steps<FineStrengthStep_5_0> Steps;

            public static explicit operator FineStrengthStep_5_0(
                int id)
            {
                // Example: casting 1 asks for Med here, but for Min in FineStrengthStep_4_1. An id
                // read for one version has to be converted with that version's class.
                return Steps.GetStepByID(id);
            }

            public static explicit operator FineStrengthStep_5_0(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static FineStrengthStep_5_0()
            {
                // Three entries with ids 0 to 2; an id of 3 is not given to any step built here.
                Steps = new Steps<FineStrengthStep_5_0>(
                    UnknownStepValue = new FineStrengthStep_5_0(-1, "UnknownStepValue - NoiseReduction 5.0 - FineStrength"),
                    new FineStrengthStep_5_0[] {
                    Min = new FineStrengthStep_5_0(0, "min"),
                    Med = new FineStrengthStep_5_0(1, "med"),
                    Max = new FineStrengthStep_5_0(2, "max"),
                });
            }

            private FineStrengthStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 5.0 SpeechNoiseManagementBroadbandStrength list: min, med and max, with ids 0 to 2 and
        /// no off entry.
        /// </summary>
        public sealed class SpeechNoiseManagementBroadbandStrengthStep_5_0 : Step
        {
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_0 UnknownStepValue;
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_0 Min;
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_0 Med;
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_0 Max;

            public static readonly Steps<SpeechNoiseManagementBroadbandStrengthStep_5_0> Steps;

            public static explicit operator SpeechNoiseManagementBroadbandStrengthStep_5_0(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SpeechNoiseManagementBroadbandStrengthStep_5_0(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static SpeechNoiseManagementBroadbandStrengthStep_5_0()
            {
                Steps = new Steps<SpeechNoiseManagementBroadbandStrengthStep_5_0>(
                    UnknownStepValue = new SpeechNoiseManagementBroadbandStrengthStep_5_0(-1, "UnknownStepValue - NoiseReduction 5.0 - SpeechNoiseManagementBroadbandStrength"),
                    new SpeechNoiseManagementBroadbandStrengthStep_5_0[] {
                    Min = new SpeechNoiseManagementBroadbandStrengthStep_5_0(0, "min"),
                    Med = new SpeechNoiseManagementBroadbandStrengthStep_5_0(1, "med"),
                    Max = new SpeechNoiseManagementBroadbandStrengthStep_5_0(2, "max"),
                });
            }

            private SpeechNoiseManagementBroadbandStrengthStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 5.0 mode list, with the same ids and names as SpeechNoiseManagementModeStep_4_1.
        /// </summary>
        public sealed class SpeechNoiseManagementModeStep_5_0 : Step
        {
            public static readonly SpeechNoiseManagementModeStep_5_0 UnknownStepValue;
            public static readonly SpeechNoiseManagementModeStep_5_0 Broadband;
            public static readonly SpeechNoiseManagementModeStep_5_0 Multichannel;

            public static readonly Steps<SpeechNoiseManagementModeStep_5_0> Steps;

            public static explicit operator SpeechNoiseManagementModeStep_5_0(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SpeechNoiseManagementModeStep_5_0(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static SpeechNoiseManagementModeStep_5_0()
            {
                // Mode ids 0 and 1 match those of the 4.1 mode class, so an id can be converted
                // with either class to a step of the same name.
                Steps = new Steps<SpeechNoiseManagementModeStep_5_0>(
                    UnknownStepValue = new SpeechNoiseManagementModeStep_5_0(-1, "UnknownStepValue - NoiseReduction 5.0 - SpeechNoiseManagementMode"),
                    new SpeechNoiseManagementModeStep_5_0[] {
                    Broadband = new SpeechNoiseManagementModeStep_5_0(0, "Broadband"),
                    Multichannel = new SpeechNoiseManagementModeStep_5_0(1, "Multichannel"),
                });
            }

            private SpeechNoiseManagementModeStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 5.0 SpeechNoiseManagementMultichannelStrength list keeps an off entry at id 0,
        /// unlike its broadband counterpart. So min is id 1 here but id 0 there.
        /// </summary>
        public sealed class SpeechNoiseManagementMultichannelStrengthStep_5_0 : Step
        {
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_0 UnknownStepValue;
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_0 Off;
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_0 Min;
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_0 Med;
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_0 Max;

            public static readonly Steps<SpeechNoiseManagementMultichannelStrengthStep_5_0> Steps;

            public static explicit operator SpeechNoiseManagementMultichannelStrengthStep_5_0(
                int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SpeechNoiseManagementMultichannelStrengthStep_5_0(
                string name)
            {
                return Steps.GetStepByName(name);
            }

            static SpeechNoiseManagementMultichannelStrengthStep_5_0()
            {
                // Off 0, Min 1, Med 2, Max 3, with the sentinel first as in every other class
                // here.
                Steps = new Steps<SpeechNoiseManagementMultichannelStrengthStep_5_0>(
                    UnknownStepValue = new SpeechNoiseManagementMultichannelStrengthStep_5_0(-1, "UnknownStepValue - NoiseReduction 5.0 - SpeechNoiseManagementMultichannelStrength"),
                    new SpeechNoiseManagementMultichannelStrengthStep_5_0[] {
                    Off = new SpeechNoiseManagementMultichannelStrengthStep_5_0(0, "off"),
                    Min = new SpeechNoiseManagementMultichannelStrengthStep_5_0(1, "min"),
                    Med = new SpeechNoiseManagementMultichannelStrengthStep_5_0(2, "med"),
                    Max = new SpeechNoiseManagementMultichannelStrengthStep_5_0(3, "max"),
                });
            }

            /// <summary>
            /// Private like every other step constructor in this file, so the fields set in the
            /// static constructor above are the only instances this class builds.
            /// </summary>
            private SpeechNoiseManagementMultichannelStrengthStep_5_0(int id, string name) : base(id, name) { }
        }
    }
}
