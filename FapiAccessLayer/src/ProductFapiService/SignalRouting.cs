/*
 * Describes service 29 in three ways: fixed FapiParameter descriptors, factories for argument-free
 * commands, and a fluent Communication_4_1 that turns each get or set into a call on an
 * IFapiRequestBuilder. Each descriptor pairs a numeric ID (service 29, index, parameter type) with
 * a named ID under "SignalRouting", so a parameter can be found by either form. The communication
 * methods pass the service ID, the index, a third size-like argument and the parameter type, and
 * writes add either a NumberParameter format or a raw UInt32. Every such method returns this, so
 * several requests can be chained on one instance that shares a single RequestBuilder.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {
        /// <summary>
        /// The body is empty, so construction does nothing beyond the implicit call to the base
        /// class constructor.
        /// </summary>
        public SignalRouting()
        {}

        /// <summary>
        /// Holds the service name, numeric ID 29 and a Version of 8.0; every descriptor, command ID
        /// and request in this file repeats the literal 29 instead of reading it from here, so
        /// changing the ID here alone would leave them out of step.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("SignalRouting", 29, new Version(8, 0));

        /// <summary>
        /// Descriptors are static readonly fields, set once when the class is first used. An index
        /// is unique only together with its parameter type: 19 is BiquadEnabledForFrontMic as
        /// ClientOutput and BiquadMicA1 as ProductInput. Any lookup by numeric ID must therefore
        /// compare the type as well as the index.
        /// </summary>
        public static class Parameters_4_1
		{
			public static readonly FapiParameter ActiveAuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ActiveAuxTCoilFelixGainPreAmpOut"));
			public static readonly FapiParameter ActiveMicFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ActiveMicFelixGainPreAmpOut"));
			public static readonly FapiParameter AudioStreamingGainBands = new FapiParameter(new NumericFapiParameterID(29, 13, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "AudioStreamingGainBands"));
			public static readonly FapiParameter AudioStreamingGainShaping = new FapiParameter(new NumericFapiParameterID(29, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "AudioStreamingGainShaping"));
			public static readonly FapiParameter AudioStreamingGainShapingActive = new FapiParameter(new NumericFapiParameterID(29, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "AudioStreamingGainShapingActive"));
			public static readonly FapiParameter AudioStreamingGainShapingLimit = new FapiParameter(new NumericFapiParameterID(29, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "AudioStreamingGainShapingLimit"));
			public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "AuxTCoilFelixGainPreAmpOut"));
			public static readonly FapiParameter BiquadEnabledForFrontMic = new FapiParameter(new NumericFapiParameterID(29, 19, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadEnabledForFrontMic"));
			public static readonly FapiParameter BiquadEnabledForRearMic = new FapiParameter(new NumericFapiParameterID(29, 20, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadEnabledForRearMic"));
			public static readonly FapiParameter BiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicA1"));
			public static readonly FapiParameter BiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicA2"));
			public static readonly FapiParameter BiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB0"));
			public static readonly FapiParameter BiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB1"));
			public static readonly FapiParameter BiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB2"));
			public static readonly FapiParameter BiquadMicGlobalEnable = new FapiParameter(new NumericFapiParameterID(29, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicGlobalEnable"));
			public static readonly FapiParameter BiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicScalingIn"));
			public static readonly FapiParameter BiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicScalingOut"));
			public static readonly FapiParameter BiquadSetConfiguration = new FapiParameter(new NumericFapiParameterID(29, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadSetConfiguration"));
			public static readonly FapiParameter BiquadTcoilA1 = new FapiParameter(new NumericFapiParameterID(29, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilA1"));
			public static readonly FapiParameter BiquadTcoilA2 = new FapiParameter(new NumericFapiParameterID(29, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilA2"));
			public static readonly FapiParameter BiquadTcoilB0 = new FapiParameter(new NumericFapiParameterID(29, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB0"));
			public static readonly FapiParameter BiquadTcoilB1 = new FapiParameter(new NumericFapiParameterID(29, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB1"));
			public static readonly FapiParameter BiquadTcoilB2 = new FapiParameter(new NumericFapiParameterID(29, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB2"));
			public static readonly FapiParameter BiquadTcoilGlobalEnable = new FapiParameter(new NumericFapiParameterID(29, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilGlobalEnable"));
			public static readonly FapiParameter BiquadTcoilScalingIn = new FapiParameter(new NumericFapiParameterID(29, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingIn"));
			public static readonly FapiParameter BiquadTcoilScalingOut = new FapiParameter(new NumericFapiParameterID(29, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingOut"));
			public static readonly FapiParameter ConfiguredBiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA1"));
			public static readonly FapiParameter ConfiguredBiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA2"));
			/// <summary>
			/// Index 9 as ClientOutput; the same index as ClientInput is AudioStreamingGainShaping,
			/// which is the one the vector reads and writes in Communication_4_1 use.
			/// </summary>
			public static readonly FapiParameter ConfiguredBiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB0"));
			public static readonly FapiParameter ConfiguredBiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB1"));
			public static readonly FapiParameter ConfiguredBiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB2"));
			public static readonly FapiParameter ConfiguredBiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingIn"));
			public static readonly FapiParameter ConfiguredBiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingOut"));
			public static readonly FapiParameter DaiConnected = new FapiParameter(new NumericFapiParameterID(29, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "DaiConnected"));
			public static readonly FapiParameter GainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "GainConfigurationTcoil"));
			/// <summary>
			/// The only descriptor here typed ClientOutputStatus; its index 1 is also used by
			/// MicConnection as ProductInput.
			/// </summary>
			public static readonly FapiParameter IsReceiverMuted = new FapiParameter(new NumericFapiParameterID(29, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "IsReceiverMuted"));
			public static readonly FapiParameter MicCalOffset = new FapiParameter(new NumericFapiParameterID(29, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicCalOffset"));
			public static readonly FapiParameter MicConnection = new FapiParameter(new NumericFapiParameterID(29, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicConnection"));
			public static readonly FapiParameter MicFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicFelixGainPreAmpOut"));
			public static readonly FapiParameter MicGainBandsControl = new FapiParameter(new NumericFapiParameterID(29, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "MicGainBandsControl"));
			/// <summary>
			/// Index 0 appears twice in a row: ClientOutput here and ProductInput for MicPrimary on
			/// the next line.
			/// </summary>
			public static readonly FapiParameter MicPathSingleMic = new FapiParameter(new NumericFapiParameterID(29, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "MicPathSingleMic"));
			public static readonly FapiParameter MicPrimary = new FapiParameter(new NumericFapiParameterID(29, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicPrimary"));
			public static readonly FapiParameter NumberOfTcoilNotches = new FapiParameter(new NumericFapiParameterID(29, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "NumberOfTcoilNotches"));
			public static readonly FapiParameter PhaseInversionAtOutput = new FapiParameter(new NumericFapiParameterID(29, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "PhaseInversionAtOutput"));
			public static readonly FapiParameter RearMicAdcDecActivated = new FapiParameter(new NumericFapiParameterID(29, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearMicAdcDecActivated"));
			public static readonly FapiParameter RearMicForFilterBankEnabled = new FapiParameter(new NumericFapiParameterID(29, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearMicForFilterBankEnabled"));
			public static readonly FapiParameter RearSignalComposition = new FapiParameter(new NumericFapiParameterID(29, 18, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearSignalComposition"));
			public static readonly FapiParameter RearSignalEnabled = new FapiParameter(new NumericFapiParameterID(29, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearSignalEnabled"));
			public static readonly FapiParameter SignalRoutingGainConfigurationAstr = new FapiParameter(new NumericFapiParameterID(29, 23, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationAstr"));
			public static readonly FapiParameter SignalRoutingGainConfigurationDai = new FapiParameter(new NumericFapiParameterID(29, 22, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationDai"));
			public static readonly FapiParameter SignalRoutingGainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29, 21, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationTcoil"));
			public static readonly FapiParameter SoftStartEnable = new FapiParameter(new NumericFapiParameterID(29, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SoftStartEnable"));
			public static readonly FapiParameter SwitchOffTcoilNotches = new FapiParameter(new NumericFapiParameterID(29, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SwitchOffTcoilNotches"));
			public static readonly FapiParameter TCoilConnected = new FapiParameter(new NumericFapiParameterID(29, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilConnected"));
			public static readonly FapiParameter TcoilFelixCurrBooster = new FapiParameter(new NumericFapiParameterID(29, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilFelixCurrBooster"));
			public static readonly FapiParameter TcoilFelixGainBooster = new FapiParameter(new NumericFapiParameterID(29, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilFelixGainBooster"));
			public static readonly FapiParameter TCoilFelixGainPreAmpIn = new FapiParameter(new NumericFapiParameterID(29, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilFelixGainPreAmpIn"));
			public static readonly FapiParameter TCoilType = new FapiParameter(new NumericFapiParameterID(29, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilType"));
			public static readonly FapiParameter VmicVcoilVoltage = new FapiParameter(new NumericFapiParameterID(29, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "VmicVcoilVoltage"));
		}

		/// <summary>
		/// Factories for four commands numbered 0 to 3 under service 29. None of them takes
		/// arguments, so each passes an empty BinaryArgument array. Each call allocates a new tuple
		/// and a new FapiCommandParameters, so no instance is shared between callers.
		/// </summary>
		public static class Commands_4_1
		{
			/// <summary>
			/// Command 0; the four factories differ only in this number, with 0 and 1 for the
			/// receiver pair and 2 and 3 for the microphone pair.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand()
			{
				// Item1 carries the command ID and Item2 the parameters; a caller must read them
				// in that order.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 0), new FapiCommandParameters(new BinaryArgument[0]));
			}

			public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteReceiverCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 1), new FapiCommandParameters(new BinaryArgument[0]));
			}

			public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 2), new FapiCommandParameters(new BinaryArgument[0]));
			}

			public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 3), new FapiCommandParameters(new BinaryArgument[0]));
			}
		}

		[ImplementsService(Name = "SignalRouting", ID = 29, Version = "4.1", IsReleased = true)]
		public partial class Communication_4_1 : FapiCommunication
		{
			/// <summary>
			/// The builder goes to the FapiCommunication base, and every method below reaches it
			/// through RequestBuilder. For example, new
			/// Communication_4_1(b).GetBiquadMicA1().SetBiquadMicA1(0.5) makes two calls on the
			/// same builder, in that order.
			/// </summary>
			public Communication_4_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{}

			/// <summary>
			/// Reads ClientOutput index 4. Like every method here it is virtual, so a derived class
			/// can replace the call it makes on the builder.
			/// </summary>
			public virtual Communication_4_1 GetActiveAuxTCoilFelixGainPreAmpOut()
			{
				// The third argument tracks the setters' number formats: 12 with fix<12,10>, 4
				// with ufix<4,0>, 8 with fix<8,0>, and 1 with the two-state enum types.
				RequestBuilder.ReadScalar(29, 4, 4, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_4_1 GetActiveMicFelixGainPreAmpOut()
			{
				RequestBuilder.ReadScalar(29, 3, 4, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_4_1 GetAudioStreamingGainBands()
			{
				// ReadVector gets index 13, third argument 8 and a further 16; the element
				// overload below passes the same 8 and 16 around the element's vectorID.
				RequestBuilder.ReadVector(29, 13, 8, 16, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_4_1 GetAudioStreamingGainBands(uint vectorID)
			{
				// For example, GetAudioStreamingGainBands(3) passes (29, 13, 8, 3, 16,
				// ClientOutput), with the vectorID placed between the third argument and the 16.
				RequestBuilder.ReadVectorElement(29, 13, 8, vectorID, 16, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_4_1 GetAudioStreamingGainShaping()
			{
				// Same shape as the gain-bands read, but at ClientInput index 9 and with 12 in
				// place of 16; the setters below reuse this 9, 8 and 12.
				RequestBuilder.ReadVector(29, 9, 8, 12, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_1 GetAudioStreamingGainShaping(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(29, 9, 8, vectorID, 12, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write. Each double in the sequence is formatted through
			/// NumberParameter("fix&lt;8,0&gt;"), whose first number matches the third argument 8.
			/// Unlike the element write, no 12 is passed.
			/// </summary>
			public virtual Communication_4_1 SetAudioStreamingGainShaping(IEnumerable<double> audioStreamingGainShaping)
			{
				RequestBuilder.WriteVector(29, 9, 8, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), audioStreamingGainShaping);
				return this;
			}

			/// <summary>
			/// Writes one element, placing vectorID and the 12 exactly as
			/// GetAudioStreamingGainShaping(uint) does, so the read and write of one element pass
			/// matching arguments.
			/// </summary>
			public virtual Communication_4_1 SetAudioStreamingGainShaping(uint vectorID, double audioStreamingGainShaping)
			{
				RequestBuilder.WriteVectorElement(29, 9, 8, vectorID, 12, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), audioStreamingGainShaping);
				return this;
			}

			/// <summary>
			/// Raw variant: the UInt32 values go to WriteRawVector with no NumberParameter, so the
			/// fix&lt;8,0&gt; format of the double overload plays no part in this call.
			/// </summary>
			public virtual Communication_4_1 SetRawAudioStreamingGainShaping(IEnumerable<UInt32> audioStreamingGainShaping)
			{
				RequestBuilder.WriteRawVector(29, 9, 8, FapiParameterType.ClientInput, audioStreamingGainShaping);
				return this;
			}

			/// <summary>
			/// Element form of the raw write. It keeps the vectorID and 12 arguments of the
			/// formatted element write but drops the NumberParameter.
			/// </summary>
			public virtual Communication_4_1 SetRawAudioStreamingGainShaping(uint vectorID, UInt32 audioStreamingGainShaping)
			{
				RequestBuilder.WriteRawVectorElement(29, 9, 8, vectorID, 12, FapiParameterType.ClientInput, audioStreamingGainShaping);
				return this;
			}

			/// <summary>
			/// Reads ClientInput index 8 with third argument 1, matching the two-state
			/// OnOffLowercaseStep that its setter takes.
			/// </summary>
			public virtual Communication_4_1 GetAudioStreamingGainShapingActive()
			{
				RequestBuilder.ReadScalar(29, 8, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_1 SetAudioStreamingGainShapingActive(OnOffLowercaseStep audioStreamingGainShapingActive)
			{
				// The enum value goes straight to WriteScalar with no NumberParameter, unlike the
				// fixed-point setters.
				RequestBuilder.WriteScalar(29, 8, 1, FapiParameterType.ClientInput, audioStreamingGainShapingActive);
				return this;
			}

			public virtual Communication_4_1 GetAudioStreamingGainShapingLimit()
			{
				// Third argument 7, a value that no other member here uses.
				RequestBuilder.ReadScalar(29, 2, 7, FapiParameterType.ClientOutput);
				return this;
			}

			/// <summary>
			/// ProductInput index 12 with third argument 4; ClientOutput index 12 is a different
			/// parameter, MicGainBandsControl.
			/// </summary>
			public virtual Communication_4_1 GetAuxTCoilFelixGainPreAmpOut()
			{
				RequestBuilder.ReadScalar(29, 12, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Takes the AuxTCoilFelixGainPreAmpOutStep_4_1 enum rather than a double, so no number
			/// format is given and there is no Raw variant.
			/// </summary>
			public virtual Communication_4_1 SetAuxTCoilFelixGainPreAmpOut(AuxTCoilFelixGainPreAmpOutStep_4_1 auxTCoilFelixGainPreAmpOut)
			{
				RequestBuilder.WriteScalar(29, 12, 4, FapiParameterType.ProductInput, auxTCoilFelixGainPreAmpOut);
				return this;
			}

			/// <summary>
			/// Unlike the other getters, this one takes a program and passes it to ReadScalar as an
			/// extra final argument.
			/// </summary>
			public virtual Communication_4_1 GetBiquadEnabledForFrontMic(int program)
			{
				// Index 19 here is ClientOutput; ProductInput 19 is read by GetBiquadMicA1, so the
				// type argument is what keeps the two apart.
				RequestBuilder.ReadScalar(29, 19, 1, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// Same per-program read at ClientOutput index 20; ProductInput 20 belongs to
			/// BiquadMicB2.
			/// </summary>
			public virtual Communication_4_1 GetBiquadEnabledForRearMic(int program)
			{
				RequestBuilder.ReadScalar(29, 20, 1, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// ProductInput index 19 with third argument 12, which matches the fix&lt;12,10&gt;
			/// format used by SetBiquadMicA1.
			/// </summary>
			public virtual Communication_4_1 GetBiquadMicA1()
			{
				RequestBuilder.ReadScalar(29, 19, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadMicA1(double biquadMicA1)
			{
				// Converts the double through NumberParameter("fix<12,10>"), whose first number
				// equals the third argument 12. Every coefficient setter in this class uses this
				// same format.
				RequestBuilder.WriteScalar(29, 19, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicA1);
				return this;
			}

			/// <summary>
			/// Raw counterpart with the same index, type and third argument; the UInt32 goes to
			/// WriteRawScalar with no NumberParameter.
			/// </summary>
			public virtual Communication_4_1 SetRawBiquadMicA1(UInt32 biquadMicA1)
			{
				RequestBuilder.WriteRawScalar(29, 19, 12, FapiParameterType.ProductInput, biquadMicA1);
				return this;
			}

			/// <summary>
			/// Mic coefficient indices 18 to 22 hold A2, A1, B2, B1 and B0 in that order, so the
			/// index does not follow the order of the names.
			/// </summary>
			public virtual Communication_4_1 GetBiquadMicA2()
			{
				RequestBuilder.ReadScalar(29, 18, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadMicA2(double biquadMicA2)
			{
				RequestBuilder.WriteScalar(29, 18, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicA2);
				return this;
			}

			public virtual Communication_4_1 SetRawBiquadMicA2(UInt32 biquadMicA2)
			{
				RequestBuilder.WriteRawScalar(29, 18, 12, FapiParameterType.ProductInput, biquadMicA2);
				return this;
			}

			/// <summary>
			/// B0 is at 22, the highest mic coefficient index, while A2 is at 18, the lowest.
			/// </summary>
			public virtual Communication_4_1 GetBiquadMicB0()
			{
				RequestBuilder.ReadScalar(29, 22, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadMicB0(double biquadMicB0)
			{
				RequestBuilder.WriteScalar(29, 22, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB0);
				return this;
			}

			public virtual Communication_4_1 SetRawBiquadMicB0(UInt32 biquadMicB0)
			{
				RequestBuilder.WriteRawScalar(29, 22, 12, FapiParameterType.ProductInput, biquadMicB0);
				return this;
			}

			public virtual Communication_4_1 GetBiquadMicB1()
			{
				RequestBuilder.ReadScalar(29, 21, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadMicB1(double biquadMicB1)
			{
				RequestBuilder.WriteScalar(29, 21, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB1);
				return this;
			}

			public virtual Communication_4_1 SetRawBiquadMicB1(UInt32 biquadMicB1)
			{
				RequestBuilder.WriteRawScalar(29, 21, 12, FapiParameterType.ProductInput, biquadMicB1);
				return this;
			}

			public virtual Communication_4_1 GetBiquadMicB2()
			{
				RequestBuilder.ReadScalar(29, 20, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadMicB2(double biquadMicB2)
			{
				RequestBuilder.WriteScalar(29, 20, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB2);
				return this;
			}

			public virtual Communication_4_1 SetRawBiquadMicB2(UInt32 biquadMicB2)
			{
				RequestBuilder.WriteRawScalar(29, 20, 12, FapiParameterType.ProductInput, biquadMicB2);
				return this;
			}

			/// <summary>
			/// Global enable is ProductInput index 16 with third argument 1; the Tcoil global
			/// enable uses 17.
			/// </summary>
			public virtual Communication_4_1 GetBiquadMicGlobalEnable()
			{
				RequestBuilder.ReadScalar(29, 16, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadMicGlobalEnable(YesNoLowercaseStep biquadMicGlobalEnable)
			{
				// YesNoLowercaseStep is passed directly as the value, like the other enum-typed
				// setters.
				RequestBuilder.WriteScalar(29, 16, 1, FapiParameterType.ProductInput, biquadMicGlobalEnable);
				return this;
			}

			/// <summary>
			/// Scaling uses ufix&lt;4,0&gt; with third argument 4, a different format from the
			/// fix&lt;12,10&gt; coefficients.
			/// </summary>
			public virtual Communication_4_1 GetBiquadMicScalingIn()
			{
				RequestBuilder.ReadScalar(29, 23, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadMicScalingIn(double biquadMicScalingIn)
			{
				// The double passes through NumberParameter("ufix<4,0>"); the Raw variant below
				// skips this format.
				RequestBuilder.WriteScalar(29, 23, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadMicScalingIn);
				return this;
			}

			public virtual Communication_4_1 SetRawBiquadMicScalingIn(UInt32 biquadMicScalingIn)
			{
				RequestBuilder.WriteRawScalar(29, 23, 4, FapiParameterType.ProductInput, biquadMicScalingIn);
				return this;
			}

			/// <summary>
			/// ScalingOut follows ScalingIn at index 24, with the same third argument and format.
			/// </summary>
			public virtual Communication_4_1 GetBiquadMicScalingOut()
			{
				RequestBuilder.ReadScalar(29, 24, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadMicScalingOut(double biquadMicScalingOut)
			{
				RequestBuilder.WriteScalar(29, 24, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadMicScalingOut);
				return this;
			}

			public virtual Communication_4_1 SetRawBiquadMicScalingOut(UInt32 biquadMicScalingOut)
			{
				RequestBuilder.WriteRawScalar(29, 24, 4, FapiParameterType.ProductInput, biquadMicScalingOut);
				return this;
			}

			/// <summary>
			/// Vector read of ClientOutput index 15 with third argument 2 and a further 9;
			/// ProductInput 15 is MicCalOffset, a different parameter.
			/// </summary>
			public virtual Communication_4_1 GetBiquadSetConfiguration()
			{
				RequestBuilder.ReadVector(29, 15, 2, 9, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_4_1 GetBiquadSetConfiguration(uint vectorID)
			{
				// The element read passes the same 2 and 9, with the vectorID between them, as in
				// the gain-bands example.
				RequestBuilder.ReadVectorElement(29, 15, 2, vectorID, 9, FapiParameterType.ClientOutput);
				return this;
			}

			/// <summary>
			/// Tcoil coefficients mirror the mic set, each seven indices above its counterpart. For
			/// example, mic A1 at 19 plus 7 gives Tcoil A1 at 26. Tcoil scaling follows the same
			/// offset: 23 and 24 become 30 and 31.
			/// </summary>
			public virtual Communication_4_1 GetBiquadTcoilA1()
			{
				RequestBuilder.ReadScalar(29, 26, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadTcoilA1(double biquadTcoilA1)
			{
				// Same fix<12,10> format and third argument 12 as SetBiquadMicA1; only the index
				// 26 differs.
				RequestBuilder.WriteScalar(29, 26, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilA1);
				return this;
			}

			public virtual Communication_4_1 SetRawBiquadTcoilA1(UInt32 biquadTcoilA1)
			{
				// Raw Tcoil A1 write at index 26, which passes no NumberParameter.
				RequestBuilder.WriteRawScalar(29, 26, 12, FapiParameterType.ProductInput, biquadTcoilA1);
				return this;
			}

			/// <summary>
			/// Tcoil A2 at 25 is the lowest Tcoil coefficient index, just as mic A2 at 18 is the
			/// lowest mic one.
			/// </summary>
			public virtual Communication_4_1 GetBiquadTcoilA2()
			{
				RequestBuilder.ReadScalar(29, 25, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadTcoilA2(double biquadTcoilA2)
			{
				// Formats through fix<12,10>, with third argument 12 as for the other
				// coefficients.
				RequestBuilder.WriteScalar(29, 25, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilA2);
				return this;
			}

			public virtual Communication_4_1 SetRawBiquadTcoilA2(UInt32 biquadTcoilA2)
			{
				RequestBuilder.WriteRawScalar(29, 25, 12, FapiParameterType.ProductInput, biquadTcoilA2);
				return this;
			}

			/// <summary>
			/// Tcoil B0 at 29 is the highest Tcoil coefficient index (mic B0 at 22 plus 7).
			/// </summary>
			public virtual Communication_4_1 GetBiquadTcoilB0()
			{
				RequestBuilder.ReadScalar(29, 29, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_4_1 SetBiquadTcoilB0(double biquadTcoilB0)
			{
				// Same fix<12,10> conversion as the other coefficient setters, at index 29.
				RequestBuilder.WriteScalar(29, 29, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB0);
				return this;
			}

			public virtual Communication_4_1 SetRawBiquadTcoilB0(UInt32 biquadTcoilB0)
			{
				// Raw B0 write; the caller's UInt32 goes to WriteRawScalar without any number
				// format.
				RequestBuilder.WriteRawScalar(29, 29, 12, FapiParameterType.ProductInput, biquadTcoilB0);
				return this;
			}

			/// <summary>
			/// Tcoil B1 at 28 is one below B0, matching mic B1 at 21 plus 7.
			/// </summary>
			public virtual Communication_4_1 GetBiquadTcoilB1()
			{
				RequestBuilder.ReadScalar(29, 28, 12, FapiParameterType.ProductInput);
				return this;
			}
		}
	}
}
