/*
 * Provides a numeric service id and string keys for one versioned service, arranged under a static
 * Version_3_0 singleton in five groups: client inputs, product inputs, client outputs, client
 * status outputs and commands. Data keys are read-only string properties whose values equal their
 * property names. Commands are wrapped in small objects that carry the command name in a Name
 * property. For example, SelfCheckService.Version_3_0.Commands.SelfCheckEnter.Name yields
 * "SelfCheckEnter". The objects hold no other state and impose no call order.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// Carries the same Obsolete message as the other key classes in this namespace, pointing
    /// callers to the FapiAccess types.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class SelfCheckService
    {
        /// <summary>
        /// Id 45 is read-only and separate from the version object, so the id and the keys are
        /// taken independently from this class.
        /// </summary>
        public static int ServiceId { get; } = 45;
        public static SelfCheckService__3_0 Version_3_0 { get; } = new SelfCheckService__3_0();

        /// <summary>
        /// This is the only versioned class here that adds a Commands group beside the four key
        /// groups.
        /// </summary>
        public class SelfCheckService__3_0
        {
            public SelfCheckServiceClientInputs__3_0 ClientInputs { get; } = new SelfCheckServiceClientInputs__3_0();
            public SelfCheckServiceProductInputs__3_0 ProductInputs { get; } = new SelfCheckServiceProductInputs__3_0();
            public SelfCheckServiceClientOutputs__3_0 ClientOutputs { get; } = new SelfCheckServiceClientOutputs__3_0();
            public SelfCheckServiceClientStatusOutputs__3_0 ClientStatusOutputs { get; } = new SelfCheckServiceClientStatusOutputs__3_0();
            /// <summary>
            /// Commands is the only group whose members are objects rather than strings, so its
            /// keys sit one step deeper, behind Name.
            /// </summary>
            public SelfCheckServiceCommands__3_0 Commands { get; } = new SelfCheckServiceCommands__3_0();

            public class SelfCheckServiceClientInputs__3_0
            {
                public string OverrideToneGeneratorConfiguration { get; } = "OverrideToneGeneratorConfiguration";
                public string ToneGeneratorOverrideValue { get; } = "ToneGeneratorOverrideValue";
            }

            public class SelfCheckServiceProductInputs__3_0
            {
                public string GainClassification { get; } = "GainClassification";
                public string RicOutputAttenuation { get; } = "RicOutputAttenuation";
            }

            public class SelfCheckServiceClientOutputs__3_0
            {
                public string FbcCoefficientScaling { get; } = "FbcCoefficientScaling";
            }

            public class SelfCheckServiceClientStatusOutputs__3_0
            {
                /// <summary>
                /// Coefficient keys exist only for indices 1 to 3 on the front and rear sides, so
                /// any index a caller uses must stay in that range.
                /// </summary>
                public string FbcCoefficientFront1 { get; } = "FbcCoefficientFront1";
                public string FbcCoefficientFront2 { get; } = "FbcCoefficientFront2";
                public string FbcCoefficientFront3 { get; } = "FbcCoefficientFront3";

                public string FbcCoefficientRear1 { get; } = "FbcCoefficientRear1";
                public string FbcCoefficientRear2 { get; } = "FbcCoefficientRear2";
                public string FbcCoefficientRear3 { get; } = "FbcCoefficientRear3";

                /// <summary>
                /// These level keys share a name with the MaximumMicrophoneLevelMeasurement start
                /// and stop commands, but nothing in this class links a key to a command.
                /// </summary>
                public string MaximumMicrophoneLevelFront { get; } = "MaximumMicrophoneLevelFront";
                public string MaximumMicrophoneLevelRear { get; } = "MaximumMicrophoneLevelRear";
                public string OlgFinished { get; } = "OlgFinished";
            }

            public class SelfCheckServiceCommands__3_0
            {
                /// <summary>
                /// Each command object is created once along with its group, so reading Name
                /// returns the same string on every call.
                /// </summary>
                public MaximumMicrophoneLevelMeasurementStartCommand__3_0 MaximumMicrophoneLevelMeasurementStart { get; } =
                    new MaximumMicrophoneLevelMeasurementStartCommand__3_0();
                public MaximumMicrophoneLevelMeasurementStopCommand__3_0 MaximumMicrophoneLevelMeasurementStop { get; } =
                    new MaximumMicrophoneLevelMeasurementStopCommand__3_0();
                public OlgMeasurementStartCommand__3_0 OlgMeasurementStart { get; } =
                    new OlgMeasurementStartCommand__3_0();
                public OlgMeasurementStopCommand__3_0 OlgMeasurementStop { get; } =
                    new OlgMeasurementStopCommand__3_0();
                /// <summary>
                /// Enter and exit are independent objects, and nothing here enforces that one comes
                /// before the other, so any ordering is left to the caller.
                /// </summary>
                public SelfCheckEnterCommand__3_0 SelfCheckEnter { get; } =
                    new SelfCheckEnterCommand__3_0();
                public SelfCheckExitCommand__3_0 SelfCheckExit { get; } =
                    new SelfCheckExitCommand__3_0();

                /// <summary>
                /// Each command class has a single member, Name, equal to the group property that
                /// exposes it; for example, MaximumMicrophoneLevelMeasurementStart.Name is
                /// "MaximumMicrophoneLevelMeasurementStart".
                /// </summary>
                public class MaximumMicrophoneLevelMeasurementStartCommand__3_0
                {
                    public string Name { get; } = "MaximumMicrophoneLevelMeasurementStart";
                }

                public class MaximumMicrophoneLevelMeasurementStopCommand__3_0
                {
                    public string Name { get; } = "MaximumMicrophoneLevelMeasurementStop";
                }

                public class OlgMeasurementStartCommand__3_0
                {
                    public string Name { get; } = "OlgMeasurementStart";
                }

                public class OlgMeasurementStopCommand__3_0
                {
                    public string Name { get; } = "OlgMeasurementStop";
                }

                public class SelfCheckEnterCommand__3_0
                {
                    public string Name { get; } = "SelfCheckEnter";
                }

                public class SelfCheckExitCommand__3_0
                {
                    public string Name { get; } = "SelfCheckExit";
                }
            }
        }
    }
}
