/*
 * Describes feature service 22 at version 1.0 and offers two ways to reach its three parameters.
 * Communication_1_0 turns typed get and set calls into ReadScalar and WriteScalar requests on the
 * IFapiRequestBuilder held by its base class. SettingViewer_1_0 reads the same parameters back out
 * of an already serialized FapiRequest through read-only step accessors. The Parameters_1_0
 * descriptors, the requests and the accessors all address a parameter by service 22, a parameter
 * number and a FapiParameterType, and number 0 appears twice: only the type separates the client
 * input from the client output. All three parameters are program dependent, so every request and
 * every accessor here works with a program index.
 */
namespace FapiAccessLayer.ProductFapiService
{
	//! <summary>OpenVentOptimization 22.1</summary>
	public class OpenVentOptimization : global::FapiAccessLayer.ProductFapiConfiguration.OpenVentOptimization
	{
		//! <summary>OpenVentOptimization service version 22.1</summary>
		public static readonly global::FapiAccessLayer.FapiServiceVersion Service = new global::FapiAccessLayer.FapiServiceVersion("OpenVentOptimization", 22, new global::System.Version (1,0));

		//! <summary>OpenVentOptimization 22.1 parameters</summary>
		public static class Parameters_1_0
		{
			/// <summary>Parameter DeactivateGainChannelsForOpenVentOpt</summary>
			/// <remarks>Client Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter DeactivateGainChannelsForOpenVentOpt = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (22, 0, global::FapiAccessLayer.FapiParameterType.ClientInput), new global::FapiAccessLayer.NamedFapiParameterID ("OpenVentOptimization", "DeactivateGainChannelsForOpenVentOpt"));

			/// <summary>Parameter NumberOfDeactivatedChannelsForOpenVentOpt</summary>
			/// <remarks>Client Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter NumberOfDeactivatedChannelsForOpenVentOpt = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (22, 1, global::FapiAccessLayer.FapiParameterType.ClientInput), new global::FapiAccessLayer.NamedFapiParameterID ("OpenVentOptimization", "NumberOfDeactivatedChannelsForOpenVentOpt"));

			/// <summary>Parameter OpenVentOptimizationAvailability</summary>
			/// <remarks>Client Output</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OpenVentOptimizationAvailability = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (22, 0, global::FapiAccessLayer.FapiParameterType.ClientOutput), new global::FapiAccessLayer.NamedFapiParameterID ("OpenVentOptimization", "OpenVentOptimizationAvailability"));

		}

		//! <summary>OpenVentOptimization 22.1 Communication Alias</summary>
		[ global::FapiAccessLayer.ImplementsService(Name = "OpenVentOptimization", ID = 22, Version = "1.0", IsReleased = true) ]
		public class Communication_1_0 : global::FapiAccessLayer.FapiCommunication
		{
			//! <summary>Alias Communication_1_0 constructor</summary>
			//! <param name="fapiRequestBuilder">IFapiRequestBuilder object to communicate with Fapi layer</param>
			public Communication_1_0(global::FapiAccessLayer.IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			/// <summary>DeactivateGainChannelsForOpenVentOpt [Client Input] (Set/Reset requests)</summary>
			/// <param name="program">Program index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_1_0 GetDeactivateGainChannelsForOpenVentOpt(int program)
			{
				// Reads client input 0 of service 22 for one program, with the program index as
				// the last argument. The leading values 22, 0 and 1 are the same ones
				// SetDeactivateGainChannelsForOpenVentOpt passes; if a getter and its setter
				// disagree on any of them, they address different data.
				RequestBuilder.ReadScalar(22, 0, 1, global::FapiAccessLayer.FapiParameterType.ClientInput, program);
				// Returning the same instance lets a caller chain requests, for example
				// GetDeactivateGainChannelsForOpenVentOpt(0).GetOpenVentOptimizationAvailability(0),
				// and every call in the chain goes to the one RequestBuilder of the base class.
				return this;
			}


			/// <summary>DeactivateGainChannelsForOpenVentOpt [Client Input] (Set/Reset requests)</summary>
			/// <param name="deactivateGainChannelsForOpenVentOpt">deactivateGainChannelsForOpenVentOpt value</param>
			/// <param name="program">Program index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_1_0 SetDeactivateGainChannelsForOpenVentOpt(global::FapiAccessLayer.YesNoLowercaseStep deactivateGainChannelsForOpenVentOpt, int program)
			{
				// The YesNoLowercaseStep value is handed to WriteScalar as it is, so turning it
				// into a stored value is left to the request builder. In writes the program index
				// comes before the value, while in ReadScalar it is the last argument.
				RequestBuilder.WriteScalar(22, 0, 1, global::FapiAccessLayer.FapiParameterType.ClientInput, program, deactivateGainChannelsForOpenVentOpt);
				// The same instance is returned so that a write can be followed in one chain, for
				// instance by a read of the value just written.
				return this;
			}


			/// <summary>NumberOfDeactivatedChannelsForOpenVentOpt [Client Input] (Set/Reset requests)</summary>
			/// <param name="program">Program index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_1_0 GetNumberOfDeactivatedChannelsForOpenVentOpt(int program)
			{
				// Parameter 1 uses 3 as its third argument, where the yes/no parameter 0 uses 1.
				// The value is fixed per parameter and is repeated exactly in the matching setter.
				RequestBuilder.ReadScalar(22, 1, 3, global::FapiAccessLayer.FapiParameterType.ClientInput, program);
				return this;
			}


			/// <summary>NumberOfDeactivatedChannelsForOpenVentOpt [Client Input] (Set/Reset requests)</summary>
			/// <param name="numberOfDeactivatedChannelsForOpenVentOpt">numberOfDeactivatedChannelsForOpenVentOpt value</param>
			/// <param name="program">Program index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_1_0 SetNumberOfDeactivatedChannelsForOpenVentOpt(global::FapiAccessLayer.ProductFapiConfiguration.OpenVentOptimization.NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 numberOfDeactivatedChannelsForOpenVentOpt, int program)
			{
				// The argument is typed as NumberOfDeactivatedChannelsForOpenVentOptStep_1_0, so
				// only values of that step type can be written here. The same type supplies the
				// Steps table that SettingViewer_1_0 uses to decode this parameter.
				RequestBuilder.WriteScalar(22, 1, 3, global::FapiAccessLayer.FapiParameterType.ClientInput, program, numberOfDeactivatedChannelsForOpenVentOpt);
				return this;
			}


			/// <summary>OpenVentOptimizationAvailability [Client Output] (Get requests)</summary>
			/// <param name="program">Program index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_1_0 GetOpenVentOptimizationAvailability(int program)
			{
				// Client output 0 shares parameter number 0 with
				// DeactivateGainChannelsForOpenVentOpt, and passing ClientOutput instead of
				// ClientInput is what selects the availability value. This class has no setter for
				// it.
				RequestBuilder.ReadScalar(22, 0, 1, global::FapiAccessLayer.FapiParameterType.ClientOutput, program);
				return this;
			}

		}

