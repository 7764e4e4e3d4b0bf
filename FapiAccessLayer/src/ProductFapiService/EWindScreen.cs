
namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// Wraps the EWindScreen service (ID 10) and holds one parameter set, one request builder and
	/// one setting viewer for each service version. The class-level Service field declares 2.0 as
	/// the current version, while 1.0 stays available for devices that report the older version.
	/// </summary>
	public class EWindScreen : FapiAccessLayer.ProductFapiConfiguration.EWindScreen
	{
	    #region Service specific code
		
		/// <summary>
		/// The FAPI service definition
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("EWindScreen", 10,
			new System.Version("2.0"));
	    #endregion
		/// <summary>
		/// FAPI parameters to be used to compose the FAPI request
		/// </summary>
		public static class Parameters_1_0
		{
	    #region Service specific code2
			/// <summary>
			/// FAPI parameter BwncEnable.
			/// Enables or disables wind noise cancellation functionality (BWNC). The wind environment is determined by environment detection system (EDS).
			/// </summary>
	        public static readonly FapiParameter BwncEnable = new FapiParameter(
				new NumericFapiParameterID(10, 2, FapiParameterType.ClientInput),
	            new NamedFapiParameterID("EWindScreen", "BwncEnable") );
			/// <summary>
			/// FAPI parameter EWindScreenEnable.
			/// Enables or disables e-wind screen (EWS) functionality.
			/// </summary>
	        public static readonly FapiParameter EWindScreenEnable = new FapiParameter(
				new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput),
	            new NamedFapiParameterID("EWindScreen", "EWindScreenEnable") );
			/// <summary>
			/// FAPI parameter EWindScreenStrength.
			/// Sets e-wind screen strength.
			/// </summary>
	        public static readonly FapiParameter EWindScreenStrength = new FapiParameter(
				new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput),
	            new NamedFapiParameterID("EWindScreen", "EWindScreenStrength") );
	    #endregion
		}

		/// <summary>
		/// Version 1.0 carries BwncEnable as parameter 2, and version 2.0 has no such parameter.
		/// Code written against Communication_2_0 therefore cannot read or write BWNC at all.
		/// </summary>
		[ImplementsService(Name="EWindScreen", ID=10, Version="1.0", IsReleased=true)]
		public class Communication_1_0 : FapiCommunication
		{
	    #region Service specific code3
			/// <summary>
			/// Each Get or Set call only queues a read or write on the shared request builder and
			/// returns this, so several calls can be chained into one request. Nothing is sent to
			/// the device here.
			/// </summary>
			public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}
			/// <summary>
			/// Enables or disables wind noise cancellation functionality (BWNC). The wind environment is determined by environment detection system (EDS).
			/// </summary>
			public virtual Communication_1_0 GetBwncEnable(int program)
			{
				// The arguments are service 10, parameter 2 and what appears to be a size of 1,
				// read for a single program. The numeric ID must match Parameters_1_0.BwncEnable
				// and the viewer's accessor, or reads and writes would address different values.
				RequestBuilder.ReadScalar(10, 2, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Enables or disables wind noise cancellation functionality (BWNC). The wind environment is determined by environment detection system (EDS).
			/// </summary>
			public virtual Communication_1_0 SetBwncEnable(EnabledDisabledStep bwncEnable, int program)
			{
				// The typed step is cast to the base Step before it is handed to the builder. Only
				// members of EnabledDisabledStep can reach the device through this overload.
				RequestBuilder.WriteScalar(10, 2, 1, FapiParameterType.ClientInput, program, (FapiDataTypes.Step)bwncEnable);
				return this;
			}
			/// <summary>
			/// Enables or disables e-wind screen (EWS) functionality.
			/// </summary>
			public virtual Communication_1_0 GetEWindScreenEnable(int program)
			{
				RequestBuilder.ReadScalar(10, 0, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Enables or disables e-wind screen (EWS) functionality.
			/// </summary>
			public virtual Communication_1_0 SetEWindScreenEnable(EnabledDisabledStep ewindScreenEnable, int program)
			{
				RequestBuilder.WriteScalar(10, 0, 1, FapiParameterType.ClientInput, program, (FapiDataTypes.Step)ewindScreenEnable);
				return this;
			}
			/// <summary>
			/// Sets e-wind screen strength.
			/// </summary>
			public virtual Communication_1_0 GetEWindScreenStrength(int program)
			{
				// Strength is sent with size 2, while the enable flags use 1. This value must stay
				// the same in Get and Set and in both service versions, because parameter ID 1 is
				// shared.
				RequestBuilder.ReadScalar(10, 1, 2, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Sets e-wind screen strength.
			/// </summary>
			public virtual Communication_1_0 SetEWindScreenStrength(FapiAccessLayer.ProductFapiConfiguration.EWindScreen.EWindScreenStrengthStep_1_0 ewindScreenStrength, int program)
			{
				// Version 1.0 takes EWindScreenStrengthStep_1_0 and version 2.0 takes its own step
				// type. The allowed strength steps can therefore differ between versions even
				// though the parameter ID is the same.
				RequestBuilder.WriteScalar(10, 1, 2, FapiParameterType.ClientInput, program, (FapiDataTypes.Step)ewindScreenStrength);
				return this;
			}
	    #endregion
		}

		/// <summary>
		/// A rule compatible setting viewer
		/// </summary>
		[ImplementsService(Name="EWindScreen", ID=10, Version="1.0", IsReleased=true)]
		public class SettingViewer_1_0 : FapiSettingViewer
		{
	    #region Service specific code4
			/// <summary>
			/// The base class receives the request and the callback in the opposite order from this
			/// constructor's parameters. Each accessor reads one parameter ID out of the given
			/// request and passes any value outside its Steps list to unknownStepCallback.
			/// </summary>
			public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) :
				base(fapiRequest, unknownStepCallback)
			{
				// The accessors are program dependent, matching the program argument taken by the
				// Communication methods for the same IDs.
				BwncEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 2, FapiParameterType.ClientInput), EnabledDisabledStep.Steps),
					unknownStepCallback);
				EWindScreenEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput), EnabledDisabledStep.Steps),
					unknownStepCallback);
				EWindScreenStrength = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.EWindScreen.EWindScreenStrengthStep_1_0>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.EWindScreen.EWindScreenStrengthStep_1_0.Steps),
					unknownStepCallback);
			}

			/// <summary>
			/// Enables or disables wind noise cancellation functionality (BWNC). The wind environment is determined by environment detection system (EDS).
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> BwncEnable
			{
				// This property is get-only and is set once in the constructor, so the viewer
				// always reflects the request it was built with.
				get;
			}
			/// <summary>
			/// Enables or disables e-wind screen (EWS) functionality.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> EWindScreenEnable
			{
				get;
			}
			/// <summary>
			/// Sets e-wind screen strength.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.EWindScreen.EWindScreenStrengthStep_1_0> EWindScreenStrength
			{
				get;
			}
	    #endregion
		}
		/// <summary>
		/// FAPI parameters to be used to compose the FAPI request
		/// </summary>
		public static class Parameters_2_0
		{
	    #region Service specific code5
			/// <summary>
			/// FAPI parameter EWindScreenEnable.
			/// Enables or disables e-wind screen (EWS) functionality.
			/// </summary>
	        public static readonly FapiParameter EWindScreenEnable = new FapiParameter(
				new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput),
	            new NamedFapiParameterID("EWindScreen", "EWindScreenEnable") );
			/// <summary>
			/// FAPI parameter EWindScreenStrength.
			/// Sets e-wind screen strength.
			/// </summary>
	        public static readonly FapiParameter EWindScreenStrength = new FapiParameter(
				new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput),
	            new NamedFapiParameterID("EWindScreen", "EWindScreenStrength") );
	    #endregion
		}

		/// <summary>
		/// Version 2.0 exposes only parameters 0 and 1. Parameter 2 is absent from this version.
		/// </summary>
		[ImplementsService(Name="EWindScreen", ID=10, Version="2.0", IsReleased=true)]
		public class Communication_2_0 : FapiCommunication
		{
	    #region Service specific code6
			public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}
			/// <summary>
			/// Enables or disables e-wind screen (EWS) functionality.
			/// </summary>
			public virtual Communication_2_0 GetEWindScreenEnable(int program)
			{
				// The service ID, parameter ID and size are kept identical to version 1.0, so both
				// versions address the same stored value.
				RequestBuilder.ReadScalar(10, 0, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Enables or disables e-wind screen (EWS) functionality.
			/// </summary>
			public virtual Communication_2_0 SetEWindScreenEnable(EnabledDisabledStep ewindScreenEnable, int program)
			{
				RequestBuilder.WriteScalar(10, 0, 1, FapiParameterType.ClientInput, program, (FapiDataTypes.Step)ewindScreenEnable);
				return this;
			}
			/// <summary>
			/// Sets e-wind screen strength.
			/// </summary>
			public virtual Communication_2_0 GetEWindScreenStrength(int program)
			{
				RequestBuilder.ReadScalar(10, 1, 2, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Sets e-wind screen strength.
			/// </summary>
			public virtual Communication_2_0 SetEWindScreenStrength(FapiAccessLayer.ProductFapiConfiguration.EWindScreen.EWindScreenStrengthStep_2_0 ewindScreenStrength, int program)
			{
				RequestBuilder.WriteScalar(10, 1, 2, FapiParameterType.ClientInput, program, (FapiDataTypes.Step)ewindScreenStrength);
				return this;
			}
	    #endregion
		}

		/// <summary>
		/// A rule compatible setting viewer
		/// </summary>
		[ImplementsService(Name="EWindScreen", ID=10, Version="2.0", IsReleased=true)]
		public class SettingViewer_2_0 : FapiSettingViewer
		{
	    #region Service specific code7
			/// <summary>
			/// This constructor mirrors SettingViewer_1_0 but builds accessors only for the two
			/// parameters that exist in version 2.0.
			/// </summary>
			public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) :
				base(fapiRequest, unknownStepCallback)
			{
				EWindScreenEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput), EnabledDisabledStep.Steps),
					unknownStepCallback);
				EWindScreenStrength = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.EWindScreen.EWindScreenStrengthStep_2_0>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.EWindScreen.EWindScreenStrengthStep_2_0.Steps),
					unknownStepCallback);
			}

			/// <summary>
			/// Enables or disables e-wind screen (EWS) functionality.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> EWindScreenEnable
			{
				get;
			}
			/// <summary>
			/// Sets e-wind screen strength.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.EWindScreen.EWindScreenStrengthStep_2_0> EWindScreenStrength
			{
				get;
			}
	    #endregion
		}

	}

}
