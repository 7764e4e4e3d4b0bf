/*
 * Defines closed sets of named setting values for the ElectroAcousticTest 2.0 configuration. Each
 * set is a sealed Step subclass whose instances live in static readonly fields. For the frequency,
 * threshold and reserve types, a static constructor creates every instance with a numeric id and
 * display name, and registers them all in a Steps<T> collection with UnknownStepValue at id -1
 * first. Callers reach an instance through its field or through explicit conversions from an int
 * id or a string name, and both conversions delegate to that collection. Private constructors keep
 * creation inside each type.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// +AGCO_LowfreqFrequency=0
        /// 0
        /// OK
        /// 
        /// +AGCO_LowfreqFrequency=1
        /// 1
        /// OK
        /// 
        /// +AGCO_LowfreqFrequency=2
        /// 2
        /// OK
        /// 
        /// +AGCO_LowfreqFrequency=3
        /// 3
        /// OK
        /// 
        /// 
        /// +YCQ:AGCO_LOWFREQ_FREQ
        /// +YCQ:543
        /// +YCQ:881
        /// +YCQ:1123
        /// +YCQ:1371
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AgcoLowfreqFrequencyStep_2_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the 0 to 3 range of real settings. Its name includes
            /// the service and parameter, so it can be told apart from the unknown values of other
            /// step types.
            /// </summary>
            public static readonly AgcoLowfreqFrequencyStep_2_0 UnknownStepValue;

            /// <summary>
            /// Id 0. The four frequency steps take ids 0 to 3 in ascending frequency, matching the
            /// setting numbers in the command listing of the summary.
            /// </summary>
            public static readonly AgcoLowfreqFrequencyStep_2_0 _543_Hz;

            /// <summary>
            /// Id 1, registered under the name "881 Hz".
            /// </summary>
            public static readonly AgcoLowfreqFrequencyStep_2_0 _881_Hz;

            /// <summary>
            /// Id 2, registered under the name "1123 Hz".
            /// </summary>
            public static readonly AgcoLowfreqFrequencyStep_2_0 _1123_Hz;

            /// <summary>
            /// Id 3, the highest frequency step.
            /// </summary>
            public static readonly AgcoLowfreqFrequencyStep_2_0 _1371_Hz;

            /// <summary>
            /// Registry of every instance of this type, including UnknownStepValue. It is filled
            /// once in the static constructor and read by both conversion operators.
            /// </summary>
            public static readonly Steps<AgcoLowfreqFrequencyStep_2_0> Steps;

            /// <summary>
            /// Looks up by id. For example, (AgcoLowfreqFrequencyStep_2_0)2 yields the instance
            /// registered with id 2, which is _1123_Hz.
            /// </summary>
            public static explicit operator AgcoLowfreqFrequencyStep_2_0(int id)
            {
                // Steps.GetStepByID decides the result for an id that was never registered.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks up by the names registered in the static constructor, such as "881 Hz" for id
            /// 1, not by field names like _881_Hz.
            /// </summary>
            public static explicit operator AgcoLowfreqFrequencyStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once, before the first access to any static member, so Steps is already
            /// populated when either conversion operator runs.
            /// </summary>
            static AgcoLowfreqFrequencyStep_2_0()
            {
                // Each assignment in the argument list sets a readonly field and passes that same
                // object to Steps, so the fields and the registry share instances. Static readonly
                // fields can be assigned only here or in an initializer, so construction has to
                // happen in this constructor.
                Steps = new Steps<AgcoLowfreqFrequencyStep_2_0>(
                    UnknownStepValue = new AgcoLowfreqFrequencyStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - AgcoLowfreqFrequency"),
                    _543_Hz = new AgcoLowfreqFrequencyStep_2_0(0, "543 Hz"), _881_Hz = new AgcoLowfreqFrequencyStep_2_0(1, "881 Hz"), _1123_Hz = new AgcoLowfreqFrequencyStep_2_0(2, "1123 Hz"), _1371_Hz = new AgcoLowfreqFrequencyStep_2_0(3, "1371 Hz"));
            }

            /// <summary>
            /// Private, so the objects built in the static constructor are the only instances. Id
            /// and name pass unchanged to the Step base.
            /// </summary>
            private AgcoLowfreqFrequencyStep_2_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// +AGCO_LowfreqThreshold=0
        /// OK[0]	= off
        /// 
        /// +AGCO_LowfreqThreshold=1
        /// OK[0]	= –12 dB
        /// 
        /// +AGCO_LowfreqThreshold=2
        /// OK[0]	= –9.5 dB
        /// 
        /// +AGCO_LowfreqThreshold=3
        /// OK[0]	= –7.5 dB
        /// 
        /// +AGCO_LowfreqThreshold=4
        /// OK[0]	= –6 dB
        /// 
        /// +AGCO_LowfreqThreshold=5
        /// OK[0]	= –4.5 dB
        /// 
        /// +AGCO_LowfreqThreshold=6
        /// OK[0]	= –3 dB
        /// 
        /// +AGCO_LowfreqThreshold=7
        /// OK[0]	= –1.5 dB
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AgcoLowfreqThresholdStep_2_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, below the eight real settings 0 to 7.
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_0 UnknownStepValue;

            /// <summary>
            /// Setting: 0
            /// Value: off
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_0 Off;

            /// <summary>
            /// Setting: 1
            /// Value: –12 dB
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_0 Minus12_dB;

            /// <summary>
            /// Setting: 2
            /// Value: –9.5 dB
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_0 Minus9_5_dB;

            /// <summary>
            /// Setting: 3
            /// Value: –7.5 dB
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_0 Minus7_5_dB;

            /// <summary>
            /// Setting: 4
            /// Value: –6 dB
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_0 Minus6_dB;

            /// <summary>
            /// Setting: 5
            /// Value: –4.5 dB
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_0 Minus4_5_dB;

            /// <summary>
            /// Setting: 6
            /// Value: –3 dB
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_0 Minus3_dB;

            /// <summary>
            /// Setting: 7
            /// Value: –1.5 dB
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_0 Minus1_5_dB;

            /// <summary>
            /// Registry filled by the static constructor; both conversion operators search it.
            /// </summary>
            public static readonly Steps<AgcoLowfreqThresholdStep_2_0> Steps;

            /// <summary>
            /// For example, (AgcoLowfreqThresholdStep_2_0)0 gives Off and
            /// (AgcoLowfreqThresholdStep_2_0)7 gives Minus1_5_dB.
            /// </summary>
            public static explicit operator AgcoLowfreqThresholdStep_2_0(int id)
            {
                // Returns whatever the registry holds for the id; the operator does no range check
                // of its own.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The registered names use an ASCII hyphen, as in "-12 dB". The summaries above use an
            /// en dash, so a name copied from them is a different string from the one registered
            /// here.
            /// </summary>
            public static explicit operator AgcoLowfreqThresholdStep_2_0(string name)
            {
                // Only the name strings passed to the constructors below take part in this lookup.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs before the first static member access, so the registry and the fields are ready
            /// together.
            /// </summary>
            static AgcoLowfreqThresholdStep_2_0()
            {
                // Id 0 is off. After that the threshold rises with the id, from -12 dB at id 1 to
                // -1.5 dB at id 7. Spacing is uneven: 2.5 dB from id 1 to 2, 2 dB from id 2 to 3,
                // and 1.5 dB for each later step.
                Steps = new Steps<AgcoLowfreqThresholdStep_2_0>(
                    UnknownStepValue = new AgcoLowfreqThresholdStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - AgcoLowfreqThreshold"),
                    Off = new AgcoLowfreqThresholdStep_2_0(0, "off"), Minus12_dB = new AgcoLowfreqThresholdStep_2_0(1, "-12 dB"), Minus9_5_dB = new AgcoLowfreqThresholdStep_2_0(2, "-9.5 dB"), Minus7_5_dB = new AgcoLowfreqThresholdStep_2_0(3, "-7.5 dB"), Minus6_dB = new AgcoLowfreqThresholdStep_2_0(4, "-6 dB"), Minus4_5_dB = new AgcoLowfreqThresholdStep_2_0(5, "-4.5 dB"), Minus3_dB = new AgcoLowfreqThresholdStep_2_0(6, "-3 dB"), Minus1_5_dB = new AgcoLowfreqThresholdStep_2_0(7, "-1.5 dB"));
            }

            /// <summary>
            /// Private, so only the static constructor creates instances; id and name go straight
            /// to the Step base.
            /// </summary>
            private AgcoLowfreqThresholdStep_2_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// 
        /// +AGCO_Reserve=0
        /// OK[0]	= 1.94 dB
        /// 
        /// +AGCO_Reserve=1
        /// OK[0]	= 1.02 dB
        /// 
        /// +AGCO_Reserve=2
        /// OK[0]	= 0.53 dB
        /// 
        /// +AGCO_Reserve=3
        /// OK[0]	= 0.27 dB
        /// 
        /// 
        /// +YCQ:AGCO_RESERVE
        /// +YCQ:1.94
        /// +YCQ:1.02
        /// +YCQ:0.53
        /// +YCQ:0.27
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AgcoReserveStep_2_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, outside the 0 to 3 range of real reserve settings.
            /// </summary>
            public static readonly AgcoReserveStep_2_0 UnknownStepValue;

            /// <summary>
            /// Setting: 0
            /// Value: 1.94 dB
            /// 
            /// </summary>
            public static readonly AgcoReserveStep_2_0 _1_94_dB;

            /// <summary>
            /// Setting: 1
            /// Value: 1.02 dB
            /// 
            /// </summary>
            public static readonly AgcoReserveStep_2_0 _1_02_dB;

            /// <summary>
            /// Setting: 2
            /// Value: 0.53 dB
            /// 
            /// </summary>
            public static readonly AgcoReserveStep_2_0 _0_53_dB;

            /// <summary>
            /// Setting: 3
            /// Value: 0.27 dB
            /// 
            /// </summary>
            public static readonly AgcoReserveStep_2_0 _0_27_dB;

            /// <summary>
            /// Holds UnknownStepValue and the four reserve steps; filled once by the static
            /// constructor.
            /// </summary>
            public static readonly Steps<AgcoReserveStep_2_0> Steps;

            /// <summary>
            /// For example, (AgcoReserveStep_2_0)3 gives _0_27_dB and (AgcoReserveStep_2_0)0 gives
            /// _1_94_dB.
            /// </summary>
            public static explicit operator AgcoReserveStep_2_0(int id)
            {
                // Any unregistered id is handled by Steps.GetStepByID rather than here.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Expects the registered text such as "0.53 dB", not the field name _0_53_dB.
            /// </summary>
            public static explicit operator AgcoReserveStep_2_0(string name)
            {
                // Only the names passed to the constructors below can be found.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once, before the first static member access, so the operators never see an
            /// empty registry.
            /// </summary>
            static AgcoReserveStep_2_0()
            {
                // The reserve falls as the id rises: id 0 is 1.94 dB and id 3 is 0.27 dB. Each
                // step roughly halves the previous value, for example 1.02 to 0.53.
                Steps = new Steps<AgcoReserveStep_2_0>(
                    UnknownStepValue = new AgcoReserveStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - AgcoReserve"),
                    _1_94_dB = new AgcoReserveStep_2_0(0, "1.94 dB"), _1_02_dB = new AgcoReserveStep_2_0(1, "1.02 dB"), _0_53_dB = new AgcoReserveStep_2_0(2, "0.53 dB"), _0_27_dB = new AgcoReserveStep_2_0(3, "0.27 dB"));
            }

            /// <summary>
            /// Private, keeping every instance inside the set registered in the static constructor.
            /// </summary>
            private AgcoReserveStep_2_0(int id, string name)
                : base(id, name)
            {
            }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class AmixerStatDirStep_2_0 : Step
        {
            /// <summary>
            /// Sentinel for an unknown value, named the same way as in the other step types of this
            /// file.
            /// </summary>
            public static readonly AmixerStatDirStep_2_0 UnknownStepValue;

            /// <summary>
            /// Field names run from 0 up to 1.96875 in steps of 0.03125, which is 1/32, giving 64
            /// positive or zero entries.
            /// </summary>
            public static readonly AmixerStatDirStep_2_0 _0_000000;

            public static readonly AmixerStatDirStep_2_0 _0_031250;

            public static readonly AmixerStatDirStep_2_0 _0_062500;

            public static readonly AmixerStatDirStep_2_0 _0_093750;

            public static readonly AmixerStatDirStep_2_0 _0_125000;

            public static readonly AmixerStatDirStep_2_0 _0_156250;

            public static readonly AmixerStatDirStep_2_0 _0_187500;

            public static readonly AmixerStatDirStep_2_0 _0_218750;

            public static readonly AmixerStatDirStep_2_0 _0_250000;

            public static readonly AmixerStatDirStep_2_0 _0_281250;

            public static readonly AmixerStatDirStep_2_0 _0_312500;

            public static readonly AmixerStatDirStep_2_0 _0_343750;

            public static readonly AmixerStatDirStep_2_0 _0_375000;

            public static readonly AmixerStatDirStep_2_0 _0_406250;

            public static readonly AmixerStatDirStep_2_0 _0_437500;

            public static readonly AmixerStatDirStep_2_0 _0_468750;

            /// <summary>
            /// Halfway through the positive entries: 0.5 is 16 steps of 1/32 above zero.
            /// </summary>
            public static readonly AmixerStatDirStep_2_0 _0_500000;

            public static readonly AmixerStatDirStep_2_0 _0_531250;

            public static readonly AmixerStatDirStep_2_0 _0_562500;

            public static readonly AmixerStatDirStep_2_0 _0_593750;

            public static readonly AmixerStatDirStep_2_0 _0_625000;

            public static readonly AmixerStatDirStep_2_0 _0_656250;

            public static readonly AmixerStatDirStep_2_0 _0_687500;

            public static readonly AmixerStatDirStep_2_0 _0_718750;

            public static readonly AmixerStatDirStep_2_0 _0_750000;

            public static readonly AmixerStatDirStep_2_0 _0_781250;

            public static readonly AmixerStatDirStep_2_0 _0_812500;

            public static readonly AmixerStatDirStep_2_0 _0_843750;

            public static readonly AmixerStatDirStep_2_0 _0_875000;

            public static readonly AmixerStatDirStep_2_0 _0_906250;

            public static readonly AmixerStatDirStep_2_0 _0_937500;

            public static readonly AmixerStatDirStep_2_0 _0_968750;

            /// <summary>
            /// The 1/32 spacing continues past 1.0; this is the 33rd entry, since 1 / 0.03125 = 32.
            /// </summary>
            public static readonly AmixerStatDirStep_2_0 _1_000000;

            public static readonly AmixerStatDirStep_2_0 _1_031250;

            public static readonly AmixerStatDirStep_2_0 _1_062500;

            public static readonly AmixerStatDirStep_2_0 _1_093750;

            public static readonly AmixerStatDirStep_2_0 _1_125000;

            public static readonly AmixerStatDirStep_2_0 _1_156250;

            public static readonly AmixerStatDirStep_2_0 _1_187500;

            public static readonly AmixerStatDirStep_2_0 _1_218750;

            public static readonly AmixerStatDirStep_2_0 _1_250000;

            public static readonly AmixerStatDirStep_2_0 _1_281250;

            public static readonly AmixerStatDirStep_2_0 _1_312500;

            public static readonly AmixerStatDirStep_2_0 _1_343750;

            public static readonly AmixerStatDirStep_2_0 _1_375000;

            public static readonly AmixerStatDirStep_2_0 _1_406250;

            public static readonly AmixerStatDirStep_2_0 _1_437500;

            public static readonly AmixerStatDirStep_2_0 _1_468750;

            public static readonly AmixerStatDirStep_2_0 _1_500000;

            public static readonly AmixerStatDirStep_2_0 _1_531250;

            public static readonly AmixerStatDirStep_2_0 _1_562500;

            public static readonly AmixerStatDirStep_2_0 _1_593750;

            public static readonly AmixerStatDirStep_2_0 _1_625000;

            public static readonly AmixerStatDirStep_2_0 _1_656250;

            public static readonly AmixerStatDirStep_2_0 _1_687500;

            public static readonly AmixerStatDirStep_2_0 _1_718750;

            public static readonly AmixerStatDirStep_2_0 _1_750000;

            public static readonly AmixerStatDirStep_2_0 _1_781250;

            public static readonly AmixerStatDirStep_2_0 _1_812500;

            public static readonly AmixerStatDirStep_2_0 _1_843750;

            public static readonly AmixerStatDirStep_2_0 _1_875000;

            public static readonly AmixerStatDirStep_2_0 _1_906250;

            public static readonly AmixerStatDirStep_2_0 _1_937500;

            /// <summary>
            /// Last positive entry. The next field jumps to -2, the most negative value.
            /// </summary>
            public static readonly AmixerStatDirStep_2_0 _1_968750;

            /// <summary>
            /// The negative entries start at -2 and rise by 0.03125 up to -0.03125, another 64
            /// entries.
            /// </summary>
            public static readonly AmixerStatDirStep_2_0 Minus2_000000;

            public static readonly AmixerStatDirStep_2_0 Minus1_968750;

            public static readonly AmixerStatDirStep_2_0 Minus1_937500;

            public static readonly AmixerStatDirStep_2_0 Minus1_906250;

            public static readonly AmixerStatDirStep_2_0 Minus1_875000;

            public static readonly AmixerStatDirStep_2_0 Minus1_843750;

            public static readonly AmixerStatDirStep_2_0 Minus1_812500;

            public static readonly AmixerStatDirStep_2_0 Minus1_781250;

            public static readonly AmixerStatDirStep_2_0 Minus1_750000;

            public static readonly AmixerStatDirStep_2_0 Minus1_718750;

            public static readonly AmixerStatDirStep_2_0 Minus1_687500;

            public static readonly AmixerStatDirStep_2_0 Minus1_656250;

            public static readonly AmixerStatDirStep_2_0 Minus1_625000;

            public static readonly AmixerStatDirStep_2_0 Minus1_593750;

            public static readonly AmixerStatDirStep_2_0 Minus1_562500;

            public static readonly AmixerStatDirStep_2_0 Minus1_531250;

            public static readonly AmixerStatDirStep_2_0 Minus1_500000;

            public static readonly AmixerStatDirStep_2_0 Minus1_468750;

            public static readonly AmixerStatDirStep_2_0 Minus1_437500;

            public static readonly AmixerStatDirStep_2_0 Minus1_406250;

            public static readonly AmixerStatDirStep_2_0 Minus1_375000;

            public static readonly AmixerStatDirStep_2_0 Minus1_343750;

            public static readonly AmixerStatDirStep_2_0 Minus1_312500;

            public static readonly AmixerStatDirStep_2_0 Minus1_281250;

            public static readonly AmixerStatDirStep_2_0 Minus1_250000;

            public static readonly AmixerStatDirStep_2_0 Minus1_218750;

            public static readonly AmixerStatDirStep_2_0 Minus1_187500;

            public static readonly AmixerStatDirStep_2_0 Minus1_156250;

            public static readonly AmixerStatDirStep_2_0 Minus1_125000;

            public static readonly AmixerStatDirStep_2_0 Minus1_093750;

            public static readonly AmixerStatDirStep_2_0 Minus1_062500;

            public static readonly AmixerStatDirStep_2_0 Minus1_031250;

            /// <summary>
            /// Sits 32 entries after Minus2_000000, because 1 / 0.03125 = 32.
            /// </summary>
            public static readonly AmixerStatDirStep_2_0 Minus1_000000;

            public static readonly AmixerStatDirStep_2_0 Minus0_968750;

            public static readonly AmixerStatDirStep_2_0 Minus0_937500;

            public static readonly AmixerStatDirStep_2_0 Minus0_906250;

            public static readonly AmixerStatDirStep_2_0 Minus0_875000;

            public static readonly AmixerStatDirStep_2_0 Minus0_843750;

            public static readonly AmixerStatDirStep_2_0 Minus0_812500;

            public static readonly AmixerStatDirStep_2_0 Minus0_781250;

            public static readonly AmixerStatDirStep_2_0 Minus0_750000;

            public static readonly AmixerStatDirStep_2_0 Minus0_718750;

            public static readonly AmixerStatDirStep_2_0 Minus0_687500;

            public static readonly AmixerStatDirStep_2_0 Minus0_656250;

            public static readonly AmixerStatDirStep_2_0 Minus0_625000;

            public static readonly AmixerStatDirStep_2_0 Minus0_593750;

            public static readonly AmixerStatDirStep_2_0 Minus0_562500;

            public static readonly AmixerStatDirStep_2_0 Minus0_531250;

            /// <summary>
            /// Halfway between -1 and 0, 16 steps of 1/32 below zero.
            /// </summary>
            public static readonly AmixerStatDirStep_2_0 Minus0_500000;

            public static readonly AmixerStatDirStep_2_0 Minus0_468750;

            public static readonly AmixerStatDirStep_2_0 Minus0_437500;

            public static readonly AmixerStatDirStep_2_0 Minus0_406250;

            public static readonly AmixerStatDirStep_2_0 Minus0_375000;

            public static readonly AmixerStatDirStep_2_0 Minus0_343750;

            public static readonly AmixerStatDirStep_2_0 Minus0_312500;

            public static readonly AmixerStatDirStep_2_0 Minus0_281250;

            public static readonly AmixerStatDirStep_2_0 Minus0_250000;

            public static readonly AmixerStatDirStep_2_0 Minus0_218750;

            public static readonly AmixerStatDirStep_2_0 Minus0_187500;

            public static readonly AmixerStatDirStep_2_0 Minus0_156250;

            public static readonly AmixerStatDirStep_2_0 Minus0_125000;

            public static readonly AmixerStatDirStep_2_0 Minus0_093750;

            public static readonly AmixerStatDirStep_2_0 Minus0_062500;

            /// <summary>
            /// Smallest-magnitude negative entry. Together with the positive half there are 128
            /// named values besides UnknownStepValue.
            /// </summary>
            public static readonly AmixerStatDirStep_2_0 Minus0_031250;

            /// <summary>
            /// Registry that both conversion operators search. It has no initializer in this
            /// declaration, so the operators depend on it being assigned before their first use.
            /// </summary>
            public static readonly Steps<AmixerStatDirStep_2_0> Steps;

            /// <summary>
            /// Casting an int id returns the instance the registry holds for that id.
            /// </summary>
            public static explicit operator AmixerStatDirStep_2_0(int id)
            {
                // The registry lookup decides the result for an id with no matching entry.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casting a string returns the instance whose registered name matches.
            /// </summary>
            public static explicit operator AmixerStatDirStep_2_0(string name)
            {
                // Name lookup runs against the registry, not against the field names such as
                // Minus0_500000.
                return Steps.GetStepByName(name);
            }
        }
    }
}