		//! <summary>OpenVentOptimization 22.1 SettingViewer Alias</summary>
		[ global::FapiAccessLayer.ImplementsService(Name = "OpenVentOptimization", ID = 22, Version = "1.0", IsReleased = true) ]
		public class SettingViewer_1_0 : global::FapiAccessLayer.FapiSettingViewer
		{
			//! <summary>Alias SettingViewer_1_0 constructor</summary>
			//! <param name="unknownStepCallback">IUnknownStepCallback object to report unknown steps to client</param>
			//! <param name="fapiRequest">FapiRequest object to access FapiParameter values from serialized fapi data</param>
			public SettingViewer_1_0(global::FapiAccessLayer.IUnknownStepCallback unknownStepCallback, global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Each accessor pairs the serialized request with the parameter's numeric ID and
				// the Steps table of its step type; the unknownStepCallback is passed on for
				// reporting unknown steps. The base constructor receives fapiRequest first and the
				// callback second, which is the reverse of this constructor's own parameter order.
				// The properties are get-only and are set here once, all reading from the same
				// fapiRequest.
				DeactivateGainChannelsForOpenVentOpt = new global::FapiAccessLayer.ReadOnlyProgramDependentStepParameterAccessor<global::FapiAccessLayer.YesNoLowercaseStep>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (22, 0, global::FapiAccessLayer.FapiParameterType.ClientInput), global::FapiAccessLayer.YesNoLowercaseStep.Steps ), unknownStepCallback );
				// The generic type argument and the Steps table must name the same step type. Here
				// both are NumberOfDeactivatedChannelsForOpenVentOptStep_1_0, which matches the
				// type that SetNumberOfDeactivatedChannelsForOpenVentOpt accepts.
				NumberOfDeactivatedChannelsForOpenVentOpt = new global::FapiAccessLayer.ReadOnlyProgramDependentStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OpenVentOptimization.NumberOfDeactivatedChannelsForOpenVentOptStep_1_0>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (22, 1, global::FapiAccessLayer.FapiParameterType.ClientInput), global::FapiAccessLayer.ProductFapiConfiguration.OpenVentOptimization.NumberOfDeactivatedChannelsForOpenVentOptStep_1_0.Steps ), unknownStepCallback );
				// Availability is decoded through EnabledDisabledStep, a different step type from
				// the YesNoLowercaseStep used for client input 0, even though both use parameter
				// number 0. The ClientOutput type keeps the two IDs apart.
				OpenVentOptimizationAvailability = new global::FapiAccessLayer.ReadOnlyProgramDependentStepParameterAccessor<global::FapiAccessLayer.EnabledDisabledStep>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (22, 0, global::FapiAccessLayer.FapiParameterType.ClientOutput), global::FapiAccessLayer.EnabledDisabledStep.Steps ), unknownStepCallback );
			}

			/// <summary>DeactivateGainChannelsForOpenVentOpt[Client Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OpenVentOptimization.DeactivateGainChannelsForOpenVentOpt"/> for detailed information.</remarks>
			/// <value>DeactivateGainChannelsForOpenVentOpt value</value>
			public virtual global::FapiAccessLayer.ReadOnlyProgramDependentStepParameterAccessor<global::FapiAccessLayer.YesNoLowercaseStep> DeactivateGainChannelsForOpenVentOpt { get; }

			/// <summary>NumberOfDeactivatedChannelsForOpenVentOpt[Client Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OpenVentOptimization.NumberOfDeactivatedChannelsForOpenVentOpt"/> for detailed information.</remarks>
			/// <value>NumberOfDeactivatedChannelsForOpenVentOpt value</value>
			public virtual global::FapiAccessLayer.ReadOnlyProgramDependentStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OpenVentOptimization.NumberOfDeactivatedChannelsForOpenVentOptStep_1_0> NumberOfDeactivatedChannelsForOpenVentOpt { get; }

			/// <summary>OpenVentOptimizationAvailability[Client Output] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OpenVentOptimization.OpenVentOptimizationAvailability"/> for detailed information.</remarks>
			/// <value>OpenVentOptimizationAvailability value</value>
			public virtual global::FapiAccessLayer.ReadOnlyProgramDependentStepParameterAccessor<global::FapiAccessLayer.EnabledDisabledStep> OpenVentOptimizationAvailability { get; }

		}
	}
}
