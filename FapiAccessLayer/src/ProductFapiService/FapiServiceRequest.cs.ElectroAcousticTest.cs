/*
 * Wraps service 0xd5 (213, the ID in the SettingViewer_9_1 attribute) of ElectroAcousticTest
 * version 9.1 in two nested types. Communication_9_1 queues commands on RequestBuilder, and each
 * one returns this so calls chain. SettingViewer_9_1 gives read-only access to the service's
 * parameters and command slots. Its constructor builds every accessor once over the one
 * FapiRequest it is given. Each accessor is keyed by service, index and FapiParameterType, and the
 * command numbers the viewer reads match those the sender methods use.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
	{
		public partial class Communication_9_1: FapiCommunication
		{
			/// <summary>
			/// Queues command 2 with two packed fields, in order. First the tone level: a
			/// NumberParameter with format "ufix&lt;7,0&gt;" turns it into a raw value placed in 7
			/// bits. Then the frequency step's ID goes into 5 bits, which holds IDs 0 to 31. Each
			/// BinaryArgument width equals the first number of its format, and argument order sets
			/// field order, so swapping the two lines changes the payload. Returns this, so a call
			/// such as SendInsituToneTimeOnCommand(a).SendPlayInsituToneCommand(l, f) queues both
			/// commands in that order.
			/// </summary>
			public virtual Communication_9_1 SendPlayInsituToneCommand(double toneLevel, CommandInput_ToneFrequencyStep_9_1 toneFrequency)
			{
				// The first two arguments are the service ID and the command number; every method
				// here uses the same service and differs only in the number and payload.
				RequestBuilder.SendCommand(0x000000d5, 2, new FapiCommandParameters(
					new BinaryArgument(new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7),
					new BinaryArgument((uint)toneFrequency.ID, 5)
				));
				// Returning the same instance lets callers build a sequence of commands before the
				// request is sent.
				return this;
			}
			
			/// <summary>
			/// Command 3 carries no fields, so an empty FapiCommandParameters is passed; the viewer
			/// reads its state through StopInsituTone, bound to the same number.
			/// </summary>
			public virtual Communication_9_1 SendStopInsituToneCommand()
			{
				RequestBuilder.SendCommand(0x000000d5, 3, new FapiCommandParameters(
				));
				return this;
			}
			
			/// <summary>
			/// Time-on (4) and time-off (5) each send one 6-bit field taken from the step's ID, so
			/// either step type fits IDs 0 to 63. The two methods differ only in command number and
			/// step type.
			/// </summary>
			public virtual Communication_9_1 SendInsituToneTimeOnCommand(CommandInput_ToneDurationForTimeOnStep_9_1 toneDurationForTimeOn)
			{
				RequestBuilder.SendCommand(0x000000d5, 4, new FapiCommandParameters(
					new BinaryArgument((uint)toneDurationForTimeOn.ID, 6)
				));
				return this;
			}
			
			public virtual Communication_9_1 SendInsituToneTimeOffCommand(CommandInput_ToneDurationForTimeOffStep_9_1 toneDurationForTimeOff)
			{
				RequestBuilder.SendCommand(0x000000d5, 5, new FapiCommandParameters(
					new BinaryArgument((uint)toneDurationForTimeOff.ID, 6)
				));
				return this;
			}
			
			/// <summary>
			/// The cycle step's ID is packed into 3 bits, so only IDs 0 to 7 fit.
			/// </summary>
			public virtual Communication_9_1 SendInsituToneNumberOfCyclesCommand(CommandInput_ToneCyclesStep_9_1 toneCycles)
			{
				RequestBuilder.SendCommand(0x000000d5, 6, new FapiCommandParameters(
					new BinaryArgument((uint)toneCycles.ID, 3)
				));
				return this;
			}
			
			/// <summary>
			/// Keep-alive is command 7 with no payload; the viewer's InsituServiceKeepAlive
			/// accessor uses the same number.
			/// </summary>
			public virtual Communication_9_1 SendInsituServiceKeepAliveCommand()
			{
				RequestBuilder.SendCommand(0x000000d5, 7, new FapiCommandParameters(
				));
				return this;
			}
			
			/// <summary>
			/// Level matching (8) sends no argument, while phase matching (9) below carries a
			/// timeout.
			/// </summary>
			public virtual Communication_9_1 SendMicMatchingLevelCommand()
			{
				RequestBuilder.SendCommand(0x000000d5, 8, new FapiCommandParameters(
				));
				return this;
			}
			
			/// <summary>
			/// The timeout is converted with format "ufix&lt;4,0&gt;" into a raw value in a 4-bit
			/// field, the same way the tone level is handled.
			/// </summary>
			public virtual Communication_9_1 SendMicMatchingPhaseCommand(double timeOut)
			{
				RequestBuilder.SendCommand(0x000000d5, 9, new FapiCommandParameters(
					new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(timeOut), 4)
				));
				return this;
			}
			
			/// <summary>
			/// Commands 10 to 13 form two mute/unmute pairs, receiver first and then microphone,
			/// each without payload. MuteReceiver, UnMuteReceiver, MuteMicrophone and
			/// UnmuteMicrophone in the viewer are bound to those same numbers.
			/// </summary>
			public virtual Communication_9_1 SendMuteReceiverCommand()
			{
				RequestBuilder.SendCommand(0x000000d5, 10, new FapiCommandParameters(
				));
				return this;
			}
			
			public virtual Communication_9_1 SendUnMuteReceiverCommand()
			{
				RequestBuilder.SendCommand(0x000000d5, 11, new FapiCommandParameters(
				));
				return this;
			}
			
			/// <summary>
			/// Microphone muting uses 12 and 13, directly after the receiver pair; the numbers, not
			/// the method names, select what the device does.
			/// </summary>
			public virtual Communication_9_1 SendMuteMicrophoneCommand()
			{
				RequestBuilder.SendCommand(0x000000d5, 12, new FapiCommandParameters(
				));
				return this;
			}
			
			public virtual Communication_9_1 SendUnmuteMicrophoneCommand()
			{
				RequestBuilder.SendCommand(0x000000d5, 13, new FapiCommandParameters(
				));
				return this;
			}
		}

		/// <summary>
		/// Registers the viewer under name ElectroAcousticTest, ID 213 and version 9.1, marked
		/// released. The "_9_1" suffix on the step types and nested classes matches this version.
		/// </summary>
		[ImplementsService(Name = "ElectroAcousticTest", ID = 213, Version = "9.1", IsReleased = true)]
		public class SettingViewer_9_1: FapiSettingViewer
		{
			/// <summary>
			/// Every property is get-only and set once in the constructor, so the set of accessors
			/// stays fixed for the viewer's life. The format "fix&lt;7,6&gt;" here is the same one
			/// TrimMagnitudeMatchingMic uses.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor AmplitudeMatchingResult
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor ArdPinValueInEAT
			{
				get;
			}
			
			/// <summary>
			/// Step accessors present values as members of a step type and also receive the
			/// unknownStepCallback, which number accessors do not take.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<DeviceAcousticTestConfigurationStep_9_1> DeviceAcousticTestConfiguration
			{
				get;
			}
			
			/// <summary>
			/// A vector accessor reads a sequence of values, here in "fix&lt;24,21&gt;", the same
			/// format as the single FmmMean value.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor FmmFactVector
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor FmmMean
			{
				get;
			}
			
			/// <summary>
			/// Gain is the only accessor that reads a vector of step values rather than numbers.
			/// </summary>
			public virtual ReadOnlyStepVectorParameterAccessor<GainStep_9_1> Gain
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor GainCalResult
			{
				get;
			}
			
			public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_9_1> IndicatorLoudness
			{
				get;
			}
			
			public virtual ReadOnlyStepParameterAccessor<InputMuteStep_9_1> InputMute
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor LevelmeterHwspMicF
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor LevelmeterHwspMicR
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVectorInEAT
			{
				get;
			}
			
			public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVectorInEAT
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor LevelMeterTCoil
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor LevelMicFMean
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor LevelMicFMean1kHz
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor LevelMicRMean
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor LevelMicRMean1kHz
			{
				get;
			}
			
			public virtual ReadOnlyStepParameterAccessor<MatchingRefFrequencyStep_9_1> MatchingRefFrequency
			{
				get;
			}
			
			public virtual ReadOnlyStepParameterAccessor<MicConnectionStep_9_1> MicConnection
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor PhaseMatchingAmpResult
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor PhaseMatchingMicResult
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor RecLevel
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor RefLevelTrimming
			{
				get;
			}
			
			/// <summary>
			/// TCoilConnected uses the shared YesNoStep type instead of a 9.1-specific step type.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> TCoilConnected
			{
				get;
			}
			
			public virtual ReadOnlyStepParameterAccessor<TCoilTypeStep_9_1> TCoilType
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor TrimMagnitudeMatchingMic
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor TrimMicFSensitivity
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor TrimMicRSensitivity
			{
				get;
			}
			
			public virtual ReadOnlyStepParameterAccessor<TrimmingLevelDoneStep_9_1> TrimmingLevelDone
			{
				get;
			}
			
			public virtual ReadOnlyStepParameterAccessor<TrimmingPhaseDoneStep_9_1> TrimmingPhaseDone
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingAmp
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingMic
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor TrimReceiverEfficiency
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor TrimTCoilSensitivity
			{
				get;
			}
			
			/// <summary>
			/// From here on the accessors carry no number format or step list. They are keyed only
			/// by service, command number and FapiParameterType.Command.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceKeepAlive
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOff
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOn
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor InsituToneNumberOfCycles
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOff
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOn
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor MicMatchingLevel
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor MicMatchingPhase
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor PlayInsituTone
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor StopInsituTone
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone
			{
				get;
			}
			
			public virtual ReadOnlyNumberCommandParameterAccessor UnMuteReceiver
			{
				get;
			}
			

			/// <summary>
			/// Takes the callback first but hands fapiRequest first to the base constructor. Every
			/// accessor below wraps the same fapiRequest, so they all read from one request.
			/// </summary>
			public SettingViewer_9_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// An index alone does not identify a parameter; the type does too. Index 1 is
				// AmplitudeMatchingResult as ClientOutputStatus, Gain as ClientInput and
				// InsituServiceOff as Command, so changing the type points an accessor at a
				// different value.
				AmplitudeMatchingResult = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,6>"))
				);
				ArdPinValueInEAT = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 12, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>"))
				);
				// Step accessors cast the step type's Steps table to Steps and pass
				// unknownStepCallback, so values outside the table reach that callback instead of
				// a step member.
				DeviceAcousticTestConfiguration = new ReadOnlyStepParameterAccessor<DeviceAcousticTestConfigurationStep_9_1>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 0, FapiParameterType.ClientInput), (Steps)DeviceAcousticTestConfigurationStep_9_1.Steps),
					unknownStepCallback
				);
				// Output status indices run from 0 to 18 across the accessors below, each used
				// once; FmmFactVector takes the highest but two.
				FmmFactVector = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,21>"))
				);
				FmmMean = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,21>"))
				);
				// Gain reads ClientInput index 1. ClientInput and ProductInput together use each
				// index from 0 to 15 exactly once.
				Gain = new ReadOnlyStepVectorParameterAccessor<GainStep_9_1>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 1, FapiParameterType.ClientInput), (Steps)GainStep_9_1.Steps),
					unknownStepCallback
				);
				GainCalResult = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<4,0>"))
				);
				IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_9_1>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 14, FapiParameterType.ClientInput), (Steps)IndicatorLoudnessStep_9_1.Steps),
					unknownStepCallback
				);
				InputMute = new ReadOnlyStepParameterAccessor<InputMuteStep_9_1>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 15, FapiParameterType.ClientInput), (Steps)InputMuteStep_9_1.Steps),
					unknownStepCallback
				);
				LevelmeterHwspMicF = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"))
				);
				LevelmeterHwspMicR = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"))
				);
				LevelMeterMicFVectorInEAT = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"))
				);
				LevelMeterMicRVectorInEAT = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"))
				);
				LevelMeterTCoil = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,16>"))
				);
				LevelMicFMean = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"))
				);
				LevelMicFMean1kHz = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 17, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"))
				);
				LevelMicRMean = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"))
				);
				LevelMicRMean1kHz = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"))
				);
				// MatchingRefFrequency, MicConnection, RefLevelTrimming, TCoilConnected and
				// TCoilType read ProductInput indices 9 to 13. The other inputs are ClientInput at
				// 0 to 8, 14 and 15.
				MatchingRefFrequency = new ReadOnlyStepParameterAccessor<MatchingRefFrequencyStep_9_1>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 12, FapiParameterType.ProductInput), (Steps)MatchingRefFrequencyStep_9_1.Steps),
					unknownStepCallback
				);
				MicConnection = new ReadOnlyStepParameterAccessor<MicConnectionStep_9_1>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 9, FapiParameterType.ProductInput), (Steps)MicConnectionStep_9_1.Steps),
					unknownStepCallback
				);
				PhaseMatchingAmpResult = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,0>"))
				);
				PhaseMatchingMicResult = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,0>"))
				);
				RecLevel = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"))
				);
				// Along with ArdPinValueInEAT, this is one of two number parameters read with an
				// unsigned "ufix" format; the rest use signed "fix".
				RefLevelTrimming = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 13, FapiParameterType.ProductInput), new NumberParameter("ufix<10,3>"))
				);
				TCoilConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 10, FapiParameterType.ProductInput), (Steps)YesNoStep.Steps),
					unknownStepCallback
				);
				TCoilType = new ReadOnlyStepParameterAccessor<TCoilTypeStep_9_1>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 11, FapiParameterType.ProductInput), (Steps)TCoilTypeStep_9_1.Steps),
					unknownStepCallback
				);
				TrimMagnitudeMatchingMic = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 6, FapiParameterType.ClientInput), new NumberParameter("fix<7,6>"))
				);
				TrimMicFSensitivity = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 2, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>"))
				);
				TrimMicRSensitivity = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 3, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>"))
				);
				// The two done flags are step values read from ClientOutputStatus 7 and 8, while
				// the trim values further down are ClientInput numbers.
				TrimmingLevelDone = new ReadOnlyStepParameterAccessor<TrimmingLevelDoneStep_9_1>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 7, FapiParameterType.ClientOutputStatus), (Steps)TrimmingLevelDoneStep_9_1.Steps),
					unknownStepCallback
				);
				TrimmingPhaseDone = new ReadOnlyStepParameterAccessor<TrimmingPhaseDoneStep_9_1>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 8, FapiParameterType.ClientOutputStatus), (Steps)TrimmingPhaseDoneStep_9_1.Steps),
					unknownStepCallback
				);
				// Phase trim inputs use "fix<7,0>", the same format as PhaseMatchingAmpResult and
				// PhaseMatchingMicResult at output status 2 and 3.
				TrimPhaseMatchingAmp = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 7, FapiParameterType.ClientInput), new NumberParameter("fix<7,0>"))
				);
				TrimPhaseMatchingMic = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 8, FapiParameterType.ClientInput), new NumberParameter("fix<7,0>"))
				);
				TrimReceiverEfficiency = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 5, FapiParameterType.ClientInput), new NumberParameter("fix<6,0>"))
				);
				TrimTCoilSensitivity = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 4, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>"))
				);
// Command accessors cover numbers 0 to 13, each used once. The numbers shared with
// Communication_9_1 line up: 4, 5 and 6 tone timing, 7 keep-alive, 8 and 9 matching, 10 to 13
// muting.
InsituServiceKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 7, FapiParameterType.Command)));
InsituServiceOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 1, FapiParameterType.Command)));
InsituServiceOn = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 0, FapiParameterType.Command)));
InsituToneNumberOfCycles = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 6, FapiParameterType.Command)));
InsituToneTimeOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 5, FapiParameterType.Command)));
InsituToneTimeOn = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 4, FapiParameterType.Command)));
MicMatchingLevel = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 8, FapiParameterType.Command)));
MicMatchingPhase = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 9, FapiParameterType.Command)));
MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 12, FapiParameterType.Command)));
MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 10, FapiParameterType.Command)));
// PlayInsituTone (2) and StopInsituTone (3) read the slots that SendPlayInsituToneCommand and
// SendStopInsituToneCommand write.
PlayInsituTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 2, FapiParameterType.Command)));
StopInsituTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 3, FapiParameterType.Command)));
UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 13, FapiParameterType.Command)));
UnMuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x000000d5, 11, FapiParameterType.Command)));
			}
		}
	}
}
