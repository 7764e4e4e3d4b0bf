/*
 * Describes service 213, ElectroAcousticTest version 2.0, in three forms that reuse the same
 * numeric addresses: a table of parameter descriptors, factories for command tuples, and a wrapper
 * that issues reads and writes. Parameters_2_0 fills its descriptor fields once, in its static
 * constructor, pairing each numeric ID (service 213, index, parameter type) with the service name
 * and the parameter's name. Commands_2_0 turns typed command inputs into a command ID plus a list
 * of binary arguments and only returns that tuple. Communication_2_0 forwards each call to the
 * request builder it was constructed with and returns itself, so several reads and writes can be
 * chained on one instance. The addresses in Communication_2_0 are written as literals that repeat
 * the descriptor values, so a change to one must be mirrored in the other.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        public static partial class Parameters_2_0
        {
            /// <summary>
            /// The static constructor runs once, before the first access to any member of
            /// Parameters_2_0, so every descriptor field is set before anyone reads it. Entries are
            /// ordered by name, not by index. Checked across the whole list, ClientInput and
            /// ProductInput entries never share an index (together they fill 0 to 89), and
            /// ClientOutput and ClientOutputStatus entries never share one (together they fill 0 to
            /// 35). An index repeats only between an input entry and an output entry, so the
            /// parameter type is needed alongside the index to tell two entries apart.
            /// </summary>
            static Parameters_2_0()
            {
                // Index 82 with ProductInput is the same address that GetAcceptableBer,
                // SetAcceptableBer and SetRawAcceptableBer pass as literals to the request
                // builder, so changing it here alone leaves those methods on the old address.
                AcceptableBer = new FapiParameter(new NumericFapiParameterID(213, 82, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AcceptableBer"));
                // Index 9 with ClientOutput matches the literals in both
                // GetActiveFogFrequencyShaping overloads; the ClientInput entry with index 9 is
                // WirelessEnable, which only the type separates from this one.
                ActiveFogFrequencyShaping = new FapiParameter(new NumericFapiParameterID(213, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "ActiveFogFrequencyShaping"));
                AgcoLowfreqFrequency = new FapiParameter(new NumericFapiParameterID(213, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AgcoLowfreqFrequency"));
                AgcoLowfreqThreshold = new FapiParameter(new NumericFapiParameterID(213, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AgcoLowfreqThreshold"));
                AgcoReserve = new FapiParameter(new NumericFapiParameterID(213, 76, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AgcoReserve"));
                AmixerDirUpper = new FapiParameter(new NumericFapiParameterID(213, 36, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AmixerDirUpper"));
                AmixerStatDir = new FapiParameter(new NumericFapiParameterID(213, 35, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AmixerStatDir"));
                AuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(213, 49, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "AuxTCoilFelixGainPreAmpOut"));
                // The mic biquad coefficients are not numbered in name order: A2 is 55, A1 is 56,
                // B2 is 57, B1 is 58 and B0 is 59, followed by ScalingIn at 60 and ScalingOut at
                // 61, so an index cannot be worked out from the coefficient's name.
                BiquadMicA1 = new FapiParameter(new NumericFapiParameterID(213, 56, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicA1"));
                BiquadMicA2 = new FapiParameter(new NumericFapiParameterID(213, 55, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicA2"));
                BiquadMicB0 = new FapiParameter(new NumericFapiParameterID(213, 59, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicB0"));
                BiquadMicB1 = new FapiParameter(new NumericFapiParameterID(213, 58, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicB1"));
                BiquadMicB2 = new FapiParameter(new NumericFapiParameterID(213, 57, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicB2"));
                // The two global enables sit at 53 (mic) and 54 (T-coil), just ahead of both
                // coefficient blocks rather than inside them.
                BiquadMicGlobalEnable = new FapiParameter(new NumericFapiParameterID(213, 53, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicGlobalEnable"));
                BiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(213, 60, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicScalingIn"));
                BiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(213, 61, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadMicScalingOut"));
                // The T-coil biquad block repeats the mic layout shifted by 7: A2 62, A1 63, B2
                // 64, B1 65, B0 66, ScalingIn 67, ScalingOut 68; for example mic B0 at 59 plus 7
                // gives T-coil B0 at 66.
                BiquadTcoilA1 = new FapiParameter(new NumericFapiParameterID(213, 63, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilA1"));
                BiquadTcoilA2 = new FapiParameter(new NumericFapiParameterID(213, 62, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilA2"));
                BiquadTcoilB0 = new FapiParameter(new NumericFapiParameterID(213, 66, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilB0"));
                BiquadTcoilB1 = new FapiParameter(new NumericFapiParameterID(213, 65, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilB1"));
                BiquadTcoilB2 = new FapiParameter(new NumericFapiParameterID(213, 64, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilB2"));
                BiquadTcoilGlobalEnable = new FapiParameter(new NumericFapiParameterID(213, 54, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilGlobalEnable"));
                BiquadTcoilScalingIn = new FapiParameter(new NumericFapiParameterID(213, 67, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilScalingIn"));
                BiquadTcoilScalingOut = new FapiParameter(new NumericFapiParameterID(213, 68, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BiquadTcoilScalingOut"));
                // BroadbandGain is ClientOutput index 6, while ClientInput index 6 is
                // TrimMagnitudeMatchingMic; both are valid because inputs and outputs keep
                // separate index runs.
                BroadbandGain = new FapiParameter(new NumericFapiParameterID(213, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "BroadbandGain"));
                BroadbandMpoMode = new FapiParameter(new NumericFapiParameterID(213, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BroadbandMpoMode"));
                BwncNotAvailable = new FapiParameter(new NumericFapiParameterID(213, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "BwncNotAvailable"));
                // Index 0 appears twice in this list: here as ClientInput and for MicMode as
                // ClientOutput, the lowest slot of each run.
                DeviceAcousticTestConfiguration = new FapiParameter(new NumericFapiParameterID(213, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "DeviceAcousticTestConfiguration"));
                DirectionalCheckboxState = new FapiParameter(new NumericFapiParameterID(213, 20, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "DirectionalCheckboxState"));
                // The feedback coefficients take ClientOutputStatus indices 11 to 13 (front) and
                // 14 to 16 (rear), directly after FbcCoefficientScaling, which is ClientOutput
                // index 10; the output types share one numbering, so the status entries continue
                // where the plain output entries stop.
                FbcCoefficientFront1 = new FapiParameter(new NumericFapiParameterID(213, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientFront1"));
                FbcCoefficientFront2 = new FapiParameter(new NumericFapiParameterID(213, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientFront2"));
                FbcCoefficientFront3 = new FapiParameter(new NumericFapiParameterID(213, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientFront3"));
                FbcCoefficientRear1 = new FapiParameter(new NumericFapiParameterID(213, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientRear1"));
                FbcCoefficientRear2 = new FapiParameter(new NumericFapiParameterID(213, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientRear2"));
                FbcCoefficientRear3 = new FapiParameter(new NumericFapiParameterID(213, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientRear3"));
                FbcCoefficientScaling = new FapiParameter(new NumericFapiParameterID(213, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientScaling"));
                FelixWirelessFrTrimOffset = new FapiParameter(new NumericFapiParameterID(213, 84, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "FelixWirelessFrTrimOffset"));
                FmmLimitLower = new FapiParameter(new NumericFapiParameterID(213, 38, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "FmmLimitLower"));
                FmmLimitUpper = new FapiParameter(new NumericFapiParameterID(213, 37, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "FmmLimitUpper"));
                FmmMismatchFactor = new FapiParameter(new NumericFapiParameterID(213, 42, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "FmmMismatchFactor"));
                FogFrequencyShapingIndex = new FapiParameter(new NumericFapiParameterID(213, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "FogFrequencyShapingIndex"));
                FogFrequencyShapingSet1Dir = new FapiParameter(new NumericFapiParameterID(213, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "FogFrequencyShapingSet1Dir"));
                FogFrequencyShapingSet1Omni = new FapiParameter(new NumericFapiParameterID(213, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "FogFrequencyShapingSet1Omni"));
                FogFrequencyShapingSet1Tcoil = new FapiParameter(new NumericFapiParameterID(213, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "FogFrequencyShapingSet1Tcoil"));
                // Gain is ClientInput index 2, and FogFrequencyShapingIndex uses the same index 2
                // as ClientOutput; a lookup that compared indices without types would confuse the
                // two.
                Gain = new FapiParameter(new NumericFapiParameterID(213, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "Gain"));
                GainBandsAuxTcoil = new FapiParameter(new NumericFapiParameterID(213, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "GainBandsAuxTcoil"));
                GainBandsMicModeDual = new FapiParameter(new NumericFapiParameterID(213, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "GainBandsMicModeDual"));
                GainBandsMicModeSingle = new FapiParameter(new NumericFapiParameterID(213, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "GainBandsMicModeSingle"));
                GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(213, 75, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "GpioPinConfiguration"));
                // InputMode (ClientInput 1) and NumberOfActiveMicrophones (ClientOutput 1) are
                // another pair that differ only in type.
                InputMode = new FapiParameter(new NumericFapiParameterID(213, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "InputMode"));
                InputModeCurveMapping = new FapiParameter(new NumericFapiParameterID(213, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "InputModeCurveMapping"));
                InputTrimLevelmeter = new FapiParameter(new NumericFapiParameterID(213, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "InputTrimLevelmeter"));
                IsRfAvailable = new FapiParameter(new NumericFapiParameterID(213, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "IsRfAvailable"));
                // IsWlsTrimmed is ClientInput index 18, and InputTrimLevelmeter uses index 18 as
                // ClientOutputStatus.
                IsWlsTrimmed = new FapiParameter(new NumericFapiParameterID(213, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "IsWlsTrimmed"));
                // MasterGain is the only ClientOutput entry above 10; at 32 it sits between
                // WirelessMiTrimSuccess (31) and MotionSensorAccelerationX (33), both
                // ClientOutputStatus, which keeps the output indices free of duplicates.
                MasterGain = new FapiParameter(new NumericFapiParameterID(213, 32, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "MasterGain"));
                MauTrimStatus = new FapiParameter(new NumericFapiParameterID(213, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "MauTrimStatus"));
                MicCalOffset = new FapiParameter(new NumericFapiParameterID(213, 52, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicCalOffset"));
                MicConnection = new FapiParameter(new NumericFapiParameterID(213, 45, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicConnection"));
                MicFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(213, 48, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicFelixGainPreAmpOut"));
                MicFrequencyCompensationOffset = new FapiParameter(new NumericFapiParameterID(213, 40, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicFrequencyCompensationOffset"));
                MicMode = new FapiParameter(new NumericFapiParameterID(213, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "MicMode"));
                MicNfcMaxchannel = new FapiParameter(new NumericFapiParameterID(213, 41, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicNfcMaxchannel"));
                MicPrimary = new FapiParameter(new NumericFapiParameterID(213, 44, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicPrimary"));
                MicrophoneDistanceIndex = new FapiParameter(new NumericFapiParameterID(213, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicrophoneDistanceIndex"));
                // The three acceleration axes take consecutive ClientOutputStatus indices 33, 34
                // and 35, the top of the output run; on the input side the same numbers belong to
                // SlkNotAvailable, NfcNotAvailable and AmixerStatDir.
                MotionSensorAccelerationX = new FapiParameter(new NumericFapiParameterID(213, 33, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "MotionSensorAccelerationX"));
                MotionSensorAccelerationY = new FapiParameter(new NumericFapiParameterID(213, 34, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "MotionSensorAccelerationY"));
                MotionSensorAccelerationZ = new FapiParameter(new NumericFapiParameterID(213, 35, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "MotionSensorAccelerationZ"));
                MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(213, 43, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MotionSensorAvailable"));
                NfcNotAvailable = new FapiParameter(new NumericFapiParameterID(213, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "NfcNotAvailable"));
                // NumberOfActiveGainChannels is ProductInput 22, while
                // UsedNumberOfActiveGainChannels is ClientOutput 8; the two similar names are
                // separate parameters with separate addresses.
                NumberOfActiveGainChannels = new FapiParameter(new NumericFapiParameterID(213, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "NumberOfActiveGainChannels"));
                NumberOfActiveMicrophones = new FapiParameter(new NumericFapiParameterID(213, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "NumberOfActiveMicrophones"));
                OlgFinished = new FapiParameter(new NumericFapiParameterID(213, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "OlgFinished"));
                OmniModeForMeasurement = new FapiParameter(new NumericFapiParameterID(213, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "OmniModeForMeasurement"));
                // The name passed to NamedFapiParameterID is "pauAmpLevF" with a lowercase first
                // letter, unlike the field; the four Pau*Lev entries all do this, while every
                // other entry repeats its field name exactly, so the string and the field name
                // cannot be assumed to match.
                PauAmpLevF = new FapiParameter(new NumericFapiParameterID(213, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "pauAmpLevF"));
                PauAmpLevR = new FapiParameter(new NumericFapiParameterID(213, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "pauAmpLevR"));
                PauAmpTrimStatus = new FapiParameter(new NumericFapiParameterID(213, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "PauAmpTrimStatus"));
                PauMicLevF = new FapiParameter(new NumericFapiParameterID(213, 21, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "pauMicLevF"));
                PauMicLevR = new FapiParameter(new NumericFapiParameterID(213, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "pauMicLevR"));
                PauMicTrimStatus = new FapiParameter(new NumericFapiParameterID(213, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "PauMicTrimStatus"));
                PhaseInversionAtOutput = new FapiParameter(new NumericFapiParameterID(213, 86, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "PhaseInversionAtOutput"));
                PhysicalGains = new FapiParameter(new NumericFapiParameterID(213, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "PhysicalGains"));
                ResonanceCircuitQuality = new FapiParameter(new NumericFapiParameterID(213, 80, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "ResonanceCircuitQuality"));
                RfAvailable = new FapiParameter(new NumericFapiParameterID(213, 78, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "RfAvailable"));
                RfBootState = new FapiParameter(new NumericFapiParameterID(213, 28, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "RfBootState"));
                RfDeviceNameString = new FapiParameter(new NumericFapiParameterID(213, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "RfDeviceNameString"));
                RfHiIdOverride = new FapiParameter(new NumericFapiParameterID(213, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "RfHiIdOverride"));
                // The two MAC address halves are ClientInput entries at 88 and 89, directly after
                // the highest ProductInput index, 87; every other ClientInput entry lies in 0 to
                // 20.
                RfMacAddressHigh = new FapiParameter(new NumericFapiParameterID(213, 88, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "RfMacAddressHigh"));
                RfMacAddressLow = new FapiParameter(new NumericFapiParameterID(213, 89, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "RfMacAddressLow"));
                RfManufacturerString = new FapiParameter(new NumericFapiParameterID(213, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "RfManufacturerString"));
                RfModelNumberString = new FapiParameter(new NumericFapiParameterID(213, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "RfModelNumberString"));
                RfOperatingMode = new FapiParameter(new NumericFapiParameterID(213, 27, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "RfOperatingMode"));
                RfPartnerId = new FapiParameter(new NumericFapiParameterID(213, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "RfPartnerId"));
                RfProductionTestOutput = new FapiParameter(new NumericFapiParameterID(213, 29, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "RfProductionTestOutput"));
                RfProductionTestStatus = new FapiParameter(new NumericFapiParameterID(213, 30, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "RfProductionTestStatus"));
                RockerSwitchEndlessTrimmerDirection = new FapiParameter(new NumericFapiParameterID(213, 74, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "RockerSwitchEndlessTrimmerDirection"));
                SignalSource = new FapiParameter(new NumericFapiParameterID(213, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "SignalSource"));
                SlkNotAvailable = new FapiParameter(new NumericFapiParameterID(213, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "SlkNotAvailable"));
                SyncPulseTreshold = new FapiParameter(new NumericFapiParameterID(213, 81, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "SyncPulseTreshold"));
                TCoilConnected = new FapiParameter(new NumericFapiParameterID(213, 46, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TCoilConnected"));
                TcoilFelixCurrBooster = new FapiParameter(new NumericFapiParameterID(213, 87, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TcoilFelixCurrBooster"));
                TcoilFelixGainBooster = new FapiParameter(new NumericFapiParameterID(213, 50, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TcoilFelixGainBooster"));
                TCoilFelixGainPreAmpIn = new FapiParameter(new NumericFapiParameterID(213, 51, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TCoilFelixGainPreAmpIn"));
                TCoilType = new FapiParameter(new NumericFapiParameterID(213, 47, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TCoilType"));
                // TinnitusFrequencyShapingSet1 is ProductInput 69 and closes the range that starts
                // with the mic biquads at 53; the user configuration pins follow at 70 to 73.
                TinnitusFrequencyShapingSet1 = new FapiParameter(new NumericFapiParameterID(213, 69, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TinnitusFrequencyShapingSet1"));
                TinnitusVcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(213, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TinnitusVcBinauralSynchronization"));
                TrimMagnitudeMatchingMic = new FapiParameter(new NumericFapiParameterID(213, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMagnitudeMatchingMic"));
                TrimMicSensitivity = new FapiParameter(new NumericFapiParameterID(213, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMicSensitivity"));
                TrimPhaseMatchingAmp = new FapiParameter(new NumericFapiParameterID(213, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimPhaseMatchingAmp"));
                TrimPhaseMatchingMic = new FapiParameter(new NumericFapiParameterID(213, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimPhaseMatchingMic"));
                TrimReceiverEfficiency = new FapiParameter(new NumericFapiParameterID(213, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimReceiverEfficiency"));
                TrimTCoilSensitivity = new FapiParameter(new NumericFapiParameterID(213, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimTCoilSensitivity"));
                UsedNumberOfActiveGainChannels = new FapiParameter(new NumericFapiParameterID(213, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("ElectroAcousticTest", "UsedNumberOfActiveGainChannels"));
                // The four user configuration pins occupy consecutive indices 70 to 73 in pin
                // order, unlike the biquad blocks, so here the index does follow the name.
                UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(213, 70, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "UserConfigurationPin1"));
                UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(213, 71, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "UserConfigurationPin2"));
                UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(213, 72, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "UserConfigurationPin3"));
                UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(213, 73, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "UserConfigurationPin4"));
                VcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(213, 16, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "VcBinauralSynchronization"));
                VmicVcoilVoltage = new FapiParameter(new NumericFapiParameterID(213, 85, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "VmicVcoilVoltage"));
                WirelessEnable = new FapiParameter(new NumericFapiParameterID(213, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "WirelessEnable"));
                WirelessMiSyncState = new FapiParameter(new NumericFapiParameterID(213, 26, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "WirelessMiSyncState"));
                WirelessMiTrimSuccess = new FapiParameter(new NumericFapiParameterID(213, 31, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "WirelessMiTrimSuccess"));
                WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(213, 83, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "WirelessProgrammingMiEnable"));
                WlsAudioTransmissionScheme = new FapiParameter(new NumericFapiParameterID(213, 79, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "WlsAudioTransmissionScheme"));
                WlsBinauralSyncAvailable = new FapiParameter(new NumericFapiParameterID(213, 77, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "WlsBinauralSyncAvailable"));
                WlsBinauralSyncEnable = new FapiParameter(new NumericFapiParameterID(213, 19, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "WlsBinauralSyncEnable"));
                // WlsTestMode is ClientInput 10, the same index FbcCoefficientScaling uses as
                // ClientOutput.
                WlsTestMode = new FapiParameter(new NumericFapiParameterID(213, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "WlsTestMode"));
            }
        }

        /// <summary>
        /// The Obsolete attribute flags every reference to Commands_2_0 with this message;
        /// Communication_2_0 carries the same attribute, so code built on either class is marked as
        /// using this service version.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_2_0
        {
            /// <summary>
            /// Builds command 0 of service 213 with one argument: the input's ID converted to uint,
            /// given the size argument 4. For an input whose ID is 3 the result is the tuple ((213,
            /// 0), [BinaryArgument(3, 4)]). Nothing is sent here; the caller decides what to do
            /// with the tuple.
            /// </summary>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.CommandInput_KeepAliveSendIntervalStep_2_0 keepAliveSendInterval)
            {
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 0), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)keepAliveSendInterval.ID, 4) }));
            }

            /// <summary>
            /// Command 1 has the same shape as the keep-alive command, but its single argument is
            /// built with the size argument 1 instead of 4; the input's ID is converted to uint in
            /// the same way.
            /// </summary>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.CommandInput_RfOpModeStep_2_0 rfOpMode)
            {
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 1), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)rfOpMode.ID, 1) }));
            }

            /// <summary>
            /// Command 2 carries no arguments, so the parameter list holds an empty array rather
            /// than null.
            /// </summary>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
            {
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 2), new FapiCommandParameters(new BinaryArgument[] {
				}));
            }

            /// <summary>
            /// Command 3 also carries an empty argument array; the command numbers 0 to 4 follow
            /// the order in which the methods are declared.
            /// </summary>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
            {
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 3), new FapiCommandParameters(new BinaryArgument[] {
				}));
            }

            /// <summary>
            /// Command 4 is the last of the five and, like commands 2 and 3, is built with an empty
            /// argument array.
            /// </summary>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
            {
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 4), new FapiCommandParameters(new BinaryArgument[] {
				}));
            }
        }

        [FapiAccessLayer.ImplementsService(ID = 213, Name = "ElectroAcousticTest", Version = "2.0", IsReleased = false)]
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public partial class Communication_2_0 : FapiCommunication
        {
            /// <summary>
            /// Passes the request builder on to FapiCommunication; every method below issues its
            /// read or write through RequestBuilder. Each method is virtual, so a derived class can
            /// replace one read or write and still return the instance for chaining.
            /// </summary>
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Asks for a scalar read of index 82 with width 24 as ProductInput, the same address
            /// and width the two setters use. The method returns the instance, not the value read.
            /// </summary>
            public virtual Communication_2_0 GetAcceptableBer()
            {
                RequestBuilder.ReadScalar(213, 82, 24, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// The double is handed over together with a NumberParameter built from the format
            /// "ufix&lt;24,23&gt;"; the 24 in that format matches the width 24 passed here and in
            /// the other two AcceptableBer methods, so the two must change together.
            /// </summary>
            public virtual Communication_2_0 SetAcceptableBer(double acceptableBer)
            {
                RequestBuilder.WriteScalar(213, 82, 24, FapiParameterType.ProductInput, new NumberParameter("ufix<24,23>"), acceptableBer);

                return this;
            }

            /// <summary>
            /// Writes the uint through WriteRawScalar with no NumberParameter, so no format
            /// conversion is applied here and the caller supplies the value already encoded for the
            /// 24-wide field. The result can differ from SetAcceptableBer called with the same
            /// number.
            /// </summary>
            public virtual Communication_2_0 SetRawAcceptableBer(uint acceptableBer)
            {
                RequestBuilder.WriteRawScalar(213, 82, 24, FapiParameterType.ProductInput, acceptableBer);

                return this;
            }

            /// <summary>
            /// Reads the whole vector at index 9; the numbers 7 and 48 are the same ones the
            /// element overload passes, so both overloads address one parameter.
            /// </summary>
            public virtual Communication_2_0 GetActiveFogFrequencyShaping()
            {
                RequestBuilder.ReadVector(213, 9, 7, 48, FapiParameterType.ClientOutput);

                return this;
            }

            /// <summary>
            /// Reads one element, with vectorID placed between the 7 and the 48 of the whole-vector
            /// call; for vectorID 2 the call is ReadVectorElement(213, 9, 7, 2, 48, ClientOutput).
            /// The ID is not range-checked here, so whatever value the caller gives reaches the
            /// request builder unchanged.
            /// </summary>
            public virtual Communication_2_0 GetActiveFogFrequencyShaping(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 9, 7, vectorID, 48, FapiParameterType.ClientOutput);

                return this;
            }
        }
    }
}
