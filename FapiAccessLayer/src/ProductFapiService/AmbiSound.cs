#region Using Directives

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Diagnostics.CodeAnalysis;

#endregion


namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// The nested types all use service ID 37 and version 1.0. Every numeric ID in the parameter
    /// table, the communication calls and the setting viewer must match those values and each
    /// other. If one side changes, the other sides must change with it, or reads and writes will
    /// address a different parameter.
    /// </summary>
    public class AmbiSound : FapiAccessLayer.ProductFapiConfiguration.AmbiSound
    {

        #region Public Constructors

        /// <summary>
        /// This public parameterless constructor stays because the class adds no state of its own.
        /// It only groups the service descriptor, the parameter table, the communication class and
        /// the setting viewer.
        /// </summary>
        public AmbiSound()
        {
        }

        #endregion


        #region Public Static Fields

        /// <summary>
        ///   This field provides access to the FAPI service <see cref="AmbiSound" />.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Readability.")]
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("AmbiSound", 37, new System.Version("1.0"));

        #endregion
        #region Static Fields Holder

        /// <summary>
        ///   This class provides access to the parameters contained in the FAPI service <see cref="AmbiSound" />.
        /// </summary>
        public static class Parameters_1_0
        {
            #region Public Static Fields

            /// <summary>
            ///   Property <c>AmbiSoundEnable</c>
            /// </summary>
            public static readonly FapiParameter AmbiSoundEnable =
                new FapiParameter
                (
                    new NumericFapiParameterID(37, 4, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AmbiSound", "AmbiSoundEnable")
                );

            /// <summary>
            ///   Property <c>AmbiSoundGlobalEnable</c>
            /// </summary>
            public static readonly FapiParameter AmbiSoundGlobalEnable =
                new FapiParameter
                (
                    new NumericFapiParameterID(37, 3, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AmbiSound", "AmbiSoundGlobalEnable")
                );

            /// <summary>
            ///   Property <c>AmbiSoundLevelMeterConfig</c>
            /// </summary>
            public static readonly FapiParameter AmbiSoundLevelMeterConfig =
                new FapiParameter
                (
                    new NumericFapiParameterID(37, 0, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AmbiSound", "AmbiSoundLevelMeterConfig")
                );

            /// <summary>
            ///   Property <c>AmbiSoundNoiseFloorThreshold</c>
            /// </summary>
            public static readonly FapiParameter AmbiSoundNoiseFloorThreshold =
                new FapiParameter
                (
                    new NumericFapiParameterID(37, 1, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AmbiSound", "AmbiSoundNoiseFloorThreshold")
                );

            /// <summary>
            ///   Property <c>AmbiSoundOffset</c>
            /// </summary>
            public static readonly FapiParameter AmbiSoundOffset =
                new FapiParameter
                (
                    new NumericFapiParameterID(37, 2, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AmbiSound", "AmbiSoundOffset")
                );

            #endregion
        }
        #endregion
        #region Communication

        /// <summary>
        ///   This class provides direct communication with the FAPI service <see cref="AmbiSound" />.
        /// </summary>
        [ImplementsService(Name = "AmbiSound", ID = 37, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiCommunication
        {
            #region Public Constructors

            /// <summary>
            /// The request builder is passed to the base class and reached through RequestBuilder.
            /// Each Get and Set method below only hands one scalar read or write to that builder,
            /// so nothing here runs the exchange itself.
            /// </summary>
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #endregion
            #region Public Methods

            /// <summary>
            ///   This function reads the value of the parameter 'AmbiSoundEnable' of the FAPI service
            ///   'AmbiSound' (ID 37) from the server.
            /// </summary>
            /// <param name='program'>
            ///   program the setting belongs to
            /// </param>
            public virtual Communication_1_0 GetAmbiSoundEnable(int program)
            {
                // The arguments are service 37 and parameter 4, matching
                // Parameters_1_0.AmbiSoundEnable, followed by the value 1 and the program index.
                // SetAmbiSoundEnable passes the same first three numbers, and the read and the
                // write must keep them equal. Returning this lets callers chain several requests
                // on one builder.
                RequestBuilder.ReadScalar(37, 4, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   This function sets the value of the parameter 'AmbiSoundEnable' of the FAPI
            ///   service 'AmbiSound' (ID 37) to a specified value.
            /// </summary>
            /// <param name='ambiSoundEnable'>
            ///   New value
            /// </param>
            /// <param name='program'>
            ///   program the setting belongs to
            /// </param>
            public virtual Communication_1_0 SetAmbiSoundEnable(OnOffLowercaseStep ambiSoundEnable, int program)
            {
                // The numbers are the same as in GetAmbiSoundEnable. The program index comes
                // before the new value here, so the value is written to that one program only.
                RequestBuilder.WriteScalar(37, 4, 1, FapiParameterType.ClientInput, program, ambiSoundEnable);
                return this;
            }

            /// <summary>
            ///   This function reads the value of the parameter 'AmbiSoundGlobalEnable' of the
            ///   FAPI service 'AmbiSound' (ID 37) from the server.
            /// </summary>
            public virtual Communication_1_0 GetAmbiSoundGlobalEnable()
            {
                // Parameter 3 is the global switch and takes no program argument. This is why the
                // setting viewer exposes it through a ReadOnlyStepParameterAccessor instead of a
                // program-dependent one. Adding a program here would have to be mirrored there.
                RequestBuilder.ReadScalar(37, 3, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   This function sets the value of the parameter 'AmbiSoundGlobalEnable' of the
            ///   FAPI service 'AmbiSound' (ID 37) to a specified value.
            /// </summary>
            /// <param name='ambiSoundGlobalEnable'>
            ///   New value
            /// </param>
            public virtual Communication_1_0 SetAmbiSoundGlobalEnable(OnOffLowercaseStep ambiSoundGlobalEnable)
            {
                // This call uses the same three numbers as GetAmbiSoundGlobalEnable but has no
                // program index. The value applies to the whole device setting rather than to one
                // program.
                RequestBuilder.WriteScalar(37, 3, 1, FapiParameterType.ClientInput, ambiSoundGlobalEnable);
                return this;
            }

            /// <summary>
            ///   This function reads the value of the parameter 'AmbiSoundLevelMeterConfig' of
            ///   the FAPI service 'AmbiSound' (ID 37) from the server.
            /// </summary>
            /// <param name='program'>
            ///   program the setting belongs to
            /// </param>
            public virtual Communication_1_0 GetAmbiSoundLevelMeterConfig(int program)
            {
                // The level-meter configuration is parameter 0, with 3 as the third argument. This
                // differs from the value 1 used by the on/off switches.
                // SetAmbiSoundLevelMeterConfig must use the same 0 and 3.
                RequestBuilder.ReadScalar(37, 0, 3, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   This function sets the value of the parameter 'AmbiSoundLevelMeterConfig' of
            ///   the FAPI service 'AmbiSound' (ID 37) to a specified value.
            /// </summary>
            /// <param name='ambiSoundLevelMeterConfig'>
            ///   New value
            /// </param>
            /// <param name='program'>
            ///   program the setting belongs to
            /// </param>
            public virtual Communication_1_0 SetAmbiSoundLevelMeterConfig(AmbiSoundLevelMeterConfigStep_1_0 ambiSoundLevelMeterConfig, int program)
            {
                // The numbers must match GetAmbiSoundLevelMeterConfig. The allowed values come
                // from AmbiSoundLevelMeterConfigStep_1_0, not from a plain number.
                RequestBuilder.WriteScalar(37, 0, 3, FapiParameterType.ClientInput, program, ambiSoundLevelMeterConfig);
                return this;
            }

            /// <summary>
            ///   This function reads the value of the parameter 'AmbiSoundNoiseFloorThreshold'
            ///   of the FAPI service 'AmbiSound' (ID 37) from the server.
            /// </summary>
            /// <param name='program'>
            ///   program the setting belongs to
            /// </param>
            public virtual Communication_1_0 GetAmbiSoundNoiseFloorThreshold(int program)
            {
                // The noise-floor threshold is parameter 1, with 2 as the third argument. The
                // offset below uses the same 2 but is parameter 2. Mixing up the two IDs would
                // silently read the other setting.
                RequestBuilder.ReadScalar(37, 1, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   This function sets the value of the parameter 'AmbiSoundNoiseFloorThreshold'
            ///   of the FAPI service 'AmbiSound' (ID 37) to a specified value.
            /// </summary>
            /// <param name='ambiSoundNoiseFloorThreshold'>
            ///   New value
            /// </param>
            /// <param name='program'>
            ///   program the setting belongs to
            /// </param>
            public virtual Communication_1_0 SetAmbiSoundNoiseFloorThreshold(AmbiSoundNoiseFloorThresholdStep_1_0 ambiSoundNoiseFloorThreshold, int program)
            {
                // The numbers must match GetAmbiSoundNoiseFloorThreshold, and the value is
                // restricted to AmbiSoundNoiseFloorThresholdStep_1_0.
                RequestBuilder.WriteScalar(37, 1, 2, FapiParameterType.ClientInput, program, ambiSoundNoiseFloorThreshold);
                return this;
            }

            /// <summary>
            ///   This function reads the value of the parameter 'AmbiSoundOffset' of the FAPI
            ///   service 'AmbiSound' (ID 37) from the server.
            /// </summary>
            /// <param name='program'>
            ///   program the setting belongs to
            /// </param>
            public virtual Communication_1_0 GetAmbiSoundOffset(int program)
            {
                // The offset is parameter 2, with 2 as the third argument. This is the same third
                // argument as the threshold, so only the parameter ID tells the two apart.
                RequestBuilder.ReadScalar(37, 2, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   This function sets the value of the parameter 'AmbiSoundOffset' of the FAPI
            ///   service 'AmbiSound' (ID 37) to a specified value.
            /// </summary>
            /// <param name='ambiSoundOffset'>
            ///   New value
            /// </param>
            /// <param name='program'>
            ///   program the setting belongs to
            /// </param>
            public virtual Communication_1_0 SetAmbiSoundOffset(AmbiSoundOffsetStep_1_0 ambiSoundOffset, int program)
            {
                // The numbers must match GetAmbiSoundOffset. The value is restricted to
                // AmbiSoundOffsetStep_1_0 and is written to the given program.
                RequestBuilder.WriteScalar(37, 2, 2, FapiParameterType.ClientInput, program, ambiSoundOffset);
                return this;
            }

            #endregion
        }
        #endregion
        #region Setting Viewer

        /// <summary>
        ///   This class provides access to the setting of the  FAPI service
        ///   <see cref="AmbiSound" />.
        /// </summary>
        [ImplementsService(Name = "AmbiSound", ID = 37, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
        
            #region Public Constructors

            /// <summary>
            ///   Initializes an instance of class <see cref="AmbiSound.SettingViewer_1_0" />.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Each accessor reads from the supplied fapiRequest, using the same numeric ID as
                // the matching communication method. The Steps list of the step type defines which
                // raw values map to known steps, and unknownStepCallback is handed to every
                // accessor for the values that do not. This accessor is program dependent because
                // the per-program switch is read with a program index.
                AmbiSoundEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(37, 4, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // The global switch uses the non-program accessor, which mirrors
                // GetAmbiSoundGlobalEnable having no program argument.
                AmbiSoundGlobalEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(37, 3, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Parameter 0 is read with the AmbiSoundLevelMeterConfigStep_1_0 steps, the same
                // type SetAmbiSoundLevelMeterConfig accepts.
                AmbiSoundLevelMeterConfig = new ReadOnlyProgramDependentStepParameterAccessor<AmbiSoundLevelMeterConfigStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(37, 0, FapiParameterType.ClientInput), AmbiSoundLevelMeterConfigStep_1_0.Steps), unknownStepCallback);
                // Parameter 1 is paired with the threshold steps. Swapping this ID with the
                // offset's ID 2 on the next line would decode each value with the other
                // parameter's steps.
                AmbiSoundNoiseFloorThreshold = new ReadOnlyProgramDependentStepParameterAccessor<AmbiSoundNoiseFloorThresholdStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(37, 1, FapiParameterType.ClientInput), AmbiSoundNoiseFloorThresholdStep_1_0.Steps), unknownStepCallback);
                // Parameter 2 is paired with the offset steps. All five accessors are built once
                // here, and the get-only properties below never change afterwards.
                AmbiSoundOffset = new ReadOnlyProgramDependentStepParameterAccessor<AmbiSoundOffsetStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(37, 2, FapiParameterType.ClientInput), AmbiSoundOffsetStep_1_0.Steps), unknownStepCallback);
            }

            #endregion

            #region Properties

            /// <summary>
            ///   Gets the accessor object of the parameter 'AmbiSoundEnable' of the FAPI service
            ///   'AmbiSound' (ID 37).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AmbiSoundEnable { get; }

            /// <summary>
            ///   Gets the accessor object of the parameter 'AmbiSoundGlobalEnable' of the FAPI
            ///   service 'AmbiSound' (ID 37).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> AmbiSoundGlobalEnable { get; }

            /// <summary>
            ///   Gets the accessor object of the parameter 'AmbiSoundLevelMeterConfig' of the
            ///   FAPI service 'AmbiSound' (ID 37).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<AmbiSoundLevelMeterConfigStep_1_0> AmbiSoundLevelMeterConfig { get; }

            /// <summary>
            ///   Gets the accessor object of the parameter 'AmbiSoundNoiseFloorThreshold' of
            ///   the FAPI service 'AmbiSound' (ID 37).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<AmbiSoundNoiseFloorThresholdStep_1_0> AmbiSoundNoiseFloorThreshold { get; }

            /// <summary>
            ///   Gets the accessor object of the parameter 'AmbiSoundOffset' of the FAPI service
            ///   'AmbiSound' (ID 37).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<AmbiSoundOffsetStep_1_0> AmbiSoundOffset { get; }

            #endregion
        }
        #endregion
    }
}
