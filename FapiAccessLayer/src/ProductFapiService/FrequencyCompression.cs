/*
 * Builds device requests and read-only views for service 13, version 4.0, which covers per-program
 * inputs, one global input and two per-program output flags. Parameters_4_0 maps numeric IDs to
 * names, Communication_4_0 queues reads and writes on its request builder and returns itself for
 * chaining, and SettingViewer_4_0 exposes a FapiRequest's values through accessors. Most values
 * take an int program. FrequencyCompressionStateAfterFirstFit does not, and the viewer uses a
 * non-program accessor for it to match. Output parameters can only be read.
 */
namespace FapiAccessLayer.ProductFapiService
{
	using FapiAccessLayer.ProductFapiConfiguration;
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
	using System;



	/// <summary>
	/// The base is the configuration class of the same name, which also holds the
	/// FcoCutOffFrequencyStep_4_0 and FcoDestinationFrequencyStep_4_0 step types used below.
	/// </summary>
	public class FrequencyCompression : FapiAccessLayer.ProductFapiConfiguration.FrequencyCompression
	{
		
		public FrequencyCompression()
		{
		}
		
		/// <summary>
		/// ID 13 and version 4.0 must agree with the ImplementsService attributes on both nested
		/// classes.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("FrequencyCompression", 13, new Version(4,0));

		/// <summary>
		/// The Fco entries use literal names, while the rest are built from Service.Name. For
		/// example, "Is" + Service.Name + "Active" gives "IsFrequencyCompressionActive".
		/// </summary>
		public static class Parameters_4_0
		{
			public static readonly FapiParameter FcoChannelMappingHigh = new FapiParameter(new NumericFapiParameterID(13, 4, FapiParameterType.ClientInput), new NamedFapiParameterID(Service.Name, "FcoChannelMappingHigh"));

			public static readonly FapiParameter FcoChannelMappingLow = new FapiParameter(new NumericFapiParameterID(13, 5, FapiParameterType.ClientInput), new NamedFapiParameterID(Service.Name, "FcoChannelMappingLow"));

			public static readonly FapiParameter FcoCutOffFrequency = new FapiParameter(new NumericFapiParameterID(13, 2, FapiParameterType.ClientInput), new NamedFapiParameterID(Service.Name, "FcoCutOffFrequency"));

			public static readonly FapiParameter FcoDestinationFrequency = new FapiParameter(new NumericFapiParameterID(13, 3, FapiParameterType.ClientInput), new NamedFapiParameterID(Service.Name, "FcoDestinationFrequency"));

			public static readonly FapiParameter FrequencyCompressionEnable = new FapiParameter(new NumericFapiParameterID(13, 0, FapiParameterType.ClientInput), new NamedFapiParameterID(Service.Name, Service.Name + "Enable"));

			/// <summary>
			/// Index 1 is used both here under ClientInput and for IsFrequencyCompressionActive
			/// under ClientOutput, and index 0 is shared the same way; the parameter type keeps the
			/// pairs apart.
			/// </summary>
			public static readonly FapiParameter FrequencyCompressionStateAfterFirstFit = new FapiParameter(new NumericFapiParameterID(13, 1, FapiParameterType.ClientInput), new NamedFapiParameterID(Service.Name, Service.Name + "StateAfterFirstFit"));

