/*
 * Builds the parameter catalogue and request calls for version 4.0 of the ElectroAcousticTest
 * service, whose ID 213 is used in every call. Parameters_4_0 pairs each parameter's numeric
 * address (service 213, index, FapiParameterType) with its name under "ElectroAcousticTest".
 * Communication_4_0 turns typed get and set calls into reads and writes on the shared
 * RequestBuilder, using the same index and type as the matching catalogue entry. Each call returns
 * the same instance, so callers chain several requests on one builder. No call here returns device
 * data.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class ElectroAcousticTest : ProductFapiConfiguration.ElectroAcousticTest
	{
		public static partial class Parameters_4_0
		{
			/// <summary>
			/// The runtime runs this once, before Parameters_4_0 is first used, so every member is
			/// set by the time any caller reads it. Within each FapiParameterType no index repeats
			/// here, but indices repeat across types: index 0 is DeviceAcousticTestConfiguration as
			/// ClientInput and MicMode as ClientOutput. So a parameter is identified by index and
			/// type together, never by index alone.
			/// </summary>
			static Parameters_4_0()
			{
				// ProductInput index 13; Communication_4_0 reads and writes AgcoLowfreqFrequency
				// at this same index, so the two must change together.
				AgcoLowfreqFrequency = new FapiParameter(new NumericFapiParameterID(213, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AgcoLowfreqFrequency"));
				// ProductInput index 12; FbcCoefficientRear3 also uses 12, but as
				// ClientOutputStatus, so the two do not collide.
				AgcoLowfreqThreshold = new FapiParameter(new NumericFapiParameterID(213, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AgcoLowfreqThreshold"));
				AgcoReserve = new FapiParameter(new NumericFapiParameterID(213, 45, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AgcoReserve"));
				AuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(213, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AuxTCoilFelixGainPreAmpOut"));
				// The biquad coefficient indices are not in name order: BiquadMicA1 is 31 and
				// BiquadMicA2 is 30, and B0, B1, B2 fall from 34 to 32. Copy each index exactly
				// rather than inferring it from the name.
				BiquadMicA1 = new FapiParameter(new NumericFapiParameterID(213, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicA1"));
				BiquadMicA2 = new FapiParameter(new NumericFapiParameterID(213, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicA2"));
				BiquadMicB0 = new FapiParameter(new NumericFapiParameterID(213, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicB0"));
				BiquadMicB1 = new FapiParameter(new NumericFapiParameterID(213, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicB1"));
				BiquadMicB2 = new FapiParameter(new NumericFapiParameterID(213, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicB2"));
				BiquadMicGlobalEnable = new FapiParameter(new NumericFapiParameterID(213, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicGlobalEnable"));
				BiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(213, 35, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicScalingIn"));
				BiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(213, 36, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicScalingOut"));
				BiquadTcoilA1 = new FapiParameter(new NumericFapiParameterID(213, 38, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilA1"));
				BiquadTcoilA2 = new FapiParameter(new NumericFapiParameterID(213, 37, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilA2"));
				BiquadTcoilB0 = new FapiParameter(new NumericFapiParameterID(213, 41, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilB0"));
				BiquadTcoilB1 = new FapiParameter(new NumericFapiParameterID(213, 40, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilB1"));
				BiquadTcoilB2 = new FapiParameter(new NumericFapiParameterID(213, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilB2"));
				BiquadTcoilGlobalEnable = new FapiParameter(new NumericFapiParameterID(213, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilGlobalEnable"));
				BiquadTcoilScalingIn = new FapiParameter(new NumericFapiParameterID(213, 42, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilScalingIn"));
				BiquadTcoilScalingOut = new FapiParameter(new NumericFapiParameterID(213, 43, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilScalingOut"));
				// First ClientOutput entry; the ClientOutput entries use indices 0 to 6 with no
				// gaps: MicMode 0, NumberOfActiveMicrophones 1, SignalSource 3,
				// InputModeCurveMapping 4, BroadbandGain 5, FbcCoefficientScaling 6 and this one.
				BroadbandGain = new FapiParameter(new NumericFapiParameterID(213, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "BroadbandGain"));
				BroadbandMpoMode = new FapiParameter(new NumericFapiParameterID(213, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BroadbandMpoMode"));
				// ClientInput index 0, which MicMode also uses as ClientOutput; the type argument
				// separates them.
				DeviceAcousticTestConfiguration = new FapiParameter(new NumericFapiParameterID(213, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "DeviceAcousticTestConfiguration"));
				// The six FbcCoefficient front and rear entries take consecutive
				// ClientOutputStatus indices 7 to 12, front first.
				FbcCoefficientFront1 = new FapiParameter(new NumericFapiParameterID(213, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientFront1"));
				FbcCoefficientFront2 = new FapiParameter(new NumericFapiParameterID(213, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientFront2"));
				FbcCoefficientFront3 = new FapiParameter(new NumericFapiParameterID(213, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientFront3"));
				FbcCoefficientRear1 = new FapiParameter(new NumericFapiParameterID(213, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientRear1"));
				FbcCoefficientRear2 = new FapiParameter(new NumericFapiParameterID(213, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientRear2"));
				FbcCoefficientRear3 = new FapiParameter(new NumericFapiParameterID(213, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientRear3"));
				FbcCoefficientScaling = new FapiParameter(new NumericFapiParameterID(213, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientScaling"));
				// ProductInput indices 9, 10 and 11 go to GainBandsAuxTcoil and the two
				// FogFrequencyShaping sets; 11 is also FbcCoefficientRear2's ClientOutputStatus
				// index.
				FogFrequencyShapingSet1Omni = new FapiParameter(new NumericFapiParameterID(213, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "FogFrequencyShapingSet1Omni"));
				FogFrequencyShapingSet1Tcoil = new FapiParameter(new NumericFapiParameterID(213, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "FogFrequencyShapingSet1Tcoil"));
				// Gain shares index 2 with AgcoLowfreqFrequency's neighbour list only by number;
				// as ClientInput it is distinct from LevelMeterMicR7250Hz, which uses 2 as
				// ClientOutputStatus.
				Gain = new FapiParameter(new NumericFapiParameterID(213, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "Gain"));
				GainBandsAuxTcoil = new FapiParameter(new NumericFapiParameterID(213, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "GainBandsAuxTcoil"));
				GainBandsMicModeDual = new FapiParameter(new NumericFapiParameterID(213, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "GainBandsMicModeDual"));
				GainBandsMicModeSingle = new FapiParameter(new NumericFapiParameterID(213, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "GainBandsMicModeSingle"));
				InputMode = new FapiParameter(new NumericFapiParameterID(213, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "InputMode"));
				InputModeCurveMapping = new FapiParameter(new NumericFapiParameterID(213, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "InputModeCurveMapping"));
				InputTrimLevelmeter = new FapiParameter(new NumericFapiParameterID(213, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "InputTrimLevelmeter"));
				// The front level-meter indices are not in frequency order: 7250Hz is 25, 8250Hz
				// is 23 and 9750Hz is 24.
				LevelMeterMicF7250Hz = new FapiParameter(new NumericFapiParameterID(213, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterMicF7250Hz"));
				LevelMeterMicF8250Hz = new FapiParameter(new NumericFapiParameterID(213, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterMicF8250Hz"));
				LevelMeterMicF9750Hz = new FapiParameter(new NumericFapiParameterID(213, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterMicF9750Hz"));
				// ClientOutputStatus index 2, set apart from the 26 and 27 used by the other rear
				// level meters; it must stay unique among ClientOutputStatus indices.
				LevelMeterMicR7250Hz = new FapiParameter(new NumericFapiParameterID(213, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterMicR7250Hz"));
				LevelMeterMicR8250Hz = new FapiParameter(new NumericFapiParameterID(213, 26, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterMicR8250Hz"));
				LevelMeterMicR9750Hz = new FapiParameter(new NumericFapiParameterID(213, 27, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterMicR9750Hz"));
				MauTrimStatus1000Hz = new FapiParameter(new NumericFapiParameterID(213, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "MauTrimStatus1000Hz"));
				MauTrimStatus500Hz = new FapiParameter(new NumericFapiParameterID(213, 21, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "MauTrimStatus500Hz"));
				// MicCalOffset is ProductInput 27, while LevelMeterMicR9750Hz is
				// ClientOutputStatus 27; the type keeps them apart.
				MicCalOffset = new FapiParameter(new NumericFapiParameterID(213, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicCalOffset"));
				MicConnection = new FapiParameter(new NumericFapiParameterID(213, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicConnection"));
				MicFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(213, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicFelixGainPreAmpOut"));
				MicFrequencyCompensationOffset = new FapiParameter(new NumericFapiParameterID(213, 47, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicFrequencyCompensationOffset"));
				MicMode = new FapiParameter(new NumericFapiParameterID(213, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "MicMode"));
				MicPrimary = new FapiParameter(new NumericFapiParameterID(213, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicPrimary"));
				MicrophoneDistanceIndex = new FapiParameter(new NumericFapiParameterID(213, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicrophoneDistanceIndex"));
				NumberOfActiveMicrophones = new FapiParameter(new NumericFapiParameterID(213, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "NumberOfActiveMicrophones"));
				OlgFinished = new FapiParameter(new NumericFapiParameterID(213, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "OlgFinished"));
				OmniModeForMeasurement = new FapiParameter(new NumericFapiParameterID(213, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "OmniModeForMeasurement"));
				// The member is PauAmpLevF, but the name ID keeps the lowercase spelling
				// "pauAmpLevF". Any lookup by name must use that exact string; the same holds for
				// pauAmpLevR, pauMicLevF and pauMicLevR below.
				PauAmpLevF = new FapiParameter(new NumericFapiParameterID(213, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "pauAmpLevF"));
				PauAmpLevR = new FapiParameter(new NumericFapiParameterID(213, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "pauAmpLevR"));
				// PauAmpTrimStatus and PauMicTrimStatus keep a capitalised name string, unlike the
				// four level entries around them.
				PauAmpTrimStatus = new FapiParameter(new NumericFapiParameterID(213, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "PauAmpTrimStatus"));
				PauMicLevF = new FapiParameter(new NumericFapiParameterID(213, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "pauMicLevF"));
				PauMicLevR = new FapiParameter(new NumericFapiParameterID(213, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "pauMicLevR"));
				PauMicTrimStatus = new FapiParameter(new NumericFapiParameterID(213, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "PauMicTrimStatus"));
				SignalSource = new FapiParameter(new NumericFapiParameterID(213, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "SignalSource"));
				TCoilConnected = new FapiParameter(new NumericFapiParameterID(213, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TCoilConnected"));
				TcoilFelixCurrBooster = new FapiParameter(new NumericFapiParameterID(213, 46, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TcoilFelixCurrBooster"));
				TcoilFelixGainBooster = new FapiParameter(new NumericFapiParameterID(213, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TcoilFelixGainBooster"));
				TCoilFelixGainPreAmpIn = new FapiParameter(new NumericFapiParameterID(213, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TCoilFelixGainPreAmpIn"));
				TCoilType = new FapiParameter(new NumericFapiParameterID(213, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TCoilType"));
				TinnitusFrequencyShapingSet1 = new FapiParameter(new NumericFapiParameterID(213, 44, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TinnitusFrequencyShapingSet1"));
				// The Trim ClientInput entries take indices 3 to 8 apart from TrimMicRSensitivity,
				// which sits at 48.
				TrimMagnitudeMatchingMic = new FapiParameter(new NumericFapiParameterID(213, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMagnitudeMatchingMic"));
				TrimMicFSensitivity = new FapiParameter(new NumericFapiParameterID(213, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMicFSensitivity"));
				// Index 48 is the highest index in this catalogue; ClientInput otherwise stops at
				// 8.
				TrimMicRSensitivity = new FapiParameter(new NumericFapiParameterID(213, 48, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMicRSensitivity"));
				TrimPhaseMatchingAmp = new FapiParameter(new NumericFapiParameterID(213, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimPhaseMatchingAmp"));
				TrimPhaseMatchingMic = new FapiParameter(new NumericFapiParameterID(213, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimPhaseMatchingMic"));
				TrimReceiverEfficiency = new FapiParameter(new NumericFapiParameterID(213, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimReceiverEfficiency"));
				TrimTCoilSensitivity = new FapiParameter(new NumericFapiParameterID(213, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimTCoilSensitivity"));
			}
		}
	
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		[ImplementsService(Name = @"ElectroAcousticTest", ID = 213u, Version = @"4.0", IsReleased = false)]
		public partial class Communication_4_0 : FapiCommunication
		{
			/// <summary>
			/// The class is tagged as service 213 version 4.0 and marked obsolete, so every use
			/// raises a build warning asking for a newer service version. The builder passed here
			/// is handed to FapiCommunication and reached through RequestBuilder by every method
			/// below.
			/// </summary>
			public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

			/// <summary>
			/// Asks for the whole AgcoLowfreqFrequency vector; the builder takes the request, and
			/// this method returns no device value.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetAgcoLowfreqFrequency()
			{
				// Arguments are service 213, index 13, then 2 and 4. Every overload for this
				// parameter repeats 213, 13 and 2, and both reads and the element write repeat the
				// 4.
				RequestBuilder.ReadVector(213, 13, 2, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Reads one element of the same vector. vectorID is passed on without a range check
			/// here, so any bounds check belongs to the builder.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetAgcoLowfreqFrequency(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 13, 2, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Writes the whole vector from typed steps. The sequence is handed over as given, so
			/// its length and nulls are not checked here.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetAgcoLowfreqFrequency(IEnumerable<AgcoLowfreqFrequencyStep_4_0> agcoLowfreqFrequency)
			{
				// The cast relies on IEnumerable<T> covariance. It succeeds when the step type is
				// a reference type derived from Step; otherwise it throws InvalidCastException at
				// run time.
				RequestBuilder.WriteVector(213, 13, 2, FapiParameterType.ProductInput, (IEnumerable<Step>)agcoLowfreqFrequency);
				return this;
			}

			/// <summary>
			/// Writes one element at vectorID. The single step goes straight to WriteVectorElement,
			/// which, unlike WriteVector, also takes the 4.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetAgcoLowfreqFrequency(uint vectorID, AgcoLowfreqFrequencyStep_4_0 agcoLowfreqFrequency)
			{
				RequestBuilder.WriteVectorElement(213, 13, 2, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqFrequency);
				return this;
			}

			/// <summary>
			/// Threshold follows the same four-overload pattern as the frequency at index 12, but
			/// with 3 in place of 2 for every overload.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetAgcoLowfreqThreshold()
			{
				RequestBuilder.ReadVector(213, 12, 3, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 GetAgcoLowfreqThreshold(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 12, 3, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Vector write for index 12 with 3; the catalogue entry AgcoLowfreqThreshold has the
			/// same index and type.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetAgcoLowfreqThreshold(IEnumerable<AgcoLowfreqThresholdStep_4_0> agcoLowfreqThreshold)
			{
				RequestBuilder.WriteVector(213, 12, 3, FapiParameterType.ProductInput, (IEnumerable<Step>)agcoLowfreqThreshold);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetAgcoLowfreqThreshold(uint vectorID, AgcoLowfreqThresholdStep_4_0 agcoLowfreqThreshold)
			{
				RequestBuilder.WriteVectorElement(213, 12, 3, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqThreshold);
				return this;
			}

			/// <summary>
			/// AgcoReserve uses 2 for both trailing numbers, where the two AgcoLowfreq parameters
			/// use 4 for the second.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetAgcoReserve()
			{
				RequestBuilder.ReadVector(213, 45, 2, 2, FapiParameterType.ProductInput);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 GetAgcoReserve(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 45, 2, vectorID, 2, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// As with the other vector writes, the typed sequence is cast to
			/// IEnumerable&lt;Step&gt; before it reaches the builder.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetAgcoReserve(IEnumerable<AgcoReserveStep_4_0> agcoReserve)
			{
				RequestBuilder.WriteVector(213, 45, 2, FapiParameterType.ProductInput, (IEnumerable<Step>)agcoReserve);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetAgcoReserve(uint vectorID, AgcoReserveStep_4_0 agcoReserve)
			{
				RequestBuilder.WriteVectorElement(213, 45, 2, vectorID, 2, FapiParameterType.ProductInput, agcoReserve);
				return this;
			}

			/// <summary>
			/// Scalar read with 4 as its size argument; scalars take no vectorID and have no
			/// element overloads.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetAuxTCoilFelixGainPreAmpOut()
			{
				RequestBuilder.ReadScalar(213, 24, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// The typed step goes to WriteScalar as it is, with no cast and no number format,
			/// since the step type carries its own value.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetAuxTCoilFelixGainPreAmpOut(AuxTCoilFelixGainPreAmpOutStep_4_0 auxTCoilFelixGainPreAmpOut)
			{
				RequestBuilder.WriteScalar(213, 24, 4, FapiParameterType.ProductInput, auxTCoilFelixGainPreAmpOut);
				return this;
			}

			/// <summary>
			/// Biquad coefficients read with size 12, which matches the 12 in the
			/// "fix&lt;12,10&gt;" format used by the double setter below.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadMicA1()
			{
				RequestBuilder.ReadScalar(213, 31, 12, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Double setter: WriteScalar gets a NumberParameter built from "fix&lt;12,10&gt;", so
			/// the builder, not this method, turns the double into the stored value.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadMicA1(double biquadMicA1)
			{
				RequestBuilder.WriteScalar(213, 31, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicA1);
				return this;
			}

			/// <summary>
			/// Raw setter: the uint goes to WriteRawScalar with no format descriptor, so the caller
			/// supplies the value already in device form. Use it when the double conversion is not
			/// wanted.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetRawBiquadMicA1(uint biquadMicA1)
			{
				RequestBuilder.WriteRawScalar(213, 31, 12, FapiParameterType.ProductInput, biquadMicA1);
				return this;
			}

			/// <summary>
			/// Same get, double set and raw set trio as A1, at index 30 with the same size and
			/// format.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadMicA2()
			{
				RequestBuilder.ReadScalar(213, 30, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadMicA2(double biquadMicA2)
			{
				RequestBuilder.WriteScalar(213, 30, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicA2);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetRawBiquadMicA2(uint biquadMicA2)
			{
				RequestBuilder.WriteRawScalar(213, 30, 12, FapiParameterType.ProductInput, biquadMicA2);
				return this;
			}

			/// <summary>
			/// B0, B1 and B2 use indices 34, 33 and 32, matching Parameters_4_0 and not the order
			/// of their names.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadMicB0()
			{
				RequestBuilder.ReadScalar(213, 34, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadMicB0(double biquadMicB0)
			{
				RequestBuilder.WriteScalar(213, 34, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB0);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetRawBiquadMicB0(uint biquadMicB0)
			{
				RequestBuilder.WriteRawScalar(213, 34, 12, FapiParameterType.ProductInput, biquadMicB0);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadMicB1()
			{
				RequestBuilder.ReadScalar(213, 33, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadMicB1(double biquadMicB1)
			{
				RequestBuilder.WriteScalar(213, 33, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB1);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetRawBiquadMicB1(uint biquadMicB1)
			{
				RequestBuilder.WriteRawScalar(213, 33, 12, FapiParameterType.ProductInput, biquadMicB1);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadMicB2()
			{
				RequestBuilder.ReadScalar(213, 32, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadMicB2(double biquadMicB2)
			{
				RequestBuilder.WriteScalar(213, 32, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB2);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetRawBiquadMicB2(uint biquadMicB2)
			{
				RequestBuilder.WriteRawScalar(213, 32, 12, FapiParameterType.ProductInput, biquadMicB2);
				return this;
			}

			/// <summary>
			/// The global enable flag is read with size 1.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadMicGlobalEnable()
			{
				RequestBuilder.ReadScalar(213, 28, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// The flag is written from a YesNoLowercaseStep, so it has no double or raw overload,
			/// unlike the numeric biquad members.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadMicGlobalEnable(YesNoLowercaseStep biquadMicGlobalEnable)
			{
				RequestBuilder.WriteScalar(213, 28, 1, FapiParameterType.ProductInput, biquadMicGlobalEnable);
				return this;
			}

			/// <summary>
			/// Scaling values use size 4 together with the unsigned "ufix&lt;4,0&gt;" format, not
			/// the signed 12-wide format of the coefficients.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadMicScalingIn()
			{
				RequestBuilder.ReadScalar(213, 35, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// The ufix format again repeats the size argument, 4, as its first number; keep the
			/// two in step if either changes.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadMicScalingIn(double biquadMicScalingIn)
			{
				RequestBuilder.WriteScalar(213, 35, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadMicScalingIn);
				return this;
			}

			/// <summary>
			/// Raw form of the input scaling, passed as a uint with size 4 and no format.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetRawBiquadMicScalingIn(uint biquadMicScalingIn)
			{
				RequestBuilder.WriteRawScalar(213, 35, 4, FapiParameterType.ProductInput, biquadMicScalingIn);
				return this;
			}

			/// <summary>
			/// Output scaling at index 36 mirrors the input scaling at 35 in size, format and
			/// overloads.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadMicScalingOut()
			{
				RequestBuilder.ReadScalar(213, 36, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadMicScalingOut(double biquadMicScalingOut)
			{
				RequestBuilder.WriteScalar(213, 36, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadMicScalingOut);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetRawBiquadMicScalingOut(uint biquadMicScalingOut)
			{
				RequestBuilder.WriteRawScalar(213, 36, 4, FapiParameterType.ProductInput, biquadMicScalingOut);
				return this;
			}

			/// <summary>
			/// The Tcoil biquad set mirrors the microphone set with indices 37 to 41: A1 38, A2 37,
			/// B0 41, B1 40.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadTcoilA1()
			{
				RequestBuilder.ReadScalar(213, 38, 12, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Same "fix&lt;12,10&gt;" conversion as the microphone coefficients; only the index
			/// differs.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadTcoilA1(double biquadTcoilA1)
			{
				RequestBuilder.WriteScalar(213, 38, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilA1);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetRawBiquadTcoilA1(uint biquadTcoilA1)
			{
				RequestBuilder.WriteRawScalar(213, 38, 12, FapiParameterType.ProductInput, biquadTcoilA1);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadTcoilA2()
			{
				RequestBuilder.ReadScalar(213, 37, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadTcoilA2(double biquadTcoilA2)
			{
				RequestBuilder.WriteScalar(213, 37, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilA2);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetRawBiquadTcoilA2(uint biquadTcoilA2)
			{
				RequestBuilder.WriteRawScalar(213, 37, 12, FapiParameterType.ProductInput, biquadTcoilA2);
				return this;
			}

			/// <summary>
			/// B0 for the Tcoil set is index 41, the highest of the Tcoil coefficient indices.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadTcoilB0()
			{
				RequestBuilder.ReadScalar(213, 41, 12, FapiParameterType.ProductInput);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadTcoilB0(double biquadTcoilB0)
			{
				RequestBuilder.WriteScalar(213, 41, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB0);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 SetRawBiquadTcoilB0(uint biquadTcoilB0)
			{
				RequestBuilder.WriteRawScalar(213, 41, 12, FapiParameterType.ProductInput, biquadTcoilB0);
				return this;
			}

			public virtual ElectroAcousticTest.Communication_4_0 GetBiquadTcoilB1()
			{
				RequestBuilder.ReadScalar(213, 40, 12, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Double setter for Tcoil B1 at index 40; like every method here it returns this so
			/// further requests can be chained on the same builder.
			/// </summary>
			public virtual ElectroAcousticTest.Communication_4_0 SetBiquadTcoilB1(double biquadTcoilB1)
			{
				RequestBuilder.WriteScalar(213, 40, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB1);
				return this;
			}
		}
	}
}
