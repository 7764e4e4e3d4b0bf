/*
 * Lists the three feedback-path mic-mode steps of mic mode 3.0, with IDs 0–2, plus an unknown
 * marker with ID −1. It registers them in a Steps table that the two explicit casts search.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed class FeedbackPathMicModeStep_3_0 : Step
        {
            public static readonly FeedbackPathMicModeStep_3_0 UnknownStepValue;

            /// <summary>
            /// _1MicOmni has a leading underscore because an identifier cannot start with a digit.
            /// Its registered name is "1MicOmni".
            /// </summary>
            public static readonly FeedbackPathMicModeStep_3_0
                _1MicOmni,
                DirMic,
                DirMicStatic;

            public static readonly Steps<FeedbackPathMicModeStep_3_0>
                Steps;

            public static explicit operator FeedbackPathMicModeStep_3_0(int id)
            {
                // For example, (FeedbackPathMicModeStep_3_0)1 asks the table for ID 1, which is
                // registered below as DirMic.
                return Steps.GetStepByID(id);
            }

            public static explicit operator FeedbackPathMicModeStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Static readonly fields can be set only here, and this runs before any static member
            /// is read.
            /// </summary>
            static FeedbackPathMicModeStep_3_0()
            {
                Steps = new Steps<FeedbackPathMicModeStep_3_0>(
                    UnknownStepValue = new FeedbackPathMicModeStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - FeedbackPathMicMode"),

                    new FeedbackPathMicModeStep_3_0[]
                    {
                        _1MicOmni    = new FeedbackPathMicModeStep_3_0(0 , "1MicOmni"),
                        DirMic       = new FeedbackPathMicModeStep_3_0(1 , "DirMic"),
                        DirMicStatic = new FeedbackPathMicModeStep_3_0(2 , "DirMicStatic")
                    }
                );
            }

            private FeedbackPathMicModeStep_3_0(int id, string name)
                : base(id, name)
            { }
        }
    }
}
