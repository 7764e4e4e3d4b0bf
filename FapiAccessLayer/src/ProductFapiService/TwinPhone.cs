using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
	public class TwinPhone : ProductFapiConfiguration.TwinPhone
	{
		#region Service Declaration

		/// <summary>
		/// Service ID 34 is repeated as a literal in every parameter ID and request below, so
		/// changing it here alone would leave them pointing at the old service.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("TwinPhone", 34, new Version(1, 0));

		#endregion

		public static class Parameters_1_0
		{
			public static readonly FapiParameter TwinPhoneRemoteMicLevel = new FapiParameter(new NumericFapiParameterID(34, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("TwinPhone", "TwinPhoneRemoteMicLevel"));
			public static readonly FapiParameter TwinPhoneSender = new FapiParameter(new NumericFapiParameterID(34, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("TwinPhone", "TwinPhoneSender"));
		}


		#region Communication Interface

		/// <summary>
		/// Provides operations to read and write the parameters of fapi service TwinPhone (ID 34, version interface 1.0, release state Released).
		/// </summary>
		[ImplementsService(Name = "TwinPhone", ID = 34, Version = "1.0", IsReleased = true)]
		public class Communication_1_0 : FapiCommunication
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="Communication_1_0"/> class.
			/// </summary>
			/// <param name="fapiRequestBuilder">The fapi request builder.</param>
			public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}

			/// <summary>
			/// <para>TwinPhoneRemoteMicLevel</para>
			/// <para>ProgramDependent,ClientInput,VarSize: UnsignedByte, readWrite</para>
			/// <para>Default: 0dB, Minimum: minus15dB, Maximum: 0dB, StepSize: 1</para>
			///  <para>SAT Info: Provides setting of remote mic level in TwinPhone mode.</para>
			/// </summary>
			public virtual Communication_1_0 GetTwinPhoneRemoteMicLevel(int program)
			{
				// Reads parameter 1 of service 34 for one program; the third argument is 3 here
				// but 1 for the scalar TwinPhoneSender, so it pairs with the program-dependent
				// kind and should not be copied across.
				RequestBuilder.ReadScalar(34, 1, 3, FapiParameterType.ClientInput, program);
			return this;
			}
			/// <summary>
			/// Each call only adds a request to the builder and returns this, so several reads and
			/// writes can be chained into one request.
			/// </summary>
			public virtual Communication_1_0 SetTwinPhoneRemoteMicLevel(TwinPhoneRemoteMicLevelStep_1_0 twinPhoneRemoteMicLevel, int program)
			{
				// The level is written as a step of TwinPhoneRemoteMicLevelStep_1_0 rather than a
				// raw number, so the written value stays within the step set of minus 15 dB to 0
				// dB in 1 dB steps.
				RequestBuilder.WriteScalar(34, 1, 3, FapiParameterType.ClientInput, program, twinPhoneRemoteMicLevel);
			return this;
			}
			/// <summary>
			/// <para>TwinPhoneSender</para>
			/// <para>Scalar,ClientInput,VarSize: UnsignedByte, readWrite</para>
			/// <para>Default: Yes, Minimum: No, Maximum: Yes, StepSize: 1</para>
			///  <para>SAT Info: Provides switching TwinPhone mode on and off</para>
			/// </summary>
			public virtual Communication_1_0 GetTwinPhoneSender()
			{
				// TwinPhoneSender is one scalar for the whole device, so no program index is
				// passed, unlike the mic level.
				RequestBuilder.ReadScalar(34, 0, 1, FapiParameterType.ClientInput);
			return this;
			}
			public virtual Communication_1_0 SetTwinPhoneSender(YesNoLowercaseStep twinPhoneSender)
			{
				RequestBuilder.WriteScalar(34, 0, 1, FapiParameterType.ClientInput, twinPhoneSender);
			return this;
			}
		}

		#endregion


		#region Setting Viewer Interface

		/// <summary>
		/// Provides operations to address the parameters of fapi service TwinPhone (ID 34, version interface 1.0, release state Released).
		/// </summary>
		[ImplementsService(Name = "TwinPhone", ID = 34, Version = "1.0", IsReleased = true)]
		public class SettingViewer_1_0 : FapiSettingViewer
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="SettingViewer_1_0"/> class.
			/// </summary>
			/// <param name="unknownStepCallback">The unknown step callback.</param>
			/// <param name="fapiRequest">The fapi request.</param>
			public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
				// IDs 34/1 and 34/0 must match those in Parameters_1_0 and in the Communication
				// methods; a mismatch would show one parameter's value under the other's name.
				TwinPhoneRemoteMicLevel = new ReadOnlyProgramDependentStepParameterAccessor<TwinPhoneRemoteMicLevelStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(34, 1, FapiParameterType.ClientInput), TwinPhoneRemoteMicLevelStep_1_0.Steps), unknownStepCallback);
				// Raw values not found in YesNoLowercaseStep.Steps go to unknownStepCallback
				// instead of being mapped to No or Yes.
				TwinPhoneSender = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(34, 0, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
			}

			/// <summary>
			/// <para>TwinPhoneRemoteMicLevel</para>
			/// <para>ProgramDependent,ClientInput,VarSize: UnsignedByte, readWrite</para>
			/// <para>Default: 0dB, Minimum: minus15dB, Maximum: 0dB, StepSize: 1</para>
			///  <para>SAT Info: Provides setting of remote mic level in TwinPhone mode.</para>
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<TwinPhoneRemoteMicLevelStep_1_0> TwinPhoneRemoteMicLevel { get; private set; }

			/// <summary>
			/// <para>TwinPhoneSender</para>
			/// <para>Scalar,ClientInput,VarSize: UnsignedByte, readWrite</para>
			/// <para>Default: Yes, Minimum: No, Maximum: Yes, StepSize: 1</para>
			///  <para>SAT Info: Provides switching TwinPhone mode on and off</para>
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> TwinPhoneSender { get; private set; }
		}

		#endregion

	}
}
