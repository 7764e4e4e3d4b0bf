/*
 * Declares, under version 2.0 of the electro-acoustic test service, a read-only viewer whose
 * properties each expose one named parameter through a typed accessor, plus a static set of
 * parameter descriptors grouped under version 4.0. The viewer derives from FapiSettingViewer, and
 * its virtual get-only properties can be assigned only by its own constructors or initializers and
 * replaced only by overrides in derived viewers. Each accessor type fixes how its value is shaped:
 * single numbers, number vectors, steps of a named step type, step vectors, program-dependent
 * variants, or commands. The descriptor class carries an Obsolete attribute, so any code that
 * references it is flagged with the attribute's message.
 */
using System;
using FapiAccessLayer.ProductFapiConfiguration;

#pragma warning disable 1591

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        public partial class SettingViewer_2_0: FapiSettingViewer
        {
            /// <summary>
            /// Scalar number accessor with no initializer here; like every property below, it is
            /// get-only, so once the viewer is constructed the accessor instance cannot be swapped,
            /// only overridden in a subclass.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBer { get; }
            /// <summary>
            /// Uses the number-vector accessor type rather than the scalar one above, so code
            /// reading it must deal with the vector form of the value.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ActiveFogFrequencyShaping { get; }
            /// <summary>
            /// Step-vector accessor typed by its own version-suffixed step type; each of the three
            /// Agco members has a distinct step type, so a step value typed for one will not
            /// type-check against another.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<AgcoLowfreqFrequencyStep_2_0> AgcoLowfreqFrequency { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AgcoLowfreqThresholdStep_2_0> AgcoLowfreqThreshold { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AgcoReserveStep_2_0> AgcoReserve { get; }
            /// <summary>
            /// The two Amixer members differ in kind: this one is a plain number vector, while
            /// AmixerStatDir below is a step vector with its own step type.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor AmixerDirUpper { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AmixerStatDirStep_2_0> AmixerStatDir { get; }
            /// <summary>
            /// Single step accessor rather than a step vector, so it yields one value from
            /// AuxTCoilFelixGainPreAmpOutStep_2_0.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<AuxTCoilFelixGainPreAmpOutStep_2_0> AuxTCoilFelixGainPreAmpOut { get; }
            /// <summary>
            /// First of eight mic filter members: A1, A2, B0, B1 and B2 follow the usual biquad
            /// coefficient names, followed by an enable flag and input and output scaling; the
            /// Tcoil block below repeats the same eight names, and Parameters_4_0 declares
            /// descriptors for all sixteen.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA2 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB0 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB2 { get; }
            /// <summary>
            /// Uses the shared YesNoLowercaseStep type rather than a version-suffixed one, as
            /// BiquadTcoilGlobalEnable and PhaseInversionAtOutput also do.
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
            /// First program-dependent accessor. Eight members use this kind: BroadbandGain,
            /// DirectionalCheckboxState, FogFrequencyShapingIndex, InputModeCurveMapping, MicMode,
            /// NumberOfActiveMicrophones, SignalSource and the vector form PhysicalGains. Its
            /// accessor type is distinct from the plain step accessor that BroadbandMpoMode uses
            /// just below.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<BroadbandGainStep_2_0> BroadbandGain { get; }
            public virtual ReadOnlyStepParameterAccessor<BroadbandMpoModeStep_2_0> BroadbandMpoMode { get; }
            public virtual ReadOnlyStepParameterAccessor<BwncNotAvailableStep_2_0> BwncNotAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<DeviceAcousticTestConfigurationStep_2_0> DeviceAcousticTestConfiguration { get; }
            /// <summary>
            /// Shares OnOffLowercaseStep with TinnitusVcBinauralSynchronization and
            /// VcBinauralSynchronization. That type is separate from OnOffStep, so the two cannot
            /// be exchanged as generic arguments.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalCheckboxState { get; }
            /// <summary>
            /// Six coefficient vectors, Front1 to Front3 and Rear1 to Rear3, share a single
            /// FbcCoefficientScaling step accessor; no per-vector scaling is declared.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear3 { get; }
            public virtual ReadOnlyStepParameterAccessor<FbcCoefficientScalingStep_2_0> FbcCoefficientScaling { get; }
            /// <summary>
            /// Scalar number accessor placed between the Fbc and Fmm groups by name order. The
            /// property list is sorted by name without regard to case, and the command accessors at
            /// the end are the only members outside that order.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
            /// <summary>
            /// Lower and upper limits each have their own step type, while the FmmMismatchFactor
            /// that follows them is a plain number vector.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FmmLimitLowerStep_2_0> FmmLimitLower { get; }
            public virtual ReadOnlyStepParameterAccessor<FmmLimitUpperStep_2_0> FmmLimitUpper { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FmmMismatchFactor { get; }
            /// <summary>
            /// The shaping index is program-dependent, but the three Set1 shaping vectors after it
            /// are plain number vectors.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FogFrequencyShapingIndexStep_2_0> FogFrequencyShapingIndex { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Dir { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Omni { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Tcoil { get; }
            /// <summary>
            /// Gain and MasterGain are separate scalar accessors, and the three GainBands members
            /// are number vectors split by AuxTcoil and by dual or single mic mode.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor Gain { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsAuxTcoil { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeDual { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeSingle { get; }
            /// <summary>
            /// A step vector with one step type, unlike the four UserConfigurationPin members
            /// further down, each of which is a single step accessor with its own type.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_2_0> GpioPinConfiguration { get; }
            public virtual ReadOnlyStepParameterAccessor<InputModeStep_2_0> InputMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<InputModeCurveMappingStep_2_0> InputModeCurveMapping { get; }
            public virtual ReadOnlyNumberParameterAccessor InputTrimLevelmeter { get; }
            /// <summary>
            /// Shares YesNoStep with IsWlsTrimmed, TCoilConnected and WlsBinauralSyncAvailable.
            /// That type is distinct from YesNoLowercaseStep.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }
            public virtual ReadOnlyNumberParameterAccessor MasterGain { get; }
            /// <summary>
            /// A single accessor here, while Parameters_4_0 declares MauTrimStatus500Hz and
            /// MauTrimStatus1000Hz descriptors and no descriptor with this exact name.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MauTrimStatus { get; }
            public virtual ReadOnlyNumberParameterAccessor MicCalOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<MicConnectionStep_2_0> MicConnection { get; }
            public virtual ReadOnlyStepParameterAccessor<MicFelixGainPreAmpOutStep_2_0> MicFelixGainPreAmpOut { get; }
            public virtual ReadOnlyStepParameterAccessor<MicFrequencyCompensationOffsetStep_2_0> MicFrequencyCompensationOffset { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MicModeStep_2_0> MicMode { get; }
            public virtual ReadOnlyNumberParameterAccessor MicNfcMaxchannel { get; }
            public virtual ReadOnlyStepParameterAccessor<MicPrimaryStep_2_0> MicPrimary { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<MicrophoneDistanceIndexStep_2_0> MicrophoneDistanceIndex { get; }
            /// <summary>
            /// The X, Y and Z readings are three independent scalar accessors, with their
            /// availability exposed separately through MotionSensorAvailable.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationX { get; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationY { get; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationZ { get; }
            public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_2_0> MotionSensorAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<NfcNotAvailableStep_2_0> NfcNotAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<NumberOfActiveGainChannelsStep_2_0> NumberOfActiveGainChannels { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<NumberOfActiveMicrophonesStep_2_0> NumberOfActiveMicrophones { get; }
            public virtual ReadOnlyStepParameterAccessor<OlgFinishedStep_2_0> OlgFinished { get; }
            public virtual ReadOnlyStepParameterAccessor<OmniModeForMeasurementStep_2_0> OmniModeForMeasurement { get; }
            /// <summary>
            /// Six scalar Pau members, level and trim status for Amp and Mic with F and R variants
            /// of each level. All six also have descriptors in Parameters_4_0.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PauAmpLevF { get; }
            public virtual ReadOnlyNumberParameterAccessor PauAmpLevR { get; }
            public virtual ReadOnlyNumberParameterAccessor PauAmpTrimStatus { get; }
            public virtual ReadOnlyNumberParameterAccessor PauMicLevF { get; }
            public virtual ReadOnlyNumberParameterAccessor PauMicLevR { get; }
            public virtual ReadOnlyNumberParameterAccessor PauMicTrimStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PhaseInversionAtOutput { get; }
            /// <summary>
            /// The only member that combines program dependence with a step vector.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<PhysicalGainsStep_2_0> PhysicalGains { get; }
            public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_2_0> ResonanceCircuitQuality { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_2_0> RfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_2_0> RfBootState { get; }
            /// <summary>
            /// Exposed through the same number-vector accessor type as the coefficient arrays
            /// rather than a dedicated text accessor, as are RfManufacturerString and
            /// RfModelNumberString.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }
            public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }
            /// <summary>
            /// The High and Low parts are two separate scalar accessors, and nothing in this class
            /// combines them.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }
            /// <summary>
            /// A step accessor. The similarly named RfOperationMode among the commands below is a
            /// number-command accessor, so the two names refer to different members of different
            /// kinds.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_2_0> RfOperatingMode { get; }
            public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }
            public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; }
            public virtual ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_2_0> RfProductionTestStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<RockerSwitchEndlessTrimmerDirectionStep_2_0> RockerSwitchEndlessTrimmerDirection { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<SignalSourceStep_2_0> SignalSource { get; }
            public virtual ReadOnlyStepParameterAccessor<SlkNotAvailableStep_2_0> SlkNotAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_2_0> SyncPulseTreshold { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> TCoilConnected { get; }
            public virtual ReadOnlyStepParameterAccessor<TcoilFelixCurrBoosterStep_2_0> TcoilFelixCurrBooster { get; }
            public virtual ReadOnlyStepParameterAccessor<TcoilFelixGainBoosterStep_2_0> TcoilFelixGainBooster { get; }
            public virtual ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_2_0> TCoilFelixGainPreAmpIn { get; }
            public virtual ReadOnlyStepParameterAccessor<TCoilTypeStep_2_0> TCoilType { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<TinnitusFrequencyShapingSet1Step_2_0> TinnitusFrequencyShapingSet1 { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimMagnitudeMatchingMic { get; }
            /// <summary>
            /// One sensitivity accessor here, while Parameters_4_0 declares TrimMicFSensitivity and
            /// TrimMicRSensitivity instead of a descriptor with this name.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor TrimMicSensitivity { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingAmp { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingMic { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimReceiverEfficiency { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimTCoilSensitivity { get; }
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfActiveGainChannels { get; }
            /// <summary>
            /// Four pin members, each typed by its own step type, so a value read from one pin is
            /// not type-compatible with another pin's accessor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_2_0> UserConfigurationPin1 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_2_0> UserConfigurationPin2 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_2_0> UserConfigurationPin3 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_2_0> UserConfigurationPin4 { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }
            public virtual ReadOnlyStepParameterAccessor<VmicVcoilVoltageStep_2_0> VmicVcoilVoltage { get; }
            /// <summary>
            /// Shares OnOffStep with WirelessProgrammingMiEnable and WlsBinauralSyncEnable.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_2_0> WirelessMiSyncState { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_2_0> WirelessMiTrimSuccess { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<WlsAudioTransmissionSchemeStep_2_0> WlsAudioTransmissionScheme { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<WlsTestModeStep_2_0> WlsTestMode { get; }
            /// <summary>
            /// The five command accessors are grouped after the sorted parameter run rather than
            /// inside it. They use the number-command accessor type and, like the rest, are
            /// get-only.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static partial class Parameters_4_0
        {
            /// <summary>
            /// Static readonly descriptor with no initializer in this declaration. It can be
            /// assigned only by a static initializer or static constructor of this class, and after
            /// that the reference stays fixed for the life of the application domain.
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqFrequency;
            public static readonly FapiParameter AgcoLowfreqThreshold;
            public static readonly FapiParameter AgcoReserve;
            public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut;
            public static readonly FapiParameter BiquadMicA1;
            public static readonly FapiParameter BiquadMicA2;
            public static readonly FapiParameter BiquadMicB0;
            public static readonly FapiParameter BiquadMicB1;
            public static readonly FapiParameter BiquadMicB2;
            public static readonly FapiParameter BiquadMicGlobalEnable;
            public static readonly FapiParameter BiquadMicScalingIn;
            public static readonly FapiParameter BiquadMicScalingOut;
            public static readonly FapiParameter BiquadTcoilA1;
            public static readonly FapiParameter BiquadTcoilA2;
            public static readonly FapiParameter BiquadTcoilB0;
            public static readonly FapiParameter BiquadTcoilB1;
            public static readonly FapiParameter BiquadTcoilB2;
            public static readonly FapiParameter BiquadTcoilGlobalEnable;
            public static readonly FapiParameter BiquadTcoilScalingIn;
            public static readonly FapiParameter BiquadTcoilScalingOut;
            public static readonly FapiParameter BroadbandGain;
            public static readonly FapiParameter BroadbandMpoMode;
            public static readonly FapiParameter DeviceAcousticTestConfiguration;
            public static readonly FapiParameter FbcCoefficientFront1;
            public static readonly FapiParameter FbcCoefficientFront2;
            public static readonly FapiParameter FbcCoefficientFront3;
            public static readonly FapiParameter FbcCoefficientRear1;
            public static readonly FapiParameter FbcCoefficientRear2;
            public static readonly FapiParameter FbcCoefficientRear3;
            public static readonly FapiParameter FbcCoefficientScaling;
            /// <summary>
            /// Only the Omni and Tcoil shaping sets have descriptors here. The viewer's
            /// FogFrequencyShapingSet1Dir and ActiveFogFrequencyShaping have no descriptor in this
            /// class.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet1Omni;
            public static readonly FapiParameter FogFrequencyShapingSet1Tcoil;
            public static readonly FapiParameter Gain;
            public static readonly FapiParameter GainBandsAuxTcoil;
            public static readonly FapiParameter GainBandsMicModeDual;
            public static readonly FapiParameter GainBandsMicModeSingle;
            public static readonly FapiParameter InputMode;
            public static readonly FapiParameter InputModeCurveMapping;
            public static readonly FapiParameter InputTrimLevelmeter;
            /// <summary>
            /// Six level-meter descriptors, Mic F and Mic R at 7250, 8250 and 9750 Hz, with no
            /// property of the same name in SettingViewer_2_0.
            /// </summary>
            public static readonly FapiParameter LevelMeterMicF7250Hz;
            public static readonly FapiParameter LevelMeterMicF8250Hz;
            public static readonly FapiParameter LevelMeterMicF9750Hz;
            public static readonly FapiParameter LevelMeterMicR7250Hz;
            public static readonly FapiParameter LevelMeterMicR8250Hz;
            public static readonly FapiParameter LevelMeterMicR9750Hz;
            /// <summary>
            /// The 1000Hz entry comes before the 500Hz one because names are compared character by
            /// character, and '1' sorts ahead of '5'; numeric order would reverse them.
            /// </summary>
            public static readonly FapiParameter MauTrimStatus1000Hz;
            public static readonly FapiParameter MauTrimStatus500Hz;
            public static readonly FapiParameter MicCalOffset;
            public static readonly FapiParameter MicConnection;
            public static readonly FapiParameter MicFelixGainPreAmpOut;
            public static readonly FapiParameter MicFrequencyCompensationOffset;
            public static readonly FapiParameter MicMode;
            public static readonly FapiParameter MicPrimary;
            public static readonly FapiParameter MicrophoneDistanceIndex;
            public static readonly FapiParameter NumberOfActiveMicrophones;
            public static readonly FapiParameter OlgFinished;
            public static readonly FapiParameter OmniModeForMeasurement;
            public static readonly FapiParameter PauAmpLevF;
            public static readonly FapiParameter PauAmpLevR;
            public static readonly FapiParameter PauAmpTrimStatus;
            public static readonly FapiParameter PauMicLevF;
            public static readonly FapiParameter PauMicLevR;
            public static readonly FapiParameter PauMicTrimStatus;
            public static readonly FapiParameter SignalSource;
            public static readonly FapiParameter TCoilConnected;
            public static readonly FapiParameter TcoilFelixCurrBooster;
            public static readonly FapiParameter TcoilFelixGainBooster;
            public static readonly FapiParameter TCoilFelixGainPreAmpIn;
            public static readonly FapiParameter TCoilType;
            public static readonly FapiParameter TinnitusFrequencyShapingSet1;
            public static readonly FapiParameter TrimMagnitudeMatchingMic;
            /// <summary>
            /// Separate F and R descriptors, set against the single TrimMicSensitivity property on
            /// the viewer.
            /// </summary>
            public static readonly FapiParameter TrimMicFSensitivity;
            public static readonly FapiParameter TrimMicRSensitivity;
            public static readonly FapiParameter TrimPhaseMatchingAmp;
            public static readonly FapiParameter TrimPhaseMatchingMic;
            public static readonly FapiParameter TrimReceiverEfficiency;
            public static readonly FapiParameter TrimTCoilSensitivity;
        }
    }
}
