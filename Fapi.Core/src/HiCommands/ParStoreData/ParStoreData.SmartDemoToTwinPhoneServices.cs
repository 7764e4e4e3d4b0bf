/*
 * Publishes, per service, a numeric service id and, for each service version, nested groups of
 * string keys whose values equal their property names. A caller goes from a static service class
 * to its static version object, then to a group property such as ClientInputs, and reads a key
 * string from it. Commands work differently: each command is its own object, and its key comes
 * from a Name property. The version and group objects are built once by property initializers and
 * expose only getters, so they hold no changing state and need no call order. Every service class
 * is marked obsolete, and warnings are switched off from the top of the file.
 */
#pragma warning disable
using System;
using Fapi.Core;


namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// Service Definition of 'SmartDemoService'
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class SmartDemoService
    {
        /// <summary>
        /// Service ID
        /// </summary>
        public static Int32 ServiceId { get; } = 39;

        /// <summary>
        /// Service versions
        /// </summary>
        public static SmartDemoService__2_0 Version_2_0 { get; } = new SmartDemoService__2_0();

        /// <summary>
        /// Holds the 2.0 key groups. The Version_2_0 initializer builds one instance, and every
        /// caller shares it because the static getter has no setter and returns that same object.
        /// </summary>
        public class SmartDemoService__2_0
        {

            /// <summary>
            /// The group object is created together with its version object, so repeated reads of
            /// ClientInputs yield the same instance and never null.
            /// </summary>
            public SmartDemoServiceClientInputs__2_0 ClientInputs { get; } = new SmartDemoServiceClientInputs__2_0();

            public class SmartDemoServiceClientInputs__2_0
            {
                /// <summary>
                /// The returned string is the key itself. Renaming the property leaves the key
                /// unchanged, while editing the literal changes what every caller receives.
                /// </summary>
                public String ReminderTimerEnable { get; } = "ReminderTimerEnable";
                /// <summary>
                /// As with every key here, the value matches the property name exactly, e.g.
                /// ReminderTimerLimit returns "ReminderTimerLimit".
                /// </summary>
                public String ReminderTimerLimit { get; } = "ReminderTimerLimit";
            }
        }
    }


    /// <summary>
    /// Service Definition of 'SoundLearningService'
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class SoundLearningService
    {
        /// <summary>
        /// Service ID
        /// </summary>
        public static Int32 ServiceId { get; } = 31;

        /// <summary>
        /// Service versions
        /// </summary>
        public static SoundLearningService__3_0 Version_3_0 { get; } = new SoundLearningService__3_0();

        /// <summary>
        /// Version 3.0 splits its keys into three groups: client inputs, client status outputs and
        /// commands, each reached through its own property.
        /// </summary>
        public class SoundLearningService__3_0
        {

            public SoundLearningServiceClientInputs__3_0 ClientInputs { get; } = new SoundLearningServiceClientInputs__3_0();

            public class SoundLearningServiceClientInputs__3_0
            {
                /// <summary>
                /// This is the only client input key in this version.
                /// </summary>
                public String DataDrivenFineTuningEnable { get; } = "DataDrivenFineTuningEnable";
            }

            /// <summary>
            /// Status output keys live in their own group object, so a key listed here cannot be
            /// reached through ClientInputs.
            /// </summary>
            public SoundLearningServiceClientStatusOutputs__3_0 ClientStatusOutputs { get; } = new SoundLearningServiceClientStatusOutputs__3_0();

            public class SoundLearningServiceClientStatusOutputs__3_0
            {
                public String SoundLearningCr { get; } = "SoundLearningCr";
                public String SoundLearningGain { get; } = "SoundLearningGain";
            }

            /// <summary>
            /// Commands are grouped apart from inputs and outputs, and each command is an object
            /// rather than a bare string property.
            /// </summary>
            public SoundLearningServiceCommands__3_0 Commands { get; } = new SoundLearningServiceCommands__3_0();

            public class SoundLearningServiceCommands__3_0
            {

                /// <summary>
                /// The command object is created once with the Commands group, so every read
                /// returns the same instance.
                /// </summary>
                public SoundLearningResetCommand__3_0 SoundLearningReset { get; } = new SoundLearningResetCommand__3_0();

                public class SoundLearningResetCommand__3_0
                {
                    /// <summary>
                    /// The key string for a command comes from Name, e.g.
                    /// Commands.SoundLearningReset.Name gives "SoundLearningReset".
                    /// </summary>
                    public String Name { get; } = "SoundLearningReset";
                }
            }
        }
    }


    /// <summary>
    /// Service Definition of 'TestCaseServiceService'
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class TestCaseServiceService
    {
        /// <summary>
        /// Service ID
        /// </summary>
        public static Int32 ServiceId { get; } = 222;

        /// <summary>
        /// Service versions
        /// </summary>
        public static TestCaseServiceService__1_0 Version_1_0 { get; } = new TestCaseServiceService__1_0();

        /// <summary>
        /// This service has id 222 and a single 1.0 version with one client input key.
        /// </summary>
        public class TestCaseServiceService__1_0
        {

            public TestCaseServiceServiceClientInputs__1_0 ClientInputs { get; } = new TestCaseServiceServiceClientInputs__1_0();

            public class TestCaseServiceServiceClientInputs__1_0
            {
                public String ClientTestCase { get; } = "ClientTestCase";
            }
        }
    }


    /// <summary>
    /// Service Definition of 'TinnitusTherapyService'
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class TinnitusTherapyService
    {
        /// <summary>
        /// Service ID
        /// </summary>
        public static Int32 ServiceId { get; } = 33;

        /// <summary>
        /// Service versions
        /// </summary>
        public static TinnitusTherapyService__3_0 Version_3_0 { get; } = new TinnitusTherapyService__3_0();

        /// <summary>
        /// Version 3.0 has the same client input and product input keys as 2.4. Its client outputs
        /// differ only by lacking TinnitusMaskerMode.
        /// </summary>
        public class TinnitusTherapyService__3_0
        {

            public TinnitusTherapyServiceClientInputs__3_0 ClientInputs { get; } = new TinnitusTherapyServiceClientInputs__3_0();

            public class TinnitusTherapyServiceClientInputs__3_0
            {
                /// <summary>
                /// Each input key from here to the end of this group is identical in 2.4, so code
                /// switching between Version_2_4 and Version_3_0 gets the same strings for these
                /// inputs.
                /// </summary>
                public String NttNotchEn { get; } = "NttNotchEn";
                public String NttNotchFrequency { get; } = "NttNotchFrequency";
                public String NttNotchFrequencyIsSelected { get; } = "NttNotchFrequencyIsSelected";
                public String TinnitusChannelGain { get; } = "TinnitusChannelGain";
                public String TinnitusMasterGain { get; } = "TinnitusMasterGain";
                public String TinnitusNoisePreset { get; } = "TinnitusNoisePreset";
                public String TinnitusNoiserEnable { get; } = "TinnitusNoiserEnable";
                public String TinnitusNoiserMicEnable { get; } = "TinnitusNoiserMicEnable";
                public String TinnitusOceanEnable { get; } = "TinnitusOceanEnable";
                public String TinnitusOceanSetting { get; } = "TinnitusOceanSetting";
                public String TinnitusOceanSync { get; } = "TinnitusOceanSync";
            }

            /// <summary>
            /// Product inputs form a third group beside client inputs and client outputs, and are
            /// reached only through this property.
            /// </summary>
            public TinnitusTherapyServiceProductInputs__3_0 ProductInputs { get; } = new TinnitusTherapyServiceProductInputs__3_0();

            public class TinnitusTherapyServiceProductInputs__3_0
            {
                public String NumberOfLogicalTinnitusChannels { get; } = "NumberOfLogicalTinnitusChannels";
                /// <summary>
                /// The four shaping-set keys differ only in their trailing digit, 1 to 4. Each is a
                /// separate property, not an indexed list.
                /// </summary>
                public String TinnitusFrequencyShapingSet1 { get; } = "TinnitusFrequencyShapingSet1";
                public String TinnitusFrequencyShapingSet2 { get; } = "TinnitusFrequencyShapingSet2";
                public String TinnitusFrequencyShapingSet3 { get; } = "TinnitusFrequencyShapingSet3";
                public String TinnitusFrequencyShapingSet4 { get; } = "TinnitusFrequencyShapingSet4";
            }

            /// <summary>
            /// This client output group has three keys, against four in 2.4. A caller that needs
            /// TinnitusMaskerMode must go through Version_2_4.
            /// </summary>
            public TinnitusTherapyServiceClientOutputs__3_0 ClientOutputs { get; } = new TinnitusTherapyServiceClientOutputs__3_0();

            public class TinnitusTherapyServiceClientOutputs__3_0
            {
                public String ConfiguredTinnitusCrossoverFrequencies { get; } = "ConfiguredTinnitusCrossoverFrequencies";
                public String PhysicalTinnitusGains { get; } = "PhysicalTinnitusGains";
                public String UsedNumberOfLogicalTinnitusChannels { get; } = "UsedNumberOfLogicalTinnitusChannels";
            }
        }

        /// <summary>
        /// Service versions
        /// </summary>
        public static TinnitusTherapyService__2_4 Version_2_4 { get; } = new TinnitusTherapyService__2_4();

        /// <summary>
        /// Both tinnitus versions are exposed at once as separate static properties, so a caller
        /// picks a version by property rather than by a parameter.
        /// </summary>
        public class TinnitusTherapyService__2_4
        {

            public TinnitusTherapyServiceClientInputs__2_4 ClientInputs { get; } = new TinnitusTherapyServiceClientInputs__2_4();

            public class TinnitusTherapyServiceClientInputs__2_4
            {
                public String NttNotchEn { get; } = "NttNotchEn";
                public String NttNotchFrequency { get; } = "NttNotchFrequency";
                public String NttNotchFrequencyIsSelected { get; } = "NttNotchFrequencyIsSelected";
                public String TinnitusChannelGain { get; } = "TinnitusChannelGain";
                public String TinnitusMasterGain { get; } = "TinnitusMasterGain";
                public String TinnitusNoisePreset { get; } = "TinnitusNoisePreset";
                public String TinnitusNoiserEnable { get; } = "TinnitusNoiserEnable";
                public String TinnitusNoiserMicEnable { get; } = "TinnitusNoiserMicEnable";
                public String TinnitusOceanEnable { get; } = "TinnitusOceanEnable";
                public String TinnitusOceanSetting { get; } = "TinnitusOceanSetting";
                public String TinnitusOceanSync { get; } = "TinnitusOceanSync";
            }

            /// <summary>
            /// These product input keys are the same five strings as in 3.0.
            /// </summary>
            public TinnitusTherapyServiceProductInputs__2_4 ProductInputs { get; } = new TinnitusTherapyServiceProductInputs__2_4();

            public class TinnitusTherapyServiceProductInputs__2_4
            {
                public String NumberOfLogicalTinnitusChannels { get; } = "NumberOfLogicalTinnitusChannels";
                public String TinnitusFrequencyShapingSet1 { get; } = "TinnitusFrequencyShapingSet1";
                public String TinnitusFrequencyShapingSet2 { get; } = "TinnitusFrequencyShapingSet2";
                public String TinnitusFrequencyShapingSet3 { get; } = "TinnitusFrequencyShapingSet3";
                public String TinnitusFrequencyShapingSet4 { get; } = "TinnitusFrequencyShapingSet4";
            }

            /// <summary>
            /// This is the only group whose contents differ between the two tinnitus versions.
            /// </summary>
            public TinnitusTherapyServiceClientOutputs__2_4 ClientOutputs { get; } = new TinnitusTherapyServiceClientOutputs__2_4();

            public class TinnitusTherapyServiceClientOutputs__2_4
            {
                public String ConfiguredTinnitusCrossoverFrequencies { get; } = "ConfiguredTinnitusCrossoverFrequencies";
                public String PhysicalTinnitusGains { get; } = "PhysicalTinnitusGains";
                /// <summary>
                /// This key appears only in this version's client outputs, not in 3.0.
                /// </summary>
                public String TinnitusMaskerMode { get; } = "TinnitusMaskerMode";
                public String UsedNumberOfLogicalTinnitusChannels { get; } = "UsedNumberOfLogicalTinnitusChannels";
            }
        }
    }


    /// <summary>
    /// Service Definition of 'TwinPhoneService'
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class TwinPhoneService
    {
        /// <summary>
        /// Service ID
        /// </summary>
        public static Int32 ServiceId { get; } = 34;

        /// <summary>
        /// Service versions
        /// </summary>
        public static TwinPhoneService__1_0 Version_1_0 { get; } = new TwinPhoneService__1_0();

        /// <summary>
        /// This service has id 34 and one 1.0 version exposing two client input keys.
        /// </summary>
        public class TwinPhoneService__1_0
        {

            public TwinPhoneServiceClientInputs__1_0 ClientInputs { get; } = new TwinPhoneServiceClientInputs__1_0();

            public class TwinPhoneServiceClientInputs__1_0
            {
                /// <summary>
                /// The key value equals the property name, as elsewhere in this file.
                /// </summary>
                public String TwinPhoneRemoteMicLevel { get; } = "TwinPhoneRemoteMicLevel";
                public String TwinPhoneSender { get; } = "TwinPhoneSender";
            }
        }
    }
}
#pragma warning enable
