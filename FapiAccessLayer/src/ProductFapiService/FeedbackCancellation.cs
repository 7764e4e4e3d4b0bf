
namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// Wraps the FeedbackCancellation service (ID 11) with a parameter set, a request builder and a
	/// viewer for versions 1.0 and 2.0, and declares 2.0 as the current version. Parameters of type
	/// ClientInput are per program, while ProductInput parameters take no program argument.
	/// </summary>
	public class FeedbackCancellation : FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation
	{
	    #region Service specific code
		
		/// <summary>
		/// The FAPI service definition
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("FeedbackCancellation", 11,
			new System.Version("2.0"));
	    #endregion
		/// <summary>
		/// FAPI parameters to be used to compose the FAPI request
		/// </summary>
		public static class Parameters_1_0
		{
	    #region Service specific code2
			/// <summary>
			/// FAPI parameter FbcEnable.
			/// Enables or disables the feedback cancellation (FBC) function.
			/// </summary>
	        public static readonly FapiParameter FbcEnable = new FapiParameter(
				new NumericFapiParameterID(11, 0, FapiParameterType.ClientInput),
	            new NamedFapiParameterID("FeedbackCancellation", "FbcEnable") );
			/// <summary>
			/// FAPI parameter FbcNumDelay.
			/// This parameter is used for receiver and retailer engineering use with MOSEL.
			/// </summary>
	        public static readonly FapiParameter FbcNumDelay = new FapiParameter(
				new NumericFapiParameterID(11, 3, FapiParameterType.ProductInput),
	            new NamedFapiParameterID("FeedbackCancellation", "FbcNumDelay") );
			/// <summary>
			/// FAPI parameter FbcStrength.
			/// Sets the feedback cancellation (FBC) strength.
			/// </summary>
	        public static readonly FapiParameter FbcStrength = new FapiParameter(
				new NumericFapiParameterID(11, 2, FapiParameterType.ClientInput),
	            new NamedFapiParameterID("FeedbackCancellation", "FbcStrength") );
			/// <summary>
			/// FAPI parameter FrequencyShiftMode.
			/// Set CIC high mode for feedback cancel integration
			/// </summary>
	        public static readonly FapiParameter FrequencyShiftMode = new FapiParameter(
				new NumericFapiParameterID(11, 1, FapiParameterType.ProductInput),
	            new NamedFapiParameterID("FeedbackCancellation", "FrequencyShiftMode") );
	    #endregion
		}

		/// <summary>
		/// In version 1.0, FbcNumDelay is parameter 3 and FrequencyShiftMode is parameter 1. In
		/// version 2.0, FbcNumDelay moves to parameter 1 and FrequencyShiftMode is absent. Requests
		/// must be built with the class that matches the device's service version, or parameter 1
		/// would be read as the wrong setting.
		/// </summary>
		[ImplementsService(Name="FeedbackCancellation", ID=11, Version="1.0", IsReleased=true)]
		public class Communication_1_0 : FapiCommunication
		{
	    #region Service specific code3
			/// <summary>
			/// Every method queues one read or write on the shared builder and returns this so that
			/// calls can be chained. Nothing is sent from this class.
			/// </summary>
			public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}
			/// <summary>
			/// Enables or disables the feedback cancellation (FBC) function.
			/// </summary>
			public virtual Communication_1_0 GetFbcEnable(int program)
			{
				// FbcEnable uses OnOffLowercaseStep, unlike the EnabledDisabledStep used by the
				// wind-screen flags. The viewer must use the same step list so that values read
				// back map onto the same steps.
				RequestBuilder.ReadScalar(11, 0, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Enables or disables the feedback cancellation (FBC) function.
			/// </summary>
			public virtual Communication_1_0 SetFbcEnable(OnOffLowercaseStep fbcEnable, int program)
			{
				RequestBuilder.WriteScalar(11, 0, 1, FapiParameterType.ClientInput, program, (FapiDataTypes.Step)fbcEnable);
				return this;
			}
			/// <summary>
			/// This parameter is used for receiver and retailer engineering use with MOSEL.
			/// </summary>
			public virtual Communication_1_0 GetFbcNumDelay()
			{
				// FbcNumDelay is a ProductInput parameter, so the overload without a program is
				// used and one value applies to the whole device. The value is read with size 3.
				RequestBuilder.ReadScalar(11, 3, 3, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// This parameter is used for receiver and retailer engineering use with MOSEL.
			/// </summary>
			public virtual Communication_1_0 SetFbcNumDelay(FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcNumDelayStep_1_0 fbcNumDelay)
			{
				// The write must use the same ID and size as the read above. Otherwise a value
				// could be written that this class would read back from a different location.
				RequestBuilder.WriteScalar(11, 3, 3, FapiParameterType.ProductInput, (FapiDataTypes.Step)fbcNumDelay);
				return this;
			}
			/// <summary>
			/// Sets the feedback cancellation (FBC) strength.
			/// </summary>
			public virtual Communication_1_0 GetFbcStrength(int program)
			{
				// Strength is per program with size 2, and it keeps parameter ID 2 in both
				// versions.
				RequestBuilder.ReadScalar(11, 2, 2, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Sets the feedback cancellation (FBC) strength.
			/// </summary>
			public virtual Communication_1_0 SetFbcStrength(FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcStrengthStep_1_0 fbcStrength, int program)
			{
				RequestBuilder.WriteScalar(11, 2, 2, FapiParameterType.ClientInput, program, (FapiDataTypes.Step)fbcStrength);
				return this;
			}
			/// <summary>
			/// Set CIC high mode for feedback cancel integration
			/// </summary>
			public virtual Communication_1_0 GetFrequencyShiftMode()
			{
				// FrequencyShiftMode is device wide, with no program, and is read with size 1. It
				// exists only in version 1.0.
				RequestBuilder.ReadScalar(11, 1, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set CIC high mode for feedback cancel integration
			/// </summary>
			public virtual Communication_1_0 SetFrequencyShiftMode(FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FrequencyShiftModeStep_1_0 frequencyShiftMode)
			{
				RequestBuilder.WriteScalar(11, 1, 1, FapiParameterType.ProductInput, (FapiDataTypes.Step)frequencyShiftMode);
				return this;
			}
	    #endregion
		}

		/// <summary>
		/// A rule compatible setting viewer
		/// </summary>
		[ImplementsService(Name="FeedbackCancellation", ID=11, Version="1.0", IsReleased=true)]
		public class SettingViewer_1_0 : FapiSettingViewer
		{
	    #region Service specific code4
			/// <summary>
			/// Device-wide parameters get a ReadOnlyStepParameterAccessor, while per-program
			/// parameters get the program-dependent variant. The accessor kind has to follow the
			/// FapiParameterType of each ID.
			/// </summary>
			public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) :
				base(fapiRequest, unknownStepCallback)
			{
				FbcEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(11, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps),
					unknownStepCallback);
				// This uses parameter ID 3, the version 1.0 location. Copying this line into the
				// 2.0 viewer without changing it to ID 1 would read the wrong value.
				FbcNumDelay = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcNumDelayStep_1_0>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(11, 3, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcNumDelayStep_1_0.Steps),
					unknownStepCallback);
				FbcStrength = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcStrengthStep_1_0>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(11, 2, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcStrengthStep_1_0.Steps),
					unknownStepCallback);
				// Parameter ID 1 means FrequencyShiftMode only in version 1.0. In version 2.0 the
				// same ID holds FbcNumDelay.
				FrequencyShiftMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FrequencyShiftModeStep_1_0>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(11, 1, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FrequencyShiftModeStep_1_0.Steps),
					unknownStepCallback);
			}

			/// <summary>
			/// Enables or disables the feedback cancellation (FBC) function.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> FbcEnable
			{
				get;
			}
			/// <summary>
			/// This parameter is used for receiver and retailer engineering use with MOSEL.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcNumDelayStep_1_0> FbcNumDelay
			{
				get;
			}
			/// <summary>
			/// Sets the feedback cancellation (FBC) strength.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcStrengthStep_1_0> FbcStrength
			{
				get;
			}
			/// <summary>
			/// Set CIC high mode for feedback cancel integration
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FrequencyShiftModeStep_1_0> FrequencyShiftMode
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
			/// FAPI parameter FbcEnable.
			/// Enables or disables the feedback cancellation (FBC) function.
			/// </summary>
	        public static readonly FapiParameter FbcEnable = new FapiParameter(
				new NumericFapiParameterID(11, 0, FapiParameterType.ClientInput),
	            new NamedFapiParameterID("FeedbackCancellation", "FbcEnable") );
			/// <summary>
			/// FAPI parameter FbcNumDelay.
			/// This parameter is used for receiver and retailer engineering use with MOSEL.
			/// </summary>
	        public static readonly FapiParameter FbcNumDelay = new FapiParameter(
				new NumericFapiParameterID(11, 1, FapiParameterType.ProductInput),
	            new NamedFapiParameterID("FeedbackCancellation", "FbcNumDelay") );
			/// <summary>
			/// FAPI parameter FbcStrength.
			/// Sets the feedback cancellation (FBC) strength.
			/// </summary>
	        public static readonly FapiParameter FbcStrength = new FapiParameter(
				new NumericFapiParameterID(11, 2, FapiParameterType.ClientInput),
	            new NamedFapiParameterID("FeedbackCancellation", "FbcStrength") );
	    #endregion
		}

		/// <summary>
		/// This class uses the version 2.0 layout: FbcEnable at 0, FbcNumDelay at 1 and FbcStrength
		/// at 2. There is no frequency shift mode in this version.
		/// </summary>
		[ImplementsService(Name="FeedbackCancellation", ID=11, Version="2.0", IsReleased=true)]
		public class Communication_2_0 : FapiCommunication
		{
	    #region Service specific code6
			public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}
			/// <summary>
			/// Enables or disables the feedback cancellation (FBC) function.
			/// </summary>
			public virtual Communication_2_0 GetFbcEnable(int program)
			{
				RequestBuilder.ReadScalar(11, 0, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Enables or disables the feedback cancellation (FBC) function.
			/// </summary>
			public virtual Communication_2_0 SetFbcEnable(OnOffLowercaseStep fbcEnable, int program)
			{
				RequestBuilder.WriteScalar(11, 0, 1, FapiParameterType.ClientInput, program, (FapiDataTypes.Step)fbcEnable);
				return this;
			}
			/// <summary>
			/// This parameter is used for receiver and retailer engineering use with MOSEL.
			/// </summary>
			public virtual Communication_2_0 GetFbcNumDelay()
			{
				// The size stays at 3 as in version 1.0, but the parameter ID is now 1.
				RequestBuilder.ReadScalar(11, 1, 3, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// This parameter is used for receiver and retailer engineering use with MOSEL.
			/// </summary>
			public virtual Communication_2_0 SetFbcNumDelay(FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcNumDelayStep_2_0 fbcNumDelay)
			{
				// This takes FbcNumDelayStep_2_0, so steps from the version 1.0 type cannot be
				// passed in without a cast.
				RequestBuilder.WriteScalar(11, 1, 3, FapiParameterType.ProductInput, (FapiDataTypes.Step)fbcNumDelay);
				return this;
			}
			/// <summary>
			/// Sets the feedback cancellation (FBC) strength.
			/// </summary>
			public virtual Communication_2_0 GetFbcStrength(int program)
			{
				RequestBuilder.ReadScalar(11, 2, 2, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Sets the feedback cancellation (FBC) strength.
			/// </summary>
			public virtual Communication_2_0 SetFbcStrength(FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcStrengthStep_2_0 fbcStrength, int program)
			{
				RequestBuilder.WriteScalar(11, 2, 2, FapiParameterType.ClientInput, program, (FapiDataTypes.Step)fbcStrength);
				return this;
			}
	    #endregion
		}

		/// <summary>
		/// A rule compatible setting viewer
		/// </summary>
		[ImplementsService(Name="FeedbackCancellation", ID=11, Version="2.0", IsReleased=true)]
		public class SettingViewer_2_0 : FapiSettingViewer
		{
	    #region Service specific code7
			/// <summary>
			/// The IDs here follow the 2.0 layout and must stay in step with Parameters_2_0 and
			/// Communication_2_0.
			/// </summary>
			public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) :
				base(fapiRequest, unknownStepCallback)
			{
				FbcEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(11, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps),
					unknownStepCallback);
				// FbcNumDelay is read from parameter 1, not from parameter 3 as in version 1.0.
				FbcNumDelay = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcNumDelayStep_2_0>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(11, 1, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcNumDelayStep_2_0.Steps),
					unknownStepCallback);
				FbcStrength = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcStrengthStep_2_0>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(11, 2, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcStrengthStep_2_0.Steps),
					unknownStepCallback);
			}

			/// <summary>
			/// Enables or disables the feedback cancellation (FBC) function.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> FbcEnable
			{
				get;
			}
			/// <summary>
			/// This parameter is used for receiver and retailer engineering use with MOSEL.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcNumDelayStep_2_0> FbcNumDelay
			{
				get;
			}
			/// <summary>
			/// Sets the feedback cancellation (FBC) strength.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FeedbackCancellation.FbcStrengthStep_2_0> FbcStrength
			{
				get;
			}
	    #endregion
		}

	}

}
