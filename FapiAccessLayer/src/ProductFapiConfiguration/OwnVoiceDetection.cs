namespace FapiAccessLayer.ProductFapiConfiguration
{
	using System;
	using System.Linq;
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

	/// <summary>
	/// Auto generated representation of the OwnVoiceDetection block.
	/// </summary>
	public class OwnVoiceDetection
    {
        /// <summary>
        /// A step representing the value of OvdAdaptationMode in Version 3.0 of OwnVoiceDetection
        /// </summary>
        public sealed class OvdAdaptationModeStep_3_0 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly OvdAdaptationModeStep_3_0 UnknownStepValue;

            /// <summary>
            /// Ids run 0 to 4 in the order listed. The step names contain spaces, such as "Force OV
            /// training", and differ from the field names.
            /// </summary>
            public static readonly OvdAdaptationModeStep_3_0 Force_OV_training;

            public static readonly OvdAdaptationModeStep_3_0 Force_FT_training;

            public static readonly OvdAdaptationModeStep_3_0 Force_CBF_monaural;

            public static readonly OvdAdaptationModeStep_3_0 Force_CBF_binaural;

            public static readonly OvdAdaptationModeStep_3_0 Automatic;
            
            /// <summary>
            /// Collection of all possible steps of OvdAdaptationModeStep_3_0.
            /// </summary>
            public static readonly Steps<OvdAdaptationModeStep_3_0> Steps;

            /// <summary>
            /// Explicit cast from int to OvdAdaptationModeStep_3_0
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator OvdAdaptationModeStep_3_0(int id)
            {
                // A raw 4 gives Automatic and a raw 0 gives Force_OV_training. No known step here
                // has an id outside 0 to 4.
                return OvdAdaptationModeStep_3_0.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to OvdAdaptationModeStep_3_0
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator OvdAdaptationModeStep_3_0(string name)
            {
                // Pass the spaced text, for example "Force CBF binaural". The field name
                // "Force_CBF_binaural" is a different string.
                return OvdAdaptationModeStep_3_0.Steps.GetStepByName(name);
            }

            /// <summary>
            /// The static constructor runs before the first use of any static member, including the
            /// cast operators. So Steps and every field are set before the first lookup.
            /// </summary>
            static OvdAdaptationModeStep_3_0()
            {
                // Each assignment's value is what gets passed, so every field is the same instance
                // as its entry in Steps. UnknownStepValue, with id -1, is created first.
                Steps = new Steps<OvdAdaptationModeStep_3_0>(
                    UnknownStepValue = new OvdAdaptationModeStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdAdaptationMode"),
                    Force_OV_training = new OvdAdaptationModeStep_3_0(0, "Force OV training"),
                    Force_FT_training = new OvdAdaptationModeStep_3_0(1, "Force FT training"),
                    Force_CBF_monaural = new OvdAdaptationModeStep_3_0(2, "Force CBF monaural"),
                    Force_CBF_binaural = new OvdAdaptationModeStep_3_0(3, "Force CBF binaural"),
                    Automatic = new OvdAdaptationModeStep_3_0(4, "Automatic"));
            }

            /// <summary>
            /// The constructor is private in a sealed class, so the only instances are the six
            /// built in the static constructor.
            /// </summary>
            private OvdAdaptationModeStep_3_0(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of OvdApplicationMode in Version 3.0 of OwnVoiceDetection
        /// </summary>
        public sealed class OvdApplicationModeStep_3_0 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly OvdApplicationModeStep_3_0 UnknownStepValue;

            /// <summary>
            /// There are two known steps: CompressionOnly is id 0 and NarrowFocusAndCompression is
            /// id 1. Here the step names equal the field names.
            /// </summary>
            public static readonly OvdApplicationModeStep_3_0 CompressionOnly;

            public static readonly OvdApplicationModeStep_3_0 NarrowFocusAndCompression;
            
            /// <summary>
            /// Collection of all possible steps of OvdApplicationModeStep_3_0.
            /// </summary>
            public static readonly Steps<OvdApplicationModeStep_3_0> Steps;

            /// <summary>
            /// Explicit cast from int to OvdApplicationModeStep_3_0
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator OvdApplicationModeStep_3_0(int id)
            {
                return OvdApplicationModeStep_3_0.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to OvdApplicationModeStep_3_0
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator OvdApplicationModeStep_3_0(string name)
            {
                return OvdApplicationModeStep_3_0.Steps.GetStepByName(name);
            }

            static OvdApplicationModeStep_3_0()
            {
                // The placeholder's name text holds the block, the version and the field. From
                // that text alone you can tell which type produced it.
                Steps = new Steps<OvdApplicationModeStep_3_0>(
                    UnknownStepValue = new OvdApplicationModeStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdApplicationMode"),
                    CompressionOnly = new OvdApplicationModeStep_3_0(0, "CompressionOnly"),
                    NarrowFocusAndCompression = new OvdApplicationModeStep_3_0(1, "NarrowFocusAndCompression"));
            }

            private OvdApplicationModeStep_3_0(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of OvdAvailable in Version 3.0 of OwnVoiceDetection
        /// </summary>
        public sealed class OvdAvailableStep_3_0 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly OvdAvailableStep_3_0 UnknownStepValue;

            /// <summary>
            /// The ids run No 0, Inactive 1, Yes 2, so Inactive sits between the other two. The
            /// step names are lowercase ("no", "inactive", "yes") and differ in case from the
            /// fields.
            /// </summary>
            public static readonly OvdAvailableStep_3_0 No;

            public static readonly OvdAvailableStep_3_0 Inactive;

            public static readonly OvdAvailableStep_3_0 Yes;
            
            /// <summary>
            /// Collection of all possible steps of OvdAvailableStep_3_0.
            /// </summary>
            public static readonly Steps<OvdAvailableStep_3_0> Steps;

            /// <summary>
            /// Explicit cast from int to OvdAvailableStep_3_0
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator OvdAvailableStep_3_0(int id)
            {
                return OvdAvailableStep_3_0.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to OvdAvailableStep_3_0
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator OvdAvailableStep_3_0(string name)
            {
                // Pass the lowercase text, for example "yes". Whether "Yes" also matches depends
                // on Steps.GetStepByName.
                return OvdAvailableStep_3_0.Steps.GetStepByName(name);
            }

            static OvdAvailableStep_3_0()
            {
                Steps = new Steps<OvdAvailableStep_3_0>(
                    UnknownStepValue = new OvdAvailableStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdAvailable"),
                    No = new OvdAvailableStep_3_0(0, "no"),
                    Inactive = new OvdAvailableStep_3_0(1, "inactive"),
                    Yes = new OvdAvailableStep_3_0(2, "yes"));
            }

            private OvdAvailableStep_3_0(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of OvdCurveIndex in Version 3.0 of OwnVoiceDetection
        /// </summary>
        public sealed class OvdCurveIndexStep_3_0 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly OvdCurveIndexStep_3_0 UnknownStepValue;

            /// <summary>
            /// Each id is one less than the number in the name: Curve1 has id 0 and Curve8 has id
            /// 7.
            /// </summary>
            public static readonly OvdCurveIndexStep_3_0 Curve1;

            public static readonly OvdCurveIndexStep_3_0 Curve2;

            public static readonly OvdCurveIndexStep_3_0 Curve3;

            public static readonly OvdCurveIndexStep_3_0 Curve4;

            public static readonly OvdCurveIndexStep_3_0 Curve5;

            public static readonly OvdCurveIndexStep_3_0 Curve6;

            public static readonly OvdCurveIndexStep_3_0 Curve7;

            public static readonly OvdCurveIndexStep_3_0 Curve8;
            
            /// <summary>
            /// Collection of all possible steps of OvdCurveIndexStep_3_0.
            /// </summary>
            public static readonly Steps<OvdCurveIndexStep_3_0> Steps;

            /// <summary>
            /// Explicit cast from int to OvdCurveIndexStep_3_0
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator OvdCurveIndexStep_3_0(int id)
            {
                // Example: (OvdCurveIndexStep_3_0)2 gives Curve3, the same step that
                // (OvdCurveIndexStep_3_0)"Curve3" gives.
                return OvdCurveIndexStep_3_0.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to OvdCurveIndexStep_3_0
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator OvdCurveIndexStep_3_0(string name)
            {
                return OvdCurveIndexStep_3_0.Steps.GetStepByName(name);
            }

            static OvdCurveIndexStep_3_0()
            {
                Steps = new Steps<OvdCurveIndexStep_3_0>(
                    UnknownStepValue = new OvdCurveIndexStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdCurveIndex"),
                    Curve1 = new OvdCurveIndexStep_3_0(0, "Curve1"),
                    Curve2 = new OvdCurveIndexStep_3_0(1, "Curve2"),
                    Curve3 = new OvdCurveIndexStep_3_0(2, "Curve3"),
                    Curve4 = new OvdCurveIndexStep_3_0(3, "Curve4"),
                    Curve5 = new OvdCurveIndexStep_3_0(4, "Curve5"),
                    Curve6 = new OvdCurveIndexStep_3_0(5, "Curve6"),
                    Curve7 = new OvdCurveIndexStep_3_0(6, "Curve7"),
                    Curve8 = new OvdCurveIndexStep_3_0(7, "Curve8"));
            }

            private OvdCurveIndexStep_3_0(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of OvdStrength in Version 3.0 of OwnVoiceDetection
        /// </summary>
        public sealed class OvdStrengthStep_3_0 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly OvdStrengthStep_3_0 UnknownStepValue;

            /// <summary>
            /// The offset is the same as for the curve index. Set1 has id 0 and Set8 has id 7, so a
            /// raw 4 is Set5.
            /// </summary>
            public static readonly OvdStrengthStep_3_0 Set1;

            public static readonly OvdStrengthStep_3_0 Set2;

            public static readonly OvdStrengthStep_3_0 Set3;

            public static readonly OvdStrengthStep_3_0 Set4;

            public static readonly OvdStrengthStep_3_0 Set5;

            public static readonly OvdStrengthStep_3_0 Set6;

            public static readonly OvdStrengthStep_3_0 Set7;

            public static readonly OvdStrengthStep_3_0 Set8;
            
            /// <summary>
            /// Collection of all possible steps of OvdStrengthStep_3_0.
            /// </summary>
            public static readonly Steps<OvdStrengthStep_3_0> Steps;

            /// <summary>
            /// Explicit cast from int to OvdStrengthStep_3_0
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator OvdStrengthStep_3_0(int id)
            {
                return OvdStrengthStep_3_0.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to OvdStrengthStep_3_0
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator OvdStrengthStep_3_0(string name)
            {
                // Pass the name text, such as "Set5". The id written as a string, "4", is not a
                // step name here.
                return OvdStrengthStep_3_0.Steps.GetStepByName(name);
            }

            static OvdStrengthStep_3_0()
            {
                Steps = new Steps<OvdStrengthStep_3_0>(
                    UnknownStepValue = new OvdStrengthStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdStrength"),
                    Set1 = new OvdStrengthStep_3_0(0, "Set1"),
                    Set2 = new OvdStrengthStep_3_0(1, "Set2"),
                    Set3 = new OvdStrengthStep_3_0(2, "Set3"),
                    Set4 = new OvdStrengthStep_3_0(3, "Set4"),
                    Set5 = new OvdStrengthStep_3_0(4, "Set5"),
                    Set6 = new OvdStrengthStep_3_0(5, "Set6"),
                    Set7 = new OvdStrengthStep_3_0(6, "Set7"),
                    Set8 = new OvdStrengthStep_3_0(7, "Set8"));
            }

            private OvdStrengthStep_3_0(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of OvdTrainingFinished in Version 3.0 of OwnVoiceDetection
        /// </summary>
        public sealed class OvdTrainingFinishedStep_3_0 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly OvdTrainingFinishedStep_3_0 UnknownStepValue;

            /// <summary>
            /// Running is id 0 and Not_running is id 1. The name for id 1 is "not running",
            /// lowercase with a space.
            /// </summary>
            public static readonly OvdTrainingFinishedStep_3_0 Running;

            public static readonly OvdTrainingFinishedStep_3_0 Not_running;
            
            /// <summary>
            /// Collection of all possible steps of OvdTrainingFinishedStep_3_0.
            /// </summary>
            public static readonly Steps<OvdTrainingFinishedStep_3_0> Steps;

            /// <summary>
            /// Explicit cast from int to OvdTrainingFinishedStep_3_0
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator OvdTrainingFinishedStep_3_0(int id)
            {
                // A raw 0 maps to Running and a raw 1 maps to Not_running.
                return OvdTrainingFinishedStep_3_0.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to OvdTrainingFinishedStep_3_0
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator OvdTrainingFinishedStep_3_0(string name)
            {
                return OvdTrainingFinishedStep_3_0.Steps.GetStepByName(name);
            }

            static OvdTrainingFinishedStep_3_0()
            {
                Steps = new Steps<OvdTrainingFinishedStep_3_0>(
                    UnknownStepValue = new OvdTrainingFinishedStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdTrainingFinished"),
                    Running = new OvdTrainingFinishedStep_3_0(0, "running"),
                    Not_running = new OvdTrainingFinishedStep_3_0(1, "not running"));
            }

            private OvdTrainingFinishedStep_3_0(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of CommandInput_OvdTrainingMode in Version 3.0 of OwnVoiceDetection
        /// </summary>
        public sealed class CommandInput_OvdTrainingModeStep_3_0 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly CommandInput_OvdTrainingModeStep_3_0 UnknownStepValue;

            /// <summary>
            /// Own_Voice is id 0 and Frontal_Target is id 1. Their names, "Own Voice" and "Frontal
            /// Target", use spaces where the fields use underscores.
            /// </summary>
            public static readonly CommandInput_OvdTrainingModeStep_3_0 Own_Voice;

            public static readonly CommandInput_OvdTrainingModeStep_3_0 Frontal_Target;
            
            /// <summary>
            /// Collection of all possible steps of CommandInput_OvdTrainingModeStep_3_0.
            /// </summary>
            public static readonly Steps<CommandInput_OvdTrainingModeStep_3_0> Steps;

            /// <summary>
            /// Explicit cast from int to CommandInput_OvdTrainingModeStep_3_0
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator CommandInput_OvdTrainingModeStep_3_0(int id)
            {
                return CommandInput_OvdTrainingModeStep_3_0.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to CommandInput_OvdTrainingModeStep_3_0
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator CommandInput_OvdTrainingModeStep_3_0(string name)
            {
                return CommandInput_OvdTrainingModeStep_3_0.Steps.GetStepByName(name);
            }

            static CommandInput_OvdTrainingModeStep_3_0()
            {
                // The placeholder's name text ends in "OvdTrainingMode", without the CommandInput_
                // prefix. A search for the class name will not find it.
                Steps = new Steps<CommandInput_OvdTrainingModeStep_3_0>(
                    UnknownStepValue = new CommandInput_OvdTrainingModeStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdTrainingMode"),
                    Own_Voice = new CommandInput_OvdTrainingModeStep_3_0(0, "Own Voice"),
                    Frontal_Target = new CommandInput_OvdTrainingModeStep_3_0(1, "Frontal Target"));
            }

            private CommandInput_OvdTrainingModeStep_3_0(int id, string name) : base(id, name) { }
		}
    }
}
