/*
 * Holds string keys for three services, each with an integer service id and one or more version
 * objects whose nested groups return fixed key strings. A caller starts from a static class, such
 * as AcousticCouplingService, picks a version property, then a group such as ClientInputs,
 * ProductInputs or ClientOutputs, and reads a property. Every key string equals the name of the
 * property that returns it, so AudiogramService.Version_1_0.ClientInputs.AudiogramUcl yields
 * "AudiogramUcl". All objects are created once during static initialization and shared. Nothing is
 * written after that, and the calls need no order.
 */
using System;
using System.Linq;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// Because the attribute passes no error flag, code that names this class still compiles but
    /// gets an obsolete warning; passing true as a second argument would turn every such use into a
    /// build error.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class AmbiSoundService
    {
        /// <summary>
        /// Fixed at 37 and get-only, so it cannot be reassigned; nothing inside this class connects
        /// the id to the key strings below, so a caller must pair them itself.
        /// </summary>
        public static int ServiceId { get; } = 37;

        /// <summary>
        /// Created once when the static class is first initialized, so every read returns the same
        /// AmbiSoundService__1_0 instance rather than a fresh one.
        /// </summary>
        public static AmbiSoundService__1_0 Version_1_0 { get; } =  new AmbiSoundService__1_0();

        /// <summary>
        /// The nested class is public with an implicit constructor, so other instances can be
        /// built, but each holds the same fixed strings as the shared one in Version_1_0.
        /// </summary>
        public class AmbiSoundService__1_0
        {
            /// <summary>
            /// Only a client input group exists for this version; there are no ProductInputs or
            /// ClientOutputs here, unlike the acoustic coupling versions.
            /// </summary>
            public AmbiSoundServiceClientInputs__1_0 ClientInputs { get; } = new AmbiSoundServiceClientInputs__1_0();

            /// <summary>
            /// Each property here is a get-only auto-property, so its string is set at construction
            /// and cannot be changed through this type.
            /// </summary>
            public class AmbiSoundServiceClientInputs__1_0
            {
                /// <summary>
                /// The value matches the property name exactly, as with nameof(AmbiSoundEnable);
                /// renaming the property alone leaves the key text unchanged, while editing the
                /// literal changes the key every caller receives.
                /// </summary>
                public string AmbiSoundEnable { get; } = "AmbiSoundEnable";
                public string AmbiSoundGlobalEnable { get; } = "AmbiSoundGlobalEnable";
                public string AmbiSoundLevelMeterConfig { get; } = "AmbiSoundLevelMeterConfig";
                public string AmbiSoundNoiseFloorThreshold { get; } = "AmbiSoundNoiseFloorThreshold";
                /// <summary>
                /// A lookup that builds keys by hand must match this casing exactly, since
                /// "AmbiSoundOffset" and "ambisoundoffset" are different strings under ordinary
                /// ordinal comparison.
                /// </summary>
                public string AmbiSoundOffset { get; } = "AmbiSoundOffset";
            }
        }
    }

    /// <summary>
    /// Carries the same obsolete message as the other two services, so any code naming
    /// AudiogramService also compiles with a warning.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class AudiogramService
    {
        /// <summary>
        /// Set to 14 and distinct from the other two ids in this file (37 and 42), so code that
        /// keys by service id can tell the three apart.
        /// </summary>
        public static int ServiceId { get; } = 14;

        /// <summary>
        /// Like the other services, this single version instance is built during static
        /// initialization and shared by all readers.
        /// </summary>
        public static AudiogramService__1_0 Version_1_0 { get; } =  new AudiogramService__1_0();

        /// <summary>
        /// The version is encoded in the class name suffix __1_0 and in the property name
        /// Version_1_0; both have to be kept in step if another version is added.
        /// </summary>
        public class AudiogramService__1_0
        {
            /// <summary>
            /// The twelve keys for this service all sit in one client input group.
            /// </summary>
            public AudiogramServiceClientInputs__1_0 ClientInputs { get; } = new AudiogramServiceClientInputs__1_0();

            /// <summary>
            /// Keys come in related sets: a value key, a matching NotHeard key, and for the two
            /// main groups a DataAvailable and Timestamp key.
            /// </summary>
            public class AudiogramServiceClientInputs__1_0
            {
                /// <summary>
                /// Returns "AudiogramAc"; as everywhere in this file, the literal is a compile-time
                /// constant, so every read returns the same interned string.
                /// </summary>
                public string AudiogramAc { get; } = "AudiogramAc";
                /// <summary>
                /// Forms a pair with AudiogramAc; the two keys differ only by the NotHeard suffix,
                /// so code that derives one from the other by appending text must use this exact
                /// suffix.
                /// </summary>
                public string AudiogramAcNotHeard { get; } = "AudiogramAcNotHeard";
                public string AudiogramBc { get; } = "AudiogramBc";
                public string AudiogramBcNotHeard { get; } = "AudiogramBcNotHeard";
                /// <summary>
                /// Unlike the keys around it this name has no NotHeard partner; it is one of two
                /// DataAvailable keys, the other being InsitugramDataAvailable.
                /// </summary>
                public string AudiogramDataAvailable { get; } = "AudiogramDataAvailable";
                /// <summary>
                /// Returns "AudiogramTimestamp"; only the key name is stored here, and no value
                /// type or format for the timestamp is fixed by this class.
                /// </summary>
                public string AudiogramTimestamp { get; } = "AudiogramTimestamp";
                public string AudiogramUcl { get; } = "AudiogramUcl";
                public string AudiogramUclNotHeard { get; } = "AudiogramUclNotHeard";
                /// <summary>
                /// Begins the second set, which repeats the audiogram pattern with the Insitugram
                /// prefix: value, DataAvailable, NotHeard and Timestamp keys.
                /// </summary>
                public string Insitugram { get; } = "Insitugram";
                public string InsitugramDataAvailable { get; } = "InsitugramDataAvailable";
                public string InsitugramNotHeard { get; } = "InsitugramNotHeard";
                /// <summary>
                /// Last key of the group; adding a key means adding one more get-only property
                /// whose literal repeats its name.
                /// </summary>
                public string InsitugramTimestamp { get; } = "InsitugramTimestamp";
            }
        }
    }


    /// <summary>
    /// Marked obsolete like the others; this is the only service here with more than one version
    /// and with three key groups per version.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class AcousticCouplingService
    {
        /// <summary>
        /// Set to 42, shared by all eight version objects below, since the id lives on the outer
        /// static class and not on each version.
        /// </summary>
        public static int ServiceId { get; } = 42;

        /// <summary>
        /// Eight static version properties run from 4_2 down to 3_0; their initializers run in
        /// textual order, but none depends on another, so reordering them changes nothing.
        /// </summary>
        public static AcousticCouplingService__4_2 Version_4_2 { get; } =  new AcousticCouplingService__4_2();
        public static AcousticCouplingService__4_1 Version_4_1 { get; } =  new AcousticCouplingService__4_1();
        public static AcousticCouplingService__4_0 Version_4_0 { get; } =  new AcousticCouplingService__4_0();
        public static AcousticCouplingService__3_4 Version_3_4 { get; } =  new AcousticCouplingService__3_4();
        public static AcousticCouplingService__3_3 Version_3_3 { get; } =  new AcousticCouplingService__3_3();
        public static AcousticCouplingService__3_2 Version_3_2 { get; } =  new AcousticCouplingService__3_2();
        public static AcousticCouplingService__3_1 Version_3_1 { get; } =  new AcousticCouplingService__3_1();
        /// <summary>
        /// Each version property has its own type, so a caller who switches from Version_4_2 to
        /// Version_3_0 gets a different static type even though the key strings are the same.
        /// </summary>
        public static AcousticCouplingService__3_0 Version_3_0 { get; } =  new AcousticCouplingService__3_0();

        /// <summary>
        /// Newest of the eight version classes; every version holds the same three groups with the
        /// same property names and string values, so each key reads the same whatever version is
        /// chosen.
        /// </summary>
        public class AcousticCouplingService__4_2
        {

            /// <summary>
            /// Thirteen keys covering coupling parts (Acp prefix), vent data (Aov prefix) and
            /// receiver tube settings (Ite prefix).
            /// </summary>
            public AcousticCouplingServiceClientInputs__4_2 ClientInputs { get; } = new AcousticCouplingServiceClientInputs__4_2();
            /// <summary>
            /// Five keys for product-side inputs, kept in a separate group from client inputs,
            /// which is the only thing that sets them apart in this class.
            /// </summary>
            public AcousticCouplingServiceProductInputs__4_2 ProductInputs { get; } = new AcousticCouplingServiceProductInputs__4_2();
            /// <summary>
            /// Four output keys; note that these use the short Ece prefix while the matching
            /// product inputs spell out EffectiveCouplingEstimation, so the names cannot be mapped
            /// into each other by a simple prefix swap.
            /// </summary>
            public AcousticCouplingServiceClientOutputs__4_2 ClientOutputs { get; } = new AcousticCouplingServiceClientOutputs__4_2();

            /// <summary>
            /// Properties appear in alphabetical order by name; keeping that order in every version
            /// makes the copies easy to compare line by line.
            /// </summary>
            public class AcousticCouplingServiceClientInputs__4_2
            {
                /// <summary>
                /// Returns "AcpEarhook"; the same key also exists in every older version's client
                /// input group, and it is the text ProductInputs.AcpEarhookToTableMapping builds
                /// on.
                /// </summary>
                public string AcpEarhook { get; } = "AcpEarhook";

                public string AcpEarMold { get; } = "AcpEarMold";

                public string AcpHorn { get; } = "AcpHorn";

                public string AcpLifeTubeLength { get; } = "AcpLifeTubeLength";

                public string AcpVent { get; } = "AcpVent";

                /// <summary>
                /// The Aov block holds five keys, two of which, AovVentType and AovVentTypeChar,
                /// differ only by the Char suffix and must not be confused by prefix matching.
                /// </summary>
                public string AovCornerFrequency { get; } = "AovCornerFrequency";

                public string AovVentAcousticMass { get; } = "AovVentAcousticMass";

                public string AovVentEquivalentDiameter { get; } = "AovVentEquivalentDiameter";

                public string AovVentType { get; } = "AovVentType";

                public string AovVentTypeChar { get; } = "AovVentTypeChar";

                /// <summary>
                /// The three Ite keys share the IteReceiverTubeLength stem and differ in their last
                /// word, Frequency, Level or Offset.
                /// </summary>
                public string IteReceiverTubeLengthFrequency { get; } = "IteReceiverTubeLengthFrequency";

                public string IteReceiverTubeLengthLevel { get; } = "IteReceiverTubeLengthLevel";

                /// <summary>
                /// Last client input key of version 4_2; a key added here alone stays absent from
                /// 4_1 and earlier, since each version has its own class.
                /// </summary>
                public string IteReceiverTubeLengthOffset { get; } = "IteReceiverTubeLengthOffset";
            }

            /// <summary>
            /// Holds the product-side keys; a caller reading
            /// ProductInputs.EffectiveCouplingEstimationFmin gets
            /// "EffectiveCouplingEstimationFmin", not the shorter output key "EceFmin".
            /// </summary>
            public class AcousticCouplingServiceProductInputs__4_2
            {
                /// <summary>
                /// The only product input outside the EffectiveCouplingEstimation family; its name
                /// extends the client input key AcpEarhook.
                /// </summary>
                public string AcpEarhookToTableMapping { get; } = "AcpEarhookToTableMapping";

                /// <summary>
                /// The four EffectiveCouplingEstimation keys line up one to one with the four Ece
                /// output keys: Fmax, Fmin, ThresholdClosed to ThrClosed and ThresholdOpen to
                /// ThrOpen.
                /// </summary>
                public string EffectiveCouplingEstimationFmax { get; } = "EffectiveCouplingEstimationFmax";

                public string EffectiveCouplingEstimationFmin { get; } = "EffectiveCouplingEstimationFmin";

                /// <summary>
                /// Spelled in full as ThresholdClosed, whereas the matching output key abbreviates
                /// it to ThrClosed.
                /// </summary>
                public string EffectiveCouplingEstimationThresholdClosed { get; } = "EffectiveCouplingEstimationThresholdClosed";

                public string EffectiveCouplingEstimationThresholdOpen { get; } = "EffectiveCouplingEstimationThresholdOpen";
            }

            /// <summary>
            /// Output keys read by clients; like the input groups, the values are plain string
            /// literals with no link to the product inputs beyond their names.
            /// </summary>
            public class AcousticCouplingServiceClientOutputs__4_2
            {
                /// <summary>
                /// Returns "EceFmax"; the pair EceFmax and EceFmin, like EceThrClosed and
                /// EceThrOpen, differ only in their last few letters.
                /// </summary>
                public string EceFmax { get; } = "EceFmax";

                public string EceFmin { get; } = "EceFmin";

                public string EceThrClosed { get; } = "EceThrClosed";

                /// <summary>
                /// Last output key of version 4_2; the same four outputs appear unchanged in each
                /// older version below.
                /// </summary>
                public string EceThrOpen { get; } = "EceThrOpen";
            }
        }
        /// <summary>
        /// Version 4_1 repeats the 4_2 layout: the same three groups, the same property names and
        /// the same literal values.
        /// </summary>
        public class AcousticCouplingService__4_1
        {

            /// <summary>
            /// A separate instance of a separate type, so a reference taken from
            /// Version_4_1.ClientInputs never equals one from Version_4_2.ClientInputs, though the
            /// strings they return are equal.
            /// </summary>
            public AcousticCouplingServiceClientInputs__4_1 ClientInputs { get; } = new AcousticCouplingServiceClientInputs__4_1();
            public AcousticCouplingServiceProductInputs__4_1 ProductInputs { get; } = new AcousticCouplingServiceProductInputs__4_1();
            public AcousticCouplingServiceClientOutputs__4_1 ClientOutputs { get; } = new AcousticCouplingServiceClientOutputs__4_1();

            /// <summary>
            /// Same thirteen client input keys as 4_2, in the same order.
            /// </summary>
            public class AcousticCouplingServiceClientInputs__4_1
            {
                public string AcpEarhook { get; } = "AcpEarhook";

                public string AcpEarMold { get; } = "AcpEarMold";

                public string AcpHorn { get; } = "AcpHorn";

                public string AcpLifeTubeLength { get; } = "AcpLifeTubeLength";

                public string AcpVent { get; } = "AcpVent";

                public string AovCornerFrequency { get; } = "AovCornerFrequency";

                public string AovVentAcousticMass { get; } = "AovVentAcousticMass";

                public string AovVentEquivalentDiameter { get; } = "AovVentEquivalentDiameter";

                public string AovVentType { get; } = "AovVentType";

                public string AovVentTypeChar { get; } = "AovVentTypeChar";

                public string IteReceiverTubeLengthFrequency { get; } = "IteReceiverTubeLengthFrequency";

                public string IteReceiverTubeLengthLevel { get; } = "IteReceiverTubeLengthLevel";

                public string IteReceiverTubeLengthOffset { get; } = "IteReceiverTubeLengthOffset";
            }

            /// <summary>
            /// Same five product input keys as 4_2.
            /// </summary>
            public class AcousticCouplingServiceProductInputs__4_1
            {
                public string AcpEarhookToTableMapping { get; } = "AcpEarhookToTableMapping";

                public string EffectiveCouplingEstimationFmax { get; } = "EffectiveCouplingEstimationFmax";

                public string EffectiveCouplingEstimationFmin { get; } = "EffectiveCouplingEstimationFmin";

                public string EffectiveCouplingEstimationThresholdClosed { get; } = "EffectiveCouplingEstimationThresholdClosed";

                public string EffectiveCouplingEstimationThresholdOpen { get; } = "EffectiveCouplingEstimationThresholdOpen";
            }

            /// <summary>
            /// Same four output keys as 4_2.
            /// </summary>
            public class AcousticCouplingServiceClientOutputs__4_1
            {
                public string EceFmax { get; } = "EceFmax";

                public string EceFmin { get; } = "EceFmin";

                public string EceThrClosed { get; } = "EceThrClosed";

                public string EceThrOpen { get; } = "EceThrOpen";
            }
        }
        /// <summary>
        /// Version 4_0 repeats the layout again; for example, Version_4_0.ClientOutputs.EceThrOpen
        /// returns "EceThrOpen", just as in 4_2.
        /// </summary>
        public class AcousticCouplingService__4_0
        {

            /// <summary>
            /// As in every version, these three group objects are created when the version object
            /// is built, which happens once in the static initializer of AcousticCouplingService.
            /// </summary>
            public AcousticCouplingServiceClientInputs__4_0 ClientInputs { get; } = new AcousticCouplingServiceClientInputs__4_0();
            public AcousticCouplingServiceProductInputs__4_0 ProductInputs { get; } = new AcousticCouplingServiceProductInputs__4_0();
            public AcousticCouplingServiceClientOutputs__4_0 ClientOutputs { get; } = new AcousticCouplingServiceClientOutputs__4_0();

            public class AcousticCouplingServiceClientInputs__4_0
            {
                public string AcpEarhook { get; } = "AcpEarhook";

                public string AcpEarMold { get; } = "AcpEarMold";

                public string AcpHorn { get; } = "AcpHorn";

                public string AcpLifeTubeLength { get; } = "AcpLifeTubeLength";

                public string AcpVent { get; } = "AcpVent";

                public string AovCornerFrequency { get; } = "AovCornerFrequency";

                public string AovVentAcousticMass { get; } = "AovVentAcousticMass";

                public string AovVentEquivalentDiameter { get; } = "AovVentEquivalentDiameter";

                public string AovVentType { get; } = "AovVentType";

                public string AovVentTypeChar { get; } = "AovVentTypeChar";

                public string IteReceiverTubeLengthFrequency { get; } = "IteReceiverTubeLengthFrequency";

                public string IteReceiverTubeLengthLevel { get; } = "IteReceiverTubeLengthLevel";

                public string IteReceiverTubeLengthOffset { get; } = "IteReceiverTubeLengthOffset";
            }

            public class AcousticCouplingServiceProductInputs__4_0
            {
                public string AcpEarhookToTableMapping { get; } = "AcpEarhookToTableMapping";

                public string EffectiveCouplingEstimationFmax { get; } = "EffectiveCouplingEstimationFmax";

                public string EffectiveCouplingEstimationFmin { get; } = "EffectiveCouplingEstimationFmin";

                public string EffectiveCouplingEstimationThresholdClosed { get; } = "EffectiveCouplingEstimationThresholdClosed";

                public string EffectiveCouplingEstimationThresholdOpen { get; } = "EffectiveCouplingEstimationThresholdOpen";
            }

            public class AcousticCouplingServiceClientOutputs__4_0
            {
                public string EceFmax { get; } = "EceFmax";

                public string EceFmin { get; } = "EceFmin";

                public string EceThrClosed { get; } = "EceThrClosed";

                public string EceThrOpen { get; } = "EceThrOpen";
            }
        }
        /// <summary>
        /// First of the 3.x versions; its groups hold exactly the same keys as the 4.x versions, so
        /// nothing in this file marks a difference between the two major versions.
        /// </summary>
        public class AcousticCouplingService__3_4
        {

            /// <summary>
            /// Each group property is get-only, so the instances chosen at construction stay
            /// attached to this version object for its lifetime.
            /// </summary>
            public AcousticCouplingServiceClientInputs__3_4 ClientInputs { get; } = new AcousticCouplingServiceClientInputs__3_4();
            public AcousticCouplingServiceProductInputs__3_4 ProductInputs { get; } = new AcousticCouplingServiceProductInputs__3_4();
            public AcousticCouplingServiceClientOutputs__3_4 ClientOutputs { get; } = new AcousticCouplingServiceClientOutputs__3_4();

            public class AcousticCouplingServiceClientInputs__3_4
            {
                public string AcpEarhook { get; } = "AcpEarhook";

                public string AcpEarMold { get; } = "AcpEarMold";

                public string AcpHorn { get; } = "AcpHorn";

                public string AcpLifeTubeLength { get; } = "AcpLifeTubeLength";

                public string AcpVent { get; } = "AcpVent";

                public string AovCornerFrequency { get; } = "AovCornerFrequency";

                public string AovVentAcousticMass { get; } = "AovVentAcousticMass";

                public string AovVentEquivalentDiameter { get; } = "AovVentEquivalentDiameter";

                public string AovVentType { get; } = "AovVentType";

                public string AovVentTypeChar { get; } = "AovVentTypeChar";

                public string IteReceiverTubeLengthFrequency { get; } = "IteReceiverTubeLengthFrequency";

                public string IteReceiverTubeLengthLevel { get; } = "IteReceiverTubeLengthLevel";

                public string IteReceiverTubeLengthOffset { get; } = "IteReceiverTubeLengthOffset";
            }

            public class AcousticCouplingServiceProductInputs__3_4
            {
                public string AcpEarhookToTableMapping { get; } = "AcpEarhookToTableMapping";

                public string EffectiveCouplingEstimationFmax { get; } = "EffectiveCouplingEstimationFmax";

                public string EffectiveCouplingEstimationFmin { get; } = "EffectiveCouplingEstimationFmin";

                public string EffectiveCouplingEstimationThresholdClosed { get; } = "EffectiveCouplingEstimationThresholdClosed";

                public string EffectiveCouplingEstimationThresholdOpen { get; } = "EffectiveCouplingEstimationThresholdOpen";
            }

            public class AcousticCouplingServiceClientOutputs__3_4
            {
                public string EceFmax { get; } = "EceFmax";

                public string EceFmin { get; } = "EceFmin";

                public string EceThrClosed { get; } = "EceThrClosed";

                public string EceThrOpen { get; } = "EceThrOpen";
            }
        }
        /// <summary>
        /// Version 3_3 has the same thirteen, five and four keys in its three groups.
        /// </summary>
        public class AcousticCouplingService__3_3
        {

            public AcousticCouplingServiceClientInputs__3_3 ClientInputs { get; } = new AcousticCouplingServiceClientInputs__3_3();
            public AcousticCouplingServiceProductInputs__3_3 ProductInputs { get; } = new AcousticCouplingServiceProductInputs__3_3();
            public AcousticCouplingServiceClientOutputs__3_3 ClientOutputs { get; } = new AcousticCouplingServiceClientOutputs__3_3();

            public class AcousticCouplingServiceClientInputs__3_3
            {
                public string AcpEarhook { get; } = "AcpEarhook";

                public string AcpEarMold { get; } = "AcpEarMold";

                public string AcpHorn { get; } = "AcpHorn";

                public string AcpLifeTubeLength { get; } = "AcpLifeTubeLength";

                public string AcpVent { get; } = "AcpVent";

                public string AovCornerFrequency { get; } = "AovCornerFrequency";

                public string AovVentAcousticMass { get; } = "AovVentAcousticMass";

                public string AovVentEquivalentDiameter { get; } = "AovVentEquivalentDiameter";

                public string AovVentType { get; } = "AovVentType";

                public string AovVentTypeChar { get; } = "AovVentTypeChar";

                public string IteReceiverTubeLengthFrequency { get; } = "IteReceiverTubeLengthFrequency";

                public string IteReceiverTubeLengthLevel { get; } = "IteReceiverTubeLengthLevel";

                public string IteReceiverTubeLengthOffset { get; } = "IteReceiverTubeLengthOffset";
            }

            public class AcousticCouplingServiceProductInputs__3_3
            {
                public string AcpEarhookToTableMapping { get; } = "AcpEarhookToTableMapping";

                public string EffectiveCouplingEstimationFmax { get; } = "EffectiveCouplingEstimationFmax";

                public string EffectiveCouplingEstimationFmin { get; } = "EffectiveCouplingEstimationFmin";

                public string EffectiveCouplingEstimationThresholdClosed { get; } = "EffectiveCouplingEstimationThresholdClosed";

                public string EffectiveCouplingEstimationThresholdOpen { get; } = "EffectiveCouplingEstimationThresholdOpen";
            }

            public class AcousticCouplingServiceClientOutputs__3_3
            {
                public string EceFmax { get; } = "EceFmax";

                public string EceFmin { get; } = "EceFmin";

                public string EceThrClosed { get; } = "EceThrClosed";

                public string EceThrOpen { get; } = "EceThrOpen";
            }
        }
        /// <summary>
        /// Version 3_2 repeats the same layout and values.
        /// </summary>
        public class AcousticCouplingService__3_2
        {

            public AcousticCouplingServiceClientInputs__3_2 ClientInputs { get; } = new AcousticCouplingServiceClientInputs__3_2();
            public AcousticCouplingServiceProductInputs__3_2 ProductInputs { get; } = new AcousticCouplingServiceProductInputs__3_2();
            public AcousticCouplingServiceClientOutputs__3_2 ClientOutputs { get; } = new AcousticCouplingServiceClientOutputs__3_2();

            public class AcousticCouplingServiceClientInputs__3_2
            {
                public string AcpEarhook { get; } = "AcpEarhook";

                public string AcpEarMold { get; } = "AcpEarMold";

                public string AcpHorn { get; } = "AcpHorn";

                public string AcpLifeTubeLength { get; } = "AcpLifeTubeLength";

                public string AcpVent { get; } = "AcpVent";

                public string AovCornerFrequency { get; } = "AovCornerFrequency";

                public string AovVentAcousticMass { get; } = "AovVentAcousticMass";

                public string AovVentEquivalentDiameter { get; } = "AovVentEquivalentDiameter";

                public string AovVentType { get; } = "AovVentType";

                public string AovVentTypeChar { get; } = "AovVentTypeChar";

                public string IteReceiverTubeLengthFrequency { get; } = "IteReceiverTubeLengthFrequency";

                public string IteReceiverTubeLengthLevel { get; } = "IteReceiverTubeLengthLevel";

                public string IteReceiverTubeLengthOffset { get; } = "IteReceiverTubeLengthOffset";
            }

            public class AcousticCouplingServiceProductInputs__3_2
            {
                public string AcpEarhookToTableMapping { get; } = "AcpEarhookToTableMapping";

                public string EffectiveCouplingEstimationFmax { get; } = "EffectiveCouplingEstimationFmax";

                public string EffectiveCouplingEstimationFmin { get; } = "EffectiveCouplingEstimationFmin";

                public string EffectiveCouplingEstimationThresholdClosed { get; } = "EffectiveCouplingEstimationThresholdClosed";

                public string EffectiveCouplingEstimationThresholdOpen { get; } = "EffectiveCouplingEstimationThresholdOpen";
            }

            public class AcousticCouplingServiceClientOutputs__3_2
            {
                public string EceFmax { get; } = "EceFmax";

                public string EceFmin { get; } = "EceFmin";

                public string EceThrClosed { get; } = "EceThrClosed";

                public string EceThrOpen { get; } = "EceThrOpen";
            }
        }
        /// <summary>
        /// Version 3_1 repeats the same layout and values.
        /// </summary>
        public class AcousticCouplingService__3_1
        {

            public AcousticCouplingServiceClientInputs__3_1 ClientInputs { get; } = new AcousticCouplingServiceClientInputs__3_1();
            public AcousticCouplingServiceProductInputs__3_1 ProductInputs { get; } = new AcousticCouplingServiceProductInputs__3_1();
            public AcousticCouplingServiceClientOutputs__3_1 ClientOutputs { get; } = new AcousticCouplingServiceClientOutputs__3_1();

            public class AcousticCouplingServiceClientInputs__3_1
            {
                public string AcpEarhook { get; } = "AcpEarhook";

                public string AcpEarMold { get; } = "AcpEarMold";

                public string AcpHorn { get; } = "AcpHorn";

                public string AcpLifeTubeLength { get; } = "AcpLifeTubeLength";

                public string AcpVent { get; } = "AcpVent";

                public string AovCornerFrequency { get; } = "AovCornerFrequency";

                public string AovVentAcousticMass { get; } = "AovVentAcousticMass";

                public string AovVentEquivalentDiameter { get; } = "AovVentEquivalentDiameter";

                public string AovVentType { get; } = "AovVentType";

                public string AovVentTypeChar { get; } = "AovVentTypeChar";

                public string IteReceiverTubeLengthFrequency { get; } = "IteReceiverTubeLengthFrequency";

                public string IteReceiverTubeLengthLevel { get; } = "IteReceiverTubeLengthLevel";

                public string IteReceiverTubeLengthOffset { get; } = "IteReceiverTubeLengthOffset";
            }

            public class AcousticCouplingServiceProductInputs__3_1
            {
                public string AcpEarhookToTableMapping { get; } = "AcpEarhookToTableMapping";

                public string EffectiveCouplingEstimationFmax { get; } = "EffectiveCouplingEstimationFmax";

                public string EffectiveCouplingEstimationFmin { get; } = "EffectiveCouplingEstimationFmin";

                public string EffectiveCouplingEstimationThresholdClosed { get; } = "EffectiveCouplingEstimationThresholdClosed";

                public string EffectiveCouplingEstimationThresholdOpen { get; } = "EffectiveCouplingEstimationThresholdOpen";
            }

            public class AcousticCouplingServiceClientOutputs__3_1
            {
                public string EceFmax { get; } = "EceFmax";

                public string EceFmin { get; } = "EceFmin";

                public string EceThrClosed { get; } = "EceThrClosed";

                public string EceThrOpen { get; } = "EceThrOpen";
            }
        }
        /// <summary>
        /// Oldest version held here and the last one initialized by the static property list above.
        /// </summary>
        public class AcousticCouplingService__3_0
        {

            /// <summary>
            /// Reading Version_3_0.ClientInputs.AcpVent yields "AcpVent", the same string as in
            /// 4_2.
            /// </summary>
            public AcousticCouplingServiceClientInputs__3_0 ClientInputs { get; } = new AcousticCouplingServiceClientInputs__3_0();
            public AcousticCouplingServiceProductInputs__3_0 ProductInputs { get; } = new AcousticCouplingServiceProductInputs__3_0();
            public AcousticCouplingServiceClientOutputs__3_0 ClientOutputs { get; } = new AcousticCouplingServiceClientOutputs__3_0();

            /// <summary>
            /// Same thirteen client input keys as every other version.
            /// </summary>
            public class AcousticCouplingServiceClientInputs__3_0
            {
                public string AcpEarhook { get; } = "AcpEarhook";

                public string AcpEarMold { get; } = "AcpEarMold";

                public string AcpHorn { get; } = "AcpHorn";

                public string AcpLifeTubeLength { get; } = "AcpLifeTubeLength";

                public string AcpVent { get; } = "AcpVent";

                public string AovCornerFrequency { get; } = "AovCornerFrequency";

                public string AovVentAcousticMass { get; } = "AovVentAcousticMass";

                public string AovVentEquivalentDiameter { get; } = "AovVentEquivalentDiameter";

                public string AovVentType { get; } = "AovVentType";

                public string AovVentTypeChar { get; } = "AovVentTypeChar";

                public string IteReceiverTubeLengthFrequency { get; } = "IteReceiverTubeLengthFrequency";

                public string IteReceiverTubeLengthLevel { get; } = "IteReceiverTubeLengthLevel";

                public string IteReceiverTubeLengthOffset { get; } = "IteReceiverTubeLengthOffset";
            }

            /// <summary>
            /// Same five product input keys as every other version.
            /// </summary>
            public class AcousticCouplingServiceProductInputs__3_0
            {
                public string AcpEarhookToTableMapping { get; } = "AcpEarhookToTableMapping";

                public string EffectiveCouplingEstimationFmax { get; } = "EffectiveCouplingEstimationFmax";

                public string EffectiveCouplingEstimationFmin { get; } = "EffectiveCouplingEstimationFmin";

                public string EffectiveCouplingEstimationThresholdClosed { get; } = "EffectiveCouplingEstimationThresholdClosed";

                public string EffectiveCouplingEstimationThresholdOpen { get; } = "EffectiveCouplingEstimationThresholdOpen";
            }

            /// <summary>
            /// Same four output keys as every other version; any change made to one version's keys
            /// has to be repeated here by hand to keep all versions matching.
            /// </summary>
            public class AcousticCouplingServiceClientOutputs__3_0
            {
                public string EceFmax { get; } = "EceFmax";

                public string EceFmin { get; } = "EceFmin";

                public string EceThrClosed { get; } = "EceThrClosed";

                /// <summary>
                /// Final key of the file; the closing braces end version 3_0, the
                /// AcousticCouplingService class and the namespace.
                /// </summary>
                public string EceThrOpen { get; } = "EceThrOpen";
            }
        }
    }
}
