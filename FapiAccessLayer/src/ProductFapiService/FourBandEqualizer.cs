/*
 * Builds device requests and read-only views for service 32, version 3.0, which holds an on/off
 * switch, four gain-band status vectors and two commands. Parameters_3_0 and Commands_3_0 only
 * describe parameter IDs and command payloads; they send nothing. Communication_3_0 queues reads,
 * writes and commands on its request builder, and every call returns the same instance so calls
 * can be chained. SettingViewer_3_0 wraps a FapiRequest in read-only accessors for the same IDs.
 * The encodings in Commands_3_0 and Communication_3_0 are written out twice, so a change to one
 * must be made to the other.
 */
namespace FapiAccessLayer.ProductFapiService
{
	using FapiAccessLayer.ProductFapiConfiguration;
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
	using System;
	
	
	/// <summary>
	/// The base is the configuration class of the same name, so inside this namespace
	/// FourBandEqualizer means this derived class, as in the return types of Communication_3_0.
	/// </summary>
	public class FourBandEqualizer : FapiAccessLayer.ProductFapiConfiguration.FourBandEqualizer
	{
		
		public FourBandEqualizer()
		{
		}
		
		/// <summary>
		/// The name and ID 32 are used by every ID in this class; the name also prefixes the named
		/// IDs below.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("FourBandEqualizer", 32, new Version(3,0));
		
		/// <summary>
		/// Each entry pairs a numeric ID with a named ID. For example, Service.Name + "Enable"
		/// gives "FourBandEqualizerEnable". Index 0 is used under ClientInput, ClientOutputStatus
		/// and Command, and only the type tells these apart.
		/// </summary>
		public static class Parameters_3_0
		{
			public static readonly FapiParameter FourBandEqualizerEnable = new FapiParameter(new NumericFapiParameterID(32, 0, FapiParameterType.ClientInput), new NamedFapiParameterID(Service.Name, Service.Name + "Enable"));