			public static readonly FapiParameter IsFrequencyCompressionActive = new FapiParameter(new NumericFapiParameterID(13, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID(Service.Name, "Is" + Service.Name + "Active"));

			public static readonly FapiParameter IsFrequencyCompressionAvailable = new FapiParameter(new NumericFapiParameterID(13, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID(Service.Name, "Is" + Service.Name + "Available"));
		}
		
		[ImplementsService(Name="FrequencyCompression", ID=13, Version="4.0", IsReleased=true)]
		public class Communication_4_0 : FapiCommunication
		{
			
			public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : 
					base(fapiRequestBuilder)
			{
			}
			
			/// <summary>
			/// Width 24 matches the "ufix&lt;24,0&gt;" format used for this ID in the setter and
			/// the viewer. The program argument selects which program's value is read.
			/// </summary>
			public virtual FrequencyCompression.Communication_4_0 GetFcoChannelMappingHigh(int program)
			{
				this.RequestBuilder.ReadScalar(13, 4, 24, FapiParameterType.ClientInput, program);
				return this;
			}
			
			/// <summary>
			/// The double is converted through "ufix&lt;24,0&gt;" before writing. Note that program
			/// comes before the value in this builder call.
			/// </summary>
			public virtual FrequencyCompression.Communication_4_0 SetFcoChannelMappingHigh(double fcoChannelMappingHigh, int program)
			{
				this.RequestBuilder.WriteScalar(13, 4, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), program, fcoChannelMappingHigh);
				return this;
			}
			
			/// <summary>
			/// Writes the uint as the raw value with no format conversion, for callers that already
			/// hold the encoded number.
			/// </summary>
			public virtual FrequencyCompression.Communication_4_0 SetRawFcoChannelMappingHigh(uint fcoChannelMappingHigh, int program)
			{
				this.RequestBuilder.WriteRawScalar(13, 4, 24, FapiParameterType.ClientInput, program, fcoChannelMappingHigh);
				return this;
			}
			
			public virtual FrequencyCompression.Communication_4_0 GetFcoChannelMappingLow(int program)
			{
				this.RequestBuilder.ReadScalar(13, 5, 24, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual FrequencyCompression.Communication_4_0 SetFcoChannelMappingLow(double fcoChannelMappingLow, int program)
			{
				this.RequestBuilder.WriteScalar(13, 5, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), program, fcoChannelMappingLow);
				return this;
			}
			
			public virtual FrequencyCompression.Communication_4_0 SetRawFcoChannelMappingLow(uint fcoChannelMappingLow, int program)
			{
				this.RequestBuilder.WriteRawScalar(13, 5, 24, FapiParameterType.ClientInput, program, fcoChannelMappingLow);
				return this;
			}
			
			/// <summary>
			/// Width-5 step value; the setter takes the step type from the configuration class
			/// rather than a number.
			/// </summary>
			public virtual FrequencyCompression.Communication_4_0 GetFcoCutOffFrequency(int program)
			{
				this.RequestBuilder.ReadScalar(13, 2, 5, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual FrequencyCompression.Communication_4_0 SetFcoCutOffFrequency(FapiAccessLayer.ProductFapiConfiguration.FrequencyCompression.FcoCutOffFrequencyStep_4_0 fcoCutOffFrequency, int program)
			{
				this.RequestBuilder.WriteScalar(13, 2, 5, FapiParameterType.ClientInput, program, fcoCutOffFrequency);
				return this;
			}
			
			public virtual FrequencyCompression.Communication_4_0 GetFcoDestinationFrequency(int program)
			{
				this.RequestBuilder.ReadScalar(13, 3, 5, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual FrequencyCompression.Communication_4_0 SetFcoDestinationFrequency(FapiAccessLayer.ProductFapiConfiguration.FrequencyCompression.FcoDestinationFrequencyStep_4_0 fcoDestinationFrequency, int program)
			{
				this.RequestBuilder.WriteScalar(13, 3, 5, FapiParameterType.ClientInput, program, fcoDestinationFrequency);
				return this;
			}
			
			/// <summary>
			/// Per-program on/off switch at input index 0, read and written with width 1 as
			/// OnOffLowercaseStep.
			/// </summary>
			public virtual FrequencyCompression.Communication_4_0 GetFrequencyCompressionEnable(int program)
			{
				this.RequestBuilder.ReadScalar(13, 0, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual FrequencyCompression.Communication_4_0 SetFrequencyCompressionEnable(OnOffLowercaseStep frequencyCompressionEnable, int program)
			{
				this.RequestBuilder.WriteScalar(13, 0, 1, FapiParameterType.ClientInput, program, frequencyCompressionEnable);
				return this;
			}
			
			/// <summary>
			/// This takes no program argument, so the read and write act on a single value that is
			/// not tied to a program.
			/// </summary>
			public virtual FrequencyCompression.Communication_4_0 GetFrequencyCompressionStateAfterFirstFit()
			{
				this.RequestBuilder.ReadScalar(13, 1, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual FrequencyCompression.Communication_4_0 SetFrequencyCompressionStateAfterFirstFit(OnOffLowercaseStep frequencyCompressionStateAfterFirstFit)
			{
				this.RequestBuilder.WriteScalar(13, 1, 1, FapiParameterType.ClientInput, frequencyCompressionStateAfterFirstFit);
				return this;
			}
			
			/// <summary>
			/// Output flags have only getters here, but they are still read per program.
			/// </summary>
			public virtual FrequencyCompression.Communication_4_0 GetIsFrequencyCompressionActive(int program)
			{
				this.RequestBuilder.ReadScalar(13, 1, 1, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			public virtual FrequencyCompression.Communication_4_0 GetIsFrequencyCompressionAvailable(int program)
			{
				this.RequestBuilder.ReadScalar(13, 0, 1, FapiParameterType.ClientOutput, program);
				return this;
			}
		}

		[ImplementsService(Name="FrequencyCompression", ID=13, Version="4.0", IsReleased=true)]
		public class SettingViewer_4_0 : FapiSettingViewer
		{
			
			/// <summary>
			/// Number accessors get the "ufix&lt;24,0&gt;" format. Step accessors get their step
			/// list and unknownStepCallback.
			/// </summary>
			public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : 
					base(fapiRequest, unknownStepCallback)
			{
				this.FcoChannelMappingHigh = new ReadOnlyProgramDependentNumberParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(13, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>"))));
				this.FcoChannelMappingLow = new ReadOnlyProgramDependentNumberParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(13, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>"))));
				this.FcoCutOffFrequency = new ReadOnlyProgramDependentStepParameterAccessor<FcoCutOffFrequencyStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(13, 2, FapiParameterType.ClientInput), FcoCutOffFrequencyStep_4_0.Steps), unknownStepCallback);
				this.FcoDestinationFrequency = new ReadOnlyProgramDependentStepParameterAccessor<FcoDestinationFrequencyStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(13, 3, FapiParameterType.ClientInput), FcoDestinationFrequencyStep_4_0.Steps), unknownStepCallback);
				this.FrequencyCompressionEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(13, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
				// This is the one accessor that is not program-dependent, matching the
				// program-free getter and setter in Communication_4_0.
				this.FrequencyCompressionStateAfterFirstFit = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(13, 1, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
				// Both output flags are decoded as YesNoStep, while the inputs use
				// OnOffLowercaseStep.
				this.IsFrequencyCompressionActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(13, 1, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
				this.IsFrequencyCompressionAvailable = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(13, 0, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
			}
			
			/// <summary>
			/// The accessors are get-only and assigned once in the constructor, so each one reads
			/// only the request that was passed in.
			/// </summary>
			public virtual ReadOnlyProgramDependentNumberParameterAccessor FcoChannelMappingHigh
			{
				get;
			}
			
			public virtual ReadOnlyProgramDependentNumberParameterAccessor FcoChannelMappingLow
			{
				get;
			}
			
			public virtual ReadOnlyProgramDependentStepParameterAccessor<FcoCutOffFrequencyStep_4_0> FcoCutOffFrequency
			{
				get;
			}
			
			public virtual ReadOnlyProgramDependentStepParameterAccessor<FcoDestinationFrequencyStep_4_0> FcoDestinationFrequency
			{
				get;
			}
			
			public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> FrequencyCompressionEnable
			{
				get;
			}
			
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> FrequencyCompressionStateAfterFirstFit
			{
				get;
			}
			
			public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> IsFrequencyCompressionActive
			{
				get;
			}
			
			public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> IsFrequencyCompressionAvailable
			{
				get;
			}
		}
	}
}
