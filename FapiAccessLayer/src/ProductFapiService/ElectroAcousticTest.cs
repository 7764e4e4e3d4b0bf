/*
 * Declares the ElectroAcousticTest FAPI service as a partial class extending the same-named class
 * in ProductFapiConfiguration. The base is written with global:: because, inside this namespace,
 * the bare name would bind to the class being declared and make it its own base. A static Service
 * descriptor pairs the service name with 213 and version 9.1. The nested Parameters_2_0 class
 * holds one static readonly FapiParameter per parameter. Each field is built once, when its type
 * is initialized, and is then shared by every caller, so none of this is per-instance state.
 */
using System;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ElectroAcousticTest : global::FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        #region static members

        /// <summary>
        /// new Version("9.1") parses to Major 9, Minor 1, with Build and Revision left unset (-1).
        /// The numbers in this descriptor are independent of the 2_0 suffix on the nested parameter
        /// class.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("ElectroAcousticTest", 213, new Version("9.1"));

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static partial class Parameters_2_0
        {
            /// <summary>
            /// Any reference to Parameters_2_0 raises the compiler's obsolete warning with the
            /// message above, but the code still builds. Entries come in three shapes: two
            /// arguments; three, with an encoding; or six, with an encoding, a lower and upper
            /// bound, and a last value. Here the signed IntX range runs from -999.999999 to
            /// 999.999999, with 2 as that last value.
            /// </summary>
            public static readonly FapiParameter AcceptableBer = new FapiParameter(5130, 13, FapiSerializer.EncTypeIntX, -999.999999m, 999.999999m, 2);
            /// <summary>
            /// A two-argument entry gives no encoding, bounds or last value, so whatever
            /// FapiParameter does without them applies to this flag.
            /// </summary>
            public static readonly FapiParameter ActiveFogFrequencyShaping = new FapiParameter(536, 1);
            /// <summary>
            /// The lower bound 20 is positive, so this signed IntX range never reaches zero or
            /// negative values.
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqFrequency = new FapiParameter(150, 7, FapiSerializer.EncTypeIntX, 20m, 2000m, 0);
            public static readonly FapiParameter AgcoLowfreqThreshold = new FapiParameter(153, 6, FapiSerializer.EncTypeIntX, -114m, -14m, 0);
            /// <summary>
            /// The upper bound 1022.999999 is not a whole number, even though the last value 3
            /// comes paired with an unsigned UIntX encoding.
            /// </summary>
            public static readonly FapiParameter AgcoReserve = new FapiParameter(296, 1, FapiSerializer.EncTypeUIntX, 0m, 1022.999999m, 3);
            /// <summary>
            /// The upper and stat-dir entries share the last value 2, but only the stat-dir range
            /// (-100 to 100) allows negatives; the upper range stops at 0.
            /// </summary>
            public static readonly FapiParameter AmixerDirUpper = new FapiParameter(309, 15, FapiSerializer.EncTypeUIntX, 0m, 100m, 2);
            public static readonly FapiParameter AmixerStatDir = new FapiParameter(308, 22, FapiSerializer.EncTypeIntX, -100m, 100m, 2);
            public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut = new FapiParameter(5320, 8, FapiSerializer.EncTypeIntX, 0m, 31.5m, 1);
            /// <summary>
            /// Every EncTypeFloat entry in this class passes null as its last argument, while every
            /// IntX, UIntX and UInt8X entry passes a whole number. Float bounds are written as
            /// decimal literals, which is why long fractional values appear in them.
            /// </summary>
            public static readonly FapiParameter BiquadMicA1 = new FapiParameter(207, 4, FapiSerializer.EncTypeFloat, -1.9999999403953552m, 2.0m, null);
            public static readonly FapiParameter BiquadMicA2 = new FapiParameter(208, 4, FapiSerializer.EncTypeFloat, -1.0m, 1.0m, null);
            public static readonly FapiParameter BiquadMicB0 = new FapiParameter(203, 4, FapiSerializer.EncTypeFloat, -1.9999999403953552m, 2.0m, null);
            public static readonly FapiParameter BiquadMicB1 = new FapiParameter(204, 4, FapiSerializer.EncTypeFloat, -1.9999999403953552m, 2.0m, null);
            public static readonly FapiParameter BiquadMicB2 = new FapiParameter(205, 4, FapiSerializer.EncTypeFloat, -1.0m, 1.0m, null);
            /// <summary>
            /// The global enable flags use the two-argument form, unlike the coefficient and
            /// scaling entries around them.
            /// </summary>
            public static readonly FapiParameter BiquadMicGlobalEnable = new FapiParameter(214, 1);
            /// <summary>
            /// The scaling-in and scaling-out entries share the same bounds, for the mic block and
            /// the Tcoil block alike.
            /// </summary>
            public static readonly FapiParameter BiquadMicScalingIn = new FapiParameter(201, 4, FapiSerializer.EncTypeFloat, 6.104000026050501e-5m, 4.0m, null);
            public static readonly FapiParameter BiquadMicScalingOut = new FapiParameter(216, 4, FapiSerializer.EncTypeFloat, 6.104000026050501e-5m, 4.0m, null);
            /// <summary>
            /// Each Tcoil biquad entry mirrors its mic counterpart with the first argument raised
            /// by 16, for example B0 203 to 219, A1 207 to 223 and ScalingOut 216 to 232. The
            /// second argument and bounds are unchanged, so editing one block usually means editing
            /// the other.
            /// </summary>
            public static readonly FapiParameter BiquadTcoilA1 = new FapiParameter(223, 4, FapiSerializer.EncTypeFloat, -1.9999999403953552m, 2.0m, null);
            public static readonly FapiParameter BiquadTcoilA2 = new FapiParameter(224, 4, FapiSerializer.EncTypeFloat, -1.0m, 1.0m, null);
            public static readonly FapiParameter BiquadTcoilB0 = new FapiParameter(219, 4, FapiSerializer.EncTypeFloat, -1.9999999403953552m, 2.0m, null);
            public static readonly FapiParameter BiquadTcoilB1 = new FapiParameter(220, 4, FapiSerializer.EncTypeFloat, -1.9999999403953552m, 2.0m, null);
            public static readonly FapiParameter BiquadTcoilB2 = new FapiParameter(221, 4, FapiSerializer.EncTypeFloat, -1.0m, 1.0m, null);
            public static readonly FapiParameter BiquadTcoilGlobalEnable = new FapiParameter(230, 1);
            public static readonly FapiParameter BiquadTcoilScalingIn = new FapiParameter(217, 4, FapiSerializer.EncTypeFloat, 6.104000026050501e-5m, 4.0m, null);
            public static readonly FapiParameter BiquadTcoilScalingOut = new FapiParameter(232, 4, FapiSerializer.EncTypeFloat, 6.104000026050501e-5m, 4.0m, null);
            /// <summary>
            /// BroadbandGain and Gain share the same shape: second argument 2, IntX, -20 to 20, and
            /// last value 1.
            /// </summary>
            public static readonly FapiParameter BroadbandGain = new FapiParameter(240, 2, FapiSerializer.EncTypeIntX, -20m, 20m, 1);
            /// <summary>
            /// The mode uses UIntX starting at 0 with last value 0.
            /// </summary>
            public static readonly FapiParameter BroadbandMpoMode = new FapiParameter(241, 1, FapiSerializer.EncTypeUIntX, 0m, 255.8431372549m, 0);
            public static readonly FapiParameter BwncNotAvailable = new FapiParameter(441, 1);
            /// <summary>
            /// UTF8ZDynamic entries use the three-argument form with no bounds. This one has 256 as
            /// its second argument.
            /// </summary>
            public static readonly FapiParameter DeviceAcousticTestConfiguration = new FapiParameter(17, 256, FapiSerializer.EncTypeUTF8ZDynamic);
            public static readonly FapiParameter DirectionalCheckboxState = new FapiParameter(303, 1);
            /// <summary>
            /// The seven Fbc coefficient entries share one shape: second argument 16, UIntX,
            /// identical bounds and last value 5. Fields are listed by name, not by first argument,
            /// which is why Scaling (5104) comes after Rear3 (5110).
            /// </summary>
            public static readonly FapiParameter FbcCoefficientFront1 = new FapiParameter(5105, 16, FapiSerializer.EncTypeUIntX, 0.06104087829589844m, 3999.999999m, 5);
            public static readonly FapiParameter FbcCoefficientFront2 = new FapiParameter(5106, 16, FapiSerializer.EncTypeUIntX, 0.06104087829589844m, 3999.999999m, 5);
            public static readonly FapiParameter FbcCoefficientFront3 = new FapiParameter(5107, 16, FapiSerializer.EncTypeUIntX, 0.06104087829589844m, 3999.999999m, 5);
            public static readonly FapiParameter FbcCoefficientRear1 = new FapiParameter(5108, 16, FapiSerializer.EncTypeUIntX, 0.06104087829589844m, 3999.999999m, 5);
            public static readonly FapiParameter FbcCoefficientRear2 = new FapiParameter(5109, 16, FapiSerializer.EncTypeUIntX, 0.06104087829589844m, 3999.999999m, 5);
            public static readonly FapiParameter FbcCoefficientRear3 = new FapiParameter(5110, 16, FapiSerializer.EncTypeUIntX, 0.06104087829589844m, 3999.999999m, 5);
            public static readonly FapiParameter FbcCoefficientScaling = new FapiParameter(5104, 16, FapiSerializer.EncTypeUIntX, 0.06104087829589844m, 3999.999999m, 5);
            /// <summary>
            /// The range runs from -24 to 23.5, with last value 1.
            /// </summary>
            public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter(5360, 8, FapiSerializer.EncTypeUIntX, -24m, 23.5m, 1);
            /// <summary>
            /// The lower limit spans -10 to 0 and the upper limit spans 0 to 14, so the two ranges
            /// meet only at 0.
            /// </summary>
            public static readonly FapiParameter FmmLimitLower = new FapiParameter(5120, 12, FapiSerializer.EncTypeIntX, -10m, 0m, 1);
            public static readonly FapiParameter FmmLimitUpper = new FapiParameter(5122, 12, FapiSerializer.EncTypeIntX, 0m, 14m, 1);
            /// <summary>
            /// The range -256 to 272.0 is not symmetric around zero, and its last value is 0.
            /// </summary>
            public static readonly FapiParameter FmmMismatchFactor = new FapiParameter(171, 11, FapiSerializer.EncTypeIntX, -256m, 272.0m, 0);
            /// <summary>
            /// The index range is 0 to 99, with last value 0.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingIndex = new FapiParameter(537, 8, FapiSerializer.EncTypeUIntX, 0m, 99m, 0);
            public static readonly FapiParameter FogFrequencyShapingSet1Dir = new FapiParameter(527, 2048, FapiSerializer.EncTypeUInt8X, 0m, 0m, 0);
            public static readonly FapiParameter FogFrequencyShapingSet1Omni = new FapiParameter(528, 2048, FapiSerializer.EncTypeUInt8X, 0m, 0m, 0);
            public static readonly FapiParameter FogFrequencyShapingSet1Tcoil = new FapiParameter(529, 2048, FapiSerializer.EncTypeUInt8X, 0m, 0m, 0);
            public static readonly FapiParameter Gain = new FapiParameter(10, 2, FapiSerializer.EncTypeIntX, -20m, 20m, 1);
            /// <summary>
            /// All three gain-band entries share -16 to 31.5 with last value 1. The single and dual
            /// mic-mode entries sit on adjacent first arguments, 258 and 259.
            /// </summary>
            public static readonly FapiParameter GainBandsAuxTcoil = new FapiParameter(5240, 8, FapiSerializer.EncTypeIntX, -16m, 31.5m, 1);
            public static readonly FapiParameter GainBandsMicModeDual = new FapiParameter(259, 8, FapiSerializer.EncTypeIntX, -16m, 31.5m, 1);
            public static readonly FapiParameter GainBandsMicModeSingle = new FapiParameter(258, 8, FapiSerializer.EncTypeIntX, -16m, 31.5m, 1);
            public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(5130, 16);
            public static readonly FapiParameter InputMode = new FapiParameter(30, 1);
            public static readonly FapiParameter InputModeCurveMapping = new FapiParameter(31, 1);
            /// <summary>
            /// Both bounds are negative (-50 to -30), so zero is outside this range.
            /// </summary>
            public static readonly FapiParameter InputTrimLevelmeter = new FapiParameter(35, 2, FapiSerializer.EncTypeIntX, -50m, -30m, 1);
            public static readonly FapiParameter IsRfAvailable = new FapiParameter(422, 1);
            public static readonly FapiParameter IsWlsTrimmed = new FapiParameter(468, 1);
            /// <summary>
            /// MasterGain and MicCalOffset share the second argument 2, IntX, -15 to 20, and last
            /// value 1.
            /// </summary>
            public static readonly FapiParameter MasterGain = new FapiParameter(250, 2, FapiSerializer.EncTypeIntX, -15m, 20m, 1);
            public static readonly FapiParameter MauTrimStatus = new FapiParameter(305, 2);
            public static readonly FapiParameter MicCalOffset = new FapiParameter(243, 2, FapiSerializer.EncTypeIntX, -15m, 20m, 1);
            public static readonly FapiParameter MicConnection = new FapiParameter(20, 1);
            /// <summary>
            /// This matches the AuxTCoil pre-amp-out entry exactly in shape: second argument 8,
            /// IntX, 0 to 31.5, last value 1.
            /// </summary>
            public static readonly FapiParameter MicFelixGainPreAmpOut = new FapiParameter(5300, 8, FapiSerializer.EncTypeIntX, 0m, 31.5m, 1);
            /// <summary>
            /// A float entry, so it takes null as its last value; its lower bound equals the biquad
            /// scaling lower bound.
            /// </summary>
            public static readonly FapiParameter MicFrequencyCompensationOffset = new FapiParameter(5100, 8, FapiSerializer.EncTypeFloat, 6.104000026050501e-5m, 255.99998474121094m, null);
            public static readonly FapiParameter MicMode = new FapiParameter(260, 1);
            public static readonly FapiParameter MicNfcMaxchannel = new FapiParameter(424, 1);
            public static readonly FapiParameter MicPrimary = new FapiParameter(26, 1);
            public static readonly FapiParameter MicrophoneDistanceIndex = new FapiParameter(518, 1);
            /// <summary>
            /// The X, Y and Z entries step their first argument by 2 (5212, 5214, 5216) and share
            /// -1000 to 1000 with last value 2. The availability flag at 5210 uses the two-argument
            /// form.
            /// </summary>
            public static readonly FapiParameter MotionSensorAccelerationX = new FapiParameter(5212, 16, FapiSerializer.EncTypeIntX, -1000m, 1000m, 2);
            public static readonly FapiParameter MotionSensorAccelerationY = new FapiParameter(5214, 16, FapiSerializer.EncTypeIntX, -1000m, 1000m, 2);
            public static readonly FapiParameter MotionSensorAccelerationZ = new FapiParameter(5216, 16, FapiSerializer.EncTypeIntX, -1000m, 1000m, 2);
            public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(5210, 1);
            public static readonly FapiParameter NfcNotAvailable = new FapiParameter(444, 1);
            public static readonly FapiParameter NumberOfActiveGainChannels = new FapiParameter(235, 1);
            public static readonly FapiParameter NumberOfActiveMicrophones = new FapiParameter(25, 1);
            public static readonly FapiParameter OlgFinished = new FapiParameter(191, 1);
            public static readonly FapiParameter OmniModeForMeasurement = new FapiParameter(520, 1);
            /// <summary>
            /// The front and rear amp levels share -49.5 to 12 with last value 1. Their trim
            /// status, at 409, is a two-argument entry with 2.
            /// </summary>
            public static readonly FapiParameter PauAmpLevF = new FapiParameter(406, 2, FapiSerializer.EncTypeIntX, -49.5m, 12m, 1);
            public static readonly FapiParameter PauAmpLevR = new FapiParameter(407, 2, FapiSerializer.EncTypeIntX, -49.5m, 12m, 1);
            public static readonly FapiParameter PauAmpTrimStatus = new FapiParameter(409, 2);
            /// <summary>
            /// The front and rear mic levels use a narrower range than the amp levels, -27.5 to 15,
            /// and their trim status sits at 408.
            /// </summary>
            public static readonly FapiParameter PauMicLevF = new FapiParameter(403, 2, FapiSerializer.EncTypeIntX, -27.5m, 15m, 1);
            public static readonly FapiParameter PauMicLevR = new FapiParameter(404, 2, FapiSerializer.EncTypeIntX, -27.5m, 15m, 1);
            public static readonly FapiParameter PauMicTrimStatus = new FapiParameter(408, 2);
            public static readonly FapiParameter PhaseInversionAtOutput = new FapiParameter(246, 1);
            /// <summary>
            /// The bounds have long fractional parts, yet the encoding is IntX with last value 1
            /// rather than a float entry.
            /// </summary>
            public static readonly FapiParameter PhysicalGains = new FapiParameter(247, 2, FapiSerializer.EncTypeIntX, -5.600000381469727m, 7.399999618530273m, 1);
            public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter(531, 1);
            public static readonly FapiParameter RfAvailable = new FapiParameter(420, 1);
            public static readonly FapiParameter RfBootState = new FapiParameter(1530, 1);
            /// <summary>
            /// The device name, manufacturer and model number strings share UTF8ZDynamic with 248
            /// as the second argument, on consecutive first arguments 1526 to 1528.
            /// </summary>
            public static readonly FapiParameter RfDeviceNameString = new FapiParameter(1526, 248, FapiSerializer.EncTypeUTF8ZDynamic);
            public static readonly FapiParameter RfHiIdOverride = new FapiParameter(445, 1);
            /// <summary>
            /// High and Low are separate two-argument entries, with 2 and 4 as their second
            /// arguments.
            /// </summary>
            public static readonly FapiParameter RfMacAddressHigh = new FapiParameter(1532, 2);
            public static readonly FapiParameter RfMacAddressLow = new FapiParameter(1531, 4);
            public static readonly FapiParameter RfManufacturerString = new FapiParameter(1527, 248, FapiSerializer.EncTypeUTF8ZDynamic);
            public static readonly FapiParameter RfModelNumberString = new FapiParameter(1528, 248, FapiSerializer.EncTypeUTF8ZDynamic);
            public static readonly FapiParameter RfOperatingMode = new FapiParameter(1502, 1);
            /// <summary>
            /// The partner id is a UTF8ZDynamic entry with second argument 6, much smaller than the
            /// 248 used by the other Rf strings.
            /// </summary>
            public static readonly FapiParameter RfPartnerId = new FapiParameter(1520, 6, FapiSerializer.EncTypeUTF8ZDynamic);
            /// <summary>
            /// Production test output uses UTF8ZDynamic with 2048, the largest second argument
            /// among the string entries.
            /// </summary>
            public static readonly FapiParameter RfProductionTestOutput = new FapiParameter(446, 2048, FapiSerializer.EncTypeUTF8ZDynamic);
            public static readonly FapiParameter RfProductionTestStatus = new FapiParameter(447, 1);
            public static readonly FapiParameter RockerSwitchEndlessTrimmerDirection = new FapiParameter(545, 1);
            public static readonly FapiParameter SignalSource = new FapiParameter(302, 1);
            public static readonly FapiParameter SlkNotAvailable = new FapiParameter(440, 1);
            public static readonly FapiParameter SyncPulseTreshold = new FapiParameter(301, 1);
            public static readonly FapiParameter TCoilConnected = new FapiParameter(21, 1);
            public static readonly FapiParameter TcoilFelixCurrBooster = new FapiParameter(5252, 2);
            /// <summary>
            /// The booster gain range is 12 to 30, with last value 1.
            /// </summary>
            public static readonly FapiParameter TcoilFelixGainBooster = new FapiParameter(5250, 8, FapiSerializer.EncTypeIntX, 12m, 30m, 1);
            /// <summary>
            /// The pre-amp-in range runs from -16 to 15.5, so its upper bound stops below the 31.5
            /// used by the pre-amp-out entries.
            /// </summary>
            public static readonly FapiParameter TCoilFelixGainPreAmpIn = new FapiParameter(5230, 8, FapiSerializer.EncTypeIntX, -16m, 15.5m, 1);
            public static readonly FapiParameter TCoilType = new FapiParameter(48, 1);
            /// <summary>
            /// The range -50 to 10 with last value 1 uses the same IntX shape as the gain entries.
            /// </summary>
            public static readonly FapiParameter TinnitusFrequencyShapingSet1 = new FapiParameter(5270, 16, FapiSerializer.EncTypeIntX, -50m, 10m, 1);
            public static readonly FapiParameter TinnitusVcBinauralSynchronization = new FapiParameter(5280, 1);
            /// <summary>
            /// The magnitude-matching and mic-sensitivity entries share the same float bounds and
            /// null last value.
            /// </summary>
            public static readonly FapiParameter TrimMagnitudeMatchingMic = new FapiParameter(5012, 8, FapiSerializer.EncTypeFloat, 0.029296875m, 7.46999979019165m, null);
            public static readonly FapiParameter TrimMicSensitivity = new FapiParameter(439, 8, FapiSerializer.EncTypeFloat, 0.029296875m, 7.46999979019165m, null);
            /// <summary>
            /// The amp and mic phase-matching entries share the bounds -160 to 159.9950714111328
            /// and the second argument 16.
            /// </summary>
            public static readonly FapiParameter TrimPhaseMatchingAmp = new FapiParameter(5020, 16, FapiSerializer.EncTypeFloat, -160m, 159.9950714111328m, null);
            public static readonly FapiParameter TrimPhaseMatchingMic = new FapiParameter(5010, 16, FapiSerializer.EncTypeFloat, -160m, 159.9950714111328m, null);
            /// <summary>
            /// The receiver efficiency range is mostly negative; its upper bound is just under
            /// 2.88.
            /// </summary>
            public static readonly FapiParameter TrimReceiverEfficiency = new FapiParameter(425, 8, FapiSerializer.EncTypeFloat, -12.999877929687m, 2.879999876022339m, null);
            public static readonly FapiParameter TrimTCoilSensitivity = new FapiParameter(406, 8, FapiSerializer.EncTypeFloat, -134.99952697753906m, 5.999000072479248m, null);
            public static readonly FapiParameter UsedNumberOfActiveGainChannels = new FapiParameter(236, 1);
            /// <summary>
            /// The four user configuration pins sit on consecutive first arguments, 5410 to 5413,
            /// each a two-argument entry with 16.
            /// </summary>
            public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(5410, 16);
            public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(5411, 16);
            public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(5412, 16);
            public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(5413, 16);
            /// <summary>
            /// The VC and tinnitus VC binaural synchronization flags are both two-argument entries
            /// with 1, at 5290 and 5280.
            /// </summary>
            public static readonly FapiParameter VcBinauralSynchronization = new FapiParameter(5290, 1);
            public static readonly FapiParameter VmicVcoilVoltage = new FapiParameter(439, 2);
            /// <summary>
            /// Every entry here whose first argument falls in 460 to 469, including IsWlsTrimmed at
            /// 468, is a two-argument entry with 1.
            /// </summary>
            public static readonly FapiParameter WirelessEnable = new FapiParameter(460, 1);
            public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(462, 1);
            public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(461, 1);
            public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(465, 1);
            public static readonly FapiParameter WlsAudioTransmissionScheme = new FapiParameter(464, 1);
            public static readonly FapiParameter WlsBinauralSyncAvailable = new FapiParameter(466, 1);
            public static readonly FapiParameter WlsBinauralSyncEnable = new FapiParameter(467, 1);
            /// <summary>
            /// WlsTestMode, at 469, is the highest first argument in that wireless group.
            /// </summary>
            public static readonly FapiParameter WlsTestMode = new FapiParameter(469, 1);
        }
        #endregion static members
    }
}
