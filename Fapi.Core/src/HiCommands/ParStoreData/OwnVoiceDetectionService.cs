/*
 * Lists the string keys of service 23, version 3.0, split into client inputs, product inputs,
 * client outputs, client status outputs and commands. Reading a key is a property chain ending in
 * a string equal to the property name. For example,
 * OwnVoiceDetectionService.Version_3_0.ClientStatusOutputs.OvdTrainingFinished gives
 * "OvdTrainingFinished". Commands add one more level: each command object carries its Name plus a
 * CommandInputs object naming the inputs it takes. All objects are created once by property
 * initializers and expose only get-only strings, so callers share them. The Obsolete attribute
 * marks each use with a warning.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    /// <summary>
	/// Service section: OwnVoiceDetectionService
	/// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class OwnVoiceDetectionService
    {
        /************************************************************************************************
         * Required definitions for a service
         ***********************************************************************************************/
        public static int ServiceId { get; } = 23;

        public static OwnVoiceDetectionService__3_0 Version_3_0 { get; } = new OwnVoiceDetectionService__3_0();

    
        /************************************************************************************************
         * Content of the services,
         ***********************************************************************************************/
        public class OwnVoiceDetectionService__3_0
        {
            public OwnVoiceDetectionServiceClientInputs__3_0 ClientInputs { get; } = new OwnVoiceDetectionServiceClientInputs__3_0();

            public OwnVoiceDetectionServiceProductInputs__3_0 ProductInputs { get; } = new OwnVoiceDetectionServiceProductInputs__3_0();

            public OwnVoiceDetectionServiceClientOutputs__3_0 ClientOutputs { get; } = new OwnVoiceDetectionServiceClientOutputs__3_0();

            /// <summary>
            /// Status outputs sit in their own group apart from ClientOutputs, so a caller must
            /// reach them through ClientStatusOutputs rather than ClientOutputs.
            /// </summary>
            public OwnVoiceDetectionServiceClientStatusOutputs__3_0 ClientStatusOutputs { get; } = new OwnVoiceDetectionServiceClientStatusOutputs__3_0();

            public OwnVoiceDetectionServiceCommands__3_0 Commands { get; } = new OwnVoiceDetectionServiceCommands__3_0();

        
            public class OwnVoiceDetectionServiceClientInputs__3_0
            {
                public string OvdAdaptationMode { get; } = "OvdAdaptationMode";
                public string OvdApplicationEnable { get; } = "OvdApplicationEnable";
                public string OvdDetectionEnable { get; } = "OvdDetectionEnable";
                public string OvdStrength { get; } = "OvdStrength";
                /// <summary>
                /// This key differs from the status output OvdTrainingSucceeded, since the two
                /// strings are not the same. Picking the wrong property therefore yields a
                /// different key.
                /// </summary>
                public string OvdTrainingSuccessful { get; } = "OvdTrainingSuccessful";
            }

            public class OwnVoiceDetectionServiceProductInputs__3_0
            {
                public string OvdAllowed { get; } = "OvdAllowed";
                public string OvdApplicationMode { get; } = "OvdApplicationMode";
                /// <summary>
                /// The two coefficient keys differ only in their trailing digit, and each one is
                /// its own property.
                /// </summary>
                public string OvdFrontalTargetGenericCoefficient1 { get; } = "OvdFrontalTargetGenericCoefficient1";
                public string OvdFrontalTargetGenericCoefficient2 { get; } = "OvdFrontalTargetGenericCoefficient2";
            }

            public class OwnVoiceDetectionServiceClientOutputs__3_0
            {
                public string OvdAvailable { get; } = "OvdAvailable";
                public string OvdCurveIndex { get; } = "OvdCurveIndex";
            }

            public class OwnVoiceDetectionServiceClientStatusOutputs__3_0
            {
                public string OvdTrainingBroadbandLevelValid { get; } = "OvdTrainingBroadbandLevelValid";
                public string OvdTrainingFinished { get; } = "OvdTrainingFinished";
                public string OvdTrainingNoiseLevelSuitable { get; } = "OvdTrainingNoiseLevelSuitable";
                public string OvdTrainingSucceeded { get; } = "OvdTrainingSucceeded";
            }

            public class OwnVoiceDetectionServiceCommands__3_0
            {
                /// <summary>
                /// Each command is an object whose Name gives the command key and whose
                /// CommandInputs give its input keys. For example, OvdStartTraining.Name returns
                /// "OvdStartTraining" and OvdStartTraining.CommandInputs.OvdTrainingMode returns
                /// "OvdTrainingMode".
                /// </summary>
                public OvdStartTrainingCommand__3_0 OvdStartTraining { get; } = new OvdStartTrainingCommand__3_0();


            
                public class OvdStartTrainingCommand__3_0
                {
                    public string Name { get; } = "OvdStartTraining";
                    public OvdStartTrainingCommandInputs__3_0 CommandInputs { get; } = new OvdStartTrainingCommandInputs__3_0();

                
                    public class OvdStartTrainingCommandInputs__3_0
                    {
                        public string OvdTrainingMode { get; } = "OvdTrainingMode";
                    }
                }
            }
        }
    }
}
