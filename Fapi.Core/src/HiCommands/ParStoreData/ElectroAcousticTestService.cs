/*
 * Collects the fixed key strings and command names for the parameter-store service numbered 213,
 * arranged as a tree of nested classes with one branch per version, 9_0 and 8_1. During type
 * initialization the two static properties each create one version object. Each version object
 * then builds four groups at construction: client inputs, product inputs, client status outputs
 * and commands. Every member is a get-only property with an initializer, so values cannot change
 * after construction and no call order is required. Both versions define the same fourteen
 * commands, while 9_0 adds one product input and two status outputs.
 */
using System;
using System.Linq;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// The attribute has no error flag, so any reference to this class still compiles but raises a
    /// compiler warning at each use site.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class ElectroAcousticTestService
    {
        /// <summary>
        /// This is a get-only value with no setter. Nothing in this class reads it, so callers must
        /// pair it with the key strings themselves.
        /// </summary>
        public static int ServiceId { get; } = 213;

        /// <summary>
        /// This is the shared 9_0 tree. For example,
        /// ElectroAcousticTestService.Version_9_0.Commands.PlayInsituTone.Name yields
        /// "PlayInsituTone", and ...PlayInsituTone.CommandInputs.ToneLevel yields "ToneLevel".
        /// </summary>
        public static ElectroAcousticTestService__9_0 Version_9_0 { get; } = new ElectroAcousticTestService__9_0();
        /// <summary>
        /// This tree has the same shape as 9_0, but every nested type carries the __8_1 suffix.
        /// Code typed against one version therefore cannot take the other, and switching versions
        /// means changing the declared types.
        /// </summary>
        public static ElectroAcousticTestService__8_1 Version_8_1 { get; } = new ElectroAcousticTestService__8_1();

        #region ElectroAcousticTestService__9_0


        /// <summary>
        /// The constructor is public, so extra instances can be created, but each one holds the
        /// same strings as Version_9_0. Every key string equals its property name, so renaming a
        /// property leaves the string unchanged, and both must be edited together.
        /// </summary>
        public class ElectroAcousticTestService__9_0
        {
            /// <summary>
            /// Each group is created once per version object and never replaced, because the
            /// properties have no setters.
            /// </summary>
            public ElectroAcousticTestServiceClientInputs__9_0 ClientInputs { get; } = new ElectroAcousticTestServiceClientInputs__9_0();
            public ElectroAcousticTestServiceProductInputs__9_0 ProductInputs { get; } = new ElectroAcousticTestServiceProductInputs__9_0();
            public ElectroAcousticTestServiceClientStatusOutputs__9_0 ClientStatusOutputs { get; } = new ElectroAcousticTestServiceClientStatusOutputs__9_0();
            public ElectroAcousticTestServiceCommands__9_0 Commands { get; } = new ElectroAcousticTestServiceCommands__9_0();

            /// <summary>
            /// These are nine client input keys. The 8_1 group lists the same nine names in the
            /// same order.
            /// </summary>
            public class ElectroAcousticTestServiceClientInputs__9_0
            {
                public string DeviceAcousticTestConfiguration { get; } = "DeviceAcousticTestConfiguration";
                public string Gain { get; } = "Gain";
                public string TrimMagnitudeMatchingMic { get; } = "TrimMagnitudeMatchingMic";
                public string TrimMicFSensitivity { get; } = "TrimMicFSensitivity";
                public string TrimMicRSensitivity { get; } = "TrimMicRSensitivity";
                public string TrimPhaseMatchingAmp { get; } = "TrimPhaseMatchingAmp";
                public string TrimPhaseMatchingMic { get; } = "TrimPhaseMatchingMic";
                public string TrimReceiverEfficiency { get; } = "TrimReceiverEfficiency";
                public string TrimTCoilSensitivity { get; } = "TrimTCoilSensitivity";
            }

            /// <summary>
            /// These are five product input keys, one more than the 8_1 group holds.
            /// </summary>
            public class ElectroAcousticTestServiceProductInputs__9_0
            {
                public string MatchingRefFrequency { get; } = "MatchingRefFrequency";
                public string MicConnection { get; } = "MicConnection";
                /// <summary>
                /// This key appears only in the 9_0 product inputs. The 8_1 group has no such
                /// member, so code that needs it must go through Version_9_0.
                /// </summary>
                public string RefLevelTrimming { get; } = "RefLevelTrimming";
                public string TCoilConnected { get; } = "TCoilConnected";
                public string TCoilType { get; } = "TCoilType";
            }

            /// <summary>
            /// These are nineteen status output keys. The 8_1 group holds seventeen, lacking the
            /// two 1kHz entries below.
            /// </summary>
            public class ElectroAcousticTestServiceClientStatusOutputs__9_0
            {
                public string AmplitudeMatchingResult { get; } = "AmplitudeMatchingResult";
                public string ArdPinValueInEAT { get; } = "ArdPinValueInEAT";
                public string FmmFactVector { get; } = "FmmFactVector";
                public string FmmMean { get; } = "FmmMean";
                public string GainCalResult { get; } = "GainCalResult";
                public string LevelmeterHwspMicF { get; } = "LevelmeterHwspMicF";
                public string LevelmeterHwspMicR { get; } = "LevelmeterHwspMicR";
                public string LevelMeterMicFVectorInEAT { get; } = "LevelMeterMicFVectorInEAT";
                public string LevelMeterMicRVectorInEAT { get; } = "LevelMeterMicRVectorInEAT";
                public string LevelMeterTCoil { get; } = "LevelMeterTCoil";
                public string LevelMicFMean { get; } = "LevelMicFMean";
                /// <summary>
                /// This key and LevelMicRMean1kHz two lines down are the only status outputs
                /// missing from 8_1. They sit beside the plain LevelMicFMean and LevelMicRMean
                /// keys, which both versions have.
                /// </summary>
                public string LevelMicFMean1kHz { get; } = "LevelMicFMean1kHz";
                public string LevelMicRMean { get; } = "LevelMicRMean";
                public string LevelMicRMean1kHz { get; } = "LevelMicRMean1kHz";
                public string PhaseMatchingAmpResult { get; } = "PhaseMatchingAmpResult";
                public string PhaseMatchingMicResult { get; } = "PhaseMatchingMicResult";
                public string RecLevel { get; } = "RecLevel";
                public string TrimmingLevelDone { get; } = "TrimmingLevelDone";
                public string TrimmingPhaseDone { get; } = "TrimmingPhaseDone";
            }

            /// <summary>
            /// This group holds fourteen commands, each an object with a Name string. Six of them
            /// also carry a CommandInputs object with their input key strings: InsituServiceOn,
            /// InsituToneNumberOfCycles, InsituToneTimeOff, InsituToneTimeOn, MicMatchingPhase and
            /// PlayInsituTone. The other eight have a Name only.
            /// </summary>
            public class ElectroAcousticTestServiceCommands__9_0
            {
                public InsituServiceKeepAliveCommand__9_0 InsituServiceKeepAlive { get; } = new InsituServiceKeepAliveCommand__9_0();
                public InsituServiceOffCommand__9_0 InsituServiceOff { get; } = new InsituServiceOffCommand__9_0();
                public InsituServiceOnCommand__9_0 InsituServiceOn { get; } = new InsituServiceOnCommand__9_0();
                public InsituToneNumberOfCyclesCommand__9_0 InsituToneNumberOfCycles { get; } = new InsituToneNumberOfCyclesCommand__9_0();
                public InsituToneTimeOffCommand__9_0 InsituToneTimeOff { get; } = new InsituToneTimeOffCommand__9_0();
                public InsituToneTimeOnCommand__9_0 InsituToneTimeOn { get; } = new InsituToneTimeOnCommand__9_0();
                public MicMatchingLevelCommand__9_0 MicMatchingLevel { get; } = new MicMatchingLevelCommand__9_0();
                public MicMatchingPhaseCommand__9_0 MicMatchingPhase { get; } = new MicMatchingPhaseCommand__9_0();
                public MuteMicrophoneCommand__9_0 MuteMicrophone { get; } = new MuteMicrophoneCommand__9_0();
                public MuteReceiverCommand__9_0 MuteReceiver { get; } = new MuteReceiverCommand__9_0();
                public PlayInsituToneCommand__9_0 PlayInsituTone { get; } = new PlayInsituToneCommand__9_0();
                public StopInsituToneCommand__9_0 StopInsituTone { get; } = new StopInsituToneCommand__9_0();
                public UnmuteMicrophoneCommand__9_0 UnmuteMicrophone { get; } = new UnmuteMicrophoneCommand__9_0();
                /// <summary>
                /// Both the property and its string use a capital M here, whereas UnmuteMicrophone
                /// on the line above uses a lowercase m. Code matching on these strings must use
                /// each casing exactly as written.
                /// </summary>
                public UnMuteReceiverCommand__9_0 UnMuteReceiver { get; } = new UnMuteReceiverCommand__9_0();

                /// <summary>
                /// This command has a Name only and no CommandInputs member.
                /// </summary>
                public class InsituServiceKeepAliveCommand__9_0
                {
                    public string Name { get; } = "InsituServiceKeepAlive";
                }

                public class InsituServiceOffCommand__9_0
                {
                    public string Name { get; } = "InsituServiceOff";
                }

                /// <summary>
                /// This command takes two input keys, exposed through CommandInputs rather than on
                /// the command object itself.
                /// </summary>
                public class InsituServiceOnCommand__9_0
                {
                    public string Name { get; } = "InsituServiceOn";
                    /// <summary>
                    /// Like the other CommandInputs members, this object is created once with the
                    /// command and never replaced.
                    /// </summary>
                    public InsituServiceOnCommandInputs__9_0 CommandInputs { get; } = new InsituServiceOnCommandInputs__9_0();

                    public class InsituServiceOnCommandInputs__9_0
                    {
                        public string IssClient { get; } = "IssClient";
                        public string IssUseCase { get; } = "IssUseCase";
                    }
                }

                /// <summary>
                /// The only input key of this command is ToneCycles, reached as
                /// InsituToneNumberOfCycles.CommandInputs.ToneCycles.
                /// </summary>
                public class InsituToneNumberOfCyclesCommand__9_0
                {
                    public string Name { get; } = "InsituToneNumberOfCycles";
                    public InsituToneNumberOfCyclesCommandInputs__9_0 CommandInputs { get; } = new InsituToneNumberOfCyclesCommandInputs__9_0();

                    public class InsituToneNumberOfCyclesCommandInputs__9_0
                    {
                        public string ToneCycles { get; } = "ToneCycles";
                    }
                }

                /// <summary>
                /// Each of the paired time commands, off here and on below, carries a single input
                /// key that differs only in its ForTimeOff or ForTimeOn suffix.
                /// </summary>
                public class InsituToneTimeOffCommand__9_0
                {
                    public string Name { get; } = "InsituToneTimeOff";
                    public InsituToneTimeOffCommandInputs__9_0 CommandInputs { get; } = new InsituToneTimeOffCommandInputs__9_0();

                    public class InsituToneTimeOffCommandInputs__9_0
                    {
                        public string ToneDurationForTimeOff { get; } = "ToneDurationForTimeOff";
                    }
                }

                /// <summary>
                /// This is the counterpart of InsituToneTimeOff above. Its single input key is
                /// ToneDurationForTimeOn.
                /// </summary>
                public class InsituToneTimeOnCommand__9_0
                {
                    public string Name { get; } = "InsituToneTimeOn";
                    public InsituToneTimeOnCommandInputs__9_0 CommandInputs { get; } = new InsituToneTimeOnCommandInputs__9_0();

                    public class InsituToneTimeOnCommandInputs__9_0
                    {
                        public string ToneDurationForTimeOn { get; } = "ToneDurationForTimeOn";
                    }
                }

                /// <summary>
                /// This command has no inputs, unlike MicMatchingPhase below, which carries a
                /// TimeOut key.
                /// </summary>
                public class MicMatchingLevelCommand__9_0
                {
                    public string Name { get; } = "MicMatchingLevel";
                }

                /// <summary>
                /// This is the only command in this group whose input key is TimeOut.
                /// </summary>
                public class MicMatchingPhaseCommand__9_0
                {
                    public string Name { get; } = "MicMatchingPhase";
                    public MicMatchingPhaseCommandInputs__9_0 CommandInputs { get; } = new MicMatchingPhaseCommandInputs__9_0();

                    public class MicMatchingPhaseCommandInputs__9_0
                    {
                        public string TimeOut { get; } = "TimeOut";
                    }
                }

                public class MuteMicrophoneCommand__9_0
                {
                    public string Name { get; } = "MuteMicrophone";
                }

                public class MuteReceiverCommand__9_0
                {
                    public string Name { get; } = "MuteReceiver";
                }

                /// <summary>
                /// This command carries two input keys, ToneLevel and ToneFrequency, which are
                /// declared in that order.
                /// </summary>
                public class PlayInsituToneCommand__9_0
                {
                    public string Name { get; } = "PlayInsituTone";
                    public PlayInsituToneCommandInputs__9_0 CommandInputs { get; } = new PlayInsituToneCommandInputs__9_0();

                    public class PlayInsituToneCommandInputs__9_0
                    {
                        public string ToneLevel { get; } = "ToneLevel";
                        public string ToneFrequency { get; } = "ToneFrequency";
                    }
                }

                /// <summary>
                /// This command has a Name only, and it has no inputs, unlike PlayInsituTone.
                /// </summary>
                public class StopInsituToneCommand__9_0
                {
                    public string Name { get; } = "StopInsituTone";
                }

                public class UnmuteMicrophoneCommand__9_0
                {
                    public string Name { get; } = "UnmuteMicrophone";
                }

                /// <summary>
                /// This is the last of the fourteen command classes in 9_0. The 8_1 group below
                /// repeats all fourteen with identical strings.
                /// </summary>
                public class UnMuteReceiverCommand__9_0
                {
                    public string Name { get; } = "UnMuteReceiver";
                }
            }
        }
        #endregion


        #region ElectroAcousticTestService__8_1

        /// <summary>
        /// This mirrors the 9_0 class member for member, except for the product inputs and status
        /// outputs noted below. Every string value matches its 9_0 counterpart.
        /// </summary>
        public class ElectroAcousticTestService__8_1
        {
            /// <summary>
            /// These four groups are built at construction and exposed without setters, just as in
            /// the 9_0 class.
            /// </summary>
            public ElectroAcousticTestServiceClientInputs__8_1 ClientInputs { get; } = new ElectroAcousticTestServiceClientInputs__8_1();
            public ElectroAcousticTestServiceProductInputs__8_1 ProductInputs { get; } = new ElectroAcousticTestServiceProductInputs__8_1();
            public ElectroAcousticTestServiceClientStatusOutputs__8_1 ClientStatusOutputs { get; } = new ElectroAcousticTestServiceClientStatusOutputs__8_1();
            public ElectroAcousticTestServiceCommands__8_1 Commands { get; } = new ElectroAcousticTestServiceCommands__8_1();

            /// <summary>
            /// These are the same nine client input keys as in 9_0.
            /// </summary>
            public class ElectroAcousticTestServiceClientInputs__8_1
            {
                public string DeviceAcousticTestConfiguration { get; } = "DeviceAcousticTestConfiguration";
                public string Gain { get; } = "Gain";
                public string TrimMagnitudeMatchingMic { get; } = "TrimMagnitudeMatchingMic";
                public string TrimMicFSensitivity { get; } = "TrimMicFSensitivity";
                public string TrimMicRSensitivity { get; } = "TrimMicRSensitivity";
                public string TrimPhaseMatchingAmp { get; } = "TrimPhaseMatchingAmp";
                public string TrimPhaseMatchingMic { get; } = "TrimPhaseMatchingMic";
                public string TrimReceiverEfficiency { get; } = "TrimReceiverEfficiency";
                public string TrimTCoilSensitivity { get; } = "TrimTCoilSensitivity";
            }

            /// <summary>
            /// These are four product input keys. RefLevelTrimming from 9_0 is absent here.
            /// </summary>
            public class ElectroAcousticTestServiceProductInputs__8_1
            {
                public string MatchingRefFrequency { get; } = "MatchingRefFrequency";
                public string MicConnection { get; } = "MicConnection";
                /// <summary>
                /// In 9_0, RefLevelTrimming sits between MicConnection and this key, and that entry
                /// is the only product input difference between the versions.
                /// </summary>
                public string TCoilConnected { get; } = "TCoilConnected";
                public string TCoilType { get; } = "TCoilType";
            }

            /// <summary>
            /// These are seventeen status output keys: the 9_0 list without LevelMicFMean1kHz and
            /// LevelMicRMean1kHz.
            /// </summary>
            public class ElectroAcousticTestServiceClientStatusOutputs__8_1
            {
                public string AmplitudeMatchingResult { get; } = "AmplitudeMatchingResult";
                public string ArdPinValueInEAT { get; } = "ArdPinValueInEAT";
                public string FmmFactVector { get; } = "FmmFactVector";
                public string FmmMean { get; } = "FmmMean";
                public string GainCalResult { get; } = "GainCalResult";
                public string LevelmeterHwspMicF { get; } = "LevelmeterHwspMicF";
                public string LevelmeterHwspMicR { get; } = "LevelmeterHwspMicR";
                public string LevelMeterMicFVectorInEAT { get; } = "LevelMeterMicFVectorInEAT";
                public string LevelMeterMicRVectorInEAT { get; } = "LevelMeterMicRVectorInEAT";
                public string LevelMeterTCoil { get; } = "LevelMeterTCoil";
                /// <summary>
                /// Here LevelMicFMean is followed directly by LevelMicRMean, because the 1kHz
                /// variants that 9_0 places after each one are absent.
                /// </summary>
                public string LevelMicFMean { get; } = "LevelMicFMean";
                public string LevelMicRMean { get; } = "LevelMicRMean";
                public string PhaseMatchingAmpResult { get; } = "PhaseMatchingAmpResult";
                public string PhaseMatchingMicResult { get; } = "PhaseMatchingMicResult";
                public string RecLevel { get; } = "RecLevel";
                public string TrimmingLevelDone { get; } = "TrimmingLevelDone";
                public string TrimmingPhaseDone { get; } = "TrimmingPhaseDone";
            }

            /// <summary>
            /// This group holds the same fourteen commands as 9_0, with identical Name and input
            /// strings, and only the type suffixes differ.
            /// </summary>
            public class ElectroAcousticTestServiceCommands__8_1
            {
                public InsituServiceKeepAliveCommand__8_1 InsituServiceKeepAlive { get; } = new InsituServiceKeepAliveCommand__8_1();
                public InsituServiceOffCommand__8_1 InsituServiceOff { get; } = new InsituServiceOffCommand__8_1();
                public InsituServiceOnCommand__8_1 InsituServiceOn { get; } = new InsituServiceOnCommand__8_1();
                public InsituToneNumberOfCyclesCommand__8_1 InsituToneNumberOfCycles { get; } = new InsituToneNumberOfCyclesCommand__8_1();
                public InsituToneTimeOffCommand__8_1 InsituToneTimeOff { get; } = new InsituToneTimeOffCommand__8_1();
                public InsituToneTimeOnCommand__8_1 InsituToneTimeOn { get; } = new InsituToneTimeOnCommand__8_1();
                public MicMatchingLevelCommand__8_1 MicMatchingLevel { get; } = new MicMatchingLevelCommand__8_1();
                public MicMatchingPhaseCommand__8_1 MicMatchingPhase { get; } = new MicMatchingPhaseCommand__8_1();
                public MuteMicrophoneCommand__8_1 MuteMicrophone { get; } = new MuteMicrophoneCommand__8_1();
                public MuteReceiverCommand__8_1 MuteReceiver { get; } = new MuteReceiverCommand__8_1();
                public PlayInsituToneCommand__8_1 PlayInsituTone { get; } = new PlayInsituToneCommand__8_1();
                public StopInsituToneCommand__8_1 StopInsituTone { get; } = new StopInsituToneCommand__8_1();
                public UnmuteMicrophoneCommand__8_1 UnmuteMicrophone { get; } = new UnmuteMicrophoneCommand__8_1();
                public UnMuteReceiverCommand__8_1 UnMuteReceiver { get; } = new UnMuteReceiverCommand__8_1();

                /// <summary>
                /// This command has a Name only, just like its 9_0 counterpart.
                /// </summary>
                public class InsituServiceKeepAliveCommand__8_1
                {
                    public string Name { get; } = "InsituServiceKeepAlive";
                }

                public class InsituServiceOffCommand__8_1
                {
                    public string Name { get; } = "InsituServiceOff";
                }

                /// <summary>
                /// Its input keys are IssClient and IssUseCase, the same as in 9_0.
                /// </summary>
                public class InsituServiceOnCommand__8_1
                {
                    public string Name { get; } = "InsituServiceOn";
                    public InsituServiceOnCommandInputs__8_1 CommandInputs { get; } = new InsituServiceOnCommandInputs__8_1();

                    public class InsituServiceOnCommandInputs__8_1
                    {
                        public string IssClient { get; } = "IssClient";
                        public string IssUseCase { get; } = "IssUseCase";
                    }
                }

                /// <summary>
                /// Its single input key is ToneCycles, unchanged from 9_0.
                /// </summary>
                public class InsituToneNumberOfCyclesCommand__8_1
                {
                    public string Name { get; } = "InsituToneNumberOfCycles";
                    public InsituToneNumberOfCyclesCommandInputs__8_1 CommandInputs { get; } = new InsituToneNumberOfCyclesCommandInputs__8_1();

                    public class InsituToneNumberOfCyclesCommandInputs__8_1
                    {
                        public string ToneCycles { get; } = "ToneCycles";
                    }
                }

                /// <summary>
                /// Its input key is ToneDurationForTimeOff, the same as in 9_0.
                /// </summary>
                public class InsituToneTimeOffCommand__8_1
                {
                    public string Name { get; } = "InsituToneTimeOff";
                    public InsituToneTimeOffCommandInputs__8_1 CommandInputs { get; } = new InsituToneTimeOffCommandInputs__8_1();

                    public class InsituToneTimeOffCommandInputs__8_1
                    {
                        public string ToneDurationForTimeOff { get; } = "ToneDurationForTimeOff";
                    }
                }

                /// <summary>
                /// Its input key is ToneDurationForTimeOn, the same as in 9_0.
                /// </summary>
                public class InsituToneTimeOnCommand__8_1
                {
                    public string Name { get; } = "InsituToneTimeOn";
                    public InsituToneTimeOnCommandInputs__8_1 CommandInputs { get; } = new InsituToneTimeOnCommandInputs__8_1();

                    public class InsituToneTimeOnCommandInputs__8_1
                    {
                        public string ToneDurationForTimeOn { get; } = "ToneDurationForTimeOn";
                    }
                }

                public class MicMatchingLevelCommand__8_1
                {
                    public string Name { get; } = "MicMatchingLevel";
                }

                /// <summary>
                /// Its single input key is TimeOut, the same as in 9_0, while MicMatchingLevel
                /// above again has no inputs.
                /// </summary>
                public class MicMatchingPhaseCommand__8_1
                {
                    public string Name { get; } = "MicMatchingPhase";
                    public MicMatchingPhaseCommandInputs__8_1 CommandInputs { get; } = new MicMatchingPhaseCommandInputs__8_1();

                    public class MicMatchingPhaseCommandInputs__8_1
                    {
                        public string TimeOut { get; } = "TimeOut";
                    }
                }

                public class MuteMicrophoneCommand__8_1
                {
                    public string Name { get; } = "MuteMicrophone";
                }

                public class MuteReceiverCommand__8_1
                {
                    public string Name { get; } = "MuteReceiver";
                }

                /// <summary>
                /// Its inputs are ToneLevel and ToneFrequency, declared in the same order as in
                /// 9_0.
                /// </summary>
                public class PlayInsituToneCommand__8_1
                {
                    public string Name { get; } = "PlayInsituTone";
                    public PlayInsituToneCommandInputs__8_1 CommandInputs { get; } = new PlayInsituToneCommandInputs__8_1();

                    public class PlayInsituToneCommandInputs__8_1
                    {
                        public string ToneLevel { get; } = "ToneLevel";
                        public string ToneFrequency { get; } = "ToneFrequency";
                    }
                }

                /// <summary>
                /// This command has a Name only, as in 9_0.
                /// </summary>
                public class StopInsituToneCommand__8_1
                {
                    public string Name { get; } = "StopInsituTone";
                }

                public class UnmuteMicrophoneCommand__8_1
                {
                    public string Name { get; } = "UnmuteMicrophone";
                }

                /// <summary>
                /// Both the property and its string keep the capital M of the 9_0 version, so the
                /// strings match across versions.
                /// </summary>
                public class UnMuteReceiverCommand__8_1
                {
                    public string Name { get; } = "UnMuteReceiver";
                }
            }
        }

        #endregion
    }
}
