/*
 * Describes the version 9.1 electro-acoustic test service, number 213, in three forms that all use
 * the same numeric layout. Parameters_9_1 pairs each parameter's numeric ID (service, index,
 * parameter type) with its name. Commands_9_1 builds command IDs and encoded arguments as tuples
 * but does not send them. Communication_9_1 queues reads, writes and commands on a request builder
 * and returns itself so calls chain into one request. A parameter's index, type and third number
 * appear in several places here, and they must be kept in agreement by hand.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
namespace FapiAccessLayer.ProductFapiService
{
	public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
	{
		public static partial class Parameters_9_1
		{
			/// <summary>
			/// Runs once, before the first use of Parameters_9_1, and builds every parameter
			/// descriptor of service 213. Each descriptor pairs two IDs. The numeric ID is made of
			/// service number, index and parameter type. The named ID is made of the service name
			/// and the parameter name.
			/// </summary>
			static Parameters_9_1()
			{
				AmplitudeMatchingResult = new FapiParameter(new NumericFapiParameterID(213, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "AmplitudeMatchingResult"));
				ArdPinValueInEAT = new FapiParameter(new NumericFapiParameterID(213, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "ArdPinValueInEAT"));
				// ClientInput uses indexes 0 to 8 plus 14 and 15. ProductInput uses 9 to 13.
				// ClientOutputStatus uses 0 to 18. A new parameter must take an index that its own
				// type does not already use.
				DeviceAcousticTestConfiguration = new FapiParameter(new NumericFapiParameterID(213, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "DeviceAcousticTestConfiguration"));
				FmmFactVector = new FapiParameter(new NumericFapiParameterID(213, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FmmFactVector"));
				FmmMean = new FapiParameter(new NumericFapiParameterID(213, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FmmMean"));
				// Indexes are unique only within one parameter type. Index 1 is
				// AmplitudeMatchingResult as ClientOutputStatus above and Gain as ClientInput
				// here, so any lookup must compare the type as well as the index.
				Gain = new FapiParameter(new NumericFapiParameterID(213, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "Gain"));
				GainCalResult = new FapiParameter(new NumericFapiParameterID(213, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "GainCalResult"));
				IndicatorLoudness = new FapiParameter(new NumericFapiParameterID(213, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "IndicatorLoudness"));
				InputMute = new FapiParameter(new NumericFapiParameterID(213, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "InputMute"));
				LevelmeterHwspMicF = new FapiParameter(new NumericFapiParameterID(213, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelmeterHwspMicF"));
				LevelmeterHwspMicR = new FapiParameter(new NumericFapiParameterID(213, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelmeterHwspMicR"));
				LevelMeterMicFVectorInEAT = new FapiParameter(new NumericFapiParameterID(213, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterMicFVectorInEAT"));
				LevelMeterMicRVectorInEAT = new FapiParameter(new NumericFapiParameterID(213, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterMicRVectorInEAT"));
				LevelMeterTCoil = new FapiParameter(new NumericFapiParameterID(213, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterTCoil"));
				LevelMicFMean = new FapiParameter(new NumericFapiParameterID(213, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMicFMean"));
				LevelMicFMean1kHz = new FapiParameter(new NumericFapiParameterID(213, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMicFMean1kHz"));
				LevelMicRMean = new FapiParameter(new NumericFapiParameterID(213, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMicRMean"));
				LevelMicRMean1kHz = new FapiParameter(new NumericFapiParameterID(213, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMicRMean1kHz"));
				// ProductInput index 12 and ClientOutputStatus index 12 (ArdPinValueInEAT) differ
				// only by type, so getters and setters must pass ProductInput for this one.
				MatchingRefFrequency = new FapiParameter(new NumericFapiParameterID(213, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MatchingRefFrequency"));
				MicConnection = new FapiParameter(new NumericFapiParameterID(213, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicConnection"));
				PhaseMatchingAmpResult = new FapiParameter(new NumericFapiParameterID(213, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "PhaseMatchingAmpResult"));
				PhaseMatchingMicResult = new FapiParameter(new NumericFapiParameterID(213, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "PhaseMatchingMicResult"));
				RecLevel = new FapiParameter(new NumericFapiParameterID(213, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "RecLevel"));
				RefLevelTrimming = new FapiParameter(new NumericFapiParameterID(213, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "RefLevelTrimming"));
				TCoilConnected = new FapiParameter(new NumericFapiParameterID(213, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TCoilConnected"));
				TCoilType = new FapiParameter(new NumericFapiParameterID(213, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TCoilType"));
				TrimMagnitudeMatchingMic = new FapiParameter(new NumericFapiParameterID(213, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMagnitudeMatchingMic"));
				TrimMicFSensitivity = new FapiParameter(new NumericFapiParameterID(213, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMicFSensitivity"));
				TrimMicRSensitivity = new FapiParameter(new NumericFapiParameterID(213, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMicRSensitivity"));
				TrimmingLevelDone = new FapiParameter(new NumericFapiParameterID(213, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "TrimmingLevelDone"));
				TrimmingPhaseDone = new FapiParameter(new NumericFapiParameterID(213, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "TrimmingPhaseDone"));
				TrimPhaseMatchingAmp = new FapiParameter(new NumericFapiParameterID(213, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimPhaseMatchingAmp"));
				TrimPhaseMatchingMic = new FapiParameter(new NumericFapiParameterID(213, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimPhaseMatchingMic"));
				TrimReceiverEfficiency = new FapiParameter(new NumericFapiParameterID(213, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimReceiverEfficiency"));
				TrimTCoilSensitivity = new FapiParameter(new NumericFapiParameterID(213, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimTCoilSensitivity"));
			}
		}
		/// <summary>
		/// Builds command descriptions without sending anything. Each method returns the command ID
		/// within service 213 together with its encoded arguments, and the caller dispatches the
		/// tuple. Command numbers 0 to 13 are used once each, in method order.
		/// </summary>
		public static class Commands_9_1
		{
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOnCommand(CommandInput_IssClientStep_9_1 issClient, CommandInput_IssUseCaseStep_9_1 issUseCase)
			{
				// Each step argument is encoded as its ID cast to uint, with 1 as the second
				// BinaryArgument value. For example, a client step with ID 2 and a use-case step
				// with ID 0 become BinaryArgument(2, 1) and BinaryArgument(0, 1).
				// SendInsituServiceOnCommand repeats this encoding, so both must change together.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 0), new FapiCommandParameters(new BinaryArgument((uint)issClient.ID, 1), new BinaryArgument((uint)issUseCase.ID, 1)));
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOffCommand()
			{
				// Commands without arguments get an empty FapiCommandParameters rather than null.
				// The Stop, KeepAlive, Mute and Unmute commands below do the same.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 1), new FapiCommandParameters());
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> PlayInsituToneCommand(double toneLevel, CommandInput_ToneFrequencyStep_9_1 toneFrequency)
			{
				// The tone level is a double, so the ufix<7,0> format first turns it into a raw
				// value. That raw value is then paired with 7, the format's first number. The
				// frequency step goes in as its ID with 5. Changing the format without changing
				// the 7 would put the two out of step.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 2), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7), new BinaryArgument((uint)toneFrequency.ID, 5)));
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopInsituToneCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 3), new FapiCommandParameters());
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOnCommand(CommandInput_ToneDurationForTimeOnStep_9_1 toneDurationForTimeOn)
			{
				// Time-on and time-off use separate step types but the same encoding: an ID cast
				// to uint with 6. Only the command number, 4 here and 5 for time-off, tells them
				// apart.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 4), new FapiCommandParameters(new BinaryArgument((uint)toneDurationForTimeOn.ID, 6)));
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOffCommand(CommandInput_ToneDurationForTimeOffStep_9_1 toneDurationForTimeOff)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 5), new FapiCommandParameters(new BinaryArgument((uint)toneDurationForTimeOff.ID, 6)));
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneNumberOfCyclesCommand(CommandInput_ToneCyclesStep_9_1 toneCycles)
			{
				// The cycle count is chosen from a step type rather than passed as a number, and
				// is encoded from its ID with 3.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 6), new FapiCommandParameters(new BinaryArgument((uint)toneCycles.ID, 3)));
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceKeepAliveCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 7), new FapiCommandParameters());
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> MicMatchingLevelCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 8), new FapiCommandParameters());
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> MicMatchingPhaseCommand(double timeOut)
			{
				// The timeout is converted through ufix<4,0> and paired with 4, in the same way as
				// the tone level in PlayInsituToneCommand. These two are the only command
				// arguments built from a double instead of a step ID.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 9), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(timeOut), 4)));
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 10), new FapiCommandParameters());
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnMuteReceiverCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 11), new FapiCommandParameters());
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 12), new FapiCommandParameters());
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 13), new FapiCommandParameters());
			}
		}
		[ImplementsService(Name = "ElectroAcousticTest", ID = 213, Version = "9.1", IsReleased = true)]
		public partial class Communication_9_1 : FapiCommunication
		{
			/// <summary>
			/// The request builder given here is handed to FapiCommunication. The methods below
			/// reach it through the RequestBuilder member, and this class keeps no further state of
			/// its own.
			/// </summary>
			public Communication_9_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetAmplitudeMatchingResult()
			{
				// Getters only queue a read on the request builder and return this for chaining;
				// the value read is not returned here. The arguments are service 213, the
				// parameter index, a third number (7 here) and the parameter type. The type must
				// match the one in Parameters_9_1, because the index alone is ambiguous.
				RequestBuilder.ReadScalar(213, 1, 7, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetArdPinValueInEAT()
			{
				RequestBuilder.ReadScalar(213, 12, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetDeviceAcousticTestConfiguration()
			{
				RequestBuilder.ReadScalar(213, 0, 3, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetDeviceAcousticTestConfiguration(DeviceAcousticTestConfigurationStep_9_1 deviceAcousticTestConfiguration)
			{
				// A parameter's getter and setter repeat the same index, third number and type (0,
				// 3, ClientInput here). Among these methods, every ClientInput and ProductInput
				// parameter has a setter and no ClientOutputStatus parameter has one.
				RequestBuilder.WriteScalar(213, 0, 3, FapiParameterType.ClientInput, deviceAcousticTestConfiguration);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetFmmFactVector()
			{
				// Vector parameters have two getters. This one reads the whole vector and passes
				// 48 after the third number. The overload below reads one element chosen by
				// vectorID and passes the same 48 after it.
				RequestBuilder.ReadVector(213, 16, 24, 48, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetFmmFactVector(uint vectorID)
			{
				// vectorID is passed on as given; this method does no range test on it against 48.
				RequestBuilder.ReadVectorElement(213, 16, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetFmmMean()
			{
				RequestBuilder.ReadScalar(213, 4, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetGain()
			{
				// Gain is read as a vector even though its descriptor in Parameters_9_1 is built
				// like the scalar ones. Only these Communication_9_1 methods show that it has
				// elements.
				RequestBuilder.ReadVector(213, 1, 7, 48, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetGain(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 1, 7, vectorID, 48, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetGain(IEnumerable<GainStep_9_1> gain)
			{
				// The whole-vector write passes the enumerable with no count, unlike the element
				// write below, which repeats 48. This method does not check how many steps the
				// sequence holds.
				RequestBuilder.WriteVector(213, 1, 7, FapiParameterType.ClientInput, gain);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetGain(uint vectorID, GainStep_9_1 gain)
			{
				// The element write carries vectorID and 48 in the same positions as
				// ReadVectorElement, so one Gain element can be written without passing the
				// others.
				RequestBuilder.WriteVectorElement(213, 1, 7, vectorID, 48, FapiParameterType.ClientInput, gain);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetGainCalResult()
			{
				RequestBuilder.ReadScalar(213, 0, 4, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetIndicatorLoudness()
			{
				RequestBuilder.ReadScalar(213, 14, 3, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetIndicatorLoudness(IndicatorLoudnessStep_9_1 indicatorLoudness)
			{
				RequestBuilder.WriteScalar(213, 14, 3, FapiParameterType.ClientInput, indicatorLoudness);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetInputMute()
			{
				// InputMute, TCoilConnected and TCoilType all use 1 as their third number, the
				// smallest in this class.
				RequestBuilder.ReadScalar(213, 15, 1, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetInputMute(InputMuteStep_9_1 inputMute)
			{
				RequestBuilder.WriteScalar(213, 15, 1, FapiParameterType.ClientInput, inputMute);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelmeterHwspMicF()
			{
				// The level meter, mean and RecLevel values are read-only ClientOutputStatus
				// scalars that share 24 as their third number. The elements of FmmFactVector and
				// of both microphone level vectors use 24 as well.
				RequestBuilder.ReadScalar(213, 13, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelmeterHwspMicR()
			{
				RequestBuilder.ReadScalar(213, 14, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelMeterMicFVectorInEAT()
			{
				RequestBuilder.ReadVector(213, 9, 24, 48, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelMeterMicFVectorInEAT(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 9, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelMeterMicRVectorInEAT()
			{
				RequestBuilder.ReadVector(213, 10, 24, 48, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelMeterMicRVectorInEAT(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 10, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelMeterTCoil()
			{
				RequestBuilder.ReadScalar(213, 15, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelMicFMean()
			{
				RequestBuilder.ReadScalar(213, 5, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelMicFMean1kHz()
			{
				RequestBuilder.ReadScalar(213, 17, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelMicRMean()
			{
				RequestBuilder.ReadScalar(213, 6, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetLevelMicRMean1kHz()
			{
				RequestBuilder.ReadScalar(213, 18, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetMatchingRefFrequency()
			{
				RequestBuilder.ReadScalar(213, 12, 2, FapiParameterType.ProductInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetMatchingRefFrequency(MatchingRefFrequencyStep_9_1 matchingRefFrequency)
			{
				// The step value is handed to WriteScalar unconverted, like the other step-typed
				// setters. Only double-valued setters pass a NumberParameter format.
				RequestBuilder.WriteScalar(213, 12, 2, FapiParameterType.ProductInput, matchingRefFrequency);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetMicConnection()
			{
				RequestBuilder.ReadScalar(213, 9, 3, FapiParameterType.ProductInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetMicConnection(MicConnectionStep_9_1 micConnection)
			{
				RequestBuilder.WriteScalar(213, 9, 3, FapiParameterType.ProductInput, micConnection);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetPhaseMatchingAmpResult()
			{
				RequestBuilder.ReadScalar(213, 2, 7, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetPhaseMatchingMicResult()
			{
				RequestBuilder.ReadScalar(213, 3, 7, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetRecLevel()
			{
				RequestBuilder.ReadScalar(213, 11, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetRefLevelTrimming()
			{
				RequestBuilder.ReadScalar(213, 13, 10, FapiParameterType.ProductInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetRefLevelTrimming(double refLevelTrimming)
			{
				// The double is converted through the ufix<10,3> format before writing; the
				// format's first number equals the 10 used for index 13. Conversion, range and
				// rounding are left to NumberParameter.
				RequestBuilder.WriteScalar(213, 13, 10, FapiParameterType.ProductInput, new NumberParameter("ufix<10,3>"), refLevelTrimming);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetRawRefLevelTrimming(uint refLevelTrimming)
			{
				// The raw variant writes the uint as given and skips the format conversion, for
				// callers that already hold the encoded value. Both variants address index 13 with
				// 10, so they write the same parameter.
				RequestBuilder.WriteRawScalar(213, 13, 10, FapiParameterType.ProductInput, refLevelTrimming);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTCoilConnected()
			{
				RequestBuilder.ReadScalar(213, 10, 1, FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>
			/// Takes YesNoStep, which has no version suffix, unlike the other step types in this
			/// class.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_9_1 SetTCoilConnected(YesNoStep tcoilConnected)
			{
				RequestBuilder.WriteScalar(213, 10, 1, FapiParameterType.ProductInput, tcoilConnected);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTCoilType()
			{
				RequestBuilder.ReadScalar(213, 11, 1, FapiParameterType.ProductInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetTCoilType(TCoilTypeStep_9_1 tcoilType)
			{
				RequestBuilder.WriteScalar(213, 11, 1, FapiParameterType.ProductInput, tcoilType);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTrimMagnitudeMatchingMic()
			{
				RequestBuilder.ReadScalar(213, 6, 7, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetTrimMagnitudeMatchingMic(double trimMagnitudeMatchingMic)
			{
				// TrimMagnitudeMatchingMic is the only trim whose format, fix<7,6>, has a nonzero
				// second number. The other trims use fix<N,0>, where N equals their third number:
				// 4, 6 or 7.
				RequestBuilder.WriteScalar(213, 6, 7, FapiParameterType.ClientInput, new NumberParameter("fix<7,6>"), trimMagnitudeMatchingMic);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetRawTrimMagnitudeMatchingMic(uint trimMagnitudeMatchingMic)
			{
				RequestBuilder.WriteRawScalar(213, 6, 7, FapiParameterType.ClientInput, trimMagnitudeMatchingMic);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTrimMicFSensitivity()
			{
				RequestBuilder.ReadScalar(213, 2, 4, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetTrimMicFSensitivity(double trimMicFSensitivity)
			{
				// TrimMicFSensitivity and TrimMicRSensitivity differ only by index, 2 against 3,
				// with identical formats and third numbers. Swapping the indexes would write the
				// other parameter, and no error would be raised here.
				RequestBuilder.WriteScalar(213, 2, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), trimMicFSensitivity);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetRawTrimMicFSensitivity(uint trimMicFSensitivity)
			{
				RequestBuilder.WriteRawScalar(213, 2, 4, FapiParameterType.ClientInput, trimMicFSensitivity);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTrimMicRSensitivity()
			{
				RequestBuilder.ReadScalar(213, 3, 4, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetTrimMicRSensitivity(double trimMicRSensitivity)
			{
				RequestBuilder.WriteScalar(213, 3, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), trimMicRSensitivity);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetRawTrimMicRSensitivity(uint trimMicRSensitivity)
			{
				RequestBuilder.WriteRawScalar(213, 3, 4, FapiParameterType.ClientInput, trimMicRSensitivity);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTrimmingLevelDone()
			{
				RequestBuilder.ReadScalar(213, 7, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTrimmingPhaseDone()
			{
				RequestBuilder.ReadScalar(213, 8, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTrimPhaseMatchingAmp()
			{
				RequestBuilder.ReadScalar(213, 7, 7, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetTrimPhaseMatchingAmp(double trimPhaseMatchingAmp)
			{
				// The two phase trims, at indexes 7 and 8, share fix<7,0> and 7. Each has a double
				// setter and a raw setter, as the other trims do.
				RequestBuilder.WriteScalar(213, 7, 7, FapiParameterType.ClientInput, new NumberParameter("fix<7,0>"), trimPhaseMatchingAmp);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetRawTrimPhaseMatchingAmp(uint trimPhaseMatchingAmp)
			{
				RequestBuilder.WriteRawScalar(213, 7, 7, FapiParameterType.ClientInput, trimPhaseMatchingAmp);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTrimPhaseMatchingMic()
			{
				RequestBuilder.ReadScalar(213, 8, 7, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetTrimPhaseMatchingMic(double trimPhaseMatchingMic)
			{
				RequestBuilder.WriteScalar(213, 8, 7, FapiParameterType.ClientInput, new NumberParameter("fix<7,0>"), trimPhaseMatchingMic);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetRawTrimPhaseMatchingMic(uint trimPhaseMatchingMic)
			{
				RequestBuilder.WriteRawScalar(213, 8, 7, FapiParameterType.ClientInput, trimPhaseMatchingMic);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTrimReceiverEfficiency()
			{
				RequestBuilder.ReadScalar(213, 5, 6, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetTrimReceiverEfficiency(double trimReceiverEfficiency)
			{
				// The receiver efficiency trim is the only one using fix<6,0> with a third number
				// of 6; its raw setter below must repeat index 5 and 6.
				RequestBuilder.WriteScalar(213, 5, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,0>"), trimReceiverEfficiency);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetRawTrimReceiverEfficiency(uint trimReceiverEfficiency)
			{
				RequestBuilder.WriteRawScalar(213, 5, 6, FapiParameterType.ClientInput, trimReceiverEfficiency);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 GetTrimTCoilSensitivity()
			{
				RequestBuilder.ReadScalar(213, 4, 4, FapiParameterType.ClientInput);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetTrimTCoilSensitivity(double trimTCoilSensitivity)
			{
				// The T-coil trim at index 4 uses the same fix<4,0> and 4 as the two microphone
				// sensitivity trims.
				RequestBuilder.WriteScalar(213, 4, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), trimTCoilSensitivity);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SetRawTrimTCoilSensitivity(uint trimTCoilSensitivity)
			{
				RequestBuilder.WriteRawScalar(213, 4, 4, FapiParameterType.ClientInput, trimTCoilSensitivity);
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SendInsituServiceOnCommand(CommandInput_IssClientStep_9_1 issClient, CommandInput_IssUseCaseStep_9_1 issUseCase)
			{
				// Sends the same encoding that Commands_9_1.InsituServiceOnCommand builds, but
				// queues it on the request builder at once instead of returning a tuple. The two
				// copies must be changed together.
				RequestBuilder.SendCommand(213, 0, new FapiCommandParameters(new BinaryArgument((uint)issClient.ID, 1), new BinaryArgument((uint)issUseCase.ID, 1)));
				return this;
			}
			public virtual ElectroAcousticTest.Communication_9_1 SendInsituServiceOffCommand()
			{
				// Like InsituServiceOffCommand, sends command 1 with an empty parameter list and
				// returns this so more calls can follow.
				RequestBuilder.SendCommand(213, 1, new FapiCommandParameters());
				return this;
			}
		}
	}
}
