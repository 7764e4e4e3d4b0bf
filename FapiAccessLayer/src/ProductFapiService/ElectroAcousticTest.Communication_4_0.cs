namespace FapiAccessLayer.ProductFapiService
{
	using System;
    using System.Collections.Generic;

	public partial class ElectroAcousticTest
	{
		public partial class Communication_4_0 : FapiCommunication
		{
			/// <param name="biquadTcoilB1">Coefficient received from HIT as an unsigned integer.  Convert to a signed fix<1,15>.</param>
			public virtual Communication_4_0 SetRawBiquadTcoilB1(uint biquadTcoilB1)
			{
				// Raw form of a coefficient whose field is 12 bits wide, so the caller must supply
				// the two's-complement bit pattern already packed to that width.
				RequestBuilder.WriteRawScalar(213, 40U, 12, FapiParameterType.ProductInput, biquadTcoilB1);
				return this;
			}

			/// <summary>
			/// These settings get updated to FapiBiquadBuilder files to define both the Presets and the runtime software configuration. On update, while the measurement software is running in the fitting software, the fitting software will compute the B coefficients of the filter every time the frequencies or Q-values of the filter are changed. The constant rate is taken from the DSP specification. The b0 values of all bands are actually all the same value, so that is determined during BQB processing in the generation process. DSP will only get b1 and b2 coefficients. Although DSP does not have separate values for Amp1, Amp2, Amp3 – it implements a first order filter, the b1 and b2 are dependent on input transition. The fitting software’s measurement software will compute four values for each band. One corresponding to each input transition. Input transition is defined as the prior input level to the current input level. <br></br> <br></br>If each current input level is defined as L=0, M=1, and H=2, then: <br></br>AmpLL corresponds to Transition = L2L = 0 (new input level lower than old level) <br></br>AmpLM corresponds to Transition = L2M = 3 (new input level lower than old level) <br></br>AmpML corresponds to Transition = M2L = 1 (new input level higher than old level) <br></br>AmpMH corresponds to Transition = M2H = 4 (new input level higher than old level) <br></br>AmpHM corresponds to Transition = H2M = 2 (new input level lower than old level) <br></br>AmpHH corresponds to Transition = H2H = 5 (new input level lower than old level) <br></br>  
			/// </summary>
			public virtual Communication_4_0 GetBiquadTcoilB2()
			{
				// Reads the same parameter that the B2 setters write. The id 39 is paired with
				// ProductInput and width 12, and all three must stay the same across the get, set
				// and raw set.
				RequestBuilder.ReadScalar(213, 39U, 12, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="biquadTcoilB2">Float value from the fitting software[-1:1]. 1 fractional bit value of 0.5 and 10 fractional bits value of (1023/1024).</param>
			public virtual Communication_4_0 SetBiquadTcoilB2(double biquadTcoilB2)
			{
				// Writes as signed fix<12,10>, whose width matches the 12 passed here. Ten
				// fractional bits give steps of 1/1024, so 0.5 is stored as raw 512 and -0.5 as
				// raw 3584, its 12-bit two's complement.
				RequestBuilder.WriteScalar(213, 39U, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB2);
				return this;
			}

			/// <param name="biquadTcoilB2">Coefficient received from HIT as an unsigned integer.  Convert to a signed fix<12,10>.</param>
			public virtual Communication_4_0 SetRawBiquadTcoilB2(uint biquadTcoilB2)
			{
				// Sends the bits unchanged with no conversion. Only the low 12 bits fit the field,
				// so raw values run from 0 to 4095, and a negative coefficient must already be in
				// two's complement.
				RequestBuilder.WriteRawScalar(213, 39U, 12, FapiParameterType.ProductInput, biquadTcoilB2);
				return this;
			}

			/// <summary>
			/// Setting to determine if filter is applied to the audio Path.
			/// </summary>
			public virtual Communication_4_0 GetBiquadTcoilGlobalEnable()
			{
				// A 1-bit enable flag, read under the same id that SetBiquadTcoilGlobalEnable
				// writes.
				RequestBuilder.ReadScalar(213, 29U, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="biquadTcoilGlobalEnable">Setting to determine if filter is applied to the audio Path..</param>
			public virtual Communication_4_0 SetBiquadTcoilGlobalEnable(YesNoLowercaseStep biquadTcoilGlobalEnable)
			{
				// The enum is cast to Step before writing. The 1-bit field admits only 0 or 1.
				RequestBuilder.WriteScalar(213, 29U, 1, FapiParameterType.ProductInput, (Step)biquadTcoilGlobalEnable);
				return this;
			}

			/// <summary>
			/// These settings get updated to FapiBiquadBuilder files to define both the Presets and the runtime software configuration.   Audio vs scalingXXX determines if the filter is applied prior or post all the other DSP in the path.   If the 2 biquads are included for a single path, one must be Audio and the other Scaling so that the filter is applied to all of the DSP.
			/// </summary>
			public virtual Communication_4_0 GetBiquadTcoilScalingIn()
			{
				// Scaling in and scaling out are separate 4-bit parameters, at ids 42 and 43.
				RequestBuilder.ReadScalar(213, 42U, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="biquadTcoilScalingIn">1 fractional bit value of 1.5 max and 0 minimum.</param>
			public virtual Communication_4_0 SetBiquadTcoilScalingIn(double biquadTcoilScalingIn)
			{
				// ufix<4,0> is unsigned with no fractional bits, so only whole values 0 to 15 can
				// be represented in the 4-bit field.
				RequestBuilder.WriteScalar(213, 42U, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadTcoilScalingIn);
				return this;
			}

			/// <param name="biquadTcoilScalingIn">Coefficient received from HIT as an unsigned integer.</param>
			public virtual Communication_4_0 SetRawBiquadTcoilScalingIn(uint biquadTcoilScalingIn)
			{
				// Writes the raw 4-bit pattern directly, so only values 0 to 15 fit.
				RequestBuilder.WriteRawScalar(213, 42U, 4, FapiParameterType.ProductInput, biquadTcoilScalingIn);
				return this;
			}

			/// <summary>
			/// These settings get updated to FapiBiquadBuilder files to define both the Presets and the runtime software configuration.   Audio vs scalingXXX determines if the filter is applied prior or post all the other DSP in the path.   If the 2 biquads are included for a single path, one must be Audio and the other Scaling so that the filter is applied to all of the DSP.
			/// </summary>
			public virtual Communication_4_0 GetBiquadTcoilScalingOut()
			{
				RequestBuilder.ReadScalar(213, 43U, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="biquadTcoilScalingOut">1 fractional bit value of 1.5 max and 0 minimum.</param>
			public virtual Communication_4_0 SetBiquadTcoilScalingOut(double biquadTcoilScalingOut)
			{
				// Uses the same 4-bit unsigned format as the scaling-in setter, but under id 43.
				// Input and output scaling differ only by that id.
				RequestBuilder.WriteScalar(213, 43U, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadTcoilScalingOut);
				return this;
			}

			/// <param name="biquadTcoilScalingOut">Coefficient received from HIT as an unsigned integer.</param>
			public virtual Communication_4_0 SetRawBiquadTcoilScalingOut(uint biquadTcoilScalingOut)
			{
				RequestBuilder.WriteRawScalar(213, 43U, 4, FapiParameterType.ProductInput, biquadTcoilScalingOut);
				return this;
			}

			/// <summary>
			/// Gain assigned to the Broadband signal path.   The unit is a number of steps therefore the the gain is actually calculated by multiplying this number by the SAT.Gain.StepSize
			/// </summary>
			/// <param name="program">Program of this handset [#1:#8]</param>
			public virtual Communication_4_0 GetBroadbandGain(int program)
			{
				// The program is passed as an extra argument, so each program's gain is read
				// separately. The documented range for program is #1 to #8.
				RequestBuilder.ReadScalar(213, 5U, 6, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// This determines which MPO is applied in the broadband MPO path.
			/// </summary>
			public virtual Communication_4_0 GetBroadbandMpoMode()
			{
				RequestBuilder.ReadScalar(213, 14U, 2, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="broadbandMpoMode">Enum value associated with the current broadband MPO [ 0-3 ]</param>
			public virtual Communication_4_0 SetBroadbandMpoMode(BroadbandMpoModeStep_4_0 broadbandMpoMode)
			{
				// The 2-bit field bounds the enum to 0 to 3, matching the documented range.
				RequestBuilder.WriteScalar(213, 14U, 2, FapiParameterType.ProductInput, (Step)broadbandMpoMode);
				return this;
			}

			/// <summary>
			/// The test method to be used by the product (typically HIT_DIRECT_MEASUREMENT or MANUFACTURING_TEST)
			/// </summary>
			public virtual Communication_4_0 GetDeviceAcousticTestConfiguration()
			{
				RequestBuilder.ReadScalar(213, 0U, 4, FapiParameterType.ClientInput);
				return this;
			}

			/// <param name="deviceAcousticTestConfiguration">The current device test configuration [0-4]</param>
			public virtual Communication_4_0 SetDeviceAcousticTestConfiguration(DeviceAcousticTestConfigurationStep_4_0 deviceAcousticTestConfiguration)
			{
				// The 4-bit field could hold up to 15, although the documented range for this
				// configuration is 0 to 4.
				RequestBuilder.WriteScalar(213, 0U, 4, FapiParameterType.ClientInput, (Step)deviceAcousticTestConfiguration);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			public virtual Communication_4_0 GetFbcCoefficientFront1()
			{
				// Reads all 48 elements, each 24 bits wide. The front and rear sets use ids 7 to
				// 12 with an identical layout.
				RequestBuilder.ReadVector(213, 7U, 24, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			public virtual Communication_4_0 GetFbcCoefficientFront1(uint vectorID)
			{
				// vectorID picks one of the 48 elements, so the valid range is 0 to 47.
				RequestBuilder.ReadVectorElement(213, 7U, 24, vectorID, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			public virtual Communication_4_0 GetFbcCoefficientFront2()
			{
				RequestBuilder.ReadVector(213, 8U, 24, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			public virtual Communication_4_0 GetFbcCoefficientFront2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 8U, 24, vectorID, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			public virtual Communication_4_0 GetFbcCoefficientFront3()
			{
				RequestBuilder.ReadVector(213, 9U, 24, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			public virtual Communication_4_0 GetFbcCoefficientFront3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 9U, 24, vectorID, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			public virtual Communication_4_0 GetFbcCoefficientRear1()
			{
				RequestBuilder.ReadVector(213, 10U, 24, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			public virtual Communication_4_0 GetFbcCoefficientRear1(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 10U, 24, vectorID, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			public virtual Communication_4_0 GetFbcCoefficientRear2()
			{
				RequestBuilder.ReadVector(213, 11U, 24, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			public virtual Communication_4_0 GetFbcCoefficientRear2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 11U, 24, vectorID, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			public virtual Communication_4_0 GetFbcCoefficientRear3()
			{
				RequestBuilder.ReadVector(213, 12U, 24, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The array6 representing the coefficients required in the cascade biquad filters for the FBC in the first pair of front microphones.   -35<x<35 dB range. 16 bits
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			public virtual Communication_4_0 GetFbcCoefficientRear3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 12U, 24, vectorID, 48U, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Scaling factor to all the FBC coefficients to support the +-60dB range which exceeds FBC limits of (-32,32).
			/// </summary>
			public virtual Communication_4_0 GetFbcCoefficientScaling()
			{
				// A 3-bit value, so the scaling field holds 0 to 7.
				RequestBuilder.ReadScalar(213, 6U, 3, FapiParameterType.ClientOutput);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front Omni.
			/// </summary>
			public virtual Communication_4_0 GetFogFrequencyShapingSet1Omni()
			{
				RequestBuilder.ReadVector(213, 10U, 7, 48U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front Omni.
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			public virtual Communication_4_0 GetFogFrequencyShapingSet1Omni(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 10U, 7, vectorID, 48U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front Omni.
			/// </summary>
			/// <param name="fogFrequencyShapingSet1Omni">Coefficients received from HIT as an unsigned integer.  Convert to a fix&lt;7,0&gt;.</param>
			public virtual Communication_4_0 SetFogFrequencyShapingSet1Omni(IEnumerable<double> fogFrequencyShapingSet1Omni)
			{
				// fix<7,0> covers -64 to 63. Each of the 48 elements at id 10 is written in this
				// format, and -1 is stored as raw 127.
				RequestBuilder.WriteVector(213, 10U, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Omni);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front Omni.
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			/// <param name="fogFrequencyShapingSet1Omni">Coefficients received from HIT as an unsigned integer.  Convert to a fix&lt;7,0&gt;.</param>
			public virtual Communication_4_0 SetFogFrequencyShapingSet1Omni(uint vectorID, double fogFrequencyShapingSet1Omni)
			{
				// vectorID must be 0 to 47 to match the count of 48 passed here and used by the
				// reads.
				RequestBuilder.WriteVectorElement(213, 10U, 7, vectorID, 48U, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Omni);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front Omni.
			/// </summary>
			/// <param name="fogFrequencyShapingSet1Omni">Coefficients received from HIT as an unsigned integer.  Convert to a fix&lt;7,0&gt;.</param>
			public virtual Communication_4_0 SetRawFogFrequencyShapingSet1Omni(IEnumerable<uint> fogFrequencyShapingSet1Omni)
			{
				// Raw elements are sent as 7-bit patterns. Negative coefficients must already be
				// encoded in two's complement.
				RequestBuilder.WriteRawVector(213, 10U, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet1Omni);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front Omni.
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			/// <param name="fogFrequencyShapingSet1Omni">Coefficients received from HIT as an unsigned integer.  Convert to a fix&lt;7,0&gt;.</param>
			public virtual Communication_4_0 SetRawFogFrequencyShapingSet1Omni(uint vectorID, uint fogFrequencyShapingSet1Omni)
			{
				RequestBuilder.WriteRawVectorElement(213, 10U, 7, vectorID, 48U, FapiParameterType.ProductInput, fogFrequencyShapingSet1Omni);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front T-coil.
			/// </summary>
			public virtual Communication_4_0 GetFogFrequencyShapingSet1Tcoil()
			{
				RequestBuilder.ReadVector(213, 11U, 7, 48U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front T-coil.
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			public virtual Communication_4_0 GetFogFrequencyShapingSet1Tcoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 11U, 7, vectorID, 48U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front T-coil.
			/// </summary>
			/// <param name="fogFrequencyShapingSet1Tcoil">Coefficients received from HIT as an unsigned integer.  Convert to a fix&lt;7,0&gt;.</param>
			public virtual Communication_4_0 SetFogFrequencyShapingSet1Tcoil(IEnumerable<double> fogFrequencyShapingSet1Tcoil)
			{
				// Same 48-element fix<7,0> layout as the Omni set, but under id 11. The two sets
				// differ only by that id.
				RequestBuilder.WriteVector(213, 11U, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Tcoil);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front T-coil.
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			/// <param name="fogFrequencyShapingSet1Tcoil">Coefficients received from HIT as an unsigned integer.  Convert to a fix&lt;7,0&gt;.</param>
			public virtual Communication_4_0 SetFogFrequencyShapingSet1Tcoil(uint vectorID, double fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteVectorElement(213, 11U, 7, vectorID, 48U, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Tcoil);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front T-coil.
			/// </summary>
			/// <param name="fogFrequencyShapingSet1Tcoil">Coefficients received from HIT as an unsigned integer.  Convert to a fix&lt;7,0&gt;.</param>
			public virtual Communication_4_0 SetRawFogFrequencyShapingSet1Tcoil(IEnumerable<uint> fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteRawVector(213, 11U, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet1Tcoil);
				return this;
			}

			/// <summary>
			/// Banks 10,11,12 coefficients (each 1 biquad) to Flat to generate the level plan for Direct Front T-coil.
			/// </summary>
			/// <param name="vectorID">[0-47]</param>
			/// <param name="fogFrequencyShapingSet1Tcoil">Coefficients received from HIT as an unsigned integer.  Convert to a fix&lt;7,0&gt;.</param>
			public virtual Communication_4_0 SetRawFogFrequencyShapingSet1Tcoil(uint vectorID, uint fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteRawVectorElement(213, 11U, 7, vectorID, 48U, FapiParameterType.ProductInput, fogFrequencyShapingSet1Tcoil);
				return this;
			}

			/// <summary>
			/// Broadband gain.
			/// </summary>
			public virtual Communication_4_0 GetGain()
			{
				// The id 2 appears again under ClientOutputStatus for a level meter. Ids are
				// distinguished by their parameter type, so the id and the type must always be
				// changed together.
				RequestBuilder.ReadScalar(213, 2U, 6, FapiParameterType.ClientInput);
				return this;
			}

			/// <param name="gain">Gain value in 1 dB resolution</param>
			public virtual Communication_4_0 SetGain(double gain)
			{
				// ufix<6,0> is unsigned 6-bit, so the gain covers 0 to 63 in whole steps. A
				// negative gain cannot be represented in this field.
				RequestBuilder.WriteScalar(213, 2U, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), gain);
				return this;
			}

			/// <param name="gain">Gain value in 1 dB resolution</param>
			public virtual Communication_4_0 SetRawGain(uint gain)
			{
				// Raw gain goes into the same 6-bit field as SetGain, so values above 63 do not
				// fit.
				RequestBuilder.WriteRawScalar(213, 2U, 6, FapiParameterType.ClientInput, gain);
				return this;
			}

			/// <summary>
			/// Additional Gain applied based on the frequency band that the HIT signal falls under.
			/// </summary>
			public virtual Communication_4_0 GetGainBandsAuxTcoil()
			{
				// Reads 16 elements of 8 bits each, in the same layout that the band gain setters
				// write.
				RequestBuilder.ReadVector(213, 9U, 8, 16U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Additional Gain applied based on the frequency band that the HIT signal falls under.
			/// </summary>
			/// <param name="vectorID">[0-15]</param>
			public virtual Communication_4_0 GetGainBandsAuxTcoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 9U, 8, vectorID, 16U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Additional Gain applied based on the frequency band that the HIT signal falls under.
			/// </summary>
			/// <param name="gainBandsAuxTcoil">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;8,1&gt;</param>
			public virtual Communication_4_0 SetGainBandsAuxTcoil(IEnumerable<double> gainBandsAuxTcoil)
			{
				// Values are written as fix<8,1>, an 8-bit signed field with one fractional bit,
				// which covers -64 to 63.5.
				RequestBuilder.WriteVector(213, 9U, 8, FapiParameterType.ProductInput, new NumberParameter("fix<8,1>"), gainBandsAuxTcoil);
				return this;
			}

			/// <summary>
			/// Additional Gain applied based on the frequency band that the HIT signal falls under.
			/// </summary>
			/// <param name="vectorID">[0-15]</param>
			/// <param name="gainBandsAuxTcoil">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;8,1&gt;</param>
			public virtual Communication_4_0 SetGainBandsAuxTcoil(uint vectorID, double gainBandsAuxTcoil)
			{
				// Writes one of the 16 band gains, so vectorID must be 0 to 15. The same fix<8,1>
				// format as the whole-vector setter is used so that both paths encode identically.
				RequestBuilder.WriteVectorElement(213, 9U, 8, vectorID, 16U, FapiParameterType.ProductInput, new NumberParameter("fix<8,1>"), gainBandsAuxTcoil);
				return this;
			}

			/// <summary>
			/// Additional Gain applied based on the frequency band that the HIT signal falls under.
			/// </summary>
			/// <param name="gainBandsAuxTcoil">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;8,1&gt;</param>
			public virtual Communication_4_0 SetRawGainBandsAuxTcoil(IEnumerable<uint> gainBandsAuxTcoil)
			{
				// Raw band gains are sent as 8-bit patterns with no conversion.
				RequestBuilder.WriteRawVector(213, 9U, 8, FapiParameterType.ProductInput, gainBandsAuxTcoil);
				return this;
			}

			/// <summary>
			/// Additional Gain applied based on the frequency band that the HIT signal falls under.
			/// </summary>
			/// <param name="vectorID">[0-15]</param>
			/// <param name="gainBandsAuxTcoil">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;8,1&gt;</param>
			public virtual Communication_4_0 SetRawGainBandsAuxTcoil(uint vectorID, uint gainBandsAuxTcoil)
			{
				RequestBuilder.WriteRawVectorElement(213, 9U, 8, vectorID, 16U, FapiParameterType.ProductInput, gainBandsAuxTcoil);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Dual Omni microphone mode tests
			/// </summary>
			public virtual Communication_4_0 GetGainBandsMicModeDual()
			{
				RequestBuilder.ReadVector(213, 17U, 5, 16U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Dual Omni microphone mode tests
			/// </summary>
			/// <param name="vectorID">[0-15]</param>
			public virtual Communication_4_0 GetGainBandsMicModeDual(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 17U, 5, vectorID, 16U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Dual Omni microphone mode tests
			/// </summary>
			/// <param name="gainBandsMicModeDual">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;5,0&gt;</param>
			public virtual Communication_4_0 SetGainBandsMicModeDual(IEnumerable<double> gainBandsMicModeDual)
			{
				// fix<5,0> covers -16 to 15, so a gain of -2 is stored as raw 30.
				RequestBuilder.WriteVector(213, 17U, 5, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeDual);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Dual Omni microphone mode tests
			/// </summary>
			/// <param name="vectorID">[0-15]</param>
			/// <param name="gainBandsMicModeDual">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;5,0&gt;</param>
			public virtual Communication_4_0 SetGainBandsMicModeDual(uint vectorID, double gainBandsMicModeDual)
			{
				// Single-band write into the 16-element vector at id 17. The single-mic version
				// below uses id 16 with the same layout.
				RequestBuilder.WriteVectorElement(213, 17U, 5, vectorID, 16U, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeDual);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Dual Omni microphone mode tests
			/// </summary>
			/// <param name="gainBandsMicModeDual">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;5,0&gt;</param>
			public virtual Communication_4_0 SetRawGainBandsMicModeDual(IEnumerable<uint> gainBandsMicModeDual)
			{
				RequestBuilder.WriteRawVector(213, 17U, 5, FapiParameterType.ProductInput, gainBandsMicModeDual);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Dual Omni microphone mode tests
			/// </summary>
			/// <param name="vectorID">[0-15]</param>
			/// <param name="gainBandsMicModeDual">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;5,0&gt;</param>
			public virtual Communication_4_0 SetRawGainBandsMicModeDual(uint vectorID, uint gainBandsMicModeDual)
			{
				RequestBuilder.WriteRawVectorElement(213, 17U, 5, vectorID, 16U, FapiParameterType.ProductInput, gainBandsMicModeDual);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Omni microphone mode tests
			/// </summary>
			public virtual Communication_4_0 GetGainBandsMicModeSingle()
			{
				RequestBuilder.ReadVector(213, 16U, 5, 16U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Omni microphone mode tests
			/// </summary>
			/// <param name="vectorID">[0-15]</param>
			public virtual Communication_4_0 GetGainBandsMicModeSingle(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 16U, 5, vectorID, 16U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Omni microphone mode tests
			/// </summary>
			/// <param name="gainBandsMicModeSingle">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;5,0&gt;</param>
			public virtual Communication_4_0 SetGainBandsMicModeSingle(IEnumerable<double> gainBandsMicModeSingle)
			{
				// Same 5-bit signed format and 16 bands as the dual-mic gains, but under id 16.
				RequestBuilder.WriteVector(213, 16U, 5, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeSingle);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Omni microphone mode tests
			/// </summary>
			/// <param name="vectorID">[0-15]</param>
			/// <param name="gainBandsMicModeSingle">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;5,0&gt;</param>
			public virtual Communication_4_0 SetGainBandsMicModeSingle(uint vectorID, double gainBandsMicModeSingle)
			{
				RequestBuilder.WriteVectorElement(213, 16U, 5, vectorID, 16U, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeSingle);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Omni microphone mode tests
			/// </summary>
			/// <param name="gainBandsMicModeSingle">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;5,0&gt;</param>
			public virtual Communication_4_0 SetRawGainBandsMicModeSingle(IEnumerable<uint> gainBandsMicModeSingle)
			{
				RequestBuilder.WriteRawVector(213, 16U, 5, FapiParameterType.ProductInput, gainBandsMicModeSingle);
				return this;
			}

			/// <summary>
			/// additional gain that applies to front Omni microphone mode tests
			/// </summary>
			/// <param name="vectorID">[0-15]</param>
			/// <param name="gainBandsMicModeSingle">Gain value received from HIT as an unsigned interger.  Convert to a fix&lt;5,0&gt;</param>
			public virtual Communication_4_0 SetRawGainBandsMicModeSingle(uint vectorID, uint gainBandsMicModeSingle)
			{
				RequestBuilder.WriteRawVectorElement(213, 16U, 5, vectorID, 16U, FapiParameterType.ProductInput, gainBandsMicModeSingle);
				return this;
			}

			/// <summary>
			/// The device input mode being used by the HIT software.
			/// </summary>
			public virtual Communication_4_0 GetInputMode()
			{
				RequestBuilder.ReadScalar(213, 1U, 1, FapiParameterType.ClientInput);
				return this;
			}

			/// <param name="inputMode">And enumeration designating how the incoming wireless signal should be processed in the device</param>
			public virtual Communication_4_0 SetInputMode(InputModeStep_4_0 inputMode)
			{
				// The input mode goes into a 1-bit field, so only two enum values are
				// representable.
				RequestBuilder.WriteScalar(213, 1U, 1, FapiParameterType.ClientInput, (Step)inputMode);
				return this;
			}

			/// <summary>
			/// The enumeration for a program's input mode
			/// </summary>
			/// <param name="program">Program of this handset [#1:#8]</param>
			public virtual Communication_4_0 GetInputModeCurveMapping(int program)
			{
				// Read per program. The input mode here is a 3-bit value.
				RequestBuilder.ReadScalar(213, 4U, 3, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// Level Meter for MPO detection.
			/// </summary>
			public virtual Communication_4_0 GetInputTrimLevelmeter()
			{
				// All level meters and trim values read as 24-bit ClientOutputStatus scalars, and
				// none of them have setters.
				RequestBuilder.ReadScalar(213, 14U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Level Meter for Mic placement offset F 7.25kHz.
			/// </summary>
			public virtual Communication_4_0 GetLevelMeterMicF7250Hz()
			{
				// The front meter ids for 7.25, 8.25 and 9.75 kHz are 25, 23 and 24, which are not
				// in frequency order.
				RequestBuilder.ReadScalar(213, 25U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Level Meter for Mic placement offset F 8.25kHz.
			/// </summary>
			public virtual Communication_4_0 GetLevelMeterMicF8250Hz()
			{
				RequestBuilder.ReadScalar(213, 23U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Level Meter for Mic placement offset F 9.75kHz.
			/// </summary>
			public virtual Communication_4_0 GetLevelMeterMicF9750Hz()
			{
				RequestBuilder.ReadScalar(213, 24U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Level Meter for Mic placement offset R 7.25kHz.
			/// </summary>
			public virtual Communication_4_0 GetLevelMeterMicR7250Hz()
			{
				// Shares the id 2 with GetGain but uses a different parameter type, so it reads a
				// separate 24-bit status value rather than the gain.
				RequestBuilder.ReadScalar(213, 2U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Level Meter for Mic placement offset R 8.25kHz.
			/// </summary>
			public virtual Communication_4_0 GetLevelMeterMicR8250Hz()
			{
				// The rear meters at 8.25 and 9.75 kHz use ids 26 and 27, while the rear 7.25 kHz
				// meter uses id 2.
				RequestBuilder.ReadScalar(213, 26U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Level Meter for Mic placement offset R 9.75kHz.
			/// </summary>
			public virtual Communication_4_0 GetLevelMeterMicR9750Hz()
			{
				RequestBuilder.ReadScalar(213, 27U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Level Meter for Mic placement offset MAU 1kHz.
			/// </summary>
			public virtual Communication_4_0 GetMauTrimStatus1000Hz()
			{
				// The 1 kHz status is at id 22 and the 500 Hz status is at id 21.
				RequestBuilder.ReadScalar(213, 22U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Level Meter for Mic placement offset MAU 500.
			/// </summary>
			public virtual Communication_4_0 GetMauTrimStatus500Hz()
			{
				RequestBuilder.ReadScalar(213, 21U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_4_0 GetMicCalOffset()
			{
				RequestBuilder.ReadScalar(213, 27U, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="micCalOffset">In steps represents an offset (+/-1dB per step) of the target value for the mic placment trim</param>
			public virtual Communication_4_0 SetMicCalOffset(double micCalOffset)
			{
				// fix<8,0> has no fractional bits, so -3 is stored as raw 253, its 8-bit two's
				// complement.
				RequestBuilder.WriteScalar(213, 27U, 8, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), micCalOffset);
				return this;
			}

			/// <param name="micCalOffset">Coefficient received from HIT as an unsigned integer.  Convert to a fix<8,0>.</param>
			public virtual Communication_4_0 SetRawMicCalOffset(uint micCalOffset)
			{
				// Raw counterpart of the call above. A negative offset must be passed as its 8-bit
				// pattern, so -1 becomes 255.
				RequestBuilder.WriteRawScalar(213, 27U, 8, FapiParameterType.ProductInput, micCalOffset);
				return this;
			}

			/// <summary>
			/// Input for determining the Mic Mode to setup for the path for CONVENTIONAL or ANSI measurements.
			/// </summary>
			public virtual Communication_4_0 GetMicConnection()
			{
				// The same 2-bit field that SetMicConnection writes.
				RequestBuilder.ReadScalar(213, 20U, 2, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="micConnection">Enumeration defining how many microphones are included in measurements.</param>
			public virtual Communication_4_0 SetMicConnection(MicConnectionStep_4_0 micConnection)
			{
				// A 2-bit enum field, so values run from 0 to 3.
				RequestBuilder.WriteScalar(213, 20U, 2, FapiParameterType.ProductInput, (Step)micConnection);
				return this;
			}

			/// <summary>
			/// Gain settings for the front microphone PreAmp (FELIX busses used for microphone collection) Out (post mux) stage.  This is only in applicable to FELIX microphones.  Since this setting effects the microphone data read back, default gain (0dB) should be used for all signal level calculations.
			/// </summary>
			public virtual Communication_4_0 GetMicFelixGainPreAmpOut()
			{
				RequestBuilder.ReadScalar(213, 23U, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="micFelixGainPreAmpOut">Enumeration defining the list of supported gains for MIC_FELIX_GAIN_PREAMP_OUT</param>
			public virtual Communication_4_0 SetMicFelixGainPreAmpOut(MicFelixGainPreAmpOutStep_4_0 micFelixGainPreAmpOut)
			{
				// A 4-bit enum field under id 23 of ProductInput. The same number under
				// ClientOutputStatus is a level meter, not this setting.
				RequestBuilder.WriteScalar(213, 23U, 4, FapiParameterType.ProductInput, (Step)micFelixGainPreAmpOut);
				return this;
			}

			/// <summary>
			/// Mic response comp option for modern data
			/// </summary>
			public virtual Communication_4_0 GetMicFrequencyCompensationOffset()
			{
				RequestBuilder.ReadScalar(213, 47U, 2, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="micFrequencyCompensationOffset">Input for an applicable Mic Response Frequency Compensation Offset. choose 0 if not available.</param>
			public virtual Communication_4_0 SetMicFrequencyCompensationOffset(MicFrequencyCompensationOffsetStep_4_0 micFrequencyCompensationOffset)
			{
				// A 2-bit field, so values run from 0 to 3.
				RequestBuilder.WriteScalar(213, 47U, 2, FapiParameterType.ProductInput, (Step)micFrequencyCompensationOffset);
				return this;
			}

			/// <summary>
			/// The mic mode being used by the HIT software.
			/// </summary>
			/// <param name="program">Program of this handset [#1:#8]</param>
			public virtual Communication_4_0 GetMicMode(int program)
			{
				// Read per program as a 6-bit value.
				RequestBuilder.ReadScalar(213, 0U, 6, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// Input for determining the cross correlative relationships with properties measured in Mic1 vs Mic2.
			/// </summary>
			public virtual Communication_4_0 GetMicPrimary()
			{
				RequestBuilder.ReadScalar(213, 19U, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="micPrimary">Enumeration defining what portion of a dual microphone relationship is the primary relationship we are optimizing for.</param>
			public virtual Communication_4_0 SetMicPrimary(MicPrimaryStep_4_0 micPrimary)
			{
				// A 1-bit field, so the enum holds 0 or 1.
				RequestBuilder.WriteScalar(213, 19U, 1, FapiParameterType.ProductInput, (Step)micPrimary);
				return this;
			}

			/// <summary>
			/// Integer vector to define the index needed to select the pair of front and rear FBC coeffecients for FBC operation.
			/// </summary>
			public virtual Communication_4_0 GetMicrophoneDistanceIndex()
			{
				// Reads all 16 distance indices, each 6 bits wide.
				RequestBuilder.ReadVector(213, 18U, 6, 16U, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Integer vector to define the index needed to select the pair of front and rear FBC coeffecients for FBC operation.
			/// </summary>
			/// <param name="vectorID">[0-15]</param>
			public virtual Communication_4_0 GetMicrophoneDistanceIndex(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(213, 18U, 6, vectorID, 16U, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="microphoneDistanceIndex">[0..63} for each of the 4 mic paths (front 0, front 1, rear 0, rear 1)</param>
			public virtual Communication_4_0 SetMicrophoneDistanceIndex(IEnumerable<MicrophoneDistanceIndexStep_4_0> microphoneDistanceIndex)
			{
				// The whole-vector write passes no element count, unlike the single-element
				// overload below. Each enum value goes out as a Step in a 6-bit field, which
				// limits each index to 0 to 63.
				RequestBuilder.WriteVector(213, 18U, 6, FapiParameterType.ProductInput, (IEnumerable<Step>)microphoneDistanceIndex);
				return this;
			}

			/// <param name="vectorID">[0-15]</param>
			/// <param name="microphoneDistanceIndex">[0..63} for each of the 4 mic paths (front 0, front 1, rear 0, rear 1)</param>
			public virtual Communication_4_0 SetMicrophoneDistanceIndex(uint vectorID, MicrophoneDistanceIndexStep_4_0 microphoneDistanceIndex)
			{
				// Writes one element of the 16-element vector, so vectorID must be 0 to 15. The
				// same id 18, width 6 and count 16 are used by the reads above.
				RequestBuilder.WriteVectorElement(213, 18U, 6, vectorID, 16U, FapiParameterType.ProductInput, (Step)microphoneDistanceIndex);
				return this;
			}

			/// <summary>
			/// Pass the enum associated with the number of active microphones in a given program in the device path being tested.  Used in Speechmap application only for reference level calculations...
			/// </summary>
			/// <param name="program">Program of this handset [#1:#8]</param>
			public virtual Communication_4_0 GetNumberOfActiveMicrophones(int program)
			{
				// Read per program as a 2-bit value.
				RequestBuilder.ReadScalar(213, 1U, 2, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// States of whether Microphone Offset Calibration cannot find best gain setting
			/// </summary>
			public virtual Communication_4_0 GetOlgFinished()
			{
				// A 1-bit status flag.
				RequestBuilder.ReadScalar(213, 13U, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// This selects the candidate MPOs for measurement for the on-board MPOs.
			/// </summary>
			public virtual Communication_4_0 GetOmniModeForMeasurement()
			{
				RequestBuilder.ReadScalar(213, 15U, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="omniModeForMeasurement">Enum value associated with the omni mode selected based on the direction of the speaker [0-1].</param>
			public virtual Communication_4_0 SetOmniModeForMeasurement(OmniModeForMeasurementStep_4_0 omniModeForMeasurement)
			{
				// A 1-bit field, which matches the documented range of 0 to 1.
				RequestBuilder.WriteScalar(213, 15U, 1, FapiParameterType.ProductInput, (Step)omniModeForMeasurement);
				return this;
			}

			/// <summary>
			/// pauAmpLevF contain the ideal levels assuming an ideal microphone with an ideal gain. They are NOT accurate representations of the measured levels. These can be used to analyze a filtering system of throughout a device and into the electronic domain. Does not account for mic sensitivity non idealities. For E-V test always use Ideal Mic configuration testing. 3 decimal values.
			/// </summary>
			public virtual Communication_4_0 GetpauAmpLevF()
			{
				// The front and rear ideal levels are at ids 19 and 20. The measured mic levels
				// are at ids 17 and 18.
				RequestBuilder.ReadScalar(213, 19U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// pauAmpLevR contain the ideal levels assuming an ideal microphone with an ideal gain. They are NOT accurate representations of the measured levels. These can be used to analyze a filtering system of throughout a device and into the electronic domain. Does not account for mic sensitivity non idealities. For E-V test always use Ideal Mic configuration testing. 3 decimal values.
			/// </summary>
			public virtual Communication_4_0 GetpauAmpLevR()
			{
				RequestBuilder.ReadScalar(213, 20U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Trim test status for setting PAU amplifier input levels.
			/// </summary>
			public virtual Communication_4_0 GetPauAmpTrimStatus()
			{
				// A 5-bit status, so values run from 0 to 31.
				RequestBuilder.ReadScalar(213, 16U, 5, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// PauMicLevx contain the levels at various points throughout the device covering every filtering operation in its signal path including microphone sensitivity. Can be used for debugging. 3 decimals.
			/// </summary>
			public virtual Communication_4_0 GetpauMicLevF()
			{
				RequestBuilder.ReadScalar(213, 17U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// PauMicLevx contain the levels at various points throughout the device covering every filtering operation in its signal path including microphone sensitivity. Can be used for debugging. 3 decimals.
			/// </summary>
			public virtual Communication_4_0 GetpauMicLevR()
			{
				RequestBuilder.ReadScalar(213, 18U, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Trim test status for setting PAU microphone input levels.
			/// </summary>
			public virtual Communication_4_0 GetPauMicTrimStatus()
			{
				// A 6-bit status, so values run from 0 to 63.
				RequestBuilder.ReadScalar(213, 15U, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The input to a path selected by the MPO mux.   This is primarily used for the signal fog.
			/// </summary>
			/// <param name="program">Program of this handset [#1:#8]</param>
			public virtual Communication_4_0 GetSignalSource(int program)
			{
				// Read per program as a 3-bit value.
				RequestBuilder.ReadScalar(213, 3U, 3, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// Determines whether the device can receive a t-coil signal in any of the 3 microphone modes with the possibility of t-coil signal wholly determining the device's gain. If not true then the Ambient microphone signal will be used when the device is not in the omni-directional microphone mode.
			/// </summary>
			public virtual Communication_4_0 GetTCoilConnected()
			{
				// A 1-bit flag, with id 21 of ProductInput.
				RequestBuilder.ReadScalar(213, 21U, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="tcoilConnected">Enum yes indicates the device contains T-coils, No indicates it does no.t</param>
			public virtual Communication_4_0 SetTCoilConnected(YesNoStep tcoilConnected)
			{
				// Written as a 1-bit Step, so yes and no map onto the two field values.
				RequestBuilder.WriteScalar(213, 21U, 1, FapiParameterType.ProductInput, (Step)tcoilConnected);
				return this;
			}

			/// <summary>
			/// AU Subsystem T-Coil gain setting for the FELIX current booster stage.
			/// </summary>
			public virtual Communication_4_0 GetTcoilFelixCurrBooster()
			{
				RequestBuilder.ReadScalar(213, 46U, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="tcoilFelixCurrBooster">Enumeration defining the gain booster magnitude for FELIX T-Coil Current Booster Setting.</param>
			public virtual Communication_4_0 SetTcoilFelixCurrBooster(TcoilFelixCurrBoosterStep_4_0 tcoilFelixCurrBooster)
			{
				// A 1-bit enum under id 46.
				RequestBuilder.WriteScalar(213, 46U, 1, FapiParameterType.ProductInput, (Step)tcoilFelixCurrBooster);
				return this;
			}

			/// <summary>
			/// Gain setting for the combined AU Subsystem T-coil Gain Booster and Pre-Amplifier In stages.
			/// </summary>
			public virtual Communication_4_0 GetTcoilFelixGainBooster()
			{
				RequestBuilder.ReadScalar(213, 25U, 2, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="tcoilFelixGainBooster">Enumeration Defines the gain booster magnitude for Felix T-Coil Gain Booster Setting.</param>
			public virtual Communication_4_0 SetTcoilFelixGainBooster(TcoilFelixGainBoosterStep_4_0 tcoilFelixGainBooster)
			{
				// A 2-bit enum, so values run from 0 to 3.
				RequestBuilder.WriteScalar(213, 25U, 2, FapiParameterType.ProductInput, (Step)tcoilFelixGainBooster);
				return this;
			}

			/// <summary>
			/// Gain settings for the AU Subsystem T-coil Pre-Amplifier In stage.  This is only applicable to FELIX T-coils.  Since this setting effects the T-coil data read back, default gain (0dB) should be used for all signal level calculations.
			/// </summary>
			public virtual Communication_4_0 GetTCoilFelixGainPreAmpIn()
			{
				RequestBuilder.ReadScalar(213, 26U, 3, FapiParameterType.ProductInput);
				return this;
			}

			/// <param name="tcoilFelixGainPreAmpIn">Enumeration defining the list of supported gains for TCOIL_FELIX_GAIN_PREAMP_IN Type.</param>
			public virtual Communication_4_0 SetTCoilFelixGainPreAmpIn(TCoilFelixGainPreAmpInStep_4_0 tcoilFelixGainPreAmpIn)
			{
				// A 3-bit enum, so values run from 0 to 7.
				RequestBuilder.WriteScalar(213, 26U, 3, FapiParameterType.ProductInput, (Step)tcoilFelixGainPreAmpIn);
				return this;
			}

			/// <summary>
			/// Determines whether the T-coil required filtering to compensate for an AVC curve. The device will apply a f(x) = x digital filter to offset the required filter. This has been part of the fitting software, so that typical T-coil connections will be achieved unless using ANSI test specs.
			/// </summary>
			public virtual Communication_4_0 GetTCoilType()
			{
				// Read only, with no setter here. The 1-bit field at id 22 of ProductInput is
				// separate from the MAU status at id 22 of ClientOutputStatus.
				RequestBuilder.ReadScalar(213, 22U, 1, FapiParameterType.ProductInput);
				return this;
			}
		}
	}
}
