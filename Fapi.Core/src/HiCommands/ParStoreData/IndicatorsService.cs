// ReSharper disable IdentifierTypo

// ReSharper disable InconsistentNaming

namespace Fapi.Core.HiCommands.ParStoreData
{
    [System.Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class IndicatorsService
    {
        /// <summary>
        /// Numeric identifier for the indicators service. Its sibling classes in this namespace use
        /// 19 and 49, so none of the three values collide.
        /// </summary>
        public static int ServiceId { get; } = 18;

        /// <summary>
        /// This is the single shared 3.0 instance, created when the static class is initialized.
        /// Every member beneath it is a get-only property holding a constant string, so callers
        /// sharing this instance cannot change what the others read.
        /// </summary>
        public static IndicatorsService__3_0 Version_3_0 { get; } = new IndicatorsService__3_0();

        /// <summary>
        /// This is the shared 2.1 instance. Its tree repeats the 3.0 keys under __2_1 type names,
        /// so a 2.1 object is a different type from its 3.0 counterpart even where the member names
        /// and strings match.
        /// </summary>
        public static IndicatorsService__2_1 Version_2_1 { get; } = new IndicatorsService__2_1();

        #region Version 3.0

        /// <summary>
        /// Groups the version 3.0 keys into client inputs, product inputs, client outputs and
        /// commands. Each group is built once per instance, and Version_3_0 is one instance, so all
        /// callers see the same four group objects.
        /// </summary>
        public class IndicatorsService__3_0
        {
            public IndicatorsServiceClientInputs__3_0 ClientInputs { get; } = new IndicatorsServiceClientInputs__3_0();
            public IndicatorsServiceProductInputs__3_0 ProductInputs { get; } = new IndicatorsServiceProductInputs__3_0();
            public IndicatorsServiceClientOutputs__3_0 ClientOutputs { get; } = new IndicatorsServiceClientOutputs__3_0();
            public IndicatorsServiceCommands__3_0 Commands { get; } = new IndicatorsServiceCommands__3_0();

            /// <summary>
            /// Each value is the same text as its property name. The string literal, not the
            /// identifier, is what callers receive: renaming a property leaves the key unchanged,
            /// and editing a literal changes the key while the name stays the same. This group
            /// holds ten keys and, unlike the 2.1 group, has no IndicatorAutoOff.
            /// </summary>
            public class IndicatorsServiceClientInputs__3_0
            {
                public string IndicatorBatteryInterval { get; } = "IndicatorBatteryInterval";
                public string IndicatorFrequencyShift { get; } = "IndicatorFrequencyShift";
                public string IndicatorLoudness { get; } = "IndicatorLoudness";
                public string IndicatorLowBattery { get; } = "IndicatorLowBattery";
                public string IndicatorProgramChange { get; } = "IndicatorProgramChange";
                public string IndicatorRfOnOff { get; } = "IndicatorRfOnOff";
                public string IndicatorSoundProfile { get; } = "IndicatorSoundProfile";
                public string IndicatorVolumeChange { get; } = "IndicatorVolumeChange";
                public string IndicatorVolumeChangeLimit { get; } = "IndicatorVolumeChangeLimit";
                public string IndicatorVolumeControlPowerOnPosition { get; } = "IndicatorVolumeControlPowerOnPosition";
            }
            /// <summary>
            /// Three product-side keys, identical in name and value to the 2.1 product inputs.
            /// </summary>
            public class IndicatorsServiceProductInputs__3_0
            {
                public string HighQualitySound { get; } = "HighQualitySound";
                public string PhoneClipRingToneId { get; } = "PhoneClipRingToneId";
                public string RepeatStartupMelody { get; } = "RepeatStartupMelody";
            }
            /// <summary>
            /// Twelve output keys. Program change has six separate properties, Hp1 through Hp6,
            /// rather than one key with an index; volume control has keys for change up, power-on
            /// position and the upper limit.
            /// </summary>
            public class IndicatorsServiceClientOutputs__3_0
            {
                public string SoundIdForBluetoothOn { get; } = "SoundIdForBluetoothOn";
                public string SoundIdForLowBatteryHiPrio { get; } = "SoundIdForLowBatteryHiPrio";
                public string SoundIdForPowerOn { get; } = "SoundIdForPowerOn";
                public string SoundIdForProgramChangeHp1 { get; } = "SoundIdForProgramChangeHp1";
                public string SoundIdForProgramChangeHp2 { get; } = "SoundIdForProgramChangeHp2";
                public string SoundIdForProgramChangeHp3 { get; } = "SoundIdForProgramChangeHp3";
                public string SoundIdForProgramChangeHp4 { get; } = "SoundIdForProgramChangeHp4";
                public string SoundIdForProgramChangeHp5 { get; } = "SoundIdForProgramChangeHp5";
                public string SoundIdForProgramChangeHp6 { get; } = "SoundIdForProgramChangeHp6";
                public string SoundIdForVcChangeUp { get; } = "SoundIdForVcChangeUp";
                public string SoundIdForVcPowerOnPosition { get; } = "SoundIdForVcPowerOnPosition";
                public string SoundIdForVcUpperLimit { get; } = "SoundIdForVcUpperLimit";
            }
            /// <summary>
            /// Each command object pairs a Name literal with an optional CommandInputs group.
            /// StopPlayingIndicator and TriggerBatteryConditionIndicator have no inputs group, so
            /// there is no input key to supply for them.
            /// </summary>
            public class IndicatorsServiceCommands__3_0
            {
                public PlayIndicatorCommand__3_0 PlayIndicator { get; } = new PlayIndicatorCommand__3_0();
                public StopPlayingIndicatorCommand__3_0 StopPlayingIndicator { get; } = new StopPlayingIndicatorCommand__3_0();
                public TriggerBatteryConditionIndicatorCommand__3_0 TriggerBatteryConditionIndicator { get; } = new TriggerBatteryConditionIndicatorCommand__3_0();
                public TriggerIndicatorEventCommand__3_0 TriggerIndicatorEvent { get; } = new TriggerIndicatorEventCommand__3_0();

                public class PlayIndicatorCommand__3_0
                {
                    /// <summary>
                    /// This is the command name as a plain string; its value matches the property
                    /// name PlayIndicator on the parent.
                    /// </summary>
                    public string Name { get; } = "PlayIndicator";
                    public PlayIndicatorCommandInputs__3_0 CommandInputs { get; } = new PlayIndicatorCommandInputs__3_0();

                    public class PlayIndicatorCommandInputs__3_0
                    {
                        /// <summary>
                        /// The only input key for PlayIndicator. Its text differs from
                        /// TriggerIndicatorEvent's IndicatorEventNumber, so the two keys cannot be
                        /// swapped.
                        /// </summary>
                        public string IndicatorNumber { get; } = "IndicatorNumber";
                    }
                }
                public class StopPlayingIndicatorCommand__3_0
                {
                    public string Name { get; } = "StopPlayingIndicator";
                }
                public class TriggerBatteryConditionIndicatorCommand__3_0
                {
                    public string Name { get; } = "TriggerBatteryConditionIndicator";
                }
                public class TriggerIndicatorEventCommand__3_0
                {
                    public string Name { get; } = "TriggerIndicatorEvent";
                    /// <summary>
                    /// TriggerIndicatorEvent takes one input, held in its own nested group like
                    /// PlayIndicator's, rather than in the service-level ClientInputs.
                    /// </summary>
                    public TriggerIndicatorEventCommandInputs__3_0 CommandInputs { get; } = new TriggerIndicatorEventCommandInputs__3_0();

                    public class TriggerIndicatorEventCommandInputs__3_0
                    {
                        public string IndicatorEventNumber { get; } = "IndicatorEventNumber";
                    }
                }
            }
        }
        #endregion

        #region Version 2.1

        /// <summary>
        /// Groups the version 2.1 keys the same way as 3.0, with the same four categories in the
        /// same order.
        /// </summary>
        public class IndicatorsService__2_1
        {
            public IndicatorsServiceClientInputs__2_1 ClientInputs { get; } = new IndicatorsServiceClientInputs__2_1();
            public IndicatorsServiceProductInputs__2_1 ProductInputs { get; } = new IndicatorsServiceProductInputs__2_1();
            public IndicatorsServiceClientOutputs__2_1 ClientOutputs { get; } = new IndicatorsServiceClientOutputs__2_1();
            public IndicatorsServiceCommands__2_1 Commands { get; } = new IndicatorsServiceCommands__2_1();

            public class IndicatorsServiceClientInputs__2_1
            {
                /// <summary>
                /// IndicatorAutoOff exists only in 2.1. The remaining ten client-input keys match
                /// 3.0 exactly.
                /// </summary>
                public string IndicatorAutoOff { get; } = "IndicatorAutoOff";
                public string IndicatorBatteryInterval { get; } = "IndicatorBatteryInterval";
                public string IndicatorFrequencyShift { get; } = "IndicatorFrequencyShift";
                public string IndicatorLoudness { get; } = "IndicatorLoudness";
                public string IndicatorLowBattery { get; } = "IndicatorLowBattery";
                public string IndicatorProgramChange { get; } = "IndicatorProgramChange";
                public string IndicatorRfOnOff { get; } = "IndicatorRfOnOff";
                public string IndicatorSoundProfile { get; } = "IndicatorSoundProfile";
                public string IndicatorVolumeChange { get; } = "IndicatorVolumeChange";
                public string IndicatorVolumeChangeLimit { get; } = "IndicatorVolumeChangeLimit";
                public string IndicatorVolumeControlPowerOnPosition { get; } = "IndicatorVolumeControlPowerOnPosition";
            }
            public class IndicatorsServiceProductInputs__2_1
            {
                public string HighQualitySound { get; } = "HighQualitySound";
                public string PhoneClipRingToneId { get; } = "PhoneClipRingToneId";
                public string RepeatStartupMelody { get; } = "RepeatStartupMelody";
            }
            /// <summary>
            /// Same twelve output keys and literals as the 3.0 client outputs.
            /// </summary>
            public class IndicatorsServiceClientOutputs__2_1
            {
                public string SoundIdForBluetoothOn { get; } = "SoundIdForBluetoothOn";
                public string SoundIdForLowBatteryHiPrio { get; } = "SoundIdForLowBatteryHiPrio";
                public string SoundIdForPowerOn { get; } = "SoundIdForPowerOn";
                public string SoundIdForProgramChangeHp1 { get; } = "SoundIdForProgramChangeHp1";
                public string SoundIdForProgramChangeHp2 { get; } = "SoundIdForProgramChangeHp2";
                public string SoundIdForProgramChangeHp3 { get; } = "SoundIdForProgramChangeHp3";
                public string SoundIdForProgramChangeHp4 { get; } = "SoundIdForProgramChangeHp4";
                public string SoundIdForProgramChangeHp5 { get; } = "SoundIdForProgramChangeHp5";
                public string SoundIdForProgramChangeHp6 { get; } = "SoundIdForProgramChangeHp6";
                public string SoundIdForVcChangeUp { get; } = "SoundIdForVcChangeUp";
                public string SoundIdForVcPowerOnPosition { get; } = "SoundIdForVcPowerOnPosition";
                public string SoundIdForVcUpperLimit { get; } = "SoundIdForVcUpperLimit";
            }
            /// <summary>
            /// Same four commands with identical Name and input literals as 3.0. The __2_1 types
            /// keep a 2.1 command object from being passed where a 3.0 command type is expected.
            /// </summary>
            public class IndicatorsServiceCommands__2_1
            {
                public PlayIndicatorCommand__2_1 PlayIndicator { get; } = new PlayIndicatorCommand__2_1();
                public StopPlayingIndicatorCommand__2_1 StopPlayingIndicator { get; } = new StopPlayingIndicatorCommand__2_1();
                public TriggerBatteryConditionIndicatorCommand__2_1 TriggerBatteryConditionIndicator { get; } = new TriggerBatteryConditionIndicatorCommand__2_1();
                public TriggerIndicatorEventCommand__2_1 TriggerIndicatorEvent { get; } = new TriggerIndicatorEventCommand__2_1();

                public class PlayIndicatorCommand__2_1
                {
                    public string Name { get; } = "PlayIndicator";
                    public PlayIndicatorCommandInputs__2_1 CommandInputs { get; } = new PlayIndicatorCommandInputs__2_1();

                    public class PlayIndicatorCommandInputs__2_1
                    {
                        public string IndicatorNumber { get; } = "IndicatorNumber";
                    }
                }
                public class StopPlayingIndicatorCommand__2_1
                {
                    public string Name { get; } = "StopPlayingIndicator";
                }
                public class TriggerBatteryConditionIndicatorCommand__2_1
                {
                    /// <summary>
                    /// No inputs group here either; this command is identified by its name alone.
                    /// </summary>
                    public string Name { get; } = "TriggerBatteryConditionIndicator";
                }
                public class TriggerIndicatorEventCommand__2_1
                {
                    public string Name { get; } = "TriggerIndicatorEvent";
                    public TriggerIndicatorEventCommandInputs__2_1 CommandInputs { get; } = new TriggerIndicatorEventCommandInputs__2_1();

                    public class TriggerIndicatorEventCommandInputs__2_1
                    {
                        public string IndicatorEventNumber { get; } = "IndicatorEventNumber";
                    }
                }
            }
        }

        #endregion
    }
}
