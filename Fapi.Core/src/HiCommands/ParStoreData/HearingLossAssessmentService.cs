/*
 * Supplies fixed string keys for one service, grouped by interface version, so calling code can
 * reference keys through properties instead of repeating string literals. Callers start at one of
 * the three static version properties, then go to ProductInputs, ClientOutputs or Commands, and
 * from a command to its Name and, where it has any, its CommandInputs. Every string matches the
 * name of the property that returns it, so a key read here is exactly the member name as spelled.
 * Nothing here reads or writes device data; there is no mutable state and no required call order.
 * All three versions share the single ServiceId.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// Marks every use of this class as deprecated, so each reference to it raises a deprecation
    /// warning in the calling code; the message points callers to the FapiAccess types instead.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class HearingLossAssessmentService
    {
        /// <summary>
        /// One identifier is shared by all three versions below, since no version class has its own
        /// id; a version is chosen by property, not by a different id.
        /// </summary>
        public static int ServiceId { get; } = 41;

        /// <summary>
        /// Each version object is built once, when the class is first used, along with its whole
        /// tree of nested objects; the get-only property means the reference cannot be swapped
        /// later.
        /// </summary>
        public static HearingLossAssessmentService__4_2 Version_4_2 { get; } = new HearingLossAssessmentService__4_2();
        /// <summary>
        /// The 4.1 layout has the same shape as 4.2 but lacks two product inputs, so code that
        /// moves between versions must check for those keys.
        /// </summary>
        public static HearingLossAssessmentService__4_1 Version_4_1 { get; } = new HearingLossAssessmentService__4_1();
        /// <summary>
        /// The 4.0 layout is the smallest product-input set of the three; its client outputs and
        /// commands are the same as in 4.1 and 4.2.
        /// </summary>
        public static HearingLossAssessmentService__4_0 Version_4_0 { get; } = new HearingLossAssessmentService__4_0();
        /// <summary>
        /// Groups the 4.2 keys into product inputs, client outputs and commands; the nested types
        /// are public and can be built directly, but each new instance holds the same strings.
        /// </summary>
        public class HearingLossAssessmentService__4_2
        {
            /// <summary>
            /// One instance is shared by every caller that reaches it through Version_4_2, which is
            /// fine because it holds only immutable strings.
            /// </summary>
            public HearingLossAssessmentServiceProductInputs__4_2 ProductInputs { get; } = new HearingLossAssessmentServiceProductInputs__4_2();

            /// <summary>
            /// Lists the 4.2 product input keys, a superset of both older versions: it adds
            /// HlaToneFrequencies and HlaToneLevels to the 4.1 set, which itself adds
            /// HlaGainOffsetForLowLevels to the 4.0 set.
            /// </summary>
            public class HearingLossAssessmentServiceProductInputs__4_2
            {
                /// <summary>
                /// Eight indexed keys, numbered 0 through 7, follow one name pattern; code that
                /// builds these keys from a loop index would use the same spelling, but going
                /// through the properties keeps that index range checked at compile time.
                /// </summary>
                public string CurveRec2ccIndex0 { get; } = "CurveRec2ccIndex0";
                public string CurveRec2ccIndex1 { get; } = "CurveRec2ccIndex1";
                public string CurveRec2ccIndex2 { get; } = "CurveRec2ccIndex2";
                public string CurveRec2ccIndex3 { get; } = "CurveRec2ccIndex3";
                public string CurveRec2ccIndex4 { get; } = "CurveRec2ccIndex4";
                public string CurveRec2ccIndex5 { get; } = "CurveRec2ccIndex5";
                public string CurveRec2ccIndex6 { get; } = "CurveRec2ccIndex6";
                public string CurveRec2ccIndex7 { get; } = "CurveRec2ccIndex7";
                /// <summary>
                /// This key appears in all three versions, so code that tests for the feature can
                /// use it without choosing a version first.
                /// </summary>
                public string HearingLossAssessmentAvailable { get; } = "HearingLossAssessmentAvailable";
                /// <summary>
                /// Present in 4.2 and 4.1 but not in 4.0, so a caller that holds a 4.0 object
                /// cannot reach this key.
                /// </summary>
                public string HlaGainOffsetForLowLevels { get; } = "HlaGainOffsetForLowLevels";
                /// <summary>
                /// This key and the next appear only in the 4.2 set; neither older version class
                /// declares them.
                /// </summary>
                public string HlaToneFrequencies { get; } = "HlaToneFrequencies";
                public string HlaToneLevels { get; } = "HlaToneLevels";
                /// <summary>
                /// Four keys share the MaxLevelSpl prefix and differ only in suffix; the same four
                /// appear in every version.
                /// </summary>
                public string MaxLevelSplRicHp { get; } = "MaxLevelSplRicHp";
                public string MaxLevelSplRicM { get; } = "MaxLevelSplRicM";
                public string MaxLevelSplRicP { get; } = "MaxLevelSplRicP";
                public string MaxLevelSplRicSorNoRic { get; } = "MaxLevelSplRicSorNoRic";
                /// <summary>
                /// Six keys share the MoldLength prefix; the list and spelling are the same across
                /// all three versions.
                /// </summary>
                public string MoldLengthEarmoldDefault { get; } = "MoldLengthEarmoldDefault";
                public string MoldLengthEarmoldLong { get; } = "MoldLengthEarmoldLong";
                public string MoldLengthEarmoldSPLong { get; } = "MoldLengthEarmoldSPLong";
                public string MoldLengthRicMClicmoldLong { get; } = "MoldLengthRicMClicmoldLong";
                public string MoldLengthRicPClicmoldLong { get; } = "MoldLengthRicPClicmoldLong";
                public string MoldLengthRicSClicmoldLong { get; } = "MoldLengthRicSClicmoldLong";
                /// <summary>
                /// The VentCorrection group has 23 keys: three ClickSleeve, one Closed, four
                /// InstantFit, seven Long, one Open and seven Short, in that order.
                /// </summary>
                public string VentCorrectionClickSleeveClosed { get; } = "VentCorrectionClickSleeveClosed";
                public string VentCorrectionClickSleeveOpen { get; } = "VentCorrectionClickSleeveOpen";
                public string VentCorrectionClickSleeveVented { get; } = "VentCorrectionClickSleeveVented";
                public string VentCorrectionClosed { get; } = "VentCorrectionClosed";
                public string VentCorrectionInstantFitClosed { get; } = "VentCorrectionInstantFitClosed";
                public string VentCorrectionInstantFitDouble { get; } = "VentCorrectionInstantFitDouble";
                public string VentCorrectionInstantFitOpen { get; } = "VentCorrectionInstantFitOpen";
                public string VentCorrectionInstantFitSemiOpen { get; } = "VentCorrectionInstantFitSemiOpen";
                /// <summary>
                /// The Long and Short series each use the same seven size suffixes, written with
                /// the letter d where the name needs a separator, so the strings contain no dots.
                /// </summary>
                public string VentCorrectionLong0d8mm { get; } = "VentCorrectionLong0d8mm";
                public string VentCorrectionLong1d0mm { get; } = "VentCorrectionLong1d0mm";
                public string VentCorrectionLong1d3mm { get; } = "VentCorrectionLong1d3mm";
                public string VentCorrectionLong1d6mm { get; } = "VentCorrectionLong1d6mm";
                public string VentCorrectionLong2d0mm { get; } = "VentCorrectionLong2d0mm";
                public string VentCorrectionLong2d5mm { get; } = "VentCorrectionLong2d5mm";
                public string VentCorrectionLong3d0mm { get; } = "VentCorrectionLong3d0mm";
                /// <summary>
                /// Open sits between the Long and Short series because the list is in alphabetical
                /// order, not grouped by kind.
                /// </summary>
                public string VentCorrectionOpen { get; } = "VentCorrectionOpen";
                public string VentCorrectionShort0d8mm { get; } = "VentCorrectionShort0d8mm";
                public string VentCorrectionShort1d0mm { get; } = "VentCorrectionShort1d0mm";
                public string VentCorrectionShort1d3mm { get; } = "VentCorrectionShort1d3mm";
                public string VentCorrectionShort1d6mm { get; } = "VentCorrectionShort1d6mm";
                public string VentCorrectionShort2d0mm { get; } = "VentCorrectionShort2d0mm";
                public string VentCorrectionShort2d5mm { get; } = "VentCorrectionShort2d5mm";
                public string VentCorrectionShort3d0mm { get; } = "VentCorrectionShort3d0mm";
                /// <summary>
                /// The VentOut group mirrors VentCorrection one for one, with the same 23 suffixes
                /// in the same order, so each correction key has a matching output key.
                /// </summary>
                public string VentOutClickSleeveClosed { get; } = "VentOutClickSleeveClosed";
                public string VentOutClickSleeveOpen { get; } = "VentOutClickSleeveOpen";
                public string VentOutClickSleeveVented { get; } = "VentOutClickSleeveVented";
                public string VentOutClosed { get; } = "VentOutClosed";
                public string VentOutInstantFitClosed { get; } = "VentOutInstantFitClosed";
                public string VentOutInstantFitDouble { get; } = "VentOutInstantFitDouble";
                public string VentOutInstantFitOpen { get; } = "VentOutInstantFitOpen";
                public string VentOutInstantFitSemiOpen { get; } = "VentOutInstantFitSemiOpen";
                /// <summary>
                /// As in the correction group, the seven Long suffixes here match the seven Short
                /// suffixes further down.
                /// </summary>
                public string VentOutLong0d8mm { get; } = "VentOutLong0d8mm";
                public string VentOutLong1d0mm { get; } = "VentOutLong1d0mm";
                public string VentOutLong1d3mm { get; } = "VentOutLong1d3mm";
                public string VentOutLong1d6mm { get; } = "VentOutLong1d6mm";
                public string VentOutLong2d0mm { get; } = "VentOutLong2d0mm";
                public string VentOutLong2d5mm { get; } = "VentOutLong2d5mm";
                public string VentOutLong3d0mm { get; } = "VentOutLong3d0mm";
                /// <summary>
                /// Open again falls between the Long and Short series, keeping this group in the
                /// same alphabetical order as VentCorrection.
                /// </summary>
                public string VentOutOpen { get; } = "VentOutOpen";
                public string VentOutShort0d8mm { get; } = "VentOutShort0d8mm";
                public string VentOutShort1d0mm { get; } = "VentOutShort1d0mm";
                public string VentOutShort1d3mm { get; } = "VentOutShort1d3mm";
                public string VentOutShort1d6mm { get; } = "VentOutShort1d6mm";
                public string VentOutShort2d0mm { get; } = "VentOutShort2d0mm";
                public string VentOutShort2d5mm { get; } = "VentOutShort2d5mm";
                public string VentOutShort3d0mm { get; } = "VentOutShort3d0mm";
            }

            /// <summary>
            /// Client outputs are kept apart from product inputs; in every version this group has a
            /// single key.
            /// </summary>
            public HearingLossAssessmentServiceClientOutputs__4_2 ClientOutputs { get; } = new HearingLossAssessmentServiceClientOutputs__4_2();

            public class HearingLossAssessmentServiceClientOutputs__4_2
            {
                /// <summary>
                /// The same key and spelling appear in 4.1 and 4.0.
                /// </summary>
                public string MaxLevelHlCurve { get; } = "MaxLevelHlCurve";
            }

            /// <summary>
            /// Each command is a separate nested type, so a caller reads Commands.X.Name for the
            /// command string and Commands.X.CommandInputs for its argument keys.
            /// </summary>
            public HearingLossAssessmentServiceCommands__4_2 Commands { get; } = new HearingLossAssessmentServiceCommands__4_2();

            public class HearingLossAssessmentServiceCommands__4_2
            {
                /// <summary>
                /// Commands without a CommandInputs property, such as this one, take no named
                /// inputs in this layout.
                /// </summary>
                public InsituServiceKeepAliveCommand__4_2 InsituServiceKeepAlive { get; } = new InsituServiceKeepAliveCommand__4_2();

                public class InsituServiceKeepAliveCommand__4_2
                {
                    public string Name { get; } = "InsituServiceKeepAlive";
                }
                /// <summary>
                /// Also has no inputs; only its Name is exposed.
                /// </summary>
                public InsituServiceOffCommand__4_2 InsituServiceOff { get; } = new InsituServiceOffCommand__4_2();

                public class InsituServiceOffCommand__4_2
                {
                    public string Name { get; } = "InsituServiceOff";
                }
                /// <summary>
                /// Of the seven commands in this version, this is the only one with two input keys.
                /// </summary>
                public InsituServiceOnCommand__4_2 InsituServiceOn { get; } = new InsituServiceOnCommand__4_2();

                public class InsituServiceOnCommand__4_2
                {
                    public string Name { get; } = "InsituServiceOn";
                    /// <summary>
                    /// The input keys are nested under the command that uses them, so two commands
                    /// with an input of the same name would not clash.
                    /// </summary>
                    public InsituServiceOnCommandInputs__4_2 CommandInputs { get; } = new InsituServiceOnCommandInputs__4_2();

                    public class InsituServiceOnCommandInputs__4_2
                    {
                        /// <summary>
                        /// IssClient and IssUseCase are the two argument keys for this command.
                        /// </summary>
                        public string IssClient { get; } = "IssClient";
                        public string IssUseCase { get; } = "IssUseCase";
                    }
                }
                /// <summary>
                /// Takes the single ToneCycles input.
                /// </summary>
                public InsituToneNumberOfCyclesCommand__4_2 InsituToneNumberOfCycles { get; } = new InsituToneNumberOfCyclesCommand__4_2();

                public class InsituToneNumberOfCyclesCommand__4_2
                {
                    public string Name { get; } = "InsituToneNumberOfCycles";
                    public InsituToneNumberOfCyclesCommandInputs__4_2 CommandInputs { get; } = new InsituToneNumberOfCyclesCommandInputs__4_2();

                    public class InsituToneNumberOfCyclesCommandInputs__4_2
                    {
                        public string ToneCycles { get; } = "ToneCycles";
                    }
                }
                /// <summary>
                /// Takes one input, ToneDurationForTimeOff, whose name pairs it with the TimeOn
                /// command below.
                /// </summary>
                public InsituToneTimeOffCommand__4_2 InsituToneTimeOff { get; } = new InsituToneTimeOffCommand__4_2();

                public class InsituToneTimeOffCommand__4_2
                {
                    public string Name { get; } = "InsituToneTimeOff";
                    public InsituToneTimeOffCommandInputs__4_2 CommandInputs { get; } = new InsituToneTimeOffCommandInputs__4_2();

                    public class InsituToneTimeOffCommandInputs__4_2
                    {
                        public string ToneDurationForTimeOff { get; } = "ToneDurationForTimeOff";
                    }
                }
                /// <summary>
                /// Counterpart of the TimeOff command, with one duration input of its own.
                /// </summary>
                public InsituToneTimeOnCommand__4_2 InsituToneTimeOn { get; } = new InsituToneTimeOnCommand__4_2();

                public class InsituToneTimeOnCommand__4_2
                {
                    public string Name { get; } = "InsituToneTimeOn";
                    public InsituToneTimeOnCommandInputs__4_2 CommandInputs { get; } = new InsituToneTimeOnCommandInputs__4_2();

                    public class InsituToneTimeOnCommandInputs__4_2
                    {
                        public string ToneDurationForTimeOn { get; } = "ToneDurationForTimeOn";
                    }
                }
                /// <summary>
                /// The only command apart from InsituServiceOn that takes two inputs.
                /// </summary>
                public PlayInsituToneCommand__4_2 PlayInsituTone { get; } = new PlayInsituToneCommand__4_2();

                public class PlayInsituToneCommand__4_2
                {
                    public string Name { get; } = "PlayInsituTone";
                    public PlayInsituToneCommandInputs__4_2 CommandInputs { get; } = new PlayInsituToneCommandInputs__4_2();

                    public class PlayInsituToneCommandInputs__4_2
                    {
                        /// <summary>
                        /// ToneLevel and ToneFrequency are listed in that order here, which differs
                        /// from the alphabetical order used in the product input lists.
                        /// </summary>
                        public string ToneLevel { get; } = "ToneLevel";
                        public string ToneFrequency { get; } = "ToneFrequency";
                    }
                }
                /// <summary>
                /// Has no inputs, like the keep-alive and off commands.
                /// </summary>
                public StopInsituToneCommand__4_2 StopInsituTone { get; } = new StopInsituToneCommand__4_2();

                public class StopInsituToneCommand__4_2
                {
                    public string Name { get; } = "StopInsituTone";
                }
            }
        }
        /// <summary>
        /// Same layout as 4.2 with the same client outputs and commands; only the product input
        /// list differs.
        /// </summary>
        public class HearingLossAssessmentService__4_1
        {
            public HearingLossAssessmentServiceProductInputs__4_1 ProductInputs { get; } = new HearingLossAssessmentServiceProductInputs__4_1();

            /// <summary>
            /// The 4.1 product inputs match 4.2 except that HlaToneFrequencies and HlaToneLevels
            /// are not declared.
            /// </summary>
            public class HearingLossAssessmentServiceProductInputs__4_1
            {
                public string CurveRec2ccIndex0 { get; } = "CurveRec2ccIndex0";
                public string CurveRec2ccIndex1 { get; } = "CurveRec2ccIndex1";
                public string CurveRec2ccIndex2 { get; } = "CurveRec2ccIndex2";
                public string CurveRec2ccIndex3 { get; } = "CurveRec2ccIndex3";
                public string CurveRec2ccIndex4 { get; } = "CurveRec2ccIndex4";
                public string CurveRec2ccIndex5 { get; } = "CurveRec2ccIndex5";
                public string CurveRec2ccIndex6 { get; } = "CurveRec2ccIndex6";
                public string CurveRec2ccIndex7 { get; } = "CurveRec2ccIndex7";
                public string HearingLossAssessmentAvailable { get; } = "HearingLossAssessmentAvailable";
                /// <summary>
                /// The key that 4.1 adds over 4.0; code that targets 4.0 must not expect it.
                /// </summary>
                public string HlaGainOffsetForLowLevels { get; } = "HlaGainOffsetForLowLevels";
                /// <summary>
                /// In 4.2 the two Hla tone keys sit between the line above and this one; 4.1 goes
                /// straight on to the MaxLevelSpl keys.
                /// </summary>
                public string MaxLevelSplRicHp { get; } = "MaxLevelSplRicHp";
                public string MaxLevelSplRicM { get; } = "MaxLevelSplRicM";
                public string MaxLevelSplRicP { get; } = "MaxLevelSplRicP";
                public string MaxLevelSplRicSorNoRic { get; } = "MaxLevelSplRicSorNoRic";
                public string MoldLengthEarmoldDefault { get; } = "MoldLengthEarmoldDefault";
                public string MoldLengthEarmoldLong { get; } = "MoldLengthEarmoldLong";
                public string MoldLengthEarmoldSPLong { get; } = "MoldLengthEarmoldSPLong";
                public string MoldLengthRicMClicmoldLong { get; } = "MoldLengthRicMClicmoldLong";
                public string MoldLengthRicPClicmoldLong { get; } = "MoldLengthRicPClicmoldLong";
                public string MoldLengthRicSClicmoldLong { get; } = "MoldLengthRicSClicmoldLong";
                /// <summary>
                /// The 23 VentCorrection keys are the same as in 4.2, name for name.
                /// </summary>
                public string VentCorrectionClickSleeveClosed { get; } = "VentCorrectionClickSleeveClosed";
                public string VentCorrectionClickSleeveOpen { get; } = "VentCorrectionClickSleeveOpen";
                public string VentCorrectionClickSleeveVented { get; } = "VentCorrectionClickSleeveVented";
                public string VentCorrectionClosed { get; } = "VentCorrectionClosed";
                public string VentCorrectionInstantFitClosed { get; } = "VentCorrectionInstantFitClosed";
                public string VentCorrectionInstantFitDouble { get; } = "VentCorrectionInstantFitDouble";
                public string VentCorrectionInstantFitOpen { get; } = "VentCorrectionInstantFitOpen";
                public string VentCorrectionInstantFitSemiOpen { get; } = "VentCorrectionInstantFitSemiOpen";
                public string VentCorrectionLong0d8mm { get; } = "VentCorrectionLong0d8mm";
                public string VentCorrectionLong1d0mm { get; } = "VentCorrectionLong1d0mm";
                public string VentCorrectionLong1d3mm { get; } = "VentCorrectionLong1d3mm";
                public string VentCorrectionLong1d6mm { get; } = "VentCorrectionLong1d6mm";
                public string VentCorrectionLong2d0mm { get; } = "VentCorrectionLong2d0mm";
                public string VentCorrectionLong2d5mm { get; } = "VentCorrectionLong2d5mm";
                public string VentCorrectionLong3d0mm { get; } = "VentCorrectionLong3d0mm";
                public string VentCorrectionOpen { get; } = "VentCorrectionOpen";
                public string VentCorrectionShort0d8mm { get; } = "VentCorrectionShort0d8mm";
                public string VentCorrectionShort1d0mm { get; } = "VentCorrectionShort1d0mm";
                public string VentCorrectionShort1d3mm { get; } = "VentCorrectionShort1d3mm";
                public string VentCorrectionShort1d6mm { get; } = "VentCorrectionShort1d6mm";
                public string VentCorrectionShort2d0mm { get; } = "VentCorrectionShort2d0mm";
                public string VentCorrectionShort2d5mm { get; } = "VentCorrectionShort2d5mm";
                public string VentCorrectionShort3d0mm { get; } = "VentCorrectionShort3d0mm";
                /// <summary>
                /// The 23 VentOut keys likewise match the 4.2 set.
                /// </summary>
                public string VentOutClickSleeveClosed { get; } = "VentOutClickSleeveClosed";
                public string VentOutClickSleeveOpen { get; } = "VentOutClickSleeveOpen";
                public string VentOutClickSleeveVented { get; } = "VentOutClickSleeveVented";
                public string VentOutClosed { get; } = "VentOutClosed";
                public string VentOutInstantFitClosed { get; } = "VentOutInstantFitClosed";
                public string VentOutInstantFitDouble { get; } = "VentOutInstantFitDouble";
                public string VentOutInstantFitOpen { get; } = "VentOutInstantFitOpen";
                public string VentOutInstantFitSemiOpen { get; } = "VentOutInstantFitSemiOpen";
                public string VentOutLong0d8mm { get; } = "VentOutLong0d8mm";
                public string VentOutLong1d0mm { get; } = "VentOutLong1d0mm";
                public string VentOutLong1d3mm { get; } = "VentOutLong1d3mm";
                public string VentOutLong1d6mm { get; } = "VentOutLong1d6mm";
                public string VentOutLong2d0mm { get; } = "VentOutLong2d0mm";
                public string VentOutLong2d5mm { get; } = "VentOutLong2d5mm";
                public string VentOutLong3d0mm { get; } = "VentOutLong3d0mm";
                public string VentOutOpen { get; } = "VentOutOpen";
                public string VentOutShort0d8mm { get; } = "VentOutShort0d8mm";
                public string VentOutShort1d0mm { get; } = "VentOutShort1d0mm";
                public string VentOutShort1d3mm { get; } = "VentOutShort1d3mm";
                public string VentOutShort1d6mm { get; } = "VentOutShort1d6mm";
                public string VentOutShort2d0mm { get; } = "VentOutShort2d0mm";
                public string VentOutShort2d5mm { get; } = "VentOutShort2d5mm";
                public string VentOutShort3d0mm { get; } = "VentOutShort3d0mm";
            }

            /// <summary>
            /// Same single output key as the 4.2 client outputs.
            /// </summary>
            public HearingLossAssessmentServiceClientOutputs__4_1 ClientOutputs { get; } = new HearingLossAssessmentServiceClientOutputs__4_1();

            public class HearingLossAssessmentServiceClientOutputs__4_1
            {
                public string MaxLevelHlCurve { get; } = "MaxLevelHlCurve";
            }

            /// <summary>
            /// The 4.1 commands are the same seven commands, with the same names and inputs as in
            /// 4.2.
            /// </summary>
            public HearingLossAssessmentServiceCommands__4_1 Commands { get; } = new HearingLossAssessmentServiceCommands__4_1();

            public class HearingLossAssessmentServiceCommands__4_1
            {
                /// <summary>
                /// Input-free command, as in 4.2.
                /// </summary>
                public InsituServiceKeepAliveCommand__4_1 InsituServiceKeepAlive { get; } = new InsituServiceKeepAliveCommand__4_1();

                public class InsituServiceKeepAliveCommand__4_1
                {
                    public string Name { get; } = "InsituServiceKeepAlive";
                }
                public InsituServiceOffCommand__4_1 InsituServiceOff { get; } = new InsituServiceOffCommand__4_1();

                public class InsituServiceOffCommand__4_1
                {
                    public string Name { get; } = "InsituServiceOff";
                }
                /// <summary>
                /// Takes the IssClient and IssUseCase inputs, as in the other versions.
                /// </summary>
                public InsituServiceOnCommand__4_1 InsituServiceOn { get; } = new InsituServiceOnCommand__4_1();

                public class InsituServiceOnCommand__4_1
                {
                    public string Name { get; } = "InsituServiceOn";
                    public InsituServiceOnCommandInputs__4_1 CommandInputs { get; } = new InsituServiceOnCommandInputs__4_1();

                    public class InsituServiceOnCommandInputs__4_1
                    {
                        public string IssClient { get; } = "IssClient";
                        public string IssUseCase { get; } = "IssUseCase";
                    }
                }
                /// <summary>
                /// Takes the single ToneCycles input.
                /// </summary>
                public InsituToneNumberOfCyclesCommand__4_1 InsituToneNumberOfCycles { get; } = new InsituToneNumberOfCyclesCommand__4_1();

                public class InsituToneNumberOfCyclesCommand__4_1
                {
                    public string Name { get; } = "InsituToneNumberOfCycles";
                    public InsituToneNumberOfCyclesCommandInputs__4_1 CommandInputs { get; } = new InsituToneNumberOfCyclesCommandInputs__4_1();

                    public class InsituToneNumberOfCyclesCommandInputs__4_1
                    {
                        public string ToneCycles { get; } = "ToneCycles";
                    }
                }
                /// <summary>
                /// Takes ToneDurationForTimeOff; paired with the TimeOn command below.
                /// </summary>
                public InsituToneTimeOffCommand__4_1 InsituToneTimeOff { get; } = new InsituToneTimeOffCommand__4_1();

                public class InsituToneTimeOffCommand__4_1
                {
                    public string Name { get; } = "InsituToneTimeOff";
                    public InsituToneTimeOffCommandInputs__4_1 CommandInputs { get; } = new InsituToneTimeOffCommandInputs__4_1();

                    public class InsituToneTimeOffCommandInputs__4_1
                    {
                        public string ToneDurationForTimeOff { get; } = "ToneDurationForTimeOff";
                    }
                }
                /// <summary>
                /// Takes ToneDurationForTimeOn.
                /// </summary>
                public InsituToneTimeOnCommand__4_1 InsituToneTimeOn { get; } = new InsituToneTimeOnCommand__4_1();

                public class InsituToneTimeOnCommand__4_1
                {
                    public string Name { get; } = "InsituToneTimeOn";
                    public InsituToneTimeOnCommandInputs__4_1 CommandInputs { get; } = new InsituToneTimeOnCommandInputs__4_1();

                    public class InsituToneTimeOnCommandInputs__4_1
                    {
                        public string ToneDurationForTimeOn { get; } = "ToneDurationForTimeOn";
                    }
                }
                /// <summary>
                /// Takes ToneLevel and ToneFrequency.
                /// </summary>
                public PlayInsituToneCommand__4_1 PlayInsituTone { get; } = new PlayInsituToneCommand__4_1();

                public class PlayInsituToneCommand__4_1
                {
                    public string Name { get; } = "PlayInsituTone";
                    public PlayInsituToneCommandInputs__4_1 CommandInputs { get; } = new PlayInsituToneCommandInputs__4_1();

                    public class PlayInsituToneCommandInputs__4_1
                    {
                        public string ToneLevel { get; } = "ToneLevel";
                        public string ToneFrequency { get; } = "ToneFrequency";
                    }
                }
                /// <summary>
                /// Input-free, like the keep-alive and off commands.
                /// </summary>
                public StopInsituToneCommand__4_1 StopInsituTone { get; } = new StopInsituToneCommand__4_1();

                public class StopInsituToneCommand__4_1
                {
                    public string Name { get; } = "StopInsituTone";
                }
            }
        }
        /// <summary>
        /// The oldest of the three layouts; its commands and client outputs match the newer
        /// versions, and its product inputs are the base set that the others extend.
        /// </summary>
        public class HearingLossAssessmentService__4_0
        {
            public HearingLossAssessmentServiceProductInputs__4_0 ProductInputs { get; } = new HearingLossAssessmentServiceProductInputs__4_0();

            /// <summary>
            /// The 4.0 product inputs lack HlaGainOffsetForLowLevels, HlaToneFrequencies and
            /// HlaToneLevels; every other key is the same as in 4.1 and 4.2.
            /// </summary>
            public class HearingLossAssessmentServiceProductInputs__4_0
            {
                public string CurveRec2ccIndex0 { get; } = "CurveRec2ccIndex0";
                public string CurveRec2ccIndex1 { get; } = "CurveRec2ccIndex1";
                public string CurveRec2ccIndex2 { get; } = "CurveRec2ccIndex2";
                public string CurveRec2ccIndex3 { get; } = "CurveRec2ccIndex3";
                public string CurveRec2ccIndex4 { get; } = "CurveRec2ccIndex4";
                public string CurveRec2ccIndex5 { get; } = "CurveRec2ccIndex5";
                public string CurveRec2ccIndex6 { get; } = "CurveRec2ccIndex6";
                public string CurveRec2ccIndex7 { get; } = "CurveRec2ccIndex7";
                /// <summary>
                /// In 4.0 this key is followed directly by the MaxLevelSpl keys, with no Hla keys
                /// in between.
                /// </summary>
                public string HearingLossAssessmentAvailable { get; } = "HearingLossAssessmentAvailable";
                public string MaxLevelSplRicHp { get; } = "MaxLevelSplRicHp";
                public string MaxLevelSplRicM { get; } = "MaxLevelSplRicM";
                public string MaxLevelSplRicP { get; } = "MaxLevelSplRicP";
                public string MaxLevelSplRicSorNoRic { get; } = "MaxLevelSplRicSorNoRic";
                public string MoldLengthEarmoldDefault { get; } = "MoldLengthEarmoldDefault";
                public string MoldLengthEarmoldLong { get; } = "MoldLengthEarmoldLong";
                public string MoldLengthEarmoldSPLong { get; } = "MoldLengthEarmoldSPLong";
                public string MoldLengthRicMClicmoldLong { get; } = "MoldLengthRicMClicmoldLong";
                public string MoldLengthRicPClicmoldLong { get; } = "MoldLengthRicPClicmoldLong";
                public string MoldLengthRicSClicmoldLong { get; } = "MoldLengthRicSClicmoldLong";
                /// <summary>
                /// The VentCorrection group has the same 23 keys in every version.
                /// </summary>
                public string VentCorrectionClickSleeveClosed { get; } = "VentCorrectionClickSleeveClosed";
                public string VentCorrectionClickSleeveOpen { get; } = "VentCorrectionClickSleeveOpen";
                public string VentCorrectionClickSleeveVented { get; } = "VentCorrectionClickSleeveVented";
                public string VentCorrectionClosed { get; } = "VentCorrectionClosed";
                public string VentCorrectionInstantFitClosed { get; } = "VentCorrectionInstantFitClosed";
                public string VentCorrectionInstantFitDouble { get; } = "VentCorrectionInstantFitDouble";
                public string VentCorrectionInstantFitOpen { get; } = "VentCorrectionInstantFitOpen";
                public string VentCorrectionInstantFitSemiOpen { get; } = "VentCorrectionInstantFitSemiOpen";
                public string VentCorrectionLong0d8mm { get; } = "VentCorrectionLong0d8mm";
                public string VentCorrectionLong1d0mm { get; } = "VentCorrectionLong1d0mm";
                public string VentCorrectionLong1d3mm { get; } = "VentCorrectionLong1d3mm";
                public string VentCorrectionLong1d6mm { get; } = "VentCorrectionLong1d6mm";
                public string VentCorrectionLong2d0mm { get; } = "VentCorrectionLong2d0mm";
                public string VentCorrectionLong2d5mm { get; } = "VentCorrectionLong2d5mm";
                public string VentCorrectionLong3d0mm { get; } = "VentCorrectionLong3d0mm";
                public string VentCorrectionOpen { get; } = "VentCorrectionOpen";
                public string VentCorrectionShort0d8mm { get; } = "VentCorrectionShort0d8mm";
                public string VentCorrectionShort1d0mm { get; } = "VentCorrectionShort1d0mm";
                public string VentCorrectionShort1d3mm { get; } = "VentCorrectionShort1d3mm";
                public string VentCorrectionShort1d6mm { get; } = "VentCorrectionShort1d6mm";
                public string VentCorrectionShort2d0mm { get; } = "VentCorrectionShort2d0mm";
                public string VentCorrectionShort2d5mm { get; } = "VentCorrectionShort2d5mm";
                public string VentCorrectionShort3d0mm { get; } = "VentCorrectionShort3d0mm";
                /// <summary>
                /// The VentOut group likewise has the same 23 keys in every version.
                /// </summary>
                public string VentOutClickSleeveClosed { get; } = "VentOutClickSleeveClosed";
                public string VentOutClickSleeveOpen { get; } = "VentOutClickSleeveOpen";
                public string VentOutClickSleeveVented { get; } = "VentOutClickSleeveVented";
                public string VentOutClosed { get; } = "VentOutClosed";
                public string VentOutInstantFitClosed { get; } = "VentOutInstantFitClosed";
                public string VentOutInstantFitDouble { get; } = "VentOutInstantFitDouble";
                public string VentOutInstantFitOpen { get; } = "VentOutInstantFitOpen";
                public string VentOutInstantFitSemiOpen { get; } = "VentOutInstantFitSemiOpen";
                public string VentOutLong0d8mm { get; } = "VentOutLong0d8mm";
                public string VentOutLong1d0mm { get; } = "VentOutLong1d0mm";
                public string VentOutLong1d3mm { get; } = "VentOutLong1d3mm";
                public string VentOutLong1d6mm { get; } = "VentOutLong1d6mm";
                public string VentOutLong2d0mm { get; } = "VentOutLong2d0mm";
                public string VentOutLong2d5mm { get; } = "VentOutLong2d5mm";
                public string VentOutLong3d0mm { get; } = "VentOutLong3d0mm";
                public string VentOutOpen { get; } = "VentOutOpen";
                public string VentOutShort0d8mm { get; } = "VentOutShort0d8mm";
                public string VentOutShort1d0mm { get; } = "VentOutShort1d0mm";
                public string VentOutShort1d3mm { get; } = "VentOutShort1d3mm";
                public string VentOutShort1d6mm { get; } = "VentOutShort1d6mm";
                public string VentOutShort2d0mm { get; } = "VentOutShort2d0mm";
                public string VentOutShort2d5mm { get; } = "VentOutShort2d5mm";
                public string VentOutShort3d0mm { get; } = "VentOutShort3d0mm";
            }

            /// <summary>
            /// Client outputs have the same single key in all three versions.
            /// </summary>
            public HearingLossAssessmentServiceClientOutputs__4_0 ClientOutputs { get; } = new HearingLossAssessmentServiceClientOutputs__4_0();

            public class HearingLossAssessmentServiceClientOutputs__4_0
            {
                public string MaxLevelHlCurve { get; } = "MaxLevelHlCurve";
            }

            /// <summary>
            /// The same seven commands as in 4.1 and 4.2, with the same names and input keys.
            /// </summary>
            public HearingLossAssessmentServiceCommands__4_0 Commands { get; } = new HearingLossAssessmentServiceCommands__4_0();

            public class HearingLossAssessmentServiceCommands__4_0
            {
                public InsituServiceKeepAliveCommand__4_0 InsituServiceKeepAlive { get; } = new InsituServiceKeepAliveCommand__4_0();

                public class InsituServiceKeepAliveCommand__4_0
                {
                    public string Name { get; } = "InsituServiceKeepAlive";
                }
                public InsituServiceOffCommand__4_0 InsituServiceOff { get; } = new InsituServiceOffCommand__4_0();

                public class InsituServiceOffCommand__4_0
                {
                    public string Name { get; } = "InsituServiceOff";
                }
                /// <summary>
                /// Takes the same two inputs, IssClient and IssUseCase, as in the newer versions.
                /// </summary>
                public InsituServiceOnCommand__4_0 InsituServiceOn { get; } = new InsituServiceOnCommand__4_0();

                public class InsituServiceOnCommand__4_0
                {
                    public string Name { get; } = "InsituServiceOn";
                    public InsituServiceOnCommandInputs__4_0 CommandInputs { get; } = new InsituServiceOnCommandInputs__4_0();

                    public class InsituServiceOnCommandInputs__4_0
                    {
                        public string IssClient { get; } = "IssClient";
                        public string IssUseCase { get; } = "IssUseCase";
                    }
                }
                /// <summary>
                /// Takes the single ToneCycles input.
                /// </summary>
                public InsituToneNumberOfCyclesCommand__4_0 InsituToneNumberOfCycles { get; } = new InsituToneNumberOfCyclesCommand__4_0();

                public class InsituToneNumberOfCyclesCommand__4_0
                {
                    public string Name { get; } = "InsituToneNumberOfCycles";
                    public InsituToneNumberOfCyclesCommandInputs__4_0 CommandInputs { get; } = new InsituToneNumberOfCyclesCommandInputs__4_0();

                    public class InsituToneNumberOfCyclesCommandInputs__4_0
                    {
                        public string ToneCycles { get; } = "ToneCycles";
                    }
                }
                /// <summary>
                /// Takes ToneDurationForTimeOff.
                /// </summary>
                public InsituToneTimeOffCommand__4_0 InsituToneTimeOff { get; } = new InsituToneTimeOffCommand__4_0();

                public class InsituToneTimeOffCommand__4_0
                {
                    public string Name { get; } = "InsituToneTimeOff";
                    public InsituToneTimeOffCommandInputs__4_0 CommandInputs { get; } = new InsituToneTimeOffCommandInputs__4_0();

                    public class InsituToneTimeOffCommandInputs__4_0
                    {
                        public string ToneDurationForTimeOff { get; } = "ToneDurationForTimeOff";
                    }
                }
                /// <summary>
                /// Takes ToneDurationForTimeOn.
                /// </summary>
                public InsituToneTimeOnCommand__4_0 InsituToneTimeOn { get; } = new InsituToneTimeOnCommand__4_0();

                public class InsituToneTimeOnCommand__4_0
                {
                    public string Name { get; } = "InsituToneTimeOn";
                    public InsituToneTimeOnCommandInputs__4_0 CommandInputs { get; } = new InsituToneTimeOnCommandInputs__4_0();

                    public class InsituToneTimeOnCommandInputs__4_0
                    {
                        public string ToneDurationForTimeOn { get; } = "ToneDurationForTimeOn";
                    }
                }
                /// <summary>
                /// Takes ToneLevel and ToneFrequency, in the same order as in the newer versions.
                /// </summary>
                public PlayInsituToneCommand__4_0 PlayInsituTone { get; } = new PlayInsituToneCommand__4_0();

                public class PlayInsituToneCommand__4_0
                {
                    public string Name { get; } = "PlayInsituTone";
                    public PlayInsituToneCommandInputs__4_0 CommandInputs { get; } = new PlayInsituToneCommandInputs__4_0();

                    public class PlayInsituToneCommandInputs__4_0
                    {
                        public string ToneLevel { get; } = "ToneLevel";
                        public string ToneFrequency { get; } = "ToneFrequency";
                    }
                }
                /// <summary>
                /// Input-free, ending the 4.0 command set with the same command that ends 4.1 and
                /// 4.2.
                /// </summary>
                public StopInsituToneCommand__4_0 StopInsituTone { get; } = new StopInsituToneCommand__4_0();

                public class StopInsituToneCommand__4_0
                {
                    public string Name { get; } = "StopInsituTone";
                }
            }
        }
    }
}
