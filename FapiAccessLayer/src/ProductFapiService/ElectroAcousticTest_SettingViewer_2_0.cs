/*
 * Builds the version 2.0 setting viewer of the ElectroAcousticTest FAPI service, service ID 213,
 * by tying each named property to one parameter or command of a single FapiRequest. The
 * constructor takes the unknown-step callback first and the request second, but passes them to
 * FapiSettingViewer in the reverse order. For each property it creates a
 * FapiRequestParameterAccessor from the shared request, a NumericFapiParameterID and, for
 * parameters, either a number format string or a step table. It then wraps that accessor in a
 * read-only number, number-vector, step, step-vector, program-dependent or command accessor. The
 * class is marked obsolete and not released, so any code that uses it gets an obsolete warning.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


    public partial class ElectroAcousticTest
    {
        #region SettingViewer

        /// <summary>
        /// SettingViewer in FAPI Service (2.0)
        /// </summary>
        [ImplementsService(Name = "ElectroAcousticTest", ID = 213, Version = "2.0", IsReleased = false)]
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public partial class SettingViewer_2_0 : FapiSettingViewer
        {
            /// <summary>
            /// Initializes a new instance of the SettingViewer_2_0 class
            /// </summary>
            /// <param name="fapiRequest">The underlying FAPI request</param>
            /// <param name="unknownStepCallback">Callback to handle unknown step IDs</param>
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
            : base(fapiRequest, unknownStepCallback)
            {

                // Each property is set up in two steps: a FapiRequestParameterAccessor binds the
                // shared fapiRequest to one parameter ID, and a typed wrapper is then built around
                // it. The ID is made of the service, a number and a FapiParameterType. The service
                // value 213 matches the ImplementsService attribute and is used by every parameter
                // and command in this constructor. Here ProductInput number 82 with the format
                // "ufix<24,23>" goes into a scalar number wrapper, so AcceptableBer is a single
                // value rather than a vector.
                var parameter0 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 82, FapiParameterType.ProductInput), new NumberParameter("ufix<24,23>"));
                this.AcceptableBer = new ReadOnlyNumberParameterAccessor(parameter0);
                // The parameter type is part of the identity, not just a label. Number 9 appears
                // again as ClientInput for WirelessEnable, so changing only the FapiParameterType
                // here would point the accessor at a different parameter.
                var parameter1 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.ClientOutput), new NumberParameter("fix<7,0>"));
                // A number-vector wrapper is used where the parameter holds several values of one
                // format. "fix<7,0>" is the same format string that the three
                // FogFrequencyShapingSet1 vectors (ProductInput 23, 24 and 25) use.
                this.ActiveFogFrequencyShaping = new ReadOnlyNumberVectorParameterAccessor(parameter1);
                // Step-based parameters pass their step type's Steps table, cast to Steps, in
                // place of a number format. In every pair in this constructor the step type given
                // here is also the generic argument of the wrapper on the next line, so change the
                // two together.
                var parameter2 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 27, FapiParameterType.ProductInput), (Steps)AgcoLowfreqFrequencyStep_2_0.Steps);
                // Every step-based wrapper, whether scalar, vector or program-dependent, is also
                // given unknownStepCallback. Number wrappers and command wrappers are built
                // without it.
                this.AgcoLowfreqFrequency = new ReadOnlyStepVectorParameterAccessor<AgcoLowfreqFrequencyStep_2_0>(parameter2, unknownStepCallback);
                var parameter3 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 26, FapiParameterType.ProductInput), (Steps)AgcoLowfreqThresholdStep_2_0.Steps);
                this.AgcoLowfreqThreshold = new ReadOnlyStepVectorParameterAccessor<AgcoLowfreqThresholdStep_2_0>(parameter3, unknownStepCallback);
                // Assignments follow the alphabetical order of the property names, not the
                // parameter numbers. That is why ProductInput 76 (AgcoReserve) sits between 26/27
                // and 36 here. When adding or checking a parameter, search by its ID rather than
                // by where it appears.
                var parameter4 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 76, FapiParameterType.ProductInput), (Steps)AgcoReserveStep_2_0.Steps);
                this.AgcoReserve = new ReadOnlyStepVectorParameterAccessor<AgcoReserveStep_2_0>(parameter4, unknownStepCallback);
                var parameter5 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 36, FapiParameterType.ProductInput), new NumberParameter("fix<7,5>"));
                this.AmixerDirUpper = new ReadOnlyNumberVectorParameterAccessor(parameter5);
                // AmixerStatDir (35) is a step vector and AmixerDirUpper (36) is a "fix<7,5>"
                // number vector. The wrapper class, not the name, decides whether callers get one
                // value or a vector, and whether the value is a step or a number.
                var parameter6 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 35, FapiParameterType.ProductInput), (Steps)AmixerStatDirStep_2_0.Steps);
                this.AmixerStatDir = new ReadOnlyStepVectorParameterAccessor<AmixerStatDirStep_2_0>(parameter6, unknownStepCallback);
                // Unlike the Agco and AmixerStatDir entries above it, AuxTCoilFelixGainPreAmpOut
                // (ProductInput 49) is a scalar step parameter. It uses its own versioned step
                // type.
                var parameter7 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 49, FapiParameterType.ProductInput), (Steps)AuxTCoilFelixGainPreAmpOutStep_2_0.Steps);
                this.AuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<AuxTCoilFelixGainPreAmpOutStep_2_0>(parameter7, unknownStepCallback);
                // The five mic biquad coefficients all use "fix<12,10>" and numbers 55 to 59,
                // assigned in reverse name order: A2=55, A1=56, B2=57, B1=58 and B0=59. Because
                // the properties are set alphabetically, the numbers met in this block run 56, 55,
                // 59, 58, 57.
                var parameter8 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 56, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.BiquadMicA1 = new ReadOnlyNumberParameterAccessor(parameter8);
                var parameter9 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 55, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.BiquadMicA2 = new ReadOnlyNumberParameterAccessor(parameter9);
                var parameter10 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 59, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.BiquadMicB0 = new ReadOnlyNumberParameterAccessor(parameter10);
                var parameter11 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 58, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.BiquadMicB1 = new ReadOnlyNumberParameterAccessor(parameter11);
                var parameter12 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 57, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.BiquadMicB2 = new ReadOnlyNumberParameterAccessor(parameter12);
                // The mic and T-coil biquad enables take ProductInput 53 and 54. They use the
                // shared YesNoLowercaseStep table rather than a versioned _2_0 step type, and
                // PhaseInversionAtOutput (86) uses the same table.
                var parameter13 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 53, FapiParameterType.ProductInput), (Steps)YesNoLowercaseStep.Steps);
                this.BiquadMicGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(parameter13, unknownStepCallback);
                // BiquadMicScalingIn (60) and BiquadMicScalingOut (61) are scalar numbers with the
                // format string "ufix<4,0>". That string differs from the "fix<12,10>" string of
                // the coefficients they sit beside.
                var parameter14 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 60, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>"));
                this.BiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(parameter14);
                var parameter15 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 61, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>"));
                this.BiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(parameter15);
                // The T-coil biquad block mirrors the mic block with every number shifted by 7.
                // For example, A2 is 55+7=62, B0 is 59+7=66, ScalingIn is 60+7=67 and ScalingOut
                // is 61+7=68. Only the enable flag breaks the pattern, at 54 instead of 60.
                var parameter16 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 63, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.BiquadTcoilA1 = new ReadOnlyNumberParameterAccessor(parameter16);
                var parameter17 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 62, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.BiquadTcoilA2 = new ReadOnlyNumberParameterAccessor(parameter17);
                var parameter18 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 66, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.BiquadTcoilB0 = new ReadOnlyNumberParameterAccessor(parameter18);
                var parameter19 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 65, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.BiquadTcoilB1 = new ReadOnlyNumberParameterAccessor(parameter19);
                var parameter20 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 64, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.BiquadTcoilB2 = new ReadOnlyNumberParameterAccessor(parameter20);
                var parameter21 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 54, FapiParameterType.ProductInput), (Steps)YesNoLowercaseStep.Steps);
                this.BiquadTcoilGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(parameter21, unknownStepCallback);
                var parameter22 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 67, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>"));
                this.BiquadTcoilScalingIn = new ReadOnlyNumberParameterAccessor(parameter22);
                var parameter23 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 68, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>"));
                this.BiquadTcoilScalingOut = new ReadOnlyNumberParameterAccessor(parameter23);
                // BroadbandGain (ClientOutput 6) is the first program-dependent wrapper. In this
                // constructor such wrappers are used only for MicMode 0, NumberOfActiveMicrophones
                // 1, FogFrequencyShapingIndex 2, SignalSource 3, InputModeCurveMapping 4,
                // BroadbandGain 6 and PhysicalGains 7 (all ClientOutput) and for
                // DirectionalCheckboxState (ClientInput 20).
                var parameter24 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.ClientOutput), (Steps)BroadbandGainStep_2_0.Steps);
                this.BroadbandGain = new ReadOnlyProgramDependentStepParameterAccessor<BroadbandGainStep_2_0>(parameter24, unknownStepCallback);
                var parameter25 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 28, FapiParameterType.ProductInput), (Steps)BroadbandMpoModeStep_2_0.Steps);
                this.BroadbandMpoMode = new ReadOnlyStepParameterAccessor<BroadbandMpoModeStep_2_0>(parameter25, unknownStepCallback);
                // The Bwnc, Slk and Nfc NotAvailable flags use ProductInput 32, 33 and 34, each
                // with its own step type. Number 32 is used again by MasterGain under
                // ClientOutput.
                var parameter26 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 32, FapiParameterType.ProductInput), (Steps)BwncNotAvailableStep_2_0.Steps);
                this.BwncNotAvailable = new ReadOnlyStepParameterAccessor<BwncNotAvailableStep_2_0>(parameter26, unknownStepCallback);
                // Number 0 is used three times: ClientInput here, ClientOutput for MicMode and
                // Command for ConfigureRfKeepAlive. Only the FapiParameterType tells them apart.
                var parameter27 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.ClientInput), (Steps)DeviceAcousticTestConfigurationStep_2_0.Steps);
                this.DeviceAcousticTestConfiguration = new ReadOnlyStepParameterAccessor<DeviceAcousticTestConfigurationStep_2_0>(parameter27, unknownStepCallback);
                // DirectionalCheckboxState is the only ClientInput parameter given a
                // program-dependent wrapper. It shares the OnOffLowercaseStep table with the two
                // VC binaural synchronization parameters, which use the plain step wrapper.
                var parameter28 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 20, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps);
                this.DirectionalCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(parameter28, unknownStepCallback);
                // FbcCoefficient Front1 to Front3 and Rear1 to Rear3 take ClientOutputStatus 11 to
                // 16 in that order, all as "ufix<24,0>" number vectors. In this class the
                // ClientOutputStatus numbers (11–31 and 33–35) never overlap the ClientOutput
                // numbers (0–10 and 32).
                var parameter29 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>"));
                this.FbcCoefficientFront1 = new ReadOnlyNumberVectorParameterAccessor(parameter29);
                var parameter30 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>"));
                this.FbcCoefficientFront2 = new ReadOnlyNumberVectorParameterAccessor(parameter30);
                var parameter31 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>"));
                this.FbcCoefficientFront3 = new ReadOnlyNumberVectorParameterAccessor(parameter31);
                var parameter32 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>"));
                this.FbcCoefficientRear1 = new ReadOnlyNumberVectorParameterAccessor(parameter32);
                var parameter33 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>"));
                this.FbcCoefficientRear2 = new ReadOnlyNumberVectorParameterAccessor(parameter33);
                var parameter34 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>"));
                this.FbcCoefficientRear3 = new ReadOnlyNumberVectorParameterAccessor(parameter34);
                // FbcCoefficientScaling is a ClientOutput step parameter (10), not part of the
                // ClientOutputStatus coefficient block it is named with.
                var parameter35 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.ClientOutput), (Steps)FbcCoefficientScalingStep_2_0.Steps);
                this.FbcCoefficientScaling = new ReadOnlyStepParameterAccessor<FbcCoefficientScalingStep_2_0>(parameter35, unknownStepCallback);
                var parameter36 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 84, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>"));
                this.FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(parameter36);
                // FmmLimitLower (38) is set before FmmLimitUpper (37) only because of alphabetical
                // order. Both use their own versioned step types.
                var parameter37 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 38, FapiParameterType.ProductInput), (Steps)FmmLimitLowerStep_2_0.Steps);
                this.FmmLimitLower = new ReadOnlyStepParameterAccessor<FmmLimitLowerStep_2_0>(parameter37, unknownStepCallback);
                var parameter38 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 37, FapiParameterType.ProductInput), (Steps)FmmLimitUpperStep_2_0.Steps);
                this.FmmLimitUpper = new ReadOnlyStepParameterAccessor<FmmLimitUpperStep_2_0>(parameter38, unknownStepCallback);
                // FmmMismatchFactor (ProductInput 42) is a number vector in "fix<12,10>", the same
                // format string as the biquad coefficients, but it uses the vector wrapper.
                var parameter39 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 42, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>"));
                this.FmmMismatchFactor = new ReadOnlyNumberVectorParameterAccessor(parameter39);
                // FogFrequencyShapingIndex (ClientOutput 2) is a program-dependent step, whereas
                // the FogFrequencyShapingSet1 entries that follow are plain number vectors.
                var parameter40 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.ClientOutput), (Steps)FogFrequencyShapingIndexStep_2_0.Steps);
                this.FogFrequencyShapingIndex = new ReadOnlyProgramDependentStepParameterAccessor<FogFrequencyShapingIndexStep_2_0>(parameter40, unknownStepCallback);
                // The three Set1 vectors use ProductInput 24 (Dir), 23 (Omni) and 25 (Tcoil).
                // Alphabetical property order makes them appear as 24, 23, 25.
                var parameter41 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 24, FapiParameterType.ProductInput), new NumberParameter("fix<7,0>"));
                this.FogFrequencyShapingSet1Dir = new ReadOnlyNumberVectorParameterAccessor(parameter41);
                var parameter42 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 23, FapiParameterType.ProductInput), new NumberParameter("fix<7,0>"));
                this.FogFrequencyShapingSet1Omni = new ReadOnlyNumberVectorParameterAccessor(parameter42);
                var parameter43 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 25, FapiParameterType.ProductInput), new NumberParameter("fix<7,0>"));
                this.FogFrequencyShapingSet1Tcoil = new ReadOnlyNumberVectorParameterAccessor(parameter43);
                // Gain is ClientInput 2 in "ufix<6,0>". MasterGain uses the same format string as
                // ClientOutput 32. Number 2 also identifies FogFrequencyShapingIndex under
                // ClientOutput and RfClearBondingTable under Command.
                var parameter44 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>"));
                this.Gain = new ReadOnlyNumberParameterAccessor(parameter44);
                // GainBandsAuxTcoil (21) uses "fix<8,0>", while the single and dual mic-mode gain
                // bands (30 and 31) use "fix<5,0>". ProductInput 21 shares its number with
                // ClientOutputStatus PauMicLevF.
                var parameter45 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 21, FapiParameterType.ProductInput), new NumberParameter("fix<8,0>"));
                this.GainBandsAuxTcoil = new ReadOnlyNumberVectorParameterAccessor(parameter45);
                var parameter46 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 31, FapiParameterType.ProductInput), new NumberParameter("fix<5,0>"));
                this.GainBandsMicModeDual = new ReadOnlyNumberVectorParameterAccessor(parameter46);
                var parameter47 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 30, FapiParameterType.ProductInput), new NumberParameter("fix<5,0>"));
                this.GainBandsMicModeSingle = new ReadOnlyNumberVectorParameterAccessor(parameter47);
                // GpioPinConfiguration (ProductInput 75) is one of the step-vector parameters. The
                // four UserConfigurationPin entries further down are scalar steps.
                var parameter48 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 75, FapiParameterType.ProductInput), (Steps)GpioPinConfigurationStep_2_0.Steps);
                this.GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_2_0>(parameter48, unknownStepCallback);
                // InputMode (ClientInput 1) uses the plain scalar step wrapper. The related
                // InputModeCurveMapping (ClientOutput 4) uses a program-dependent one.
                var parameter49 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.ClientInput), (Steps)InputModeStep_2_0.Steps);
                this.InputMode = new ReadOnlyStepParameterAccessor<InputModeStep_2_0>(parameter49, unknownStepCallback);
                var parameter50 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.ClientOutput), (Steps)InputModeCurveMappingStep_2_0.Steps);
                this.InputModeCurveMapping = new ReadOnlyProgramDependentStepParameterAccessor<InputModeCurveMappingStep_2_0>(parameter50, unknownStepCallback);
                // InputTrimLevelmeter is ClientOutputStatus 18 in "fix<24,16>". IsWlsTrimmed, two
                // entries later, uses the same number 18 as ClientInput.
                var parameter51 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,16>"));
                this.InputTrimLevelmeter = new ReadOnlyNumberParameterAccessor(parameter51);
                // YesNoStep and YesNoLowercaseStep are distinct step tables. IsRfAvailable,
                // IsWlsTrimmed, TCoilConnected and WlsBinauralSyncAvailable use YesNoStep, so the
                // table chosen decides which step set the wrapper and its callback work with.
                var parameter52 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.ClientOutput), (Steps)YesNoStep.Steps);
                this.IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(parameter52, unknownStepCallback);
                var parameter53 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 18, FapiParameterType.ClientInput), (Steps)YesNoStep.Steps);
                this.IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(parameter53, unknownStepCallback);
                var parameter54 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 32, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>"));
                this.MasterGain = new ReadOnlyNumberParameterAccessor(parameter54);
                // MauTrimStatus is ClientOutputStatus 25 with the format string "fix<24,21>". It
                // is separate from the Pau trim parameters below, which use 19 to 24.
                var parameter55 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 25, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,21>"));
                this.MauTrimStatus = new ReadOnlyNumberParameterAccessor(parameter55);
                var parameter56 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 52, FapiParameterType.ProductInput), new NumberParameter("fix<8,0>"));
                this.MicCalOffset = new ReadOnlyNumberParameterAccessor(parameter56);
                // The mic configuration parameters are spread over ProductInput 39 to 45, 48 and
                // 52. MicCalOffset (52) is a "fix<8,0>" number, and the rest are step or
                // step-vector parameters.
                var parameter57 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 45, FapiParameterType.ProductInput), (Steps)MicConnectionStep_2_0.Steps);
                this.MicConnection = new ReadOnlyStepParameterAccessor<MicConnectionStep_2_0>(parameter57, unknownStepCallback);
                var parameter58 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 48, FapiParameterType.ProductInput), (Steps)MicFelixGainPreAmpOutStep_2_0.Steps);
                this.MicFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<MicFelixGainPreAmpOutStep_2_0>(parameter58, unknownStepCallback);
                var parameter59 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 40, FapiParameterType.ProductInput), (Steps)MicFrequencyCompensationOffsetStep_2_0.Steps);
                this.MicFrequencyCompensationOffset = new ReadOnlyStepParameterAccessor<MicFrequencyCompensationOffsetStep_2_0>(parameter59, unknownStepCallback);
                // MicMode (ClientOutput 0) is program-dependent and has its own versioned step
                // type, unlike the shared tables used by the Yes/No and On/Off parameters.
                var parameter60 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.ClientOutput), (Steps)MicModeStep_2_0.Steps);
                this.MicMode = new ReadOnlyProgramDependentStepParameterAccessor<MicModeStep_2_0>(parameter60, unknownStepCallback);
                // MicNfcMaxchannel (ProductInput 41) is a scalar number in "ufix<5,0>", while the
                // neighbouring mic entries are step parameters.
                var parameter61 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 41, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>"));
                this.MicNfcMaxchannel = new ReadOnlyNumberParameterAccessor(parameter61);
                var parameter62 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 44, FapiParameterType.ProductInput), (Steps)MicPrimaryStep_2_0.Steps);
                this.MicPrimary = new ReadOnlyStepParameterAccessor<MicPrimaryStep_2_0>(parameter62, unknownStepCallback);
                var parameter63 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 39, FapiParameterType.ProductInput), (Steps)MicrophoneDistanceIndexStep_2_0.Steps);
                this.MicrophoneDistanceIndex = new ReadOnlyStepVectorParameterAccessor<MicrophoneDistanceIndexStep_2_0>(parameter63, unknownStepCallback);
                // The three acceleration axes take ClientOutputStatus 33, 34 and 35 (X, Y, Z), all
                // in "fix<16,12>". The same three numbers are ProductInput SlkNotAvailable,
                // NfcNotAvailable and AmixerStatDir, so the type must stay ClientOutputStatus.
                var parameter64 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 33, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>"));
                this.MotionSensorAccelerationX = new ReadOnlyNumberParameterAccessor(parameter64);
                var parameter65 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 34, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>"));
                this.MotionSensorAccelerationY = new ReadOnlyNumberParameterAccessor(parameter65);
                var parameter66 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 35, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>"));
                this.MotionSensorAccelerationZ = new ReadOnlyNumberParameterAccessor(parameter66);
                // MotionSensorAvailable is a ProductInput step parameter (43). It is not linked in
                // this constructor to the three acceleration readings above it.
                var parameter67 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 43, FapiParameterType.ProductInput), (Steps)MotionSensorAvailableStep_2_0.Steps);
                this.MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_2_0>(parameter67, unknownStepCallback);
                var parameter68 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 34, FapiParameterType.ProductInput), (Steps)NfcNotAvailableStep_2_0.Steps);
                this.NfcNotAvailable = new ReadOnlyStepParameterAccessor<NfcNotAvailableStep_2_0>(parameter68, unknownStepCallback);
                // NumberOfActiveGainChannels is a ProductInput step (22), whereas
                // UsedNumberOfActiveGainChannels is a ClientOutput number (8) in "ufix<6,0>". The
                // two are read through different wrapper kinds.
                var parameter69 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 22, FapiParameterType.ProductInput), (Steps)NumberOfActiveGainChannelsStep_2_0.Steps);
                this.NumberOfActiveGainChannels = new ReadOnlyStepParameterAccessor<NumberOfActiveGainChannelsStep_2_0>(parameter69, unknownStepCallback);
                var parameter70 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.ClientOutput), (Steps)NumberOfActiveMicrophonesStep_2_0.Steps);
                this.NumberOfActiveMicrophones = new ReadOnlyProgramDependentStepParameterAccessor<NumberOfActiveMicrophonesStep_2_0>(parameter70, unknownStepCallback);
                // OlgFinished is the only ClientOutputStatus parameter below 26 that uses steps
                // rather than a number format (17).
                var parameter71 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 17, FapiParameterType.ClientOutputStatus), (Steps)OlgFinishedStep_2_0.Steps);
                this.OlgFinished = new ReadOnlyStepParameterAccessor<OlgFinishedStep_2_0>(parameter71, unknownStepCallback);
                var parameter72 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 29, FapiParameterType.ProductInput), (Steps)OmniModeForMeasurementStep_2_0.Steps);
                this.OmniModeForMeasurement = new ReadOnlyStepParameterAccessor<OmniModeForMeasurementStep_2_0>(parameter72, unknownStepCallback);
                // The Pau parameters use ClientOutputStatus 19 to 24. MicTrimStatus 19 is
                // "fix<6,0>" and AmpTrimStatus 20 is "fix<5,0>". The mic levels F/R are 21/22 and
                // the amp levels F/R are 23/24, all four in "fix<24,23>". Alphabetical order puts
                // the amp levels first here.
                var parameter73 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 23, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"));
                this.PauAmpLevF = new ReadOnlyNumberParameterAccessor(parameter73);
                var parameter74 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 24, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"));
                this.PauAmpLevR = new ReadOnlyNumberParameterAccessor(parameter74);
                var parameter75 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 20, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<5,0>"));
                this.PauAmpTrimStatus = new ReadOnlyNumberParameterAccessor(parameter75);
                var parameter76 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 21, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"));
                this.PauMicLevF = new ReadOnlyNumberParameterAccessor(parameter76);
                var parameter77 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 22, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>"));
                this.PauMicLevR = new ReadOnlyNumberParameterAccessor(parameter77);
                var parameter78 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 19, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<6,0>"));
                this.PauMicTrimStatus = new ReadOnlyNumberParameterAccessor(parameter78);
                var parameter79 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 86, FapiParameterType.ProductInput), (Steps)YesNoLowercaseStep.Steps);
                this.PhaseInversionAtOutput = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(parameter79, unknownStepCallback);
                // PhysicalGains (ClientOutput 7) is the only parameter given the program-dependent
                // step-vector wrapper.
                var parameter80 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.ClientOutput), (Steps)PhysicalGainsStep_2_0.Steps);
                this.PhysicalGains = new ReadOnlyProgramDependentStepVectorParameterAccessor<PhysicalGainsStep_2_0>(parameter80, unknownStepCallback);
                var parameter81 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 80, FapiParameterType.ProductInput), (Steps)ResonanceCircuitQualityStep_2_0.Steps);
                this.ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_2_0>(parameter81, unknownStepCallback);
                // RfAvailable (ProductInput 78, its own step type) and IsRfAvailable (ClientOutput
                // 5, YesNoStep) are separate parameters with different step tables.
                var parameter82 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 78, FapiParameterType.ProductInput), (Steps)RfAvailableStep_2_0.Steps);
                this.RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_2_0>(parameter82, unknownStepCallback);
                // The RF status values use ClientOutputStatus 27 to 30: OperatingMode 27,
                // BootState 28, ProductionTestOutput 29 (a "ufix<32,0>" number) and
                // ProductionTestStatus 30.
                var parameter83 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 28, FapiParameterType.ClientOutputStatus), (Steps)RfBootStateStep_2_0.Steps);
                this.RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_2_0>(parameter83, unknownStepCallback);
                // Although named as strings, RfDeviceNameString (13) and RfModelNumberString (14)
                // are "ufix<16,0>" number vectors, and RfManufacturerString (15) uses "ufix<8,0>".
                // No conversion to text happens in this constructor.
                var parameter84 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>"));
                this.RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(parameter84);
                // RfHiIdOverride (12), RfPartnerId (11) and the MAC address halves (88 and 89) are
                // all scalar ClientInput numbers in "ufix<24,0>".
                var parameter85 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>"));
                this.RfHiIdOverride = new ReadOnlyNumberParameterAccessor(parameter85);
                // RfMacAddressHigh and RfMacAddressLow are two independent accessors, and nothing
                // here combines them. ClientInput 88 and 89 are the only ClientInput numbers
                // outside the 0 to 20 range in this class.
                var parameter86 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 88, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>"));
                this.RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(parameter86);
                var parameter87 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 89, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>"));
                this.RfMacAddressLow = new ReadOnlyNumberParameterAccessor(parameter87);
                var parameter88 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 15, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>"));
                this.RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(parameter88);
                var parameter89 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 14, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>"));
                this.RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(parameter89);
                // RfOperatingMode is a ClientOutputStatus parameter (27). It is separate from the
                // RfOperationMode command (Command 1) created at the end.
                var parameter90 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 27, FapiParameterType.ClientOutputStatus), (Steps)RfOperatingModeStep_2_0.Steps);
                this.RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_2_0>(parameter90, unknownStepCallback);
                var parameter91 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>"));
                this.RfPartnerId = new ReadOnlyNumberParameterAccessor(parameter91);
                var parameter92 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 29, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>"));
                this.RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(parameter92);
                var parameter93 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 30, FapiParameterType.ClientOutputStatus), (Steps)RfProductionTestStatusStep_2_0.Steps);
                this.RfProductionTestStatus = new ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_2_0>(parameter93, unknownStepCallback);
                // RockerSwitchEndlessTrimmerDirection uses ProductInput 74, just after the four
                // UserConfigurationPin parameters at 70 to 73.
                var parameter94 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 74, FapiParameterType.ProductInput), (Steps)RockerSwitchEndlessTrimmerDirectionStep_2_0.Steps);
                this.RockerSwitchEndlessTrimmerDirection = new ReadOnlyStepParameterAccessor<RockerSwitchEndlessTrimmerDirectionStep_2_0>(parameter94, unknownStepCallback);
                // SignalSource (ClientOutput 3) is the last program-dependent step wrapper in the
                // alphabetical sequence.
                var parameter95 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.ClientOutput), (Steps)SignalSourceStep_2_0.Steps);
                this.SignalSource = new ReadOnlyProgramDependentStepParameterAccessor<SignalSourceStep_2_0>(parameter95, unknownStepCallback);
                var parameter96 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 33, FapiParameterType.ProductInput), (Steps)SlkNotAvailableStep_2_0.Steps);
                this.SlkNotAvailable = new ReadOnlyStepParameterAccessor<SlkNotAvailableStep_2_0>(parameter96, unknownStepCallback);
                // SyncPulseTreshold is the property name as it stands, and the step type name
                // matches it. ProductInput 81 sits between ResonanceCircuitQuality 80 and
                // AcceptableBer 82.
                var parameter97 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 81, FapiParameterType.ProductInput), (Steps)SyncPulseTresholdStep_2_0.Steps);
                this.SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_2_0>(parameter97, unknownStepCallback);
                // TCoilConnected (46) uses YesNoStep, while the T-coil amplifier settings that
                // follow (47, 50, 51 and 87) each have their own versioned step type.
                var parameter98 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 46, FapiParameterType.ProductInput), (Steps)YesNoStep.Steps);
                this.TCoilConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(parameter98, unknownStepCallback);
                var parameter99 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 87, FapiParameterType.ProductInput), (Steps)TcoilFelixCurrBoosterStep_2_0.Steps);
                this.TcoilFelixCurrBooster = new ReadOnlyStepParameterAccessor<TcoilFelixCurrBoosterStep_2_0>(parameter99, unknownStepCallback);
                var parameter100 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 50, FapiParameterType.ProductInput), (Steps)TcoilFelixGainBoosterStep_2_0.Steps);
                this.TcoilFelixGainBooster = new ReadOnlyStepParameterAccessor<TcoilFelixGainBoosterStep_2_0>(parameter100, unknownStepCallback);
                var parameter101 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 51, FapiParameterType.ProductInput), (Steps)TCoilFelixGainPreAmpInStep_2_0.Steps);
                this.TCoilFelixGainPreAmpIn = new ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_2_0>(parameter101, unknownStepCallback);
                var parameter102 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 47, FapiParameterType.ProductInput), (Steps)TCoilTypeStep_2_0.Steps);
                this.TCoilType = new ReadOnlyStepParameterAccessor<TCoilTypeStep_2_0>(parameter102, unknownStepCallback);
                // TinnitusFrequencyShapingSet1 (ProductInput 69) is a step vector, unlike the
                // FogFrequencyShapingSet1 entries, which are number vectors.
                var parameter103 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 69, FapiParameterType.ProductInput), (Steps)TinnitusFrequencyShapingSet1Step_2_0.Steps);
                this.TinnitusFrequencyShapingSet1 = new ReadOnlyStepVectorParameterAccessor<TinnitusFrequencyShapingSet1Step_2_0>(parameter103, unknownStepCallback);
                // TinnitusVcBinauralSynchronization (17) and VcBinauralSynchronization (16) both
                // use OnOffLowercaseStep. WirelessEnable, WirelessProgrammingMiEnable and
                // WlsBinauralSyncEnable use the separate OnOffStep table.
                var parameter104 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 17, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps);
                this.TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(parameter104, unknownStepCallback);
                // The trim parameters take ClientInput 3 to 8, but alphabetical order gives 6, 3,
                // 7, 8, 5, 4. MagnitudeMatchingMic uses "fix<7,6>", the sensitivities use
                // "fix<4,0>", PhaseMatchingAmp uses "fix<5,0>", and PhaseMatchingMic and
                // ReceiverEfficiency use "fix<6,0>".
                var parameter105 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.ClientInput), new NumberParameter("fix<7,6>"));
                this.TrimMagnitudeMatchingMic = new ReadOnlyNumberParameterAccessor(parameter105);
                var parameter106 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>"));
                this.TrimMicSensitivity = new ReadOnlyNumberParameterAccessor(parameter106);
                var parameter107 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.ClientInput), new NumberParameter("fix<5,0>"));
                this.TrimPhaseMatchingAmp = new ReadOnlyNumberParameterAccessor(parameter107);
                var parameter108 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.ClientInput), new NumberParameter("fix<6,0>"));
                this.TrimPhaseMatchingMic = new ReadOnlyNumberParameterAccessor(parameter108);
                var parameter109 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.ClientInput), new NumberParameter("fix<6,0>"));
                this.TrimReceiverEfficiency = new ReadOnlyNumberParameterAccessor(parameter109);
                var parameter110 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>"));
                this.TrimTCoilSensitivity = new ReadOnlyNumberParameterAccessor(parameter110);
                var parameter111 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>"));
                this.UsedNumberOfActiveGainChannels = new ReadOnlyNumberParameterAccessor(parameter111);
                // UserConfigurationPin1 to Pin4 map to ProductInput 70 to 73 in order. Each has
                // its own step type, so their step tables are not shared.
                var parameter112 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 70, FapiParameterType.ProductInput), (Steps)UserConfigurationPin1Step_2_0.Steps);
                this.UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_2_0>(parameter112, unknownStepCallback);
                var parameter113 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 71, FapiParameterType.ProductInput), (Steps)UserConfigurationPin2Step_2_0.Steps);
                this.UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_2_0>(parameter113, unknownStepCallback);
                var parameter114 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 72, FapiParameterType.ProductInput), (Steps)UserConfigurationPin3Step_2_0.Steps);
                this.UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_2_0>(parameter114, unknownStepCallback);
                var parameter115 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 73, FapiParameterType.ProductInput), (Steps)UserConfigurationPin4Step_2_0.Steps);
                this.UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_2_0>(parameter115, unknownStepCallback);
                var parameter116 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 16, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps);
                this.VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(parameter116, unknownStepCallback);
                // VmicVcoilVoltage uses ProductInput 85, between FelixWirelessFrTrimOffset 84 and
                // PhaseInversionAtOutput 86.
                var parameter117 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 85, FapiParameterType.ProductInput), (Steps)VmicVcoilVoltageStep_2_0.Steps);
                this.VmicVcoilVoltage = new ReadOnlyStepParameterAccessor<VmicVcoilVoltageStep_2_0>(parameter117, unknownStepCallback);
                var parameter118 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.ClientInput), (Steps)OnOffStep.Steps);
                this.WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(parameter118, unknownStepCallback);
                // WirelessMiSyncState (26) and WirelessMiTrimSuccess (31) are ClientOutputStatus
                // step parameters. WirelessProgrammingMiEnable is a ProductInput (83) using
                // OnOffStep.
                var parameter119 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 26, FapiParameterType.ClientOutputStatus), (Steps)WirelessMiSyncStateStep_2_0.Steps);
                this.WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_2_0>(parameter119, unknownStepCallback);
                var parameter120 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 31, FapiParameterType.ClientOutputStatus), (Steps)WirelessMiTrimSuccessStep_2_0.Steps);
                this.WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_2_0>(parameter120, unknownStepCallback);
                var parameter121 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 83, FapiParameterType.ProductInput), (Steps)OnOffStep.Steps);
                this.WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(parameter121, unknownStepCallback);
                // WlsAudioTransmissionScheme is ProductInput 79. WlsBinauralSyncAvailable is
                // ProductInput 77 with YesNoStep, and WlsBinauralSyncEnable is ClientInput 19 with
                // OnOffStep.
                var parameter122 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 79, FapiParameterType.ProductInput), (Steps)WlsAudioTransmissionSchemeStep_2_0.Steps);
                this.WlsAudioTransmissionScheme = new ReadOnlyStepParameterAccessor<WlsAudioTransmissionSchemeStep_2_0>(parameter122, unknownStepCallback);
                var parameter123 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 77, FapiParameterType.ProductInput), (Steps)YesNoStep.Steps);
                this.WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(parameter123, unknownStepCallback);
                var parameter124 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 19, FapiParameterType.ClientInput), (Steps)OnOffStep.Steps);
                this.WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(parameter124, unknownStepCallback);
                // WlsTestMode (ClientInput 10) is the last parameter. parameter0 to parameter125
                // give 126 parameter properties before the commands.
                var parameter125 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.ClientInput), (Steps)WlsTestModeStep_2_0.Steps);
                this.WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_2_0>(parameter125, unknownStepCallback);
                // Commands use the two-argument FapiRequestParameterAccessor constructor, with no
                // number format or step table, and FapiParameterType.Command. Command numbers 0 to
                // 4 are each used once, but alphabetical order assigns them as 0, 2, 4, 1, 3.
                var command0 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.Command));
                this.ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(command0);
                // RfClearBondingTable (2) and RfClearBondingTableEepromSection (4) are distinct
                // commands with distinct numbers, not variants of one command.
                var command1 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.Command));
                this.RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(command1);
                var command2 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.Command));
                this.RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(command2);
                var command3 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.Command));
                // The RfOperationMode command (1) is not the same as the RfOperatingMode status
                // parameter set up earlier, even though the names are close.
                this.RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(command3);
                var command4 = new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.Command));
                // This is the fifth and last command wrapper. All 126 parameter properties and 5
                // command properties are assigned once, inside this constructor.
                this.RfReboot = new ReadOnlyNumberCommandParameterAccessor(command4);
            }
        }
        #endregion
    }
}
