/*
 * Describes the SignalRouting service, number 29, at version 4.2, and builds requests for it.
 * Parameters_4_2 is a lookup table, Commands_4_2 makes command tuples, and Communication_4_2 turns
 * each parameter into read and write calls on an injected IFapiRequestBuilder. A parameter is
 * located by service 29, an index and a FapiParameterType. The same index numbers, parameter types
 * and widths are repeated as literals in the descriptors and in the communication methods, so a
 * change to one must be made in both. Every communication method returns this, so calls can be
 * chained on the one builder.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting
    {
		/// <summary>
		/// Each field pairs two identifiers for one parameter. One is numeric: service 29, an index
		/// and a FapiParameterType. The other is by name: the service name and the field's own
		/// name. The index alone does not identify a parameter, because 29,19 is
		/// BiquadEnabledForFrontMic as ClientOutput and also BiquadMicA1 as ProductInput. Any
		/// matching on the numeric id must therefore compare the type as well as the index. The new
		/// modifier hides any member of the same name that SignalRouting inherits.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public new static class Parameters_4_2
		{
			/// <summary>
			/// Index 4 with ClientOutput matches the ReadScalar(29, 4, 4, ClientOutput) call in
			/// GetActiveAuxTCoilFelixGainPreAmpOut. TCoilType also uses index 4, but as
			/// ProductInput.
			/// </summary>
			public static readonly FapiParameter ActiveAuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29,4,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","ActiveAuxTCoilFelixGainPreAmpOut"));
			public static readonly FapiParameter ActiveMicFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29,3,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","ActiveMicFelixGainPreAmpOut"));
			public static readonly FapiParameter AudioStreamingGainBands = new FapiParameter(new NumericFapiParameterID(29,13,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","AudioStreamingGainBands"));
			/// <summary>
			/// ClientInput index 9 is the twelve-element vector that GetAudioStreamingGainShaping
			/// reads and SetAudioStreamingGainShaping writes. ConfiguredBiquadMicB0 reuses index 9
			/// under ClientOutput.
			/// </summary>
			public static readonly FapiParameter AudioStreamingGainShaping = new FapiParameter(new NumericFapiParameterID(29,9,FapiParameterType.ClientInput),new NamedFapiParameterID("SignalRouting","AudioStreamingGainShaping"));
			public static readonly FapiParameter AudioStreamingGainShapingActive = new FapiParameter(new NumericFapiParameterID(29,8,FapiParameterType.ClientInput),new NamedFapiParameterID("SignalRouting","AudioStreamingGainShapingActive"));
			public static readonly FapiParameter AudioStreamingGainShapingLimit = new FapiParameter(new NumericFapiParameterID(29,2,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","AudioStreamingGainShapingLimit"));
			public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29,12,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","AuxTCoilFelixGainPreAmpOut"));
			public static readonly FapiParameter BiquadEnabledForFrontMic = new FapiParameter(new NumericFapiParameterID(29,19,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","BiquadEnabledForFrontMic"));
			public static readonly FapiParameter BiquadEnabledForRearMic = new FapiParameter(new NumericFapiParameterID(29,20,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","BiquadEnabledForRearMic"));
			/// <summary>
			/// The mic biquad ProductInput indices run in reverse name order: A2 at 18, A1 at 19,
			/// B2 at 20, B1 at 21 and B0 at 22. The scaling values follow at 23 and 24.
			/// </summary>
			public static readonly FapiParameter BiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29,19,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadMicA1"));
			public static readonly FapiParameter BiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29,18,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadMicA2"));
			public static readonly FapiParameter BiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29,22,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadMicB0"));
			public static readonly FapiParameter BiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29,21,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadMicB1"));
			public static readonly FapiParameter BiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29,20,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadMicB2"));
			public static readonly FapiParameter BiquadMicGlobalEnable = new FapiParameter(new NumericFapiParameterID(29,16,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadMicGlobalEnable"));
			public static readonly FapiParameter BiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29,23,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadMicScalingIn"));
			public static readonly FapiParameter BiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29,24,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadMicScalingOut"));
			public static readonly FapiParameter BiquadSetConfiguration = new FapiParameter(new NumericFapiParameterID(29,15,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","BiquadSetConfiguration"));
			/// <summary>
			/// The Tcoil coefficient set repeats the mic layout shifted by 7. For example, A1 moves
			/// from 19 to 26 and B0 from 22 to 29, and the scaling values sit at 30 and 31 instead
			/// of 23 and 24.
			/// </summary>
			public static readonly FapiParameter BiquadTcoilA1 = new FapiParameter(new NumericFapiParameterID(29,26,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadTcoilA1"));
			public static readonly FapiParameter BiquadTcoilA2 = new FapiParameter(new NumericFapiParameterID(29,25,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadTcoilA2"));
			public static readonly FapiParameter BiquadTcoilB0 = new FapiParameter(new NumericFapiParameterID(29,29,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadTcoilB0"));
			public static readonly FapiParameter BiquadTcoilB1 = new FapiParameter(new NumericFapiParameterID(29,28,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadTcoilB1"));
			public static readonly FapiParameter BiquadTcoilB2 = new FapiParameter(new NumericFapiParameterID(29,27,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadTcoilB2"));
			public static readonly FapiParameter BiquadTcoilGlobalEnable = new FapiParameter(new NumericFapiParameterID(29,17,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadTcoilGlobalEnable"));
			public static readonly FapiParameter BiquadTcoilScalingIn = new FapiParameter(new NumericFapiParameterID(29,30,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadTcoilScalingIn"));
			public static readonly FapiParameter BiquadTcoilScalingOut = new FapiParameter(new NumericFapiParameterID(29,31,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","BiquadTcoilScalingOut"));
			/// <summary>
			/// These ClientOutput coefficients keep the same reverse order as the ProductInput set:
			/// A2 at 5, A1 at 6, B2 at 7, B1 at 8 and B0 at 9, with scaling at 10 and 11. This list
			/// has no Tcoil counterpart for them.
			/// </summary>
			public static readonly FapiParameter ConfiguredBiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29,6,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","ConfiguredBiquadMicA1"));
			public static readonly FapiParameter ConfiguredBiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29,5,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","ConfiguredBiquadMicA2"));
			public static readonly FapiParameter ConfiguredBiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29,9,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","ConfiguredBiquadMicB0"));
			public static readonly FapiParameter ConfiguredBiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29,8,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","ConfiguredBiquadMicB1"));
			public static readonly FapiParameter ConfiguredBiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29,7,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","ConfiguredBiquadMicB2"));
			public static readonly FapiParameter ConfiguredBiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29,10,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","ConfiguredBiquadMicScalingIn"));
			public static readonly FapiParameter ConfiguredBiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29,11,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","ConfiguredBiquadMicScalingOut"));
			public static readonly FapiParameter DaiConnected = new FapiParameter(new NumericFapiParameterID(29,3,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","DaiConnected"));
			public static readonly FapiParameter GainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29,10,FapiParameterType.ClientInput),new NamedFapiParameterID("SignalRouting","GainConfigurationTcoil"));
			/// <summary>
			/// This is the only field whose type is ClientOutputStatus. Its index 1 is also used by
			/// MicConnection as ProductInput.
			/// </summary>
			public static readonly FapiParameter IsReceiverMuted = new FapiParameter(new NumericFapiParameterID(29,1,FapiParameterType.ClientOutputStatus),new NamedFapiParameterID("SignalRouting","IsReceiverMuted"));
			public static readonly FapiParameter MicCalOffset = new FapiParameter(new NumericFapiParameterID(29,15,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","MicCalOffset"));
			public static readonly FapiParameter MicConnection = new FapiParameter(new NumericFapiParameterID(29,1,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","MicConnection"));
			public static readonly FapiParameter MicFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29,11,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","MicFelixGainPreAmpOut"));
			public static readonly FapiParameter MicGainBandsControl = new FapiParameter(new NumericFapiParameterID(29,12,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","MicGainBandsControl"));
			/// <summary>
			/// MicPathSingleMic and MicPrimary both use index 0 and differ only in
			/// FapiParameterType.
			/// </summary>
			public static readonly FapiParameter MicPathSingleMic = new FapiParameter(new NumericFapiParameterID(29,0,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","MicPathSingleMic"));
			public static readonly FapiParameter MicPrimary = new FapiParameter(new NumericFapiParameterID(29,0,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","MicPrimary"));
			public static readonly FapiParameter NumberOfTcoilNotches = new FapiParameter(new NumericFapiParameterID(29,6,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","NumberOfTcoilNotches"));
			public static readonly FapiParameter PhaseInversionAtOutput = new FapiParameter(new NumericFapiParameterID(29,33,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","PhaseInversionAtOutput"));
			public static readonly FapiParameter RearMicAdcDecActivated = new FapiParameter(new NumericFapiParameterID(29,14,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","RearMicAdcDecActivated"));
			public static readonly FapiParameter RearMicForFilterBankEnabled = new FapiParameter(new NumericFapiParameterID(29,16,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","RearMicForFilterBankEnabled"));
			public static readonly FapiParameter RearSignalComposition = new FapiParameter(new NumericFapiParameterID(29,18,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","RearSignalComposition"));
			public static readonly FapiParameter RearSignalEnabled = new FapiParameter(new NumericFapiParameterID(29,17,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","RearSignalEnabled"));
			public static readonly FapiParameter SignalRoutingGainConfigurationAstr = new FapiParameter(new NumericFapiParameterID(29,23,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","SignalRoutingGainConfigurationAstr"));
			public static readonly FapiParameter SignalRoutingGainConfigurationDai = new FapiParameter(new NumericFapiParameterID(29,22,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","SignalRoutingGainConfigurationDai"));
			/// <summary>
			/// This field is separate from GainConfigurationTcoil: it is ClientOutput index 21,
			/// while that one is ClientInput index 10. Index 21 is also BiquadMicB1 under
			/// ProductInput.
			/// </summary>
			public static readonly FapiParameter SignalRoutingGainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29,21,FapiParameterType.ClientOutput),new NamedFapiParameterID("SignalRouting","SignalRoutingGainConfigurationTcoil"));
			public static readonly FapiParameter SoftStartEnable = new FapiParameter(new NumericFapiParameterID(29,7,FapiParameterType.ClientInput),new NamedFapiParameterID("SignalRouting","SoftStartEnable"));
			public static readonly FapiParameter SwitchOffTcoilNotches = new FapiParameter(new NumericFapiParameterID(29,5,FapiParameterType.ClientInput),new NamedFapiParameterID("SignalRouting","SwitchOffTcoilNotches"));
			public static readonly FapiParameter TCoilConnected = new FapiParameter(new NumericFapiParameterID(29,2,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","TCoilConnected"));
			public static readonly FapiParameter TcoilFelixCurrBooster = new FapiParameter(new NumericFapiParameterID(29,34,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","TcoilFelixCurrBooster"));
			public static readonly FapiParameter TcoilFelixGainBooster = new FapiParameter(new NumericFapiParameterID(29,13,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","TcoilFelixGainBooster"));
			public static readonly FapiParameter TCoilFelixGainPreAmpIn = new FapiParameter(new NumericFapiParameterID(29,14,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","TCoilFelixGainPreAmpIn"));
			public static readonly FapiParameter TCoilType = new FapiParameter(new NumericFapiParameterID(29,4,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","TCoilType"));
			public static readonly FapiParameter VmicVcoilVoltage = new FapiParameter(new NumericFapiParameterID(29,32,FapiParameterType.ProductInput),new NamedFapiParameterID("SignalRouting","VmicVcoilVoltage"));
		}
		
		/// <summary>
		/// Each method builds a new tuple on every call. The tuple holds a NumericFapiCommandID of
		/// service 29 and a command number, plus an empty FapiCommandParameters. Nothing is sent
		/// here; the caller must hand the tuple on. Command numbers 0 to 3 come in mute and unmute
		/// pairs, receiver first, then microphone.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public new static class Commands_4_2
		{
			/// <summary>
			/// Command 0 is a NumericFapiCommandID, a different type from the parameter ids. Its
			/// number is therefore not tied to the parameters at index 0.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand()
			{
				// The FapiCommandParameters is newly built and left empty, so a caller that adds
				// to it changes only this tuple.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29,0), new FapiCommandParameters());
			}
			
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteReceiverCommand()
			{
				// Command 1 is the counterpart of MuteReceiverCommand and likewise carries no
				// parameters.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29,1), new FapiCommandParameters());
			}
			
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand()
			{
				// Command 2 starts the microphone pair.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29,2), new FapiCommandParameters());
			}
			
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand()
			{
				// Command 3 undoes MuteMicrophoneCommand and, like the others, carries no
				// parameters.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29,3), new FapiCommandParameters());
			}
		}
		
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		[ImplementsService(Name = "SignalRouting", ID = 29, Version = "4.2", IsReleased = false)]
		public new partial class Communication_4_2 : FapiCommunication
		{
			/// <summary>
			/// The class keeps no fields of its own. Every method writes into the builder passed
			/// here, which the base class exposes as RequestBuilder. Two instances built on the
			/// same builder therefore add to the same builder.
			/// </summary>
			public Communication_4_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder){;}
			// Chapter : Parameters 
			public virtual Communication_4_2 GetActiveAuxTCoilFelixGainPreAmpOut()
			{	this.RequestBuilder.ReadScalar(29, 4, 4, FapiParameterType.ClientOutput); return this; }
			/// <summary>
			/// Each getter only adds a read to the builder and returns this, so the value is not
			/// returned here. The arguments 29, 3 and ClientOutput must match
			/// ActiveMicFelixGainPreAmpOut in Parameters_4_2.
			/// </summary>
			public virtual Communication_4_2 GetActiveMicFelixGainPreAmpOut()
			{	this.RequestBuilder.ReadScalar(29, 3, 4, FapiParameterType.ClientOutput); return this; }
			/// <summary>
			/// ReadVector reads all 16 elements of index 13, each 8 wide. ClientOutput parameters
			/// get getters only in this class; none of them has a setter.
			/// </summary>
			public virtual Communication_4_2 GetAudioStreamingGainBands()
			{	this.RequestBuilder.ReadVector(29, 13, 8, 16, FapiParameterType.ClientOutput); return this; }
			/// <summary>
			/// This overload reads a single element chosen by vectorID and still passes the element
			/// count 16. Because vectorID is a uint, a negative position cannot be given.
			/// </summary>
			public virtual Communication_4_2 GetAudioStreamingGainBands(uint vectorID)
			{	this.RequestBuilder.ReadVectorElement(29, 13, 8, vectorID, 16, FapiParameterType.ClientOutput); return this; }
			/// <summary>
			/// The gain shaping vector has 12 elements of width 8 and is ClientInput, so it has
			/// both getters and setters.
			/// </summary>
			public virtual Communication_4_2 GetAudioStreamingGainShaping()
			{	this.RequestBuilder.ReadVector(29, 9, 8, 12, FapiParameterType.ClientInput); return this; }
			public virtual Communication_4_2 GetAudioStreamingGainShaping(uint vectorID)
			{	this.RequestBuilder.ReadVectorElement(29, 9, 8, vectorID, 12, FapiParameterType.ClientInput); return this; }
			/// <summary>
			/// The doubles are passed with a NumberParameter of fix&lt;8,0&gt;, whose first number
			/// matches the width argument 8. Unlike the element overload, this whole-vector write
			/// passes no count of 12.
			/// </summary>
			public virtual Communication_4_2 SetAudioStreamingGainShaping(IEnumerable<double> audioStreamingGainShaping)
			{	this.RequestBuilder.WriteVector(29, 9, 8, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), audioStreamingGainShaping); return this; }
			/// <summary>
			/// This writes one element at position vectorID. It passes the count 12 with the same
			/// width and format as the whole-vector write.
			/// </summary>
			public virtual Communication_4_2 SetAudioStreamingGainShaping(uint vectorID, double audioStreamingGainShaping)
			{	this.RequestBuilder.WriteVectorElement(29, 9, 8, vectorID, 12, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), audioStreamingGainShaping); return this; }
			/// <summary>
			/// Raw setters take uint words and pass no NumberParameter. The values reach the
			/// builder without the fix&lt;8,0&gt; format that the double overloads supply.
			/// </summary>
			public virtual Communication_4_2 SetRawAudioStreamingGainShaping(IEnumerable<uint> audioStreamingGainShaping)
			{	this.RequestBuilder.WriteRawVector(29, 9, 8, FapiParameterType.ClientInput, audioStreamingGainShaping); return this; }
			/// <summary>
			/// This is the raw form of the element write: it passes position, count 12 and a single
			/// uint, with no number format.
			/// </summary>
			public virtual Communication_4_2 SetRawAudioStreamingGainShaping(uint vectorID, uint audioStreamingGainShaping)
			{	this.RequestBuilder.WriteRawVectorElement(29, 9, 8, vectorID, 12, FapiParameterType.ClientInput, audioStreamingGainShaping); return this; }
			public virtual Communication_4_2 GetAudioStreamingGainShapingActive()
			{	this.RequestBuilder.ReadScalar(29, 8, 1, FapiParameterType.ClientInput); return this; }
			/// <summary>
			/// Setters for step-typed parameters pass the enum value straight to WriteScalar. They
			/// have no NumberParameter and no Raw overload. This one has width 1.
			/// </summary>
			public virtual Communication_4_2 SetAudioStreamingGainShapingActive(OnOffLowercaseStep audioStreamingGainShapingActive)
			{	this.RequestBuilder.WriteScalar(29, 8, 1, FapiParameterType.ClientInput, audioStreamingGainShapingActive); return this; }
			/// <summary>
			/// The limit has width 7, an odd width among these scalars. It is read-only because it
			/// is ClientOutput.
			/// </summary>
			public virtual Communication_4_2 GetAudioStreamingGainShapingLimit()
			{	this.RequestBuilder.ReadScalar(29, 2, 7, FapiParameterType.ClientOutput); return this; }
			public virtual Communication_4_2 GetAuxTCoilFelixGainPreAmpOut()
			{	this.RequestBuilder.ReadScalar(29, 12, 4, FapiParameterType.ProductInput); return this; }
			/// <summary>
			/// The step type is the versioned AuxTCoilFelixGainPreAmpOutStep_4_2 nested in
			/// SignalRouting. The width of 4 matches the getter above.
			/// </summary>
			public virtual Communication_4_2 SetAuxTCoilFelixGainPreAmpOut(SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 auxTCoilFelixGainPreAmpOut)
			{	this.RequestBuilder.WriteScalar(29, 12, 4, FapiParameterType.ProductInput, auxTCoilFelixGainPreAmpOut); return this; }
			/// <summary>
			/// These two getters are the only reads here that take a program, passed as the last
			/// argument to ReadScalar. They read ClientOutput indices 19 and 20, not the
			/// ProductInput coefficients at the same indices.
			/// </summary>
			public virtual Communication_4_2 GetBiquadEnabledForFrontMic(int program)
			{	this.RequestBuilder.ReadScalar(29, 19, 1, FapiParameterType.ClientOutput, program); return this; }
			public virtual Communication_4_2 GetBiquadEnabledForRearMic(int program)
			{	this.RequestBuilder.ReadScalar(29, 20, 1, FapiParameterType.ClientOutput, program); return this; }
			public virtual Communication_4_2 GetBiquadMicA1()
			{	this.RequestBuilder.ReadScalar(29, 19, 12, FapiParameterType.ProductInput); return this; }
			/// <summary>
			/// The width argument 12 equals the first number of fix&lt;12,10&gt;. All ten mic and
			/// Tcoil coefficient setters use this same format and width.
			/// </summary>
			public virtual Communication_4_2 SetBiquadMicA1(double biquadMicA1)
			{	this.RequestBuilder.WriteScalar(29, 19, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicA1); return this; }
			/// <summary>
			/// This passes the uint straight through with width 12 and no fix&lt;12,10&gt; format,
			/// for callers that already hold the encoded word.
			/// </summary>
			public virtual Communication_4_2 SetRawBiquadMicA1(uint biquadMicA1)
			{	this.RequestBuilder.WriteRawScalar(29, 19, 12, FapiParameterType.ProductInput, biquadMicA1); return this; }
			public virtual Communication_4_2 GetBiquadMicA2()
			{	this.RequestBuilder.ReadScalar(29, 18, 12, FapiParameterType.ProductInput); return this; }
			/// <summary>
			/// A2 sits at index 18, one below A1, following the reverse order of the descriptor
			/// table.
			/// </summary>
			public virtual Communication_4_2 SetBiquadMicA2(double biquadMicA2)
			{	this.RequestBuilder.WriteScalar(29, 18, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicA2); return this; }
			public virtual Communication_4_2 SetRawBiquadMicA2(uint biquadMicA2)
			{	this.RequestBuilder.WriteRawScalar(29, 18, 12, FapiParameterType.ProductInput, biquadMicA2); return this; }
			public virtual Communication_4_2 GetBiquadMicB0()
			{	this.RequestBuilder.ReadScalar(29, 22, 12, FapiParameterType.ProductInput); return this; }
			/// <summary>
			/// B0 is the highest mic coefficient index, 22. It shares the format and width of the
			/// other coefficients.
			/// </summary>
			public virtual Communication_4_2 SetBiquadMicB0(double biquadMicB0)
			{	this.RequestBuilder.WriteScalar(29, 22, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB0); return this; }
			public virtual Communication_4_2 SetRawBiquadMicB0(uint biquadMicB0)
			{	this.RequestBuilder.WriteRawScalar(29, 22, 12, FapiParameterType.ProductInput, biquadMicB0); return this; }
			public virtual Communication_4_2 GetBiquadMicB1()
			{	this.RequestBuilder.ReadScalar(29, 21, 12, FapiParameterType.ProductInput); return this; }
			public virtual Communication_4_2 SetBiquadMicB1(double biquadMicB1)
			{	this.RequestBuilder.WriteScalar(29, 21, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB1); return this; }
			public virtual Communication_4_2 SetRawBiquadMicB1(uint biquadMicB1)
			{	this.RequestBuilder.WriteRawScalar(29, 21, 12, FapiParameterType.ProductInput, biquadMicB1); return this; }
			public virtual Communication_4_2 GetBiquadMicB2()
			{	this.RequestBuilder.ReadScalar(29, 20, 12, FapiParameterType.ProductInput); return this; }
			public virtual Communication_4_2 SetBiquadMicB2(double biquadMicB2)
			{	this.RequestBuilder.WriteScalar(29, 20, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB2); return this; }
			public virtual Communication_4_2 SetRawBiquadMicB2(uint biquadMicB2)
			{	this.RequestBuilder.WriteRawScalar(29, 20, 12, FapiParameterType.ProductInput, biquadMicB2); return this; }
			/// <summary>
			/// This reads a width-1 flag at ProductInput index 16. The Tcoil flag is at 17, not at
			/// a shifted position.
			/// </summary>
			public virtual Communication_4_2 GetBiquadMicGlobalEnable()
			{	this.RequestBuilder.ReadScalar(29, 16, 1, FapiParameterType.ProductInput); return this; }
			/// <summary>
			/// This flag uses YesNoLowercaseStep, whereas AudioStreamingGainShapingActive uses
			/// OnOffLowercaseStep. The two setters are not interchangeable.
			/// </summary>
			public virtual Communication_4_2 SetBiquadMicGlobalEnable(YesNoLowercaseStep biquadMicGlobalEnable)
			{	this.RequestBuilder.WriteScalar(29, 16, 1, FapiParameterType.ProductInput, biquadMicGlobalEnable); return this; }
			public virtual Communication_4_2 GetBiquadMicScalingIn()
			{	this.RequestBuilder.ReadScalar(29, 23, 4, FapiParameterType.ProductInput); return this; }
			/// <summary>
			/// The scaling values use width 4 with ufix&lt;4,0&gt;, a different format from the
			/// fix&lt;12,10&gt; coefficients. Passing the wrong format here would not match the
			/// width.
			/// </summary>
			public virtual Communication_4_2 SetBiquadMicScalingIn(double biquadMicScalingIn)
			{	this.RequestBuilder.WriteScalar(29, 23, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadMicScalingIn); return this; }
			public virtual Communication_4_2 SetRawBiquadMicScalingIn(uint biquadMicScalingIn)
			{	this.RequestBuilder.WriteRawScalar(29, 23, 4, FapiParameterType.ProductInput, biquadMicScalingIn); return this; }
			/// <summary>
			/// Scaling out sits at index 24, one above scaling in. The Tcoil pair repeats this at
			/// 30 and 31.
			/// </summary>
			public virtual Communication_4_2 GetBiquadMicScalingOut()
			{	this.RequestBuilder.ReadScalar(29, 24, 4, FapiParameterType.ProductInput); return this; }
			public virtual Communication_4_2 SetBiquadMicScalingOut(double biquadMicScalingOut)
			{	this.RequestBuilder.WriteScalar(29, 24, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadMicScalingOut); return this; }
			public virtual Communication_4_2 SetRawBiquadMicScalingOut(uint biquadMicScalingOut)
			{	this.RequestBuilder.WriteRawScalar(29, 24, 4, FapiParameterType.ProductInput, biquadMicScalingOut); return this; }
			/// <summary>
			/// The configuration is a read-only vector of 9 elements of width 2 at ClientOutput
			/// index 15.
			/// </summary>
			public virtual Communication_4_2 GetBiquadSetConfiguration()
			{	this.RequestBuilder.ReadVector(29, 15, 2, 9, FapiParameterType.ClientOutput); return this; }
			/// <summary>
			/// This reads one element chosen by vectorID and passes the count 9 alongside it.
			/// </summary>
			public virtual Communication_4_2 GetBiquadSetConfiguration(uint vectorID)
			{	this.RequestBuilder.ReadVectorElement(29, 15, 2, vectorID, 9, FapiParameterType.ClientOutput); return this; }
			/// <summary>
			/// The Tcoil methods mirror the mic methods with indices raised by 7, so A1 moves from
			/// 19 to 26. Width and format stay unchanged.
			/// </summary>
			public virtual Communication_4_2 GetBiquadTcoilA1()
			{	this.RequestBuilder.ReadScalar(29, 26, 12, FapiParameterType.ProductInput); return this; }
			public virtual Communication_4_2 SetBiquadTcoilA1(double biquadTcoilA1)
			{	this.RequestBuilder.WriteScalar(29, 26, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilA1); return this; }
			public virtual Communication_4_2 SetRawBiquadTcoilA1(uint biquadTcoilA1)
			{	this.RequestBuilder.WriteRawScalar(29, 26, 12, FapiParameterType.ProductInput, biquadTcoilA1); return this; }
			public virtual Communication_4_2 GetBiquadTcoilA2()
			{	this.RequestBuilder.ReadScalar(29, 25, 12, FapiParameterType.ProductInput); return this; }
			/// <summary>
			/// A2 for Tcoil is index 25, which is the mic index 18 plus 7.
			/// </summary>
			public virtual Communication_4_2 SetBiquadTcoilA2(double biquadTcoilA2)
			{	this.RequestBuilder.WriteScalar(29, 25, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilA2); return this; }
			public virtual Communication_4_2 SetRawBiquadTcoilA2(uint biquadTcoilA2)
			{	this.RequestBuilder.WriteRawScalar(29, 25, 12, FapiParameterType.ProductInput, biquadTcoilA2); return this; }
			public virtual Communication_4_2 GetBiquadTcoilB0()
			{	this.RequestBuilder.ReadScalar(29, 29, 12, FapiParameterType.ProductInput); return this; }
			/// <summary>
			/// B0 for Tcoil is index 29, which is the mic index 22 plus 7, with the same
			/// fix&lt;12,10&gt; encoding.
			/// </summary>
			public virtual Communication_4_2 SetBiquadTcoilB0(double biquadTcoilB0)
			{	this.RequestBuilder.WriteScalar(29, 29, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB0); return this; }
			public virtual Communication_4_2 SetRawBiquadTcoilB0(uint biquadTcoilB0)
			{	this.RequestBuilder.WriteRawScalar(29, 29, 12, FapiParameterType.ProductInput, biquadTcoilB0); return this; }
			/// <summary>
			/// This reads ProductInput index 28 with width 12, matching the BiquadTcoilB1
			/// descriptor in Parameters_4_2.
			/// </summary>
			public virtual Communication_4_2 GetBiquadTcoilB1()
			{	this.RequestBuilder.ReadScalar(29, 28, 12, FapiParameterType.ProductInput); return this; }
		}
	}
}