			/// <summary>
			/// The gain bands use indexes 0 to 3 under ClientOutputStatus, and Communication_3_0
			/// only reads them.
			/// </summary>
			public static readonly FapiParameter FourBandEqualizerGainBand1 = new FapiParameter(new NumericFapiParameterID(32, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID(Service.Name, Service.Name + "GainBand1"));

			public static readonly FapiParameter FourBandEqualizerGainBand2 = new FapiParameter(new NumericFapiParameterID(32, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID(Service.Name, Service.Name + "GainBand2"));

			public static readonly FapiParameter FourBandEqualizerGainBand3 = new FapiParameter(new NumericFapiParameterID(32, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID(Service.Name, Service.Name + "GainBand3"));

			public static readonly FapiParameter FourBandEqualizerGainBand4 = new FapiParameter(new NumericFapiParameterID(32, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID(Service.Name, Service.Name + "GainBand4"));
		}
		
		/// <summary>
		/// Each method returns the command ID and its encoded arguments as a pair and sends
		/// nothing; the matching Send method in Communication_3_0 builds the same payload.
		/// </summary>
		public static class Commands_3_0
		{
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> FourBandEqualizerResetCommand()
			{
				// The reset command carries an empty argument array.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(32, 0), new FapiCommandParameters(new BinaryArgument[] {
									}));
			}
			
			/// <summary>
			/// Each gain is converted to a raw value with the "fix&lt;5,0&gt;" format and packed
			/// with width 5. The array order, band 1 to band 4, is the order in which the arguments
			/// go out.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetFourBandEqualizerInCurrentHpCommand(double gainBand1, double gainBand2, double gainBand3, double gainBand4)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(32, 1), new FapiCommandParameters(new BinaryArgument[] {
										new BinaryArgument(new NumberParameter("fix<5,0>").ConvertDoubleToRawValue(gainBand1), 5),
										new BinaryArgument(new NumberParameter("fix<5,0>").ConvertDoubleToRawValue(gainBand2), 5),
										new BinaryArgument(new NumberParameter("fix<5,0>").ConvertDoubleToRawValue(gainBand3), 5),
										new BinaryArgument(new NumberParameter("fix<5,0>").ConvertDoubleToRawValue(gainBand4), 5)}));
			}
		}
		
		/// <summary>
		/// These attribute values must match Service (name, ID 32, version 3.0).
		/// </summary>
		[ImplementsService(Name="FourBandEqualizer", ID=32, Version="3.0", IsReleased=true)]
		public class Communication_3_0 : FapiCommunication
		{
			
			public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : 
					base(fapiRequestBuilder)
			{
			}
			
			/// <summary>
			/// This only adds a width-1 scalar read of index 0 to RequestBuilder; the value arrives
			/// through the builder, not from this call.
			/// </summary>
			public virtual FourBandEqualizer.Communication_3_0 GetFourBandEqualizerEnable()
			{
				this.RequestBuilder.ReadScalar(32, 0, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// The OnOffStep value is handed to the builder unchanged, with the same ID and width
			/// as the getter.
			/// </summary>
			public virtual FourBandEqualizer.Communication_3_0 SetFourBandEqualizerEnable(OnOffStep fourBandEqualizerEnable)
			{
				this.RequestBuilder.WriteScalar(32, 0, 1, FapiParameterType.ClientInput, fourBandEqualizerEnable);
				return this;
			}
			
			/// <summary>
			/// Reads the whole vector. The width 5 matches the "fix&lt;5,0&gt;" format that the
			/// viewer uses for this ID.
			/// </summary>
			public virtual FourBandEqualizer.Communication_3_0 GetFourBandEqualizerGainBand1()
			{
				this.RequestBuilder.ReadVector(32, 0, 5, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			/// <summary>
			/// Same ID, width and trailing 6 as the full read, but vectorID picks a single element.
			/// </summary>
			public virtual FourBandEqualizer.Communication_3_0 GetFourBandEqualizerGainBand1(uint vectorID)
			{
				this.RequestBuilder.ReadVectorElement(32, 0, 5, vectorID, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			public virtual FourBandEqualizer.Communication_3_0 GetFourBandEqualizerGainBand2()
			{
				this.RequestBuilder.ReadVector(32, 1, 5, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			public virtual FourBandEqualizer.Communication_3_0 GetFourBandEqualizerGainBand2(uint vectorID)
			{
				this.RequestBuilder.ReadVectorElement(32, 1, 5, vectorID, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			public virtual FourBandEqualizer.Communication_3_0 GetFourBandEqualizerGainBand3()
			{
				this.RequestBuilder.ReadVector(32, 2, 5, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			public virtual FourBandEqualizer.Communication_3_0 GetFourBandEqualizerGainBand3(uint vectorID)
			{
				this.RequestBuilder.ReadVectorElement(32, 2, 5, vectorID, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			public virtual FourBandEqualizer.Communication_3_0 GetFourBandEqualizerGainBand4()
			{
				this.RequestBuilder.ReadVector(32, 3, 5, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			public virtual FourBandEqualizer.Communication_3_0 GetFourBandEqualizerGainBand4(uint vectorID)
			{
				this.RequestBuilder.ReadVectorElement(32, 3, 5, vectorID, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			/// <summary>
			/// Sends command 0 with no arguments, the same payload as
			/// FourBandEqualizerResetCommand.
			/// </summary>
			public virtual FourBandEqualizer.Communication_3_0 SendFourBandEqualizerResetCommand()
			{
				this.RequestBuilder.SendCommand(32, 0, new FapiCommandParameters(new BinaryArgument[] {
									}));
				return this;
			}
			
			/// <summary>
			/// Uses the same per-band conversion and band order as
			/// SetFourBandEqualizerInCurrentHpCommand.
			/// </summary>
			public virtual FourBandEqualizer.Communication_3_0 SendSetFourBandEqualizerInCurrentHpCommand(double gainBand1, double gainBand2, double gainBand3, double gainBand4)
			{
				this.RequestBuilder.SendCommand(32, 1, new FapiCommandParameters(new BinaryArgument[] {
										new BinaryArgument(new NumberParameter("fix<5,0>").ConvertDoubleToRawValue(gainBand1), 5),
										new BinaryArgument(new NumberParameter("fix<5,0>").ConvertDoubleToRawValue(gainBand2), 5),
										new BinaryArgument(new NumberParameter("fix<5,0>").ConvertDoubleToRawValue(gainBand3), 5),
										new BinaryArgument(new NumberParameter("fix<5,0>").ConvertDoubleToRawValue(gainBand4), 5)}));
				return this;
			}
		}
		
		/// <summary>
		/// Gives read-only access to the values held in one FapiRequest, using the same IDs as
		/// Communication_3_0.
		/// </summary>
		[ImplementsService(Name="FourBandEqualizer", ID=32, Version="3.0", IsReleased=true)]
		public class SettingViewer_3_0 : FapiSettingViewer
		{
			
			public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : 
					base(fapiRequest, unknownStepCallback)
			{
				// Only the step accessor gets unknownStepCallback, and it maps raw values through
				// OnOffStep.Steps. The number accessors get the "fix<5,0>" format instead.
				this.FourBandEqualizerEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(32, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
				this.FourBandEqualizerGainBand1 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(32, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<5,0>"))));
				this.FourBandEqualizerGainBand2 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(32, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<5,0>"))));
				this.FourBandEqualizerGainBand3 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(32, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<5,0>"))));
				this.FourBandEqualizerGainBand4 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(32, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<5,0>"))));
				// Commands are reached as parameters of type Command, with indexes 0 and 1
				// matching the command IDs of reset and set.
				this.FourBandEqualizerReset = new ReadOnlyNumberCommandParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(32, 0, FapiParameterType.Command))));
				this.SetFourBandEqualizerInCurrentHp = new ReadOnlyNumberCommandParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(32, 1, FapiParameterType.Command))));
			}
			
			/// <summary>
			/// Each accessor is get-only and assigned once in the constructor, so the viewer stays
			/// bound to the request it was built with.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffStep> FourBandEqualizerEnable
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor FourBandEqualizerGainBand1
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor FourBandEqualizerGainBand2
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor FourBandEqualizerGainBand3
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor FourBandEqualizerGainBand4
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor FourBandEqualizerReset
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor SetFourBandEqualizerInCurrentHp
			{
				get;
			}
		}
	}
}
