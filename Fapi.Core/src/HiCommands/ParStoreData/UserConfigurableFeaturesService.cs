/*
 * Publishes a fixed, read-only catalogue of string names for one service with id 35, in three
 * parallel trees for versions 3.1, 2.5 and 3.0. A caller starts at one of the static Version_
 * properties, walks down to ClientInputs, ClientOutputs, ClientStatusOutputs or Commands, and from
 * a command reaches its Name and, for some commands, its CommandInputs. Every string leaf holds
 * the same text as its property name, and the three trees carry the same members with the same
 * values. All objects are built by property initializers and never replaced, so there is no shared
 * mutable state and no call order to keep.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
#pragma warning disable 1591

    /// <summary>
    /// Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.
    /// </summary>
    [System.Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class UserConfigurableFeaturesService
    {
        // ----- Service Id -----
        public static int ServiceId { get; } = 35;


        // ----- Sub Services -----
        public static UserConfigurableFeaturesService__3_1  Version_3_1 { get; } = new UserConfigurableFeaturesService__3_1();
        /// <summary>
        /// Static initializers run in textual order: Version_3_1 first, then this one, then
        /// Version_3_0. No initializer reads another, so reordering the declarations does not
        /// change any value. Each Version_ property returns the same instance on every read.
        /// </summary>
        public static UserConfigurableFeaturesService__2_5  Version_2_5 { get; } = new UserConfigurableFeaturesService__2_5();
        /// <summary>
        /// Declared last although its number sits between the other two; callers reach it by name,
        /// so position has no effect. Its nested types are distinct from the other versions' types,
        /// so a variable typed for one version cannot hold another version's objects.
        /// </summary>
        public static UserConfigurableFeaturesService__3_0  Version_3_0 { get; } = new UserConfigurableFeaturesService__3_0();


        // ----- Sub Services -----
        public class UserConfigurableFeaturesService__3_1
        {
            #region  Input / Output

            /// <summary>
            /// Built once when the enclosing version object is constructed and returned unchanged
            /// on every read; the object it returns holds only get-only strings, so nothing
            /// reachable through it can be altered.
            /// </summary>
            public UserConfigurableFeaturesServiceClientInputs__3_1 ClientInputs { get; } = new UserConfigurableFeaturesServiceClientInputs__3_1();
            /// <summary>
            /// Groups five input names; the same five names, with the same values, appear under
            /// Version_2_5 and Version_3_0.
            /// </summary>
            public class UserConfigurableFeaturesServiceClientInputs__3_1
            {
                /// <summary>
                /// The value is a separate string literal from the property name, so renaming the
                /// property leaves the value unchanged, while editing the literal changes what
                /// every caller receives even though the member name stays the same.
                /// </summary>
                public string CrosVcEnable { get; } = "CrosVcEnable";
                public string OverrideResetVcPositionTo100Percent { get; } = "OverrideResetVcPositionTo100Percent";
                public string ScRange { get; } = "ScRange";
                public string TinVcRange { get; } = "TinVcRange";
                public string VcRange { get; } = "VcRange";
            }



            /// <summary>
            /// No output name here matches any name in ClientInputs or ClientStatusOutputs, so a
            /// string taken from one group never compares equal to a string from another group.
            /// </summary>
            public UserConfigurableFeaturesServiceClientOutputs__3_1 ClientOutputs { get; } = new UserConfigurableFeaturesServiceClientOutputs__3_1();
            public class UserConfigurableFeaturesServiceClientOutputs__3_1
            {
                /// <summary>
                /// All four outputs begin with Configured; nothing in this class reads, checks or
                /// converts these strings, so they are only data handed to whatever code walks the
                /// tree.
                /// </summary>
                public string ConfiguredScResetPosition { get; } = "ConfiguredScResetPosition";
                public string ConfiguredScShape { get; } = "ConfiguredScShape";
                public string ConfiguredTinnitusVcResetPosition { get; } = "ConfiguredTinnitusVcResetPosition";
                public string ConfiguredVcResetPosition { get; } = "ConfiguredVcResetPosition";
            }



            /// <summary>
            /// A third group of four names, kept apart from ClientOutputs; choosing this group
            /// decides which property object a caller walks through, and each leaf still returns a
            /// plain string.
            /// </summary>
            public UserConfigurableFeaturesServiceClientStatusOutputs__3_1 ClientStatusOutputs { get; } = new UserConfigurableFeaturesServiceClientStatusOutputs__3_1();
            public class UserConfigurableFeaturesServiceClientStatusOutputs__3_1
            {
                /// <summary>
                /// CurrentScPosition, CurrentTinVcPosition and CurrentVcPosition reuse the Sc,
                /// TinVc and Vc abbreviations found in ScRange, TinVcRange and VcRange under
                /// ClientInputs, written exactly as they stand.
                /// </summary>
                public string CurrentScPosition { get; } = "CurrentScPosition";
                public string CurrentTinVcPosition { get; } = "CurrentTinVcPosition";
                public string CurrentVcPosition { get; } = "CurrentVcPosition";
                /// <summary>
                /// The only status name that does not start with Current.
                /// </summary>
                public string FirmwareStandbyState { get; } = "FirmwareStandbyState";
            }

            #endregion  Input / Output

            #region  Client Commands


            /// <summary>
            /// Holds one property per command, fourteen in all, each returning its own nested
            /// object; the same fourteen commands appear in all three versions.
            /// </summary>
            public UserConfigurableFeaturesServiceCommands__3_1 Commands { get; } = new UserConfigurableFeaturesServiceCommands__3_1();
            /// <summary>
            /// Commands are declared in alphabetical order of name; the order carries no meaning at
            /// run time because each command is reached through its own property.
            /// </summary>
            public class UserConfigurableFeaturesServiceCommands__3_1
            {
                /// <summary>
                /// A name-only command: it has no CommandInputs property, so code that reaches for
                /// inputs on it fails to compile instead of receiving an empty group.
                /// </summary>
                public BlockHpChangeCommand__3_1 BlockHpChange { get; } = new BlockHpChangeCommand__3_1();
                public class BlockHpChangeCommand__3_1
                {
                    public string Name { get; } = "BlockHpChange";
                }

                /// <summary>
                /// Carries one input, DoNotBeep5, and no other value.
                /// </summary>
                public GotoStandbyCommand__3_1 GotoStandby { get; } = new GotoStandbyCommand__3_1();
                public class GotoStandbyCommand__3_1
                {
                    public string Name { get; } = "GotoStandby";
                    /// <summary>
                    /// Like every CommandInputs property here, built once together with its parent
                    /// command object and never replaced.
                    /// </summary>
                    public GotoStandbyCommandInputs__3_1 CommandInputs { get; } = new GotoStandbyCommandInputs__3_1();
                    public class GotoStandbyCommandInputs__3_1
                    {
                        /// <summary>
                        /// Each command with a DoNotBeep input uses its own suffix: 1 for
                        /// SetActiveHearingProgram, 2 for SetSoundBalancePosition, 3 for
                        /// SetTinnitusNoiserVolumePosition, 4 for SetVolumePosition and 5 here, so
                        /// the five names stay distinct even when gathered into one set.
                        /// </summary>
                        public string DoNotBeep5 { get; } = "DoNotBeep5";
                    }


                }

                /// <summary>
                /// One of two commands that take two inputs where the second is a DoNotBeep name;
                /// the pattern repeats in the sound balance, tinnitus and volume setters.
                /// </summary>
                public SetActiveHearingProgramCommand__3_1 SetActiveHearingProgram { get; } = new SetActiveHearingProgramCommand__3_1();
                public class SetActiveHearingProgramCommand__3_1
                {
                    public string Name { get; } = "SetActiveHearingProgram";
                    public SetActiveHearingProgramCommandInputs__3_1 CommandInputs { get; } = new SetActiveHearingProgramCommandInputs__3_1();
                    public class SetActiveHearingProgramCommandInputs__3_1
                    {
                        /// <summary>
                        /// HearingProgram and DoNotBeep1 are two independent strings; nothing here
                        /// pairs a value with either of them or checks that both are supplied.
                        /// </summary>
                        public string HearingProgram { get; } = "HearingProgram";
                        /// <summary>
                        /// Suffix 1 of the DoNotBeep series shared by five commands.
                        /// </summary>
                        public string DoNotBeep1 { get; } = "DoNotBeep1";
                    }


                }

                /// <summary>
                /// The only command with six inputs.
                /// </summary>
                public SetCrosVcVolumeForAllHpCommand__3_1 SetCrosVcVolumeForAllHp { get; } = new SetCrosVcVolumeForAllHpCommand__3_1();
                public class SetCrosVcVolumeForAllHpCommand__3_1
                {
                    public string Name { get; } = "SetCrosVcVolumeForAllHp";
                    public SetCrosVcVolumeForAllHpCommandInputs__3_1 CommandInputs { get; } = new SetCrosVcVolumeForAllHpCommandInputs__3_1();
                    public class SetCrosVcVolumeForAllHpCommandInputs__3_1
                    {
                        /// <summary>
                        /// CrosVcHp1 through CrosVcHp6 differ only in the trailing digit; a name
                        /// formed as that prefix plus a digit matches one of these values only for
                        /// digits 1 through 6, while 0 or 7 match none.
                        /// </summary>
                        public string CrosVcHp1 { get; } = "CrosVcHp1";
                        public string CrosVcHp2 { get; } = "CrosVcHp2";
                        public string CrosVcHp3 { get; } = "CrosVcHp3";
                        public string CrosVcHp4 { get; } = "CrosVcHp4";
                        public string CrosVcHp5 { get; } = "CrosVcHp5";
                        public string CrosVcHp6 { get; } = "CrosVcHp6";
                    }


                }

                /// <summary>
                /// Takes one input and, unlike the other single-value setters, has no DoNotBeep
                /// input.
                /// </summary>
                public SetIntelliZoom1DCommand__3_1 SetIntelliZoom1D { get; } = new SetIntelliZoom1DCommand__3_1();
                public class SetIntelliZoom1DCommand__3_1
                {
                    public string Name { get; } = "SetIntelliZoom1D";
                    public SetIntelliZoom1DCommandInputs__3_1 CommandInputs { get; } = new SetIntelliZoom1DCommandInputs__3_1();
                    public class SetIntelliZoom1DCommandInputs__3_1
                    {
                        /// <summary>
                        /// The only input of SetIntelliZoom1D; its value equals its property name,
                        /// as with every other leaf.
                        /// </summary>
                        public string IntelliZoomValue { get; } = "IntelliZoomValue";
                    }


                }

                /// <summary>
                /// Two inputs: the position name and DoNotBeep2.
                /// </summary>
                public SetSoundBalancePositionCommand__3_1 SetSoundBalancePosition { get; } = new SetSoundBalancePositionCommand__3_1();
                public class SetSoundBalancePositionCommand__3_1
                {
                    public string Name { get; } = "SetSoundBalancePosition";
                    public SetSoundBalancePositionCommandInputs__3_1 CommandInputs { get; } = new SetSoundBalancePositionCommandInputs__3_1();
                    public class SetSoundBalancePositionCommandInputs__3_1
                    {
                        /// <summary>
                        /// Listed before DoNotBeep2, matching the order used by the volume and
                        /// tinnitus setters, where the position name also comes first.
                        /// </summary>
                        public string SoundBalancePosition { get; } = "SoundBalancePosition";
                        public string DoNotBeep2 { get; } = "DoNotBeep2";
                    }


                }

                /// <summary>
                /// Follows the same two-input shape as SetSoundBalancePosition, with suffix 3 on
                /// its DoNotBeep name.
                /// </summary>
                public SetTinnitusNoiserVolumePositionCommand__3_1 SetTinnitusNoiserVolumePosition { get; } = new SetTinnitusNoiserVolumePositionCommand__3_1();
                public class SetTinnitusNoiserVolumePositionCommand__3_1
                {
                    public string Name { get; } = "SetTinnitusNoiserVolumePosition";
                    public SetTinnitusNoiserVolumePositionCommandInputs__3_1 CommandInputs { get; } = new SetTinnitusNoiserVolumePositionCommandInputs__3_1();
                    public class SetTinnitusNoiserVolumePositionCommandInputs__3_1
                    {
                        public string TinnitusNoiserVolumePosition { get; } = "TinnitusNoiserVolumePosition";
                        /// <summary>
                        /// Suffix 3 in the DoNotBeep series.
                        /// </summary>
                        public string DoNotBeep3 { get; } = "DoNotBeep3";
                    }


                }

                /// <summary>
                /// Same two-input shape again, here with suffix 4.
                /// </summary>
                public SetVolumePositionCommand__3_1 SetVolumePosition { get; } = new SetVolumePositionCommand__3_1();
                public class SetVolumePositionCommand__3_1
                {
                    public string Name { get; } = "SetVolumePosition";
                    public SetVolumePositionCommandInputs__3_1 CommandInputs { get; } = new SetVolumePositionCommandInputs__3_1();
                    public class SetVolumePositionCommandInputs__3_1
                    {
                        public string VolumePosition { get; } = "VolumePosition";
                        /// <summary>
                        /// Suffix 4; the highest suffix, 5, belongs to GotoStandby, not to this
                        /// command.
                        /// </summary>
                        public string DoNotBeep4 { get; } = "DoNotBeep4";
                    }


                }

                /// <summary>
                /// The five SideLookNarrowFocus commands, Back, Front, Left, Off and Right, all
                /// have only a Name and differ only in the final word; none of them takes an input.
                /// </summary>
                public SideLookNarrowFocusBackCommand__3_1 SideLookNarrowFocusBack { get; } = new SideLookNarrowFocusBackCommand__3_1();
                public class SideLookNarrowFocusBackCommand__3_1
                {
                    public string Name { get; } = "SideLookNarrowFocusBack";
                }

                public SideLookNarrowFocusFrontCommand__3_1 SideLookNarrowFocusFront { get; } = new SideLookNarrowFocusFrontCommand__3_1();
                public class SideLookNarrowFocusFrontCommand__3_1
                {
                    public string Name { get; } = "SideLookNarrowFocusFront";
                }

                public SideLookNarrowFocusLeftCommand__3_1 SideLookNarrowFocusLeft { get; } = new SideLookNarrowFocusLeftCommand__3_1();
                public class SideLookNarrowFocusLeftCommand__3_1
                {
                    public string Name { get; } = "SideLookNarrowFocusLeft";
                }

                /// <summary>
                /// Off has the same name-only shape as the four directional commands in this set.
                /// </summary>
                public SideLookNarrowFocusOffCommand__3_1 SideLookNarrowFocusOff { get; } = new SideLookNarrowFocusOffCommand__3_1();
                public class SideLookNarrowFocusOffCommand__3_1
                {
                    public string Name { get; } = "SideLookNarrowFocusOff";
                }

                public SideLookNarrowFocusRightCommand__3_1 SideLookNarrowFocusRight { get; } = new SideLookNarrowFocusRightCommand__3_1();
                public class SideLookNarrowFocusRightCommand__3_1
                {
                    public string Name { get; } = "SideLookNarrowFocusRight";
                }

                /// <summary>
                /// Name-only like BlockHpChange; nothing in this class requires one to be sent
                /// before the other.
                /// </summary>
                public UnblockHpChangeCommand__3_1 UnblockHpChange { get; } = new UnblockHpChangeCommand__3_1();
                public class UnblockHpChangeCommand__3_1
                {
                    public string Name { get; } = "UnblockHpChange";
                }

            }

            #endregion  Client Commands
        }
        /// <summary>
        /// Mirrors the 3.1 tree member for member with the same string values, using types suffixed
        /// __2_5; a change made to one version's literals is not carried to the others.
        /// </summary>
        public class UserConfigurableFeaturesService__2_5
        {
            #region  Input / Output

            /// <summary>
            /// The same five inputs as 3.1; for example, ClientInputs.VcRange read through
            /// Version_2_5 and through Version_3_1 gives equal strings, even though the two
            /// ClientInputs objects and their types differ.
            /// </summary>
            public UserConfigurableFeaturesServiceClientInputs__2_5 ClientInputs { get; } = new UserConfigurableFeaturesServiceClientInputs__2_5();
            public class UserConfigurableFeaturesServiceClientInputs__2_5
            {
                public string CrosVcEnable { get; } = "CrosVcEnable";
                public string OverrideResetVcPositionTo100Percent { get; } = "OverrideResetVcPositionTo100Percent";
                public string ScRange { get; } = "ScRange";
                public string TinVcRange { get; } = "TinVcRange";
                public string VcRange { get; } = "VcRange";
            }



            /// <summary>
            /// Same four Configured names as in the other two versions.
            /// </summary>
            public UserConfigurableFeaturesServiceClientOutputs__2_5 ClientOutputs { get; } = new UserConfigurableFeaturesServiceClientOutputs__2_5();
            public class UserConfigurableFeaturesServiceClientOutputs__2_5
            {
                public string ConfiguredScResetPosition { get; } = "ConfiguredScResetPosition";
                public string ConfiguredScShape { get; } = "ConfiguredScShape";
                public string ConfiguredTinnitusVcResetPosition { get; } = "ConfiguredTinnitusVcResetPosition";
                public string ConfiguredVcResetPosition { get; } = "ConfiguredVcResetPosition";
            }



            /// <summary>
            /// Same four status names as in the other two versions, including FirmwareStandbyState.
            /// </summary>
            public UserConfigurableFeaturesServiceClientStatusOutputs__2_5 ClientStatusOutputs { get; } = new UserConfigurableFeaturesServiceClientStatusOutputs__2_5();
            public class UserConfigurableFeaturesServiceClientStatusOutputs__2_5
            {
                public string CurrentScPosition { get; } = "CurrentScPosition";
                public string CurrentTinVcPosition { get; } = "CurrentTinVcPosition";
                public string CurrentVcPosition { get; } = "CurrentVcPosition";
                public string FirmwareStandbyState { get; } = "FirmwareStandbyState";
            }

            #endregion  Input / Output

            #region  Client Commands


            /// <summary>
            /// The fourteen commands here match those of 3.1 and 3.0 by name and by input names.
            /// </summary>
            public UserConfigurableFeaturesServiceCommands__2_5 Commands { get; } = new UserConfigurableFeaturesServiceCommands__2_5();
            public class UserConfigurableFeaturesServiceCommands__2_5
            {
                /// <summary>
                /// Name-only, with no CommandInputs, as in the other versions.
                /// </summary>
                public BlockHpChangeCommand__2_5 BlockHpChange { get; } = new BlockHpChangeCommand__2_5();
                public class BlockHpChangeCommand__2_5
                {
                    public string Name { get; } = "BlockHpChange";
                }

                /// <summary>
                /// A single DoNotBeep5 input, identical to the 3.1 and 3.0 trees.
                /// </summary>
                public GotoStandbyCommand__2_5 GotoStandby { get; } = new GotoStandbyCommand__2_5();
                public class GotoStandbyCommand__2_5
                {
                    public string Name { get; } = "GotoStandby";
                    public GotoStandbyCommandInputs__2_5 CommandInputs { get; } = new GotoStandbyCommandInputs__2_5();
                    public class GotoStandbyCommandInputs__2_5
                    {
                        public string DoNotBeep5 { get; } = "DoNotBeep5";
                    }


                }

                /// <summary>
                /// HearingProgram plus DoNotBeep1, as in the other versions.
                /// </summary>
                public SetActiveHearingProgramCommand__2_5 SetActiveHearingProgram { get; } = new SetActiveHearingProgramCommand__2_5();
                public class SetActiveHearingProgramCommand__2_5
                {
                    public string Name { get; } = "SetActiveHearingProgram";
                    public SetActiveHearingProgramCommandInputs__2_5 CommandInputs { get; } = new SetActiveHearingProgramCommandInputs__2_5();
                    public class SetActiveHearingProgramCommandInputs__2_5
                    {
                        public string HearingProgram { get; } = "HearingProgram";
                        public string DoNotBeep1 { get; } = "DoNotBeep1";
                    }


                }

                /// <summary>
                /// Six CrosVcHp inputs numbered 1 to 6, as in the other versions.
                /// </summary>
                public SetCrosVcVolumeForAllHpCommand__2_5 SetCrosVcVolumeForAllHp { get; } = new SetCrosVcVolumeForAllHpCommand__2_5();
                public class SetCrosVcVolumeForAllHpCommand__2_5
                {
                    public string Name { get; } = "SetCrosVcVolumeForAllHp";
                    public SetCrosVcVolumeForAllHpCommandInputs__2_5 CommandInputs { get; } = new SetCrosVcVolumeForAllHpCommandInputs__2_5();
                    public class SetCrosVcVolumeForAllHpCommandInputs__2_5
                    {
                        public string CrosVcHp1 { get; } = "CrosVcHp1";
                        public string CrosVcHp2 { get; } = "CrosVcHp2";
                        public string CrosVcHp3 { get; } = "CrosVcHp3";
                        public string CrosVcHp4 { get; } = "CrosVcHp4";
                        public string CrosVcHp5 { get; } = "CrosVcHp5";
                        public string CrosVcHp6 { get; } = "CrosVcHp6";
                    }


                }

                /// <summary>
                /// One input, IntelliZoomValue, with no DoNotBeep name.
                /// </summary>
                public SetIntelliZoom1DCommand__2_5 SetIntelliZoom1D { get; } = new SetIntelliZoom1DCommand__2_5();
                public class SetIntelliZoom1DCommand__2_5
                {
                    public string Name { get; } = "SetIntelliZoom1D";
                    public SetIntelliZoom1DCommandInputs__2_5 CommandInputs { get; } = new SetIntelliZoom1DCommandInputs__2_5();
                    public class SetIntelliZoom1DCommandInputs__2_5
                    {
                        public string IntelliZoomValue { get; } = "IntelliZoomValue";
                    }


                }

                /// <summary>
                /// SoundBalancePosition plus DoNotBeep2.
                /// </summary>
                public SetSoundBalancePositionCommand__2_5 SetSoundBalancePosition { get; } = new SetSoundBalancePositionCommand__2_5();
                public class SetSoundBalancePositionCommand__2_5
                {
                    public string Name { get; } = "SetSoundBalancePosition";
                    public SetSoundBalancePositionCommandInputs__2_5 CommandInputs { get; } = new SetSoundBalancePositionCommandInputs__2_5();
                    public class SetSoundBalancePositionCommandInputs__2_5
                    {
                        public string SoundBalancePosition { get; } = "SoundBalancePosition";
                        public string DoNotBeep2 { get; } = "DoNotBeep2";
                    }


                }

                /// <summary>
                /// TinnitusNoiserVolumePosition plus DoNotBeep3.
                /// </summary>
                public SetTinnitusNoiserVolumePositionCommand__2_5 SetTinnitusNoiserVolumePosition { get; } = new SetTinnitusNoiserVolumePositionCommand__2_5();
                public class SetTinnitusNoiserVolumePositionCommand__2_5
                {
                    public string Name { get; } = "SetTinnitusNoiserVolumePosition";
                    public SetTinnitusNoiserVolumePositionCommandInputs__2_5 CommandInputs { get; } = new SetTinnitusNoiserVolumePositionCommandInputs__2_5();
                    public class SetTinnitusNoiserVolumePositionCommandInputs__2_5
                    {
                        public string TinnitusNoiserVolumePosition { get; } = "TinnitusNoiserVolumePosition";
                        public string DoNotBeep3 { get; } = "DoNotBeep3";
                    }


                }

                /// <summary>
                /// VolumePosition plus DoNotBeep4.
                /// </summary>
                public SetVolumePositionCommand__2_5 SetVolumePosition { get; } = new SetVolumePositionCommand__2_5();
                public class SetVolumePositionCommand__2_5
                {
                    public string Name { get; } = "SetVolumePosition";
                    public SetVolumePositionCommandInputs__2_5 CommandInputs { get; } = new SetVolumePositionCommandInputs__2_5();
                    public class SetVolumePositionCommandInputs__2_5
                    {
                        public string VolumePosition { get; } = "VolumePosition";
                        public string DoNotBeep4 { get; } = "DoNotBeep4";
                    }


                }

                /// <summary>
                /// First of the five name-only SideLookNarrowFocus commands in this version.
                /// </summary>
                public SideLookNarrowFocusBackCommand__2_5 SideLookNarrowFocusBack { get; } = new SideLookNarrowFocusBackCommand__2_5();
                public class SideLookNarrowFocusBackCommand__2_5
                {
                    public string Name { get; } = "SideLookNarrowFocusBack";
                }

                public SideLookNarrowFocusFrontCommand__2_5 SideLookNarrowFocusFront { get; } = new SideLookNarrowFocusFrontCommand__2_5();
                public class SideLookNarrowFocusFrontCommand__2_5
                {
                    public string Name { get; } = "SideLookNarrowFocusFront";
                }

                public SideLookNarrowFocusLeftCommand__2_5 SideLookNarrowFocusLeft { get; } = new SideLookNarrowFocusLeftCommand__2_5();
                public class SideLookNarrowFocusLeftCommand__2_5
                {
                    public string Name { get; } = "SideLookNarrowFocusLeft";
                }

                /// <summary>
                /// Name-only, like the other four SideLookNarrowFocus commands.
                /// </summary>
                public SideLookNarrowFocusOffCommand__2_5 SideLookNarrowFocusOff { get; } = new SideLookNarrowFocusOffCommand__2_5();
                public class SideLookNarrowFocusOffCommand__2_5
                {
                    public string Name { get; } = "SideLookNarrowFocusOff";
                }

                public SideLookNarrowFocusRightCommand__2_5 SideLookNarrowFocusRight { get; } = new SideLookNarrowFocusRightCommand__2_5();
                public class SideLookNarrowFocusRightCommand__2_5
                {
                    public string Name { get; } = "SideLookNarrowFocusRight";
                }

                /// <summary>
                /// Name-only counterpart of BlockHpChange.
                /// </summary>
                public UnblockHpChangeCommand__2_5 UnblockHpChange { get; } = new UnblockHpChangeCommand__2_5();
                public class UnblockHpChangeCommand__2_5
                {
                    public string Name { get; } = "UnblockHpChange";
                }

            }

            #endregion  Client Commands
        }
        /// <summary>
        /// Declared after the 2.5 and 3.1 trees and carries the identical member set and values,
        /// with types suffixed __3_0.
        /// </summary>
        public class UserConfigurableFeaturesService__3_0
        {
            #region  Input / Output

            /// <summary>
            /// Equal in content to the inputs of the other versions; a string comparison between,
            /// say, ScRange from 3.0 and ScRange from 2.5 returns true, while a reference
            /// comparison of the two ClientInputs objects returns false.
            /// </summary>
            public UserConfigurableFeaturesServiceClientInputs__3_0 ClientInputs { get; } = new UserConfigurableFeaturesServiceClientInputs__3_0();
            public class UserConfigurableFeaturesServiceClientInputs__3_0
            {
                public string CrosVcEnable { get; } = "CrosVcEnable";
                public string OverrideResetVcPositionTo100Percent { get; } = "OverrideResetVcPositionTo100Percent";
                public string ScRange { get; } = "ScRange";
                public string TinVcRange { get; } = "TinVcRange";
                public string VcRange { get; } = "VcRange";
            }



            /// <summary>
            /// Four Configured output names, unchanged from the other versions.
            /// </summary>
            public UserConfigurableFeaturesServiceClientOutputs__3_0 ClientOutputs { get; } = new UserConfigurableFeaturesServiceClientOutputs__3_0();
            public class UserConfigurableFeaturesServiceClientOutputs__3_0
            {
                public string ConfiguredScResetPosition { get; } = "ConfiguredScResetPosition";
                public string ConfiguredScShape { get; } = "ConfiguredScShape";
                public string ConfiguredTinnitusVcResetPosition { get; } = "ConfiguredTinnitusVcResetPosition";
                public string ConfiguredVcResetPosition { get; } = "ConfiguredVcResetPosition";
            }



            /// <summary>
            /// Four status names, unchanged from the other versions.
            /// </summary>
            public UserConfigurableFeaturesServiceClientStatusOutputs__3_0 ClientStatusOutputs { get; } = new UserConfigurableFeaturesServiceClientStatusOutputs__3_0();
            public class UserConfigurableFeaturesServiceClientStatusOutputs__3_0
            {
                public string CurrentScPosition { get; } = "CurrentScPosition";
                public string CurrentTinVcPosition { get; } = "CurrentTinVcPosition";
                public string CurrentVcPosition { get; } = "CurrentVcPosition";
                public string FirmwareStandbyState { get; } = "FirmwareStandbyState";
            }

            #endregion  Input / Output

            #region  Client Commands


            /// <summary>
            /// Fourteen commands, the same set as in 2.5 and 3.1.
            /// </summary>
            public UserConfigurableFeaturesServiceCommands__3_0 Commands { get; } = new UserConfigurableFeaturesServiceCommands__3_0();
            public class UserConfigurableFeaturesServiceCommands__3_0
            {
                /// <summary>
                /// Name-only command; it has no CommandInputs property.
                /// </summary>
                public BlockHpChangeCommand__3_0 BlockHpChange { get; } = new BlockHpChangeCommand__3_0();
                public class BlockHpChangeCommand__3_0
                {
                    public string Name { get; } = "BlockHpChange";
                }

                /// <summary>
                /// Carries DoNotBeep5 as its only input.
                /// </summary>
                public GotoStandbyCommand__3_0 GotoStandby { get; } = new GotoStandbyCommand__3_0();
                public class GotoStandbyCommand__3_0
                {
                    public string Name { get; } = "GotoStandby";
                    public GotoStandbyCommandInputs__3_0 CommandInputs { get; } = new GotoStandbyCommandInputs__3_0();
                    public class GotoStandbyCommandInputs__3_0
                    {
                        public string DoNotBeep5 { get; } = "DoNotBeep5";
                    }


                }

                /// <summary>
                /// HearingProgram plus DoNotBeep1.
                /// </summary>
                public SetActiveHearingProgramCommand__3_0 SetActiveHearingProgram { get; } = new SetActiveHearingProgramCommand__3_0();
                public class SetActiveHearingProgramCommand__3_0
                {
                    public string Name { get; } = "SetActiveHearingProgram";
                    public SetActiveHearingProgramCommandInputs__3_0 CommandInputs { get; } = new SetActiveHearingProgramCommandInputs__3_0();
                    public class SetActiveHearingProgramCommandInputs__3_0
                    {
                        public string HearingProgram { get; } = "HearingProgram";
                        public string DoNotBeep1 { get; } = "DoNotBeep1";
                    }


                }

                /// <summary>
                /// The six-input command, CrosVcHp1 through CrosVcHp6.
                /// </summary>
                public SetCrosVcVolumeForAllHpCommand__3_0 SetCrosVcVolumeForAllHp { get; } = new SetCrosVcVolumeForAllHpCommand__3_0();
                public class SetCrosVcVolumeForAllHpCommand__3_0
                {
                    public string Name { get; } = "SetCrosVcVolumeForAllHp";
                    public SetCrosVcVolumeForAllHpCommandInputs__3_0 CommandInputs { get; } = new SetCrosVcVolumeForAllHpCommandInputs__3_0();
                    public class SetCrosVcVolumeForAllHpCommandInputs__3_0
                    {
                        public string CrosVcHp1 { get; } = "CrosVcHp1";
                        public string CrosVcHp2 { get; } = "CrosVcHp2";
                        public string CrosVcHp3 { get; } = "CrosVcHp3";
                        public string CrosVcHp4 { get; } = "CrosVcHp4";
                        public string CrosVcHp5 { get; } = "CrosVcHp5";
                        public string CrosVcHp6 { get; } = "CrosVcHp6";
                    }


                }

                /// <summary>
                /// Single input, IntelliZoomValue, without a DoNotBeep name.
                /// </summary>
                public SetIntelliZoom1DCommand__3_0 SetIntelliZoom1D { get; } = new SetIntelliZoom1DCommand__3_0();
                public class SetIntelliZoom1DCommand__3_0
                {
                    public string Name { get; } = "SetIntelliZoom1D";
                    public SetIntelliZoom1DCommandInputs__3_0 CommandInputs { get; } = new SetIntelliZoom1DCommandInputs__3_0();
                    public class SetIntelliZoom1DCommandInputs__3_0
                    {
                        public string IntelliZoomValue { get; } = "IntelliZoomValue";
                    }


                }

                /// <summary>
                /// SoundBalancePosition plus DoNotBeep2.
                /// </summary>
                public SetSoundBalancePositionCommand__3_0 SetSoundBalancePosition { get; } = new SetSoundBalancePositionCommand__3_0();
                public class SetSoundBalancePositionCommand__3_0
                {
                    public string Name { get; } = "SetSoundBalancePosition";
                    public SetSoundBalancePositionCommandInputs__3_0 CommandInputs { get; } = new SetSoundBalancePositionCommandInputs__3_0();
                    public class SetSoundBalancePositionCommandInputs__3_0
                    {
                        public string SoundBalancePosition { get; } = "SoundBalancePosition";
                        public string DoNotBeep2 { get; } = "DoNotBeep2";
                    }


                }

                /// <summary>
                /// TinnitusNoiserVolumePosition plus DoNotBeep3.
                /// </summary>
                public SetTinnitusNoiserVolumePositionCommand__3_0 SetTinnitusNoiserVolumePosition { get; } = new SetTinnitusNoiserVolumePositionCommand__3_0();
                public class SetTinnitusNoiserVolumePositionCommand__3_0
                {
                    public string Name { get; } = "SetTinnitusNoiserVolumePosition";
                    public SetTinnitusNoiserVolumePositionCommandInputs__3_0 CommandInputs { get; } = new SetTinnitusNoiserVolumePositionCommandInputs__3_0();
                    public class SetTinnitusNoiserVolumePositionCommandInputs__3_0
                    {
                        public string TinnitusNoiserVolumePosition { get; } = "TinnitusNoiserVolumePosition";
                        public string DoNotBeep3 { get; } = "DoNotBeep3";
                    }


                }

                /// <summary>
                /// VolumePosition plus DoNotBeep4.
                /// </summary>
                public SetVolumePositionCommand__3_0 SetVolumePosition { get; } = new SetVolumePositionCommand__3_0();
                public class SetVolumePositionCommand__3_0
                {
                    public string Name { get; } = "SetVolumePosition";
                    public SetVolumePositionCommandInputs__3_0 CommandInputs { get; } = new SetVolumePositionCommandInputs__3_0();
                    public class SetVolumePositionCommandInputs__3_0
                    {
                        public string VolumePosition { get; } = "VolumePosition";
                        public string DoNotBeep4 { get; } = "DoNotBeep4";
                    }


                }

                /// <summary>
                /// First of the five name-only SideLookNarrowFocus commands in this version.
                /// </summary>
                public SideLookNarrowFocusBackCommand__3_0 SideLookNarrowFocusBack { get; } = new SideLookNarrowFocusBackCommand__3_0();
                public class SideLookNarrowFocusBackCommand__3_0
                {
                    public string Name { get; } = "SideLookNarrowFocusBack";
                }

                public SideLookNarrowFocusFrontCommand__3_0 SideLookNarrowFocusFront { get; } = new SideLookNarrowFocusFrontCommand__3_0();
                public class SideLookNarrowFocusFrontCommand__3_0
                {
                    public string Name { get; } = "SideLookNarrowFocusFront";
                }

                public SideLookNarrowFocusLeftCommand__3_0 SideLookNarrowFocusLeft { get; } = new SideLookNarrowFocusLeftCommand__3_0();
                public class SideLookNarrowFocusLeftCommand__3_0
                {
                    public string Name { get; } = "SideLookNarrowFocusLeft";
                }

                /// <summary>
                /// Name-only, like the four directional SideLookNarrowFocus commands beside it.
                /// </summary>
                public SideLookNarrowFocusOffCommand__3_0 SideLookNarrowFocusOff { get; } = new SideLookNarrowFocusOffCommand__3_0();
                public class SideLookNarrowFocusOffCommand__3_0
                {
                    public string Name { get; } = "SideLookNarrowFocusOff";
                }

                public SideLookNarrowFocusRightCommand__3_0 SideLookNarrowFocusRight { get; } = new SideLookNarrowFocusRightCommand__3_0();
                public class SideLookNarrowFocusRightCommand__3_0
                {
                    public string Name { get; } = "SideLookNarrowFocusRight";
                }

                /// <summary>
                /// Last command in the 3.0 tree; name-only, paired by name with BlockHpChange.
                /// </summary>
                public UnblockHpChangeCommand__3_0 UnblockHpChange { get; } = new UnblockHpChangeCommand__3_0();
                public class UnblockHpChangeCommand__3_0
                {
                    public string Name { get; } = "UnblockHpChange";
                }

            }

            #endregion  Client Commands
        }


    }
#pragma warning restore
}
