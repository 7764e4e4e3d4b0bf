using System;

namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// Service containing elements to perform the sound/electrical tests for iCube.
    /// </summary>
    public static class ElectroAcousticTestService
    {
        /// <summary>
        /// Service identifier
        /// </summary>
        public static int ServiceId => 213;
        /// <summary>
        /// Created once when the outer static class is first touched and shared by every caller, so
        /// all callers see the same instance for the version. Version_2_0 differs from Version_1_0
        /// in one place only: RfMacAddressHigh and RfMacAddressLow are listed under ClientInputs
        /// here, while in 1.0 they are listed under ClientStatusOutputs. Code that looks up these
        /// two names must pick the group that matches the version the device speaks.
        /// </summary>
        public static ElectroAcousticTestService__2_0 Version_2_0 { get; } = new ElectroAcousticTestService__2_0();
        /// <summary>
        /// Catalogue for protocol version 1.0. Its lists mirror 2.0 except for where the two MAC
        /// address names sit, so a name found in one version is not proof that it belongs to the
        /// same group in the other.
        /// </summary>
        public static ElectroAcousticTestService__1_0 Version_1_0 { get; } = new ElectroAcousticTestService__1_0();

        /// <summary>
        /// Groups every name of the service for protocol version 2.0. Each group is built once,
        /// when this object is built, and holds no state beyond constant strings, so sharing it
        /// between threads changes nothing.
        /// </summary>
        public class ElectroAcousticTestService__2_0
        {
            /// <summary>
            /// Names the client writes to steer a test, such as gain, input mode and the radio
            /// identity values. In this version the MAC address halves are inputs too, each a
            /// 3-byte array, and together they form the 6-byte address.
            /// </summary>
            public ElectroAcousticTestServiceClientInputs__2_0 ClientInputs { get; } = new ElectroAcousticTestServiceClientInputs__2_0();
            /// <summary>
            /// Product-level settings: filter coefficients, trims, hardware availability flags and
            /// pin mappings. Each property returns a string equal to its own member name, and that
            /// string is what goes out as the parameter name. Renaming the C# member leaves the
            /// name on the wire as it was, but editing the literal changes the request.
            /// </summary>
            public ElectroAcousticTestServiceProductInputs__2_0 ProductInputs { get; } = new ElectroAcousticTestServiceProductInputs__2_0();
            /// <summary>
            /// Values the device reports back during a test. These are read, not written.
            /// </summary>
            public ElectroAcousticTestServiceClientOutputs__2_0 ClientOutputs { get; } = new ElectroAcousticTestServiceClientOutputs__2_0();
            /// <summary>
            /// Live status values such as trim state, levels, motion sensor axes and RF state.
            /// Unlike version 1.0, this list has no MAC address entries, because 2.0 lists them as
            /// client inputs.
            /// </summary>
            public ElectroAcousticTestServiceClientStatusOutputs__2_0 ClientStatusOutputs { get; } = new ElectroAcousticTestServiceClientStatusOutputs__2_0();
            /// <summary>
            /// Radio commands. Each command object exposes the command name in Name, and where the
            /// command takes arguments it also exposes their names in CommandInputs.
            /// </summary>
            public ElectroAcousticTestServiceCommands__2_0 Commands { get; } = new ElectroAcousticTestServiceCommands__2_0();
            /// <summary>
            /// Inputs the client may set. The literals must match the device's parameter names
            /// exactly, letter case included, because they are passed on as given.
            /// </summary>
            public class ElectroAcousticTestServiceClientInputs__2_0
            {
                /// <summary>
                ///     Indicated by #28092; identifies which of the fittings are selected and their default gain lock open/closed status. Type U8[7]. iCube compliant. Access: Shared.
                /// </summary>
                public string DeviceAcousticTestConfiguration => "DeviceAcousticTestConfiguration";

                /// <summary>
                ///     Represents the status of the twister directional check box state. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string DirectionalCheckboxState => "DirectionalCheckboxState";

                /// <summary>
                ///     Controls the global gain applied to the device. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string Gain => "Gain";

                /// <summary>
                ///     Controls the combination of the physical microphone inputs. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string InputMode => "InputMode";

                /// <summary>
                ///     Indicates if WLS Trim has completed since power up of the HA. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string IsWlsTrimmed => "IsWlsTrimmed";

                /// <summary>
                ///     Provides the value that should be used by device name service provider as the device name for a client connection. Type U8[13]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfDeviceNameString => "RfDeviceNameString";

                /// <summary>
                ///     Provides an override for the HI id to be included in the Bluetooth advertising and also the Device Info Service ProductData reply. Type U8[6]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfHiIdOverride => "RfHiIdOverride";

                /// <summary>
                ///     Provides the value that should be used by device information service provider as the HIGH 24 bits of the MAC address for a client connection. Type U8[3]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfMacAddressHigh => "RfMacAddressHigh";

                /// <summary>
                ///     Provides the value that should be used by device information service provider as the LOW 24 bits of the MAC address for a client connection. Type U8[3]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfMacAddressLow => "RfMacAddressLow";

                /// <summary>
                ///     Provides the value that should be used by device information service provider as the manufacturer ID for a client connection. Type U8[13]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfManufacturerString => "RfManufacturerString";

                /// <summary>
                ///     Provides the value that should be used by device information service provider as the model number for a client connection. Type U8[13]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfModelNumberString => "RfModelNumberString";

                /// <summary>
                ///     Provides the value that should be used by device information service provider as the model number for a client connection. Type U8[13]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfPartnerId => "RfPartnerId";

                /// <summary>
                ///     Controls whether tinnitus VC wireless binaural synchronization is enabled. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string TinnitusVcBinauralSynchronization => "TinnitusVcBinauralSynchronization";
                
                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimMagnitudeMatchingMic => "TrimMagnitudeMatchingMic";

                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimMicSensitivity => "TrimMicSensitivity";

                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimPhaseMatchingAmp => "TrimPhaseMatchingAmp";

                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimPhaseMatchingMic => "TrimPhaseMatchingMic";

                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimReceiverEfficiency => "TrimReceiverEfficiency";

                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimTCoilSensitivity => "TrimTCoilSensitivity";

                /// <summary>
                ///     Controls whether tinnitus VC wireless binaural synchronization is enabled. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string VcBinauralSynchronization => "VcBinauralSynchronization";

                /// <summary>
                ///     Indicates that the wireless connection to an external device should not be established.  Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WirelessEnable => "WirelessEnable";

                /// <summary>
                ///     Controls whether wireless audio (including VC's) is binaurally synchronized. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WlsBinauralSyncEnable => "WlsBinauralSyncEnable";

                /// <summary>
                ///     Enables and/or disables the device WLS test modes. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WlsTestMode => "WlsTestMode";
            }

            /// <summary>
            /// Product inputs. The list is the same as in version 1.0, so a change made here that
            /// should hold for both versions has to be made in both classes.
            /// </summary>
            public class ElectroAcousticTestServiceProductInputs__2_0
            {
                /// <summary>
                ///     Acceptable bit error rate parametrization for the iCube Manufacturing Tool. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AcceptableBer => "AcceptableBer";

                /// <summary>
                ///     Detector frequency used by the ADRO algorithm to calculate the ambient. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AgcoLowfreqFrequency => "AgcoLowfreqFrequency";

                /// <summary>
                ///     Ambient levels lower than this treshold will not activate the ADRO algorithm. The reference value is 60. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AgcoLowfreqThreshold => "AgcoLowfreqThreshold";

                /// <summary>
                ///     For future use. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AgcoReserve => "AgcoReserve";

                /// <summary>
                ///     Attenuates omni-directional signal present on directional input to prevent amplification of omni-directional microphone artifacts in directional modes. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AmixerDirUpper => "AmixerDirUpper";

                /// <summary>
                ///     Attenuates omni-directional signal present on directional input to prevent amplification of omni-directional microphone artifacts in directional modes. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AmixerStatDir => "AmixerStatDir";

                /// <summary>
                ///     Tinnitus gain Offset for the given frontend. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AuxTCoilFelixGainPreAmpOut => "AuxTCoilFelixGainPreAmpOut";

                /// <summary>
                ///     Biquadratic filter coefficient A1. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicA1 => "BiquadMicA1";

                /// <summary>
                ///     Biquadratic filter coefficient A2. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicA2 => "BiquadMicA2";

                /// <summary>
                ///     Biquadratic filter coefficient B0. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicB0 => "BiquadMicB0";

                /// <summary>
                ///     Biquadratic filter coefficient B1. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicB1 => "BiquadMicB1";

                /// <summary>
                ///     Biquadratic filter coefficient B2. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicB2 => "BiquadMicB2";

                /// <summary>
                ///     Enable/Disable the biquadratic filter. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicGlobalEnable => "BiquadMicGlobalEnable";

                /// <summary>
                ///     Biquadratic Q-format input Left-shift factor. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicScalingIn => "BiquadMicScalingIn";

                /// <summary>
                ///     Biquadratic Q-format output Right-shift factor. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicScalingOut => "BiquadMicScalingOut";

                /// <summary>
                ///     Biquadratic filter coefficient A1. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilA1 => "BiquadTcoilA1";

                /// <summary>
                ///     Biquadratic filter coefficient A2. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilA2 => "BiquadTcoilA2";

                /// <summary>
                ///     Biquadratic filter coefficient B0. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilB0 => "BiquadTcoilB0";

                /// <summary>
                ///     Biquadratic filter coefficient B1. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilB1 => "BiquadTcoilB1";

                /// <summary>
                ///     Biquadratic filter coefficient B2. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilB2 => "BiquadTcoilB2";

                /// <summary>
                ///     Enable/Disable the biquadratic filter. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilGlobalEnable => "BiquadTcoilGlobalEnable";

                /// <summary>
                ///     Biquadratic Q-format input Left-shift factor. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilScalingIn => "BiquadTcoilScalingIn";

                /// <summary>
                ///     Biquadratic Q-format output Right-shift factor. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilScalingOut => "BiquadTcoilScalingOut";

                /// <summary>
                ///     Controls how the MPO is applied for the case of broadband+bands. (0: applies separate MPOs, 1: Applies broadband MPO to broadband + bands combination) Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string BroadbandMpoMode => "BroadbandMpoMode";

                /// <summary>
                ///     Indicates if trimming for 2.4GHz protocol is supported. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string BwncNotAvailable => "BwncNotAvailable";

                /// <summary>
                ///     Controls how much the frequency response of the WLS is modified at high frequencies (above 3.5kHz) for iPNx hardware. Type U16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string FelixWirelessFrTrimOffset => "FelixWirelessFrTrimOffset";

                /// <summary>
                ///     List of frequency points for FMM sample frequency lower limit defined by DA. Type S16[5]. iCube compliant. Access: Shared.
                /// </summary>
                public string FmmLimitLower => "FmmLimitLower";

                /// <summary>
                ///     List of frequency points for FMM sample frequency upper limit defined by DA. Type S16[5]. iCube compliant. Access: Shared.
                /// </summary>
                public string FmmLimitUpper => "FmmLimitUpper";

                /// <summary>
                ///     Mismatch factor the sound to be measured must lie within compared with the sound to band the measurement should to be around. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FmmMismatchFactor => "FmmMismatchFactor";

                /// <summary>
                ///      List of indices into a curve of frequency band gains for the DIR rear microphone. Type U8[4][Audio.NumberOfBands]. iCube compliant. Access: Shared.
                /// </summary>
                public string FogFrequencyShapingSet1Dir => "FogFrequencyShapingSet1Dir";

                /// <summary>
                ///      List of indices into a curve of frequency band gains for the OMNI microphone. Type U8[4][Audio.NumberOfBands]. iCube compliant. Access: Shared.
                /// </summary>
                public string FogFrequencyShapingSet1Omni => "FogFrequencyShapingSet1Omni";

                /// <summary>
                ///      List of indices into a curve of frequency band gains for the tcoil microphone. Type U8[4][Audio.NumberOfBands]. iCube compliant. Access: Shared.
                /// </summary>
                public string FogFrequencyShapingSet1Tcoil => "FogFrequencyShapingSet1Tcoil";

                /// <summary>
                ///     Number of channels for aux t-coil. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string GainBandsAuxTcoil => "GainBandsAuxTcoil";

                /// <summary>
                ///     Number of channels for front and rear mics for dual mic iCube. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string GainBandsMicModeDual => "GainBandsMicModeDual";

                /// <summary>
                ///     Number of channels for single mic iCube. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string GainBandsMicModeSingle => "GainBandsMicModeSingle";

                /// <summary>
                ///     Specifies the external connector pin configuration of iCube (VS_USER_CONFIG_FRONT or VS_USER_CONFIG_FLEX). Type MODPERIPH_MODULE_SETTINGS_ENUM. iCube compliant. Access: Shared.
                /// </summary>
                public string GpioPinConfiguration => "GpioPinConfiguration";

                /// <summary>
                ///     Provides a method by which various microphone response frequencies can be compensated by microphone module hardware. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string MicCalOffset => "MicCalOffset";

                /// <summary>
                ///     Defines the connection configuration of the 2 microphones: CASE or BAR. Type PVAR_MIC_CONNECTION_ENUM. iCube compliant. Access: Shared.
                /// </summary>
                public string MicConnection => "MicConnection";

                /// <summary>
                ///     Gain Offset for the front microphone.. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string MicFelixGainPreAmpOut => "MicFelixGainPreAmpOut";

                /// <summary>
                ///     Normalisation Offset of the microphone.. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string MicFrequencyCompensationOffset => "MicFrequencyCompensationOffset";

                /// <summary>
                ///     Microphone max-outdiv value used for NfcMaxChannel configuration. Type S8. iCube compliant. Access: Shared.
                /// </summary>
                public string MicNfcMaxchannel => "MicNfcMaxchannel";

                /// <summary>
                ///     Channel selector: Defines the front microphone or the unspecific microphone. Type PVAR_MIC_PRIMARY_ENUM. iCube compliant. Access: Shared.
                /// </summary>
                public string MicPrimary => "MicPrimary";

                /// <summary>
                ///     Field storing the distance between the microphones. Values along the distance dimension of 0-BTE, 1- RIC/C, 2- R4/C, 3- R3/C, 4-R0/C, 5-R4/R1CU, 6-R3/R1CU and 7-R0/R1CU. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string MicrophoneDistanceIndex => "MicrophoneDistanceIndex";

                /// <summary>
                ///     Indicates if the device supports motion sensor. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string MotionSensorAvailable => "MotionSensorAvailable";

                /// <summary>
                ///     Indicates if the device does not support NFC. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string NfcNotAvailable => "NfcNotAvailable";

                /// <summary>
                ///     Number of active gain channels. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string NumberOfActiveGainChannels => "NumberOfActiveGainChannels";

                /// <summary>
                ///     Set the omni input in case of omni measures. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string OmniModeForMeasurement => "OmniModeForMeasurement";

                /// <summary>
                ///     For future use. To select phase inversion. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string PhaseInversionAtOutput => "PhaseInversionAtOutput";

                /// <summary>
                ///     Determines whether wireless is to be routed via the bluetooth antenna or via the loop antenna. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string ResonanceCircuitQuality => "ResonanceCircuitQuality";

                /// <summary>
                ///     Indicates if the device does not support RF. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string RfAvailable => "RfAvailable";

                /// <summary>
                /// Provides the possibility to invert the rocker switch. Up <=> Down. If TRUE the function is inverted. Type U8. Iupus & Polaris compliant. Access: Shared
                /// </summary>
                public string RockerSwitchEndlessTrimmerDirection => "RockerSwitchEndlessTrimmerDirection";

                /// <summary>
                ///     Indicates if the device supports SLK. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string SlkNotAvailable => "SlkNotAvailable";

                /// <summary>
                ///     Minimum synctime required in each packet. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string SyncPulseTreshold => "SyncPulseTreshold";

                /// <summary>
                ///     Indicates if the product supports TCoil usage. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string TCoilConnected => "TCoilConnected";

                /// <summary>
                ///     Amplification factor for the Tcoil gain pre-amp out. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string TcoilFelixCurrBooster => "TcoilFelixCurrBooster";

                /// <summary>
                ///     Gain Offset for the given frontend. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string TcoilFelixGainBooster => "TcoilFelixGainBooster";

                /// <summary>
                ///     Gain Offset for the TCoil front end. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TCoilFelixGainPreAmpIn => "TCoilFelixGainPreAmpIn";

                /// <summary>
                ///     Defines the tcoil type: 4 different sensitivities supported for iCube. Type TCOIL_TYPE_ENUM. iCube compliant. Access: Shared.
                /// </summary>
                public string TCoilType => "TCoilType";

                /// <summary>
                ///     List of indices into a curve of frequency band gains for the OMNI microphone. Type U8[4][Audio.NumberOfBands]. iCube compliant. Access: Shared.
                /// </summary>
                public string TinnitusFrequencyShapingSet1 => "TinnitusFrequencyShapingSet1";

                /// <summary>
                ///     Indicates which value should be assigned to the EVENT_USER_CONTROL_1_PRESSED / EVENT_USER_CONTROL_1_POSITION_{1..10} / EVENT_VOLUME_CONTROL_{UP/...} event parameter when the user configuration pin 1 is active. For the PVAR_GPIO_PIN_CONFIGURATION_VS_USER_CONFIG = VS_USER_CONFIG_FRONT a value of 254 can be used to indicate a hook switch event. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string UserConfigurationPin1 => "UserConfigurationPin1";

                /// <summary>
                ///     Indicates which value should be assigned to the EVENT_USER_CONTROL_1_PRESSED / EVENT_USER_CONTROL_1_POSITION_{1..10} / EVENT_VOLUME_CONTROL_{UP/...} event parameter when the user configuration pin 2 is active. For the PVAR_GPIO_PIN_CONFIGURATION_VS_USER_CONFIG = VS_USER_CONFIG_FRONT a value of 254 can be used to indicate a hook switch event. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string UserConfigurationPin2 => "UserConfigurationPin2";

                /// <summary>
                ///     Indicates which value should be assigned to the EVENT_USER_CONTROL_1_PRESSED / EVENT_USER_CONTROL_1_POSITION_{1..10} / EVENT_VOLUME_CONTROL_{UP/...} event parameter when the user configuration pin 3 is active. For the PVAR_GPIO_PIN_CONFIGURATION_VS_USER_CONFIG = VS_USER_CONFIG_FRONT a value of 254 can be used to indicate a hook switch event. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string UserConfigurationPin3 => "UserConfigurationPin3";

                /// <summary>
                ///     Indicates which value should be assigned to the EVENT_USER_CONTROL_1_PRESSED / EVENT_USER_CONTROL_1_POSITION_{1..10} / EVENT_VOLUME_CONTROL_{UP/...} event parameter when the user configuration pin 4 is active. For the PVAR_GPIO_PIN_CONFIGURATION_VS_USER_CONFIG = VS_USER_CONFIG_FRONT a value of 254 can be used to indicate a hook switch event. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string UserConfigurationPin4 => "UserConfigurationPin4";

                /// <summary>
                ///     Scaling factor for mic supply voltage. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string VmicVcoilVoltage => "VmicVcoilVoltage";

                /// <summary>
                ///     Controls the enabling of wireless programming support for device mode ir.mi (remote, position indication over MI) via 'MIC_WIRELESS' in an NRM parameter data file. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WirelessProgrammingMiEnable => "WirelessProgrammingMiEnable";

                /// <summary>
                ///     Selects between different WLS stream types. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WlsAudioTransmissionScheme => "WlsAudioTransmissionScheme";

                /// <summary>
                ///     Indicates whether wireless audio (including VC's) is supported by the device. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WlsBinauralSyncAvailable => "WlsBinauralSyncAvailable";
            }

            /// <summary>
            /// Client outputs. The list is the same as in version 1.0.
            /// </summary>
            public class ElectroAcousticTestServiceClientOutputs__2_0
            {
                /// <summary>
                ///      Represents for each source the FOG-frequency shaping piece which is currently active. Type U8[5]. iCube compliant. Access: Shared.
                /// </summary>
                public string ActiveFogFrequencyShaping => "ActiveFogFrequencyShaping";

                /// <summary>
                ///      Current broadband gain value as seen by the user (only considers the window rect of the algorithm). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BroadbandGain => "BroadbandGain";

                /// <summary>
                ///     Factor of combining function. Type S16[VSP_NO_INPUTS]. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientScaling => "FbcCoefficientScaling";

                /// <summary>
                ///      List of indices into a curve of frequency band gains (interpolated between sources). Type U8[Audio.NumberOfBands]. iCube compliant. Access: Shared.
                /// </summary>
                public string FogFrequencyShapingIndex => "FogFrequencyShapingIndex";

                /// <summary>
                ///      Input-Curve mapping according to frequency responses. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string InputModeCurveMapping => "InputModeCurveMapping";

                /// <summary>
                ///     Indicates if the device does not support RF. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string IsRfAvailable => "IsRfAvailable";

                /// <summary>
                /// Represents the combined master gain applied to all channels of the EasyControl (fix 51). Type TTB_TTS_4_1_2_ALG_MASTER_GAIN_1. Iupus & Polaris compliant. Access: Shared.
                /// </summary>
                public string MasterGain => "MasterGain";

                /// <summary>
                ///     Signal structure of Microphones. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string MicMode => "MicMode";

                /// <summary>
                ///     Count number of activated microphone. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string NumberOfActiveMicrophones => "NumberOfActiveMicrophones";

                /// <summary>
                ///     Current physical gain values. S16[STORE_MAX_SIZE]. Access: Shared.
                /// </summary>
                public string PhysicalGains => "PhysicalGains";

                /// <summary>
                ///     Input-Mixer driving signal. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string SignalSource => "SignalSource";

                /// <summary>
                ///     Number of used Gainchannels. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string UsedNumberOfActiveGainChannels => "UsedNumberOfActiveGainChannels";
            }

            /// <summary>
            /// Status outputs for 2.0. It has the same entries as 1.0 minus RfMacAddressHigh and
            /// RfMacAddressLow.
            /// </summary>
            public class ElectroAcousticTestServiceClientStatusOutputs__2_0
            {
                /// <summary>
                ///     Current values of the combining function (front mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientFront1 => "FbcCoefficientFront1";

                /// <summary>
                ///     Current values of the combining function (front mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientFront2 => "FbcCoefficientFront2";

                /// <summary>
                ///     Current values of the combining function (front mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientFront3 => "FbcCoefficientFront3";

                /// <summary>
                ///     Current values of the combining function (rear mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientRear1 => "FbcCoefficientRear1";

                /// <summary>
                ///     Current values of the combining function (rear mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientRear2 => "FbcCoefficientRear2";

                /// <summary>
                ///     Current values of the combining function (rear mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientRear3 => "FbcCoefficientRear3";

                /// <summary>
                ///     Current level of the input trimmer. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string InputTrimLevelmeter => "InputTrimLevelmeter";

                /// <summary>
                ///     Status of the mau trimmer. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string MauTrimStatus => "MauTrimStatus";

                /// <summary>
                ///     Acceleration level for x axis Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string MotionSensorAccelerationX => "MotionSensorAccelerationX";

                /// <summary>
                ///     Acceleration level for y axis Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string MotionSensorAccelerationY => "MotionSensorAccelerationY";

                /// <summary>
                ///     Acceleration level for z axis Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string MotionSensorAccelerationZ => "MotionSensorAccelerationZ";

                /// <summary>
                ///     Status Variable representing the state of what is indicated by the em-on-glasses. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string OlgFinished => "OlgFinished";

                /// <summary>
                ///     Amplifier level (front). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string pauAmpLevF => "pauAmpLevF";

                /// <summary>
                ///     Amplifier level (rear). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string pauAmpLevR => "pauAmpLevR";

                /// <summary>
                ///     Full status indication of amplifier PAU trim controller (PAU = Parallel Audio). Type S8. iCube compliant. Access: Shared.
                /// </summary>
                public string PauAmpTrimStatus => "PauAmpTrimStatus";

                /// <summary>
                ///     Microphone level (front). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string pauMicLevF => "pauMicLevF";

                /// <summary>
                ///     Microphone level (rear). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string pauMicLevR => "pauMicLevR";

                /// <summary>
                ///     Full status indication of microphone PAU trim controller (PAU = Parallel Audio). Type S8. iCube compliant. Access: Shared.
                /// </summary>
                public string PauMicTrimStatus => "PauMicTrimStatus";

                /// <summary>
                ///     Status of RF boot sequence. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string RfBootState => "RfBootState";

                /// <summary>
                ///     Provides the current operating mode of the RF stack. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string RfOperatingMode => "RfOperatingMode";

                /// <summary>
                ///     Provides RF PROD/TEST connection has received or requests. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string RfProductionTestOutput => "RfProductionTestOutput";

                /// <summary>
                ///     Read-only PROD/TEST status of the RF application. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string RfProductionTestStatus => "RfProductionTestStatus";

                /// <summary>
                ///     Indicates which sync mode was employed during the WLS trimming following last power up (or reset) of the hearing instrument. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WirelessMiSyncState => "WirelessMiSyncState";

                /// <summary>
                ///     Indicates that the wireless MI lineariser trim has been successful since last power up of the HA. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WirelessMiTrimSuccess => "WirelessMiTrimSuccess";
            }

            /// <summary>
            /// Commands for version 2.0. The command names and argument names are the same as in
            /// 1.0.
            /// </summary>
            public class ElectroAcousticTestServiceCommands__2_0
            {
                /// <summary>
                /// Takes one argument, KeepAliveSendInterval, which is a U8, so values run from 0
                /// to 255.
                /// </summary>
                public ConfigureRfKeepAliveCommand__2_0 ConfigureRfKeepAlive { get; } = new ConfigureRfKeepAliveCommand__2_0();
                /// <summary>
                /// Takes no arguments, so the command object has no CommandInputs.
                /// </summary>
                public RfClearBondingTableCommand__2_0 RfClearBondingTable { get; } = new RfClearBondingTableCommand__2_0();
                /// <summary>
                /// A separate command from RfClearBondingTable, with its own name and no arguments.
                /// </summary>
                public RfClearBondingTableEepromSectionCommand__2_0 RfClearBondingTableEepromSection { get; } = new RfClearBondingTableEepromSectionCommand__2_0();
                /// <summary>
                /// Takes one U8 argument, RfOpMode. The mode the radio is in can then be read back
                /// through the status output RfOperatingMode.
                /// </summary>
                public RfOperationModeCommand__2_0 RfOperationMode { get; } = new RfOperationModeCommand__2_0();
                /// <summary>
                /// Takes no arguments. The status output RfBootState reports the progress of the
                /// boot sequence.
                /// </summary>
                public RfRebootCommand__2_0 RfReboot { get; } = new RfRebootCommand__2_0();

                /// <summary>
                /// Holds the command name and the names of its arguments. Name gives the command to
                /// send, and CommandInputs.KeepAliveSendInterval gives the name of the argument to
                /// attach.
                /// </summary>
                public class ConfigureRfKeepAliveCommand__2_0
                {
                    /// <summary>
                    /// This string is the command name as sent. Changing it makes the request ask
                    /// for a different command.
                    /// </summary>
                    public string Name => "ConfigureRfKeepAlive";
                    /// <summary>
                    /// Built once per command object, and holds only constant argument names.
                    /// </summary>
                    public ConfigureRfKeepAliveCommandInputs__2_0 CommandInputs { get; } = new ConfigureRfKeepAliveCommandInputs__2_0();

                    /// <summary>
                    /// Names of the arguments of ConfigureRfKeepAlive.
                    /// </summary>
                    public class ConfigureRfKeepAliveCommandInputs__2_0
                    {
                        /// <summary>
                        ///     The minimum interval between HA-side keep alive transmissions. Type U8. iCube compliant. Access: Shared.
                        /// </summary>
                        public string KeepAliveSendInterval => "KeepAliveSendInterval";
                    }
                }

                /// <summary>
                /// A command without arguments. Only its name is sent.
                /// </summary>
                public class RfClearBondingTableCommand__2_0
                {
                    /// <summary>
                    /// This string is the command name as sent.
                    /// </summary>
                    public string Name => "RfClearBondingTable";
                }

                /// <summary>
                /// A command without arguments. Only its name is sent.
                /// </summary>
                public class RfClearBondingTableEepromSectionCommand__2_0
                {
                    /// <summary>
                    /// This string is the command name as sent. It is distinct from
                    /// "RfClearBondingTable".
                    /// </summary>
                    public string Name => "RfClearBondingTableEepromSection";
                }

                /// <summary>
                /// Holds the command name and the name of its single argument.
                /// </summary>
                public class RfOperationModeCommand__2_0
                {
                    /// <summary>
                    /// This string is the command name as sent. It differs from the status output
                    /// "RfOperatingMode", so the two must not be swapped.
                    /// </summary>
                    public string Name => "RfOperationMode";
                    /// <summary>
                    /// Built once per command object, and holds only constant argument names.
                    /// </summary>
                    public RfOperationModeCommandInputs__2_0 CommandInputs { get; } = new RfOperationModeCommandInputs__2_0();

                    /// <summary>
                    /// Names of the arguments of RfOperationMode.
                    /// </summary>
                    public class RfOperationModeCommandInputs__2_0
                    {
                        /// <summary>
                        ///     Sets the mode of the RF stack. Type U8. iCube compliant. Access: Shared.
                        /// </summary>
                        public string RfOpMode => "RfOpMode";
                    }
                }

                /// <summary>
                /// A command without arguments. Only its name is sent.
                /// </summary>
                public class RfRebootCommand__2_0
                {
                    /// <summary>
                    /// This string is the command name as sent.
                    /// </summary>
                    public string Name => "RfReboot";
                }
            }
        }

        /// <summary>
        /// Groups every name of the service for protocol version 1.0. It is laid out like 2.0, with
        /// its own nested types, so the two versions can be changed independently.
        /// </summary>
        public class ElectroAcousticTestService__1_0
        {
            /// <summary>
            /// Built once with this object. Unlike 2.0, these inputs have no MAC address entries.
            /// </summary>
            public ElectroAcousticTestServiceClientInputs__1_0 ClientInputs { get; } = new ElectroAcousticTestServiceClientInputs__1_0();
            /// <summary>
            /// Built once with this object. The product inputs are the same as in 2.0.
            /// </summary>
            public ElectroAcousticTestServiceProductInputs__1_0 ProductInputs { get; } = new ElectroAcousticTestServiceProductInputs__1_0();
            /// <summary>
            /// Built once with this object. The client outputs are the same as in 2.0.
            /// </summary>
            public ElectroAcousticTestServiceClientOutputs__1_0 ClientOutputs { get; } = new ElectroAcousticTestServiceClientOutputs__1_0();
            /// <summary>
            /// Built once with this object. In this version the MAC address halves are read from
            /// here as status outputs.
            /// </summary>
            public ElectroAcousticTestServiceClientStatusOutputs__1_0 ClientStatusOutputs { get; } = new ElectroAcousticTestServiceClientStatusOutputs__1_0();
            /// <summary>
            /// Built once with this object. The commands are the same as in 2.0.
            /// </summary>
            public ElectroAcousticTestServiceCommands__1_0 Commands { get; } = new ElectroAcousticTestServiceCommands__1_0();
            /// <summary>
            /// Client inputs for 1.0. These are the 2.0 inputs without RfMacAddressHigh and
            /// RfMacAddressLow.
            /// </summary>
            public class ElectroAcousticTestServiceClientInputs__1_0
            {
                /// <summary>
                ///     Indicated by #28092; identifies which of the fittings are selected and their default gain lock open/closed status. Type U8[7]. iCube compliant. Access: Shared.
                /// </summary>
                public string DeviceAcousticTestConfiguration => "DeviceAcousticTestConfiguration";

                /// <summary>
                ///     Represents the status of the twister directional check box state. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string DirectionalCheckboxState => "DirectionalCheckboxState";

                /// <summary>
                ///     Controls the global gain applied to the device. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string Gain => "Gain";

                /// <summary>
                ///     Controls the combination of the physical microphone inputs. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string InputMode => "InputMode";

                /// <summary>
                ///     Indicates if WLS Trim has completed since power up of the HA. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string IsWlsTrimmed => "IsWlsTrimmed";

                /// <summary>
                ///     Provides the value that should be used by device name service provider as the device name for a client connection. Type U8[13]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfDeviceNameString => "RfDeviceNameString";

                /// <summary>
                ///     Provides an override for the HI id to be included in the Bluetooth advertising and also the Device Info Service ProductData reply. Type U8[6]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfHiIdOverride => "RfHiIdOverride";

                /// <summary>
                ///     Provides the value that should be used by device information service provider as the manufacturer ID for a client connection. Type U8[13]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfManufacturerString => "RfManufacturerString";

                /// <summary>
                ///     Provides the value that should be used by device information service provider as the model number for a client connection. Type U8[13]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfModelNumberString => "RfModelNumberString";

                /// <summary>
                ///     Provides the value that should be used by device information service provider as the model number for a client connection. Type U8[13]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfPartnerId => "RfPartnerId";

                /// <summary>
                ///     Controls whether tinnitus VC wireless binaural synchronization is enabled. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string TinnitusVcBinauralSynchronization => "TinnitusVcBinauralSynchronization";
                
                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimMagnitudeMatchingMic => "TrimMagnitudeMatchingMic";

                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimMicSensitivity => "TrimMicSensitivity";

                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimPhaseMatchingAmp => "TrimPhaseMatchingAmp";

                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimPhaseMatchingMic => "TrimPhaseMatchingMic";

                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimReceiverEfficiency => "TrimReceiverEfficiency";

                /// <summary>
                ///     For future use. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TrimTCoilSensitivity => "TrimTCoilSensitivity";

                /// <summary>
                ///     Controls whether tinnitus VC wireless binaural synchronization is enabled. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string VcBinauralSynchronization => "VcBinauralSynchronization";

                /// <summary>
                ///     Indicates that the wireless connection to an external device should not be established.  Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WirelessEnable => "WirelessEnable";

                /// <summary>
                ///     Controls whether wireless audio (including VC's) is binaurally synchronized. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WlsBinauralSyncEnable => "WlsBinauralSyncEnable";

                /// <summary>
                ///     Enables and/or disables the device WLS test modes. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WlsTestMode => "WlsTestMode";
            }

            /// <summary>
            /// Product inputs for 1.0. The list is the same as in 2.0.
            /// </summary>
            public class ElectroAcousticTestServiceProductInputs__1_0
            {
                /// <summary>
                ///     Acceptable bit error rate parametrization for the iCube Manufacturing Tool. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AcceptableBer => "AcceptableBer";

                /// <summary>
                ///     Detector frequency used by the ADRO algorithm to calculate the ambient. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AgcoLowfreqFrequency => "AgcoLowfreqFrequency";

                /// <summary>
                ///     Ambient levels lower than this treshold will not activate the ADRO algorithm. The reference value is 60. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AgcoLowfreqThreshold => "AgcoLowfreqThreshold";

                /// <summary>
                ///     For future use. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AgcoReserve => "AgcoReserve";

                /// <summary>
                ///     Attenuates omni-directional signal present on directional input to prevent amplification of omni-directional microphone artifacts in directional modes. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AmixerDirUpper => "AmixerDirUpper";

                /// <summary>
                ///     Attenuates omni-directional signal present on directional input to prevent amplification of omni-directional microphone artifacts in directional modes. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AmixerStatDir => "AmixerStatDir";

                /// <summary>
                ///     Tinnitus gain Offset for the given frontend. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string AuxTCoilFelixGainPreAmpOut => "AuxTCoilFelixGainPreAmpOut";

                /// <summary>
                ///     Biquadratic filter coefficient A1. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicA1 => "BiquadMicA1";

                /// <summary>
                ///     Biquadratic filter coefficient A2. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicA2 => "BiquadMicA2";

                /// <summary>
                ///     Biquadratic filter coefficient B0. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicB0 => "BiquadMicB0";

                /// <summary>
                ///     Biquadratic filter coefficient B1. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicB1 => "BiquadMicB1";

                /// <summary>
                ///     Biquadratic filter coefficient B2. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicB2 => "BiquadMicB2";

                /// <summary>
                ///     Enable/Disable the biquadratic filter. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicGlobalEnable => "BiquadMicGlobalEnable";

                /// <summary>
                ///     Biquadratic Q-format input Left-shift factor. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicScalingIn => "BiquadMicScalingIn";

                /// <summary>
                ///     Biquadratic Q-format output Right-shift factor. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadMicScalingOut => "BiquadMicScalingOut";

                /// <summary>
                ///     Biquadratic filter coefficient A1. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilA1 => "BiquadTcoilA1";

                /// <summary>
                ///     Biquadratic filter coefficient A2. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilA2 => "BiquadTcoilA2";

                /// <summary>
                ///     Biquadratic filter coefficient B0. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilB0 => "BiquadTcoilB0";

                /// <summary>
                ///     Biquadratic filter coefficient B1. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilB1 => "BiquadTcoilB1";

                /// <summary>
                ///     Biquadratic filter coefficient B2. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilB2 => "BiquadTcoilB2";

                /// <summary>
                ///     Enable/Disable the biquadratic filter. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilGlobalEnable => "BiquadTcoilGlobalEnable";

                /// <summary>
                ///     Biquadratic Q-format input Left-shift factor. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilScalingIn => "BiquadTcoilScalingIn";

                /// <summary>
                ///     Biquadratic Q-format output Right-shift factor. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string BiquadTcoilScalingOut => "BiquadTcoilScalingOut";

                /// <summary>
                ///     Controls how the MPO is applied for the case of broadband+bands. (0: applies separate MPOs, 1: Applies broadband MPO to broadband + bands combination) Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string BroadbandMpoMode => "BroadbandMpoMode";

                /// <summary>
                ///     Indicates if trimming for 2.4GHz protocol is supported. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string BwncNotAvailable => "BwncNotAvailable";

                /// <summary>
                ///     Controls how much the frequency response of the WLS is modified at high frequencies (above 3.5kHz) for iPNx hardware. Type U16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string FelixWirelessFrTrimOffset => "FelixWirelessFrTrimOffset";

                /// <summary>
                ///     List of frequency points for FMM sample frequency lower limit defined by DA. Type S16[5]. iCube compliant. Access: Shared.
                /// </summary>
                public string FmmLimitLower => "FmmLimitLower";

                /// <summary>
                ///     List of frequency points for FMM sample frequency upper limit defined by DA. Type S16[5]. iCube compliant. Access: Shared.
                /// </summary>
                public string FmmLimitUpper => "FmmLimitUpper";

                /// <summary>
                ///     Mismatch factor the sound to be measured must lie within compared with the sound to band the measurement should to be around. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FmmMismatchFactor => "FmmMismatchFactor";

                /// <summary>
                ///      List of indices into a curve of frequency band gains for the DIR rear microphone. Type U8[4][Audio.NumberOfBands]. iCube compliant. Access: Shared.
                /// </summary>
                public string FogFrequencyShapingSet1Dir => "FogFrequencyShapingSet1Dir";

                /// <summary>
                ///      List of indices into a curve of frequency band gains for the OMNI microphone. Type U8[4][Audio.NumberOfBands]. iCube compliant. Access: Shared.
                /// </summary>
                public string FogFrequencyShapingSet1Omni => "FogFrequencyShapingSet1Omni";

                /// <summary>
                ///      List of indices into a curve of frequency band gains for the tcoil microphone. Type U8[4][Audio.NumberOfBands]. iCube compliant. Access: Shared.
                /// </summary>
                public string FogFrequencyShapingSet1Tcoil => "FogFrequencyShapingSet1Tcoil";

                /// <summary>
                ///     Number of channels for aux t-coil. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string GainBandsAuxTcoil => "GainBandsAuxTcoil";

                /// <summary>
                ///     Number of channels for front and rear mics for dual mic iCube. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string GainBandsMicModeDual => "GainBandsMicModeDual";

                /// <summary>
                ///     Number of channels for single mic iCube. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string GainBandsMicModeSingle => "GainBandsMicModeSingle";

                /// <summary>
                ///     Specifies the external connector pin configuration of iCube (VS_USER_CONFIG_FRONT or VS_USER_CONFIG_FLEX). Type MODPERIPH_MODULE_SETTINGS_ENUM. iCube compliant. Access: Shared.
                /// </summary>
                public string GpioPinConfiguration => "GpioPinConfiguration";

                /// <summary>
                ///     Provides a method by which various microphone response frequencies can be compensated by microphone module hardware. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string MicCalOffset => "MicCalOffset";

                /// <summary>
                ///     Defines the connection configuration of the 2 microphones: CASE or BAR. Type PVAR_MIC_CONNECTION_ENUM. iCube compliant. Access: Shared.
                /// </summary>
                public string MicConnection => "MicConnection";

                /// <summary>
                ///     Gain Offset for the front microphone.. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string MicFelixGainPreAmpOut => "MicFelixGainPreAmpOut";

                /// <summary>
                ///     Normalisation Offset of the microphone.. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string MicFrequencyCompensationOffset => "MicFrequencyCompensationOffset";

                /// <summary>
                ///     Microphone max-outdiv value used for NfcMaxChannel configuration. Type S8. iCube compliant. Access: Shared.
                /// </summary>
                public string MicNfcMaxchannel => "MicNfcMaxchannel";

                /// <summary>
                ///     Channel selector: Defines the front microphone or the unspecific microphone. Type PVAR_MIC_PRIMARY_ENUM. iCube compliant. Access: Shared.
                /// </summary>
                public string MicPrimary => "MicPrimary";

                /// <summary>
                ///     Field storing the distance between the microphones. Values along the distance dimension of 0-BTE, 1- RIC/C, 2- R4/C, 3- R3/C, 4-R0/C, 5-R4/R1CU, 6-R3/R1CU and 7-R0/R1CU. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string MicrophoneDistanceIndex => "MicrophoneDistanceIndex";

                /// <summary>
                ///     Indicates if the device supports motion sensor. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string MotionSensorAvailable => "MotionSensorAvailable";

                /// <summary>
                ///     Indicates if the device does not support NFC. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string NfcNotAvailable => "NfcNotAvailable";

                /// <summary>
                ///     Number of active gain channels. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string NumberOfActiveGainChannels => "NumberOfActiveGainChannels";

                /// <summary>
                ///     Set the omni input in case of omni measures. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string OmniModeForMeasurement => "OmniModeForMeasurement";

                /// <summary>
                ///     For future use. To select phase inversion. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string PhaseInversionAtOutput => "PhaseInversionAtOutput";

                /// <summary>
                ///     Determines whether wireless is to be routed via the bluetooth antenna or via the loop antenna. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string ResonanceCircuitQuality => "ResonanceCircuitQuality";

                /// <summary>
                ///     Indicates if the device does not support RF. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string RfAvailable => "RfAvailable";

                /// <summary>
                /// Provides the possibility to invert the rocker switch. Up <=> Down. If TRUE the function is inverted. Type U8. Iupus & Polaris compliant. Access: Shared
                /// </summary>
                public string RockerSwitchEndlessTrimmerDirection => "RockerSwitchEndlessTrimmerDirection";

                /// <summary>
                ///     Indicates if the device supports SLK. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string SlkNotAvailable => "SlkNotAvailable";

                /// <summary>
                ///     Minimum synctime required in each packet. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string SyncPulseTreshold => "SyncPulseTreshold";

                /// <summary>
                ///     Indicates if the product supports TCoil usage. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string TCoilConnected => "TCoilConnected";

                /// <summary>
                ///     Amplification factor for the Tcoil gain pre-amp out. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string TcoilFelixCurrBooster => "TcoilFelixCurrBooster";

                /// <summary>
                ///     Gain Offset for the given frontend. Type U16. iCube compliant. Access: Shared.
                /// </summary>
                public string TcoilFelixGainBooster => "TcoilFelixGainBooster";

                /// <summary>
                ///     Gain Offset for the TCoil front end. Type S16[4]. iCube compliant. Access: Shared.
                /// </summary>
                public string TCoilFelixGainPreAmpIn => "TCoilFelixGainPreAmpIn";

                /// <summary>
                ///     Defines the tcoil type: 4 different sensitivities supported for iCube. Type TCOIL_TYPE_ENUM. iCube compliant. Access: Shared.
                /// </summary>
                public string TCoilType => "TCoilType";

                /// <summary>
                ///     List of indices into a curve of frequency band gains for the OMNI microphone. Type U8[4][Audio.NumberOfBands]. iCube compliant. Access: Shared.
                /// </summary>
                public string TinnitusFrequencyShapingSet1 => "TinnitusFrequencyShapingSet1";

                /// <summary>
                ///     Indicates which value should be assigned to the EVENT_USER_CONTROL_1_PRESSED / EVENT_USER_CONTROL_1_POSITION_{1..10} / EVENT_VOLUME_CONTROL_{UP/...} event parameter when the user configuration pin 1 is active. For the PVAR_GPIO_PIN_CONFIGURATION_VS_USER_CONFIG = VS_USER_CONFIG_FRONT a value of 254 can be used to indicate a hook switch event. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string UserConfigurationPin1 => "UserConfigurationPin1";

                /// <summary>
                ///     Indicates which value should be assigned to the EVENT_USER_CONTROL_1_PRESSED / EVENT_USER_CONTROL_1_POSITION_{1..10} / EVENT_VOLUME_CONTROL_{UP/...} event parameter when the user configuration pin 2 is active. For the PVAR_GPIO_PIN_CONFIGURATION_VS_USER_CONFIG = VS_USER_CONFIG_FRONT a value of 254 can be used to indicate a hook switch event. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string UserConfigurationPin2 => "UserConfigurationPin2";

                /// <summary>
                ///     Indicates which value should be assigned to the EVENT_USER_CONTROL_1_PRESSED / EVENT_USER_CONTROL_1_POSITION_{1..10} / EVENT_VOLUME_CONTROL_{UP/...} event parameter when the user configuration pin 3 is active. For the PVAR_GPIO_PIN_CONFIGURATION_VS_USER_CONFIG = VS_USER_CONFIG_FRONT a value of 254 can be used to indicate a hook switch event. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string UserConfigurationPin3 => "UserConfigurationPin3";

                /// <summary>
                ///     Indicates which value should be assigned to the EVENT_USER_CONTROL_1_PRESSED / EVENT_USER_CONTROL_1_POSITION_{1..10} / EVENT_VOLUME_CONTROL_{UP/...} event parameter when the user configuration pin 4 is active. For the PVAR_GPIO_PIN_CONFIGURATION_VS_USER_CONFIG = VS_USER_CONFIG_FRONT a value of 254 can be used to indicate a hook switch event. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string UserConfigurationPin4 => "UserConfigurationPin4";

                /// <summary>
                ///     Scaling factor for mic supply voltage. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string VmicVcoilVoltage => "VmicVcoilVoltage";

                /// <summary>
                ///     Controls the enabling of wireless programming support for device mode ir.mi (remote, position indication over MI) via 'MIC_WIRELESS' in an NRM parameter data file. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WirelessProgrammingMiEnable => "WirelessProgrammingMiEnable";

                /// <summary>
                ///     Selects between different WLS stream types. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WlsAudioTransmissionScheme => "WlsAudioTransmissionScheme";

                /// <summary>
                ///     Indicates whether wireless audio (including VC's) is supported by the device. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WlsBinauralSyncAvailable => "WlsBinauralSyncAvailable";
            }

            /// <summary>
            /// Client outputs for 1.0. The list is the same as in 2.0.
            /// </summary>
            public class ElectroAcousticTestServiceClientOutputs__1_0
            {
                /// <summary>
                ///      Represents for each source the FOG-frequency shaping piece which is currently active. Type U8[5]. iCube compliant. Access: Shared.
                /// </summary>
                public string ActiveFogFrequencyShaping => "ActiveFogFrequencyShaping";

                /// <summary>
                ///      Current broadband gain value as seen by the user (only considers the window rect of the algorithm). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string BroadbandGain => "BroadbandGain";

                /// <summary>
                ///     Factor of combining function. Type S16[VSP_NO_INPUTS]. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientScaling => "FbcCoefficientScaling";

                /// <summary>
                ///      List of indices into a curve of frequency band gains (interpolated between sources). Type U8[Audio.NumberOfBands]. iCube compliant. Access: Shared.
                /// </summary>
                public string FogFrequencyShapingIndex => "FogFrequencyShapingIndex";

                /// <summary>
                ///      Input-Curve mapping according to frequency responses. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string InputModeCurveMapping => "InputModeCurveMapping";

                /// <summary>
                ///     Indicates if the device does not support RF. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string IsRfAvailable => "IsRfAvailable";

                /// <summary>
                /// Represents the combined master gain applied to all channels of the EasyControl (fix 51). Type TTB_TTS_4_1_2_ALG_MASTER_GAIN_1. Iupus & Polaris compliant. Access: Shared.
                /// </summary>
                public string MasterGain => "MasterGain";

                /// <summary>
                ///     Signal structure of Microphones. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string MicMode => "MicMode";

                /// <summary>
                ///     Count number of activated microphone. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string NumberOfActiveMicrophones => "NumberOfActiveMicrophones";

                /// <summary>
                ///     Current physical gain values. S16[STORE_MAX_SIZE]. Access: Shared.
                /// </summary>
                public string PhysicalGains => "PhysicalGains";

                /// <summary>
                ///     Input-Mixer driving signal. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string SignalSource => "SignalSource";

                /// <summary>
                ///     Number of used Gainchannels. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string UsedNumberOfActiveGainChannels => "UsedNumberOfActiveGainChannels";
            }

            /// <summary>
            /// Status outputs for 1.0. In addition to the 2.0 entries, this list holds
            /// RfMacAddressHigh and RfMacAddressLow, each a 3-byte array, which together form the
            /// 6-byte address.
            /// </summary>
            public class ElectroAcousticTestServiceClientStatusOutputs__1_0
            {
                /// <summary>
                ///     Current values of the combining function (front mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientFront1 => "FbcCoefficientFront1";

                /// <summary>
                ///     Current values of the combining function (front mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientFront2 => "FbcCoefficientFront2";

                /// <summary>
                ///     Current values of the combining function (front mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientFront3 => "FbcCoefficientFront3";

                /// <summary>
                ///     Current values of the combining function (rear mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientRear1 => "FbcCoefficientRear1";

                /// <summary>
                ///     Current values of the combining function (rear mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientRear2 => "FbcCoefficientRear2";

                /// <summary>
                ///     Current values of the combining function (rear mic). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string FbcCoefficientRear3 => "FbcCoefficientRear3";

                /// <summary>
                ///     Current level of the input trimmer. Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string InputTrimLevelmeter => "InputTrimLevelmeter";

                /// <summary>
                ///     Status of the mau trimmer. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string MauTrimStatus => "MauTrimStatus";

                /// <summary>
                ///     Acceleration level for x axis Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string MotionSensorAccelerationX => "MotionSensorAccelerationX";

                /// <summary>
                ///     Acceleration level for y axis Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string MotionSensorAccelerationY => "MotionSensorAccelerationY";

                /// <summary>
                ///     Acceleration level for z axis Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string MotionSensorAccelerationZ => "MotionSensorAccelerationZ";

                /// <summary>
                ///     Status Variable representing the state of what is indicated by the em-on-glasses. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string OlgFinished => "OlgFinished";

                /// <summary>
                ///     Amplifier level (front). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string pauAmpLevF => "pauAmpLevF";

                /// <summary>
                ///     Amplifier level (rear). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string pauAmpLevR => "pauAmpLevR";

                /// <summary>
                ///     Full status indication of amplifier PAU trim controller (PAU = Parallel Audio). Type S8. iCube compliant. Access: Shared.
                /// </summary>
                public string PauAmpTrimStatus => "PauAmpTrimStatus";

                /// <summary>
                ///     Microphone level (front). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string pauMicLevF => "pauMicLevF";

                /// <summary>
                ///     Microphone level (rear). Type S16. iCube compliant. Access: Shared.
                /// </summary>
                public string pauMicLevR => "pauMicLevR";

                /// <summary>
                ///     Full status indication of microphone PAU trim controller (PAU = Parallel Audio). Type S8. iCube compliant. Access: Shared.
                /// </summary>
                public string PauMicTrimStatus => "PauMicTrimStatus";

                /// <summary>
                ///     Status of RF boot sequence. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string RfBootState => "RfBootState";

                /// <summary>
                ///     Provides the value that should be used by device information service provider as the HIGH 24 bits of the MAC address for a client connection. Type U8[3]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfMacAddressHigh => "RfMacAddressHigh";

                /// <summary>
                ///     Provides the value that should be used by device information service provider as the LOW 24 bits of the MAC address for a client connection. Type U8[3]. iCube compliant. Access: Shared.
                /// </summary>
                public string RfMacAddressLow => "RfMacAddressLow";
                /// <summary>
                ///     Provides the current operating mode of the RF stack. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string RfOperatingMode => "RfOperatingMode";

                /// <summary>
                ///     Provides RF PROD/TEST connection has received or requests. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string RfProductionTestOutput => "RfProductionTestOutput";

                /// <summary>
                ///     Read-only PROD/TEST status of the RF application. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string RfProductionTestStatus => "RfProductionTestStatus";

                /// <summary>
                ///     Indicates which sync mode was employed during the WLS trimming following last power up (or reset) of the hearing instrument. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WirelessMiSyncState => "WirelessMiSyncState";

                /// <summary>
                ///     Indicates that the wireless MI lineariser trim has been successful since last power up of the HA. Type U8. iCube compliant. Access: Shared.
                /// </summary>
                public string WirelessMiTrimSuccess => "WirelessMiTrimSuccess";
            }

            /// <summary>
            /// Commands for 1.0. The names are the same as in 2.0, so a request built from either
            /// version sends the same strings.
            /// </summary>
            public class ElectroAcousticTestServiceCommands__1_0
            {
                /// <summary>
                /// Takes one argument, KeepAliveSendInterval, which is a U8 running from 0 to 255.
                /// </summary>
                public ConfigureRfKeepAliveCommand__1_0 ConfigureRfKeepAlive { get; } = new ConfigureRfKeepAliveCommand__1_0();
                /// <summary>
                /// Takes no arguments.
                /// </summary>
                public RfClearBondingTableCommand__1_0 RfClearBondingTable { get; } = new RfClearBondingTableCommand__1_0();
                /// <summary>
                /// Takes no arguments, and is distinct from RfClearBondingTable.
                /// </summary>
                public RfClearBondingTableEepromSectionCommand__1_0 RfClearBondingTableEepromSection { get; } = new RfClearBondingTableEepromSectionCommand__1_0();
                /// <summary>
                /// Takes one U8 argument, RfOpMode.
                /// </summary>
                public RfOperationModeCommand__1_0 RfOperationMode { get; } = new RfOperationModeCommand__1_0();
                /// <summary>
                /// Takes no arguments.
                /// </summary>
                public RfRebootCommand__1_0 RfReboot { get; } = new RfRebootCommand__1_0();

                /// <summary>
                /// Holds the command name and the name of its single argument.
                /// </summary>
                public class ConfigureRfKeepAliveCommand__1_0
                {
                    /// <summary>
                    /// This string is the command name as sent.
                    /// </summary>
                    public string Name => "ConfigureRfKeepAlive";
                    /// <summary>
                    /// Built once per command object, and holds only constant argument names.
                    /// </summary>
                    public ConfigureRfKeepAliveCommandInputs__1_0 CommandInputs { get; } = new ConfigureRfKeepAliveCommandInputs__1_0();

                    /// <summary>
                    /// Names of the arguments of ConfigureRfKeepAlive.
                    /// </summary>
                    public class ConfigureRfKeepAliveCommandInputs__1_0
                    {
                        /// <summary>
                        ///     The minimum interval between HA-side keep alive transmissions. Type U8. iCube compliant. Access: Shared.
                        /// </summary>
                        public string KeepAliveSendInterval => "KeepAliveSendInterval";
                    }
                }

                /// <summary>
                /// A command without arguments. Only its name is sent.
                /// </summary>
                public class RfClearBondingTableCommand__1_0
                {
                    /// <summary>
                    /// This string is the command name as sent.
                    /// </summary>
                    public string Name => "RfClearBondingTable";
                }

                /// <summary>
                /// A command without arguments. Only its name is sent.
                /// </summary>
                public class RfClearBondingTableEepromSectionCommand__1_0
                {
                    /// <summary>
                    /// This string is the command name as sent.
                    /// </summary>
                    public string Name => "RfClearBondingTableEepromSection";
                }

                /// <summary>
                /// Holds the command name and the name of its single argument.
                /// </summary>
                public class RfOperationModeCommand__1_0
                {
                    /// <summary>
                    /// This string is the command name as sent. It differs from the status output
                    /// "RfOperatingMode".
                    /// </summary>
                    public string Name => "RfOperationMode";
                    /// <summary>
                    /// Built once per command object, and holds only constant argument names.
                    /// </summary>
                    public RfOperationModeCommandInputs__1_0 CommandInputs { get; } = new RfOperationModeCommandInputs__1_0();

                    /// <summary>
                    /// Names of the arguments of RfOperationMode.
                    /// </summary>
                    public class RfOperationModeCommandInputs__1_0
                    {
                        /// <summary>
                        ///     Sets the mode of the RF stack. Type U8. iCube compliant. Access: Shared.
                        /// </summary>
                        public string RfOpMode => "RfOpMode";
                    }
                }

                /// <summary>
                /// A command without arguments. Only its name is sent.
                /// </summary>
                public class RfRebootCommand__1_0
                {
                    /// <summary>
                    /// This string is the command name as sent.
                    /// </summary>
                    public string Name => "RfReboot";
                }
            }
        }
    }
}
