/*
 * Defines the FAPI 4.0 preamp-out microphone gain steps as eleven shared instances with ids 0 to
 * 10, plus an unknown sentinel with id -1. The static constructor creates them and registers them
 * in Steps. The explicit casts convert a raw id or a name string back to one of those registered
 * instances.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// MIPS12-API Microphone Felix gains in speech processer - sets/preAmpOut - FAPI 4.0 (automatically generated code, do not modify)
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicFelixGainPreAmpOutStep_4_0 : Step
        {
            public static readonly MicFelixGainPreAmpOutStep_4_0 UnknownStepValue;
            public static readonly MicFelixGainPreAmpOutStep_4_0 _0dB;
            /// <summary>
            /// Field names write the gain label with an underscore in place of the decimal point,
            /// so _3_3dB is registered as "3.3dB".
            /// </summary>
            public static readonly MicFelixGainPreAmpOutStep_4_0 _3_3dB;
            public static readonly MicFelixGainPreAmpOutStep_4_0 _6dB;
            public static readonly MicFelixGainPreAmpOutStep_4_0 _9_7dB;
            public static readonly MicFelixGainPreAmpOutStep_4_0 _10_5dB;
            public static readonly MicFelixGainPreAmpOutStep_4_0 _12_6dB;
            public static readonly MicFelixGainPreAmpOutStep_4_0 _14_1dB;
            public static readonly MicFelixGainPreAmpOutStep_4_0 _15_7dB;
            public static readonly MicFelixGainPreAmpOutStep_4_0 _17_1dB;
            public static readonly MicFelixGainPreAmpOutStep_4_0 _18_6dB;
            public static readonly MicFelixGainPreAmpOutStep_4_0 _20dB;
            public static readonly Steps<MicFelixGainPreAmpOutStep_4_0> Steps;

            /// <summary>
            /// Ids are ordinal positions, not gains: (MicFelixGainPreAmpOutStep_4_0)3 asks for
            /// _9_7dB, and 10 asks for _20dB.
            /// </summary>
            public static explicit operator MicFelixGainPreAmpOutStep_4_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// The name must match the registered label, including the dB suffix and decimal point,
            /// such as "15.7dB", rather than the field name _15_7dB.
            /// </summary>
            public static explicit operator MicFelixGainPreAmpOutStep_4_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Ids run in array order, and the gain labels rise with the id from "0dB" to "20dB". A
            /// new step needs a new id, a field and an entry here.
            /// </summary>
            static MicFelixGainPreAmpOutStep_4_0()
            {
                // When adding new steps to the list, please be aware of the fact, that some devices may not support all values from the list.
                Steps = new Steps<MicFelixGainPreAmpOutStep_4_0>(
                    UnknownStepValue = new MicFelixGainPreAmpOutStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - MicFelixGainPreAmpOut"),
                    new MicFelixGainPreAmpOutStep_4_0[] { _0dB = new MicFelixGainPreAmpOutStep_4_0(0, "0dB"), _3_3dB = new MicFelixGainPreAmpOutStep_4_0(1, "3.3dB"), _6dB = new MicFelixGainPreAmpOutStep_4_0(2, "6dB"), _9_7dB = new MicFelixGainPreAmpOutStep_4_0(3, "9.7dB"), _10_5dB = new MicFelixGainPreAmpOutStep_4_0(4, "10.5dB"), _12_6dB = new MicFelixGainPreAmpOutStep_4_0(5, "12.6dB"), _14_1dB = new MicFelixGainPreAmpOutStep_4_0(6, "14.1dB"), _15_7dB = new MicFelixGainPreAmpOutStep_4_0(7, "15.7dB"), _17_1dB = new MicFelixGainPreAmpOutStep_4_0(8, "17.1dB"), _18_6dB = new MicFelixGainPreAmpOutStep_4_0(9, "18.6dB"), _20dB = new MicFelixGainPreAmpOutStep_4_0(10, "20dB") });
            }

            /// <summary>
            /// Private, so only this class creates instances.
            /// </summary>
            private MicFelixGainPreAmpOutStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
