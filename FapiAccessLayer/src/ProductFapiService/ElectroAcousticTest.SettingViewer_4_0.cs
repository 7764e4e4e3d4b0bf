/*
 * Builds a read-only view over one FapiRequest for version 4.0 of the ElectroAcousticTest service,
 * and exposes each parameter as a typed accessor property. The constructor passes the request and
 * an unknown-step callback to the FapiSettingViewer base. It then wraps the same request once per
 * parameter in a FapiRequestParameterAccessor, keyed by a NumericFapiParameterID whose first
 * component is 213, the ID given in the ImplementsService attribute. Parameters with named steps
 * get step accessors, which also receive the callback; numeric parameters get number accessors
 * built from a NumberParameter format string and no callback. Because of the Obsolete attribute,
 * the compiler warns wherever this version is referenced.
 */
using System;
using System.Runtime.CompilerServices;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        [ImplementsService(Name = "ElectroAcousticTest", ID = 213, Version = "4.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public partial class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first and the request second here, but the base constructor
            /// receives them in the opposite order, so a signature change on either side must keep
            /// them matched by type. Each assignment below reads only these two arguments and never
            /// a property set earlier. The same fapiRequest reference goes into every wrapper, so
            /// all accessors read through one request.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // A parameter number is unique only within its FapiParameterType. Here 13 is a
                // ProductInput, and OlgFinished also uses 13 as a ClientOutputStatus, so the
                // number and the type together pick the parameter and must be edited together.
                this.AgcoLowfreqFrequency = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.AgcoLowfreqFrequencyStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.AgcoLowfreqFrequencyStep_4_0.Steps), unknownStepCallback);
                // Steps_4_0.Steps supplies the step set the wrapper is checked against. The
                // generic argument must be the same step type, or the assignment will not match
                // the declared property type.
                this.AgcoLowfreqThreshold = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.AgcoLowfreqThresholdStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.AgcoLowfreqThresholdStep_4_0.Steps), unknownStepCallback);
                // ProductInput 45 sits apart from the other two Agco parameters at 13 and 12. The
                // numbers do not follow the property order, so a new parameter cannot be numbered
                // by position.
                this.AgcoReserve = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.AgcoReserveStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 45, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.AgcoReserveStep_4_0.Steps), unknownStepCallback);
                // This is a scalar step accessor at ProductInput 24. The related pre-amp settings
                // are MicFelixGainPreAmpOut at 23 and TCoilFelixGainPreAmpIn at 26.
                this.AuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.AuxTCoilFelixGainPreAmpOutStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 24, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.AuxTCoilFelixGainPreAmpOutStep_4_0.Steps), unknownStepCallback);
                // The five mic biquad coefficients map to ProductInput numbers in the reverse
                // order of their names: A2 30, A1 31, B2 32, B1 33, B0 34. Each line carries its
                // own copy of the fix<12,10> format string, so a format change must be made on
                // every coefficient line.
                this.BiquadMicA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 31, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                this.BiquadMicA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 30, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                this.BiquadMicB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 34, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                this.BiquadMicB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 33, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                this.BiquadMicB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 32, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                // The mic and T-coil enable flags use YesNoLowercaseStep at 28 and 29, while
                // TCoilConnected uses YesNoStep. These are separate generic arguments, so one
                // cannot be swapped for the other without changing the property type.
                this.BiquadMicGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 28, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // The mic scaling pair sits at 35 (in) and 36 (out) with format ufix<4,0>. The
                // pair is numbered right after the five coefficients.
                this.BiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 35, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                this.BiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 36, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                // The T-coil biquad block repeats the mic layout shifted by 7. A2 is 30+7=37, A1
                // is 38, B2 39, B1 40 and B0 41. The scaling pair below is 35+7=42 and 36+7=43.
                this.BiquadTcoilA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 38, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                this.BiquadTcoilA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 37, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                this.BiquadTcoilB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 41, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                this.BiquadTcoilB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 40, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                this.BiquadTcoilB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 39, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                this.BiquadTcoilGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 29, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                this.BiquadTcoilScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 42, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                this.BiquadTcoilScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 43, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                // Among the ClientOutput parameters, numbers 0, 1, 3, 4 and 5 use the
                // program-dependent step accessor, while 6 (FbcCoefficientScaling) uses the plain
                // one. The accessor kind fixes the public property type, so changing it changes
                // the API.
                this.BroadbandGain = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.BroadbandGainStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.ClientOutput), ProductFapiConfiguration.ElectroAcousticTest.BroadbandGainStep_4_0.Steps), unknownStepCallback);
                this.BroadbandMpoMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.BroadbandMpoModeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 14, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.BroadbandMpoModeStep_4_0.Steps), unknownStepCallback);
                // ClientInput 0 shares its number with MicMode, which is ClientOutput 0. The
                // FapiParameterType argument is the only thing that separates the two.
                this.DeviceAcousticTestConfiguration = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.DeviceAcousticTestConfigurationStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.ClientInput), ProductFapiConfiguration.ElectroAcousticTest.DeviceAcousticTestConfigurationStep_4_0.Steps), unknownStepCallback);
                // The six FbcCoefficient vectors take consecutive ClientOutputStatus numbers,
                // Front1-3 at 7-9 and Rear1-3 at 10-12, all with element format ufix<24,0>.
                // ProductInput 9-12 are unrelated parameters with the same numbers.
                this.FbcCoefficientFront1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientFront2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientFront3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientRear1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientRear2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientRear3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // ClientOutput 6 is read through the plain step accessor, unlike the
                // program-dependent ClientOutputs numbered 0, 1, 3, 4 and 5.
                this.FbcCoefficientScaling = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.FbcCoefficientScalingStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.ClientOutput), ProductFapiConfiguration.ElectroAcousticTest.FbcCoefficientScalingStep_4_0.Steps), unknownStepCallback);
                // These are number vectors rather than scalars. Omni sits at ProductInput 10 and
                // Tcoil at 11, and both use fix<7,0> for their elements.
                this.FogFrequencyShapingSet1Omni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.ProductInput), new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet1Tcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.ProductInput), new NumberParameter("fix<7,0>")));
                // Gain is a single ClientInput value at 2 with format ufix<6,0>. The GainBands
                // properties below are separate vector parameters with their own numbers and
                // formats.
                this.Gain = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                // GainBandsAuxTcoil uses fix<8,0> at ProductInput 9. The mic-mode band vectors use
                // fix<5,0>, with Single at 16 and Dual at 17.
                this.GainBandsAuxTcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.ProductInput), new NumberParameter("fix<8,0>")));
                this.GainBandsMicModeDual = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 17, FapiParameterType.ProductInput), new NumberParameter("fix<5,0>")));
                this.GainBandsMicModeSingle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 16, FapiParameterType.ProductInput), new NumberParameter("fix<5,0>")));
                // InputMode is a plain step accessor on ClientInput 1. InputModeCurveMapping,
                // despite the shared prefix, is a program-dependent accessor on ClientOutput 4
                // with its own step type.
                this.InputMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.InputModeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.ClientInput), ProductFapiConfiguration.ElectroAcousticTest.InputModeStep_4_0.Steps), unknownStepCallback);
                this.InputModeCurveMapping = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.InputModeCurveMappingStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.ClientOutput), ProductFapiConfiguration.ElectroAcousticTest.InputModeCurveMappingStep_4_0.Steps), unknownStepCallback);
                // ClientOutputStatus 14 uses fix<24,16>, which differs from the fix<24,23> used by
                // the level-meter and Pau level parameters below.
                this.InputTrimLevelmeter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,16>")));
                // The front mic level meters are numbered 25, 23 and 24 for 7250 Hz, 8250 Hz and
                // 9750 Hz. The numbers do not rise with frequency.
                this.LevelMeterMicF7250Hz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 25, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelMeterMicF8250Hz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 23, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelMeterMicF9750Hz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 24, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelMeterMicR7250Hz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                // The rear 8250 Hz and 9750 Hz meters take ClientOutputStatus 26 and 27. Both
                // share the fix<24,23> format of the front meters.
                this.LevelMeterMicR8250Hz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 26, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelMeterMicR9750Hz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 27, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                // The 1000 Hz trim status is 22 and the 500 Hz status is 21, both fix<24,21>. This
                // is the only format of its kind in the constructor.
                this.MauTrimStatus1000Hz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 22, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,21>")));
                this.MauTrimStatus500Hz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 21, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,21>")));
                // ProductInput 27 is this calibration offset. ClientOutputStatus 27 is
                // LevelMeterMicR9750Hz, another case where only the type argument tells the two
                // apart.
                this.MicCalOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 27, FapiParameterType.ProductInput), new NumberParameter("fix<8,0>")));
                // The mic selection settings are scattered across ProductInput numbers:
                // MicConnection is 20, MicPrimary 19 and MicFrequencyCompensationOffset 47. All
                // three are plain step accessors.
                this.MicConnection = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.MicConnectionStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 20, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.MicConnectionStep_4_0.Steps), unknownStepCallback);
                this.MicFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.MicFelixGainPreAmpOutStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 23, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.MicFelixGainPreAmpOutStep_4_0.Steps), unknownStepCallback);
                this.MicFrequencyCompensationOffset = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.MicFrequencyCompensationOffsetStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 47, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.MicFrequencyCompensationOffsetStep_4_0.Steps), unknownStepCallback);
                // MicMode and NumberOfActiveMicrophones are the program-dependent ClientOutputs 0
                // and 1. Unlike DeviceAcousticTestConfiguration and InputMode, which share those
                // numbers as ClientInputs, they do not use plain step accessors.
                this.MicMode = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.MicModeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.ClientOutput), ProductFapiConfiguration.ElectroAcousticTest.MicModeStep_4_0.Steps), unknownStepCallback);
                this.MicPrimary = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.MicPrimaryStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 19, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.MicPrimaryStep_4_0.Steps), unknownStepCallback);
                // This is a step vector at ProductInput 18. It is one of only five step-vector
                // accessors, alongside the three Agco parameters and TinnitusFrequencyShapingSet1.
                this.MicrophoneDistanceIndex = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.MicrophoneDistanceIndexStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 18, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.MicrophoneDistanceIndexStep_4_0.Steps), unknownStepCallback);
                this.NumberOfActiveMicrophones = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.NumberOfActiveMicrophonesStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.ClientOutput), ProductFapiConfiguration.ElectroAcousticTest.NumberOfActiveMicrophonesStep_4_0.Steps), unknownStepCallback);
                // OlgFinished is the only ClientOutputStatus parameter read through a step
                // accessor. Every other status parameter here uses a number or number-vector
                // accessor, which takes no callback.
                this.OlgFinished = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.OlgFinishedStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.ElectroAcousticTest.OlgFinishedStep_4_0.Steps), unknownStepCallback);
                this.OmniModeForMeasurement = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.OmniModeForMeasurementStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 15, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.OmniModeForMeasurementStep_4_0.Steps), unknownStepCallback);
                // The Pau level readings use fix<24,23>: AmpLevF is 19, AmpLevR 20, MicLevF 17 and
                // MicLevR 18. The Pau trim statuses use shorter formats, fix<6,0> for the mic at
                // 15 and fix<5,0> for the amp at 16.
                this.PauAmpLevF = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 19, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.PauAmpLevR = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 20, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.PauAmpTrimStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<5,0>")));
                this.PauMicLevF = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 17, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.PauMicLevR = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.PauMicTrimStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<6,0>")));
                // SignalSource is program-dependent ClientOutput 3. It fills the gap between
                // NumberOfActiveMicrophones at 1 and InputModeCurveMapping at 4; 2 is not used by
                // any ClientOutput parameter here.
                this.SignalSource = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.SignalSourceStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.ClientOutput), ProductFapiConfiguration.ElectroAcousticTest.SignalSourceStep_4_0.Steps), unknownStepCallback);
                // This is the only parameter built on YesNoStep rather than YesNoLowercaseStep.
                // Its number is ProductInput 21.
                this.TCoilConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 21, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // The T-coil Felix settings keep their mixed Tcoil/TCoil casing, and the property
                // names must match it exactly. CurrBooster is 46, GainBooster 25 and PreAmpIn 26.
                this.TcoilFelixCurrBooster = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.TcoilFelixCurrBoosterStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 46, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.TcoilFelixCurrBoosterStep_4_0.Steps), unknownStepCallback);
                this.TcoilFelixGainBooster = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.TcoilFelixGainBoosterStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 25, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.TcoilFelixGainBoosterStep_4_0.Steps), unknownStepCallback);
                this.TCoilFelixGainPreAmpIn = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.TCoilFelixGainPreAmpInStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 26, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.TCoilFelixGainPreAmpInStep_4_0.Steps), unknownStepCallback);
                this.TCoilType = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.TCoilTypeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 22, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.TCoilTypeStep_4_0.Steps), unknownStepCallback);
                // This is a step vector at ProductInput 44, next to AgcoReserve at 45.
                // TinnitusFrequencyShapingSet1Step_4_0 supplies the element steps.
                this.TinnitusFrequencyShapingSet1 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.TinnitusFrequencyShapingSet1Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 44, FapiParameterType.ProductInput), ProductFapiConfiguration.ElectroAcousticTest.TinnitusFrequencyShapingSet1Step_4_0.Steps), unknownStepCallback);
                // The trim parameters are ClientInputs: TrimMicFSensitivity 3,
                // TrimTCoilSensitivity 4, TrimReceiverEfficiency 5, TrimMagnitudeMatchingMic 6,
                // TrimPhaseMatchingAmp 7, TrimPhaseMatchingMic 8 and TrimMicRSensitivity 48.
                // TrimMagnitudeMatchingMic is the only one whose format string, fix<7,6>, has a
                // non-zero second field.
                this.TrimMagnitudeMatchingMic = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.ClientInput), new NumberParameter("fix<7,6>")));
                this.TrimMicFSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>")));
                // TrimMicRSensitivity sits at 48, well outside the 0-8 run of the other
                // ClientInputs, but it uses the same fix<4,0> format as the other two
                // sensitivities.
                this.TrimMicRSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 48, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>")));
                this.TrimPhaseMatchingAmp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.ClientInput), new NumberParameter("fix<5,0>")));
                this.TrimPhaseMatchingMic = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.ClientInput), new NumberParameter("fix<6,0>")));
                this.TrimReceiverEfficiency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.ClientInput), new NumberParameter("fix<6,0>")));
                this.TrimTCoilSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>")));
            }

            /// <summary>
            /// Each accessor property is get-only and set only in the constructor. Because it is
            /// virtual, a derived class can override the getter and return a different accessor
            /// from the one the constructor stored.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.AgcoLowfreqFrequencyStep_4_0> AgcoLowfreqFrequency { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.AgcoLowfreqThresholdStep_4_0> AgcoLowfreqThreshold { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.AgcoReserveStep_4_0> AgcoReserve { get; }

            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.AuxTCoilFelixGainPreAmpOutStep_4_0> AuxTCoilFelixGainPreAmpOut { get; }

            /// <summary>
            /// The five coefficient properties of each biquad are separate scalar accessors. No
            /// property groups them, so a reader needing all five must read each one, following the
            /// number mapping in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA1 { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadMicA2 { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadMicB0 { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadMicB1 { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadMicB2 { get; }

            /// <summary>
            /// The declared type must keep the same generic argument as the constructor's
            /// assignment (YesNoLowercaseStep), or the assignment no longer compiles.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadMicGlobalEnable { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingIn { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingOut { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA1 { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA2 { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB0 { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB1 { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB2 { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadTcoilGlobalEnable { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingIn { get; }

            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingOut { get; }

            /// <summary>
            /// The program-dependent accessor type is part of this property's public signature, so
            /// callers depend on it and not only on the step type.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.BroadbandGainStep_4_0> BroadbandGain { get; }

            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.BroadbandMpoModeStep_4_0> BroadbandMpoMode { get; }

            /// <summary>
            /// This is read from ClientInput 0 as a plain step accessor, even though MicMode uses
            /// the same number as a ClientOutput.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.DeviceAcousticTestConfigurationStep_4_0> DeviceAcousticTestConfiguration { get; }

            /// <summary>
            /// Each FbcCoefficient property returns a vector accessor, so callers get a sequence of
            /// ufix&lt;24,0&gt; values rather than a single number.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront1 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront2 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront3 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear1 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear2 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear3 { get; }

            /// <summary>
            /// This uses a plain step accessor, so its property type differs from the
            /// program-dependent ClientOutput properties such as BroadbandGain.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.ElectroAcousticTest.FbcCoefficientScalingStep_4_0> FbcCoefficientScaling { get; }

            /// <summary>
            /// The Omni and Tcoil shaping vectors are exposed as two separate properties, matching
            /// their separate ProductInput numbers 10 and 11.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Omni { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Tcoil { get; }

            /// <summary>
            /// This is a scalar accessor on ClientInput 2. It is not derived from the GainBands
            /// vectors and is read independently of them.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor Gain { get; }

            /// <summary>
            /// The band-gain vectors differ in element format: fix&lt;8,0&gt; here and
            /// fix&lt;5,0&gt; for the two mic-mode vectors below.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsAuxTcoil { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeDual { get; }

            /// <summary>
            /// GainBandsMicModeSingle reads ProductInput 16, one below GainBandsMicModeDual at 17,
            /// even though Dual is declared first.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeSingle { get; }
        }
    }
}
