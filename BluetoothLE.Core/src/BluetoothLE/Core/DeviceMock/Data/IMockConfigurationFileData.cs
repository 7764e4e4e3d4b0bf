namespace BluetoothLE.Core.DeviceMock.Data
{
    /// <summary>
    /// Handles the Configuration file
    /// </summary>
    public interface IMockConfigurationFileData
    {
        //Check Sum bytes
        byte CheckSumPart1 { get; set; }

        /// <summary>
        /// The second checksum byte. The three checksum bytes together form the checksum value.
        /// </summary>
        byte CheckSumPart2 { get; set; }

        /// <summary>
        /// The third checksum byte.
        /// </summary>
        byte CheckSumPart3 { get; set; }

        //Configuration Template version
        byte TemplateMinorVersion { get; set; }

        /// <summary>
        /// The major part of the template version. It is kept separate from the minor part, which
        /// is declared just above.
        /// </summary>
        byte TemplateMajorVersion { get; set; }

        //Count of configuration registers in HI
        byte ConfigRegisterCount { get; set; }

        //Brand code of the HI
        byte BrandCode { get; set; }

        //Neutral Brand Flag 
        byte NeutralBrandFlag { get; set; }

        //NELE Service Available
        byte NELEAvailable { get; set; }

        //Firmware minor version
        byte FirmwareMinorVersion { get; set; }

        //Firmware major version
        byte FirmwareMajorVersion { get; set; }

        //Smart pairing enabled
        byte SmartPairingEnabled { get; set; }

        //Is binaural fitted
        byte BinauralFitted { get; set; }

        //Is Boost requested
        byte BoostRequested { get; set; }

        //Is own voice detection training required
        byte OwnVoiceDetectionTraining { get; set; }

        //Do not update standby state for all cluster members upon transition into/out off HI platform state standby
        //0x0: Standby property is global for all devices
        //0x1: Standby status is decoupled
        byte StandbyDecoupled { get; set; }

        //Is the device CROS streaming capable
        byte CROSStreamingDevice { get; set; }

        //Is the device cluster fitted
        byte ClusterFittedDevice { get; set; }

        //Is ARC enabled for the device
        byte ARCEnabled { get; set; }

        //Is Desktop mic enabled
        byte DesktopMicrophoneEnabled { get; set; }

        //IntelliLook availability
        byte IntelliLookAvailable { get; set; }

        //IntelliZoom availability
        byte IntelliZoomAvailable { get; set; }

        //SideLook availability
        byte SideLookAvailable { get; set; }

        //Enable/disable ARC acoustical pairing disabled
        byte ARCPairingAcousticallyDisabled { get; set; }

        // Enable/disable ARC RF pairing
        byte ARCPairingOverRFDisabled { get; set; }

        //Enable/disable ARC MI pairing disabled
        byte ARCPairingOverMIDisabled { get; set; }

        //Platform of the HI
        byte Platform { get; set; }

        //Volume control step size
        //0x11: 1.0 dB, the standard UI setting
        //0x33: 0.25 dB
        //0x44: 0.1 dB
        //0x55: 0.5 dB
        byte VCStepSize { get; set; }

        //Sound control step size
        byte SCStepSize { get; set; }

        //Tinnitus Volume control step size
        byte TinVCStepSize { get; set; }

        //IntelliZoom Max Position
        byte IntelliZoomMaxPosition { get; set; }

        //IntelliZoom default Position
        byte IntelliZoomDefaultPosition { get; set; }

        //Static ARC channel this is the only channel which is used for streaming
        byte StaticARCChannel { get; set; }

        //16 indicators which are available with this device
        byte Indicator1Available { get; set; }

        /// <summary>
        /// Indicators 2 to 16 follow the same availability flag pattern as Indicator1Available.
        /// </summary>
        byte Indicator2Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator3Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator4Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator5Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator6Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator7Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator8Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator9Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator10Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator11Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator12Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator13Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator14Available { get; set; }

        /// <summary>
        /// Each indicator has its own availability byte.
        /// </summary>
        byte Indicator15Available { get; set; }

        /// <summary>
        /// The last of the 16 indicators.
        /// </summary>
        byte Indicator16Available { get; set; }

        //Do not update volume values for all cluster members upon transition into/out of HI platform state Volume State
        //0x0: Volume values updated for all cluster members
        //0x1: Volume values not updated for all cluster members
        byte VolumeControlDecoupled { get; set; }

        //Do not update tinnitus volume values for all cluster members upon transition into/out of HI platform state Tinnitus Volume State
        //0x0: Tinnitus Volume values updated for all cluster members
        //0x1: Tinnitus Volume values not updated for all cluster members
        byte TinnitusVolumeControlDecoupled { get; set; }

        //Automatic activity detection
        byte AutomaticActivityDetection { get; set; }

        //Enable/disable fine tuning of gain offset
        byte FineTuningEnabled { get; set; }

        //Enable/disable FitBit feature
        byte FitBitEnabled { get; set; }

        //Provides the battery type
        byte BatteryType { get; set; }

        //equalizerMode
        byte EQMode { get; set; }

        //program1 is active
        byte Program1_IsActive { get; set; }

        //program1 is Selectable
        byte Program1_IsSelectable { get; set; }

        //program1 external audio input
        byte Program1_ExtAudioInput { get; set; }

        //program1 RCUMLX
        byte Program1_RCUMLX { get; set; }

        //program1 CROSEnabled
        byte Program1_CROSEnabled { get; set; }

        //program1 CROSVCAvailable
        byte Program1_CROSVCAvailable { get; set; }

        //program1 VCAvailable
        byte Program1_VCAvailable { get; set; }

        //program1 SCAvailable
        byte Program1_SCAvailable { get; set; }

        //program1 SoundControlShape
        byte Program1_SoundControlShape { get; set; }

        //program1 Tinnitus MaskerVCA vailable
        byte Program1_TinnitusMaskerVCAvailable { get; set; }

        //program1 ProgramName Label
        byte Program1_ProgramNameLabel { get; set; }

        //program1 WL Phone Input
        byte Program1_WLPhoneInput { get; set; }

        //program1 HI Audioshoe
        byte Program1_HIAudioshoe { get; set; }

        //program1 HI Telecoil
        byte Program1_HITelecoil { get; set; }

        //program1 Enable Equalizer
        byte Program1_EQEnable { get; set; }

        //program2 is active
        byte Program2_IsActive { get; set; }

        //program2 is Selectable
        byte Program2_IsSelectable { get; set; }

        //program2 external audio input
        byte Program2_ExtAudioInput { get; set; }

        //program2 RCUMLX
        byte Program2_RCUMLX { get; set; }

        //program2 CROSEnabled
        byte Program2_CROSEnabled { get; set; }

        //program2 CROSVCAvailable
        byte Program2_CROSVCAvailable { get; set; }

        //program2 VCAvailable
        byte Program2_VCAvailable { get; set; }

        //program2 SCAvailable
        byte Program2_SCAvailable { get; set; }

        //program2 SoundControlShape
        byte Program2_SoundControlShape { get; set; }

        //program2 Tinnitus MaskerVCA vailable
        byte Program2_TinnitusMaskerVCAvailable { get; set; }

        //program2 ProgramName Label
        byte Program2_ProgramNameLabel { get; set; }

        //program2 WL Phone Input
        byte Program2_WLPhoneInput { get; set; }

        //program2 HI Audioshoe
        byte Program2_HIAudioshoe { get; set; }

        //program2 HI Telecoil
        byte Program2_HITelecoil { get; set; }

        //program2 Enable Equalizer
        byte Program2_EQEnable { get; set; }

        //program3 is active
        byte Program3_IsActive { get; set; }

        //program3 is Selectable
        byte Program3_IsSelectable { get; set; }

        //program3 external audio input
        byte Program3_ExtAudioInput { get; set; }

        //program3 RCUMLX
        byte Program3_RCUMLX { get; set; }

        //program3 CROSEnabled
        byte Program3_CROSEnabled { get; set; }

        //program3 CROSVCAvailable
        byte Program3_CROSVCAvailable { get; set; }

        //program3 VCAvailable
        byte Program3_VCAvailable { get; set; }

        //program3 SCAvailable
        byte Program3_SCAvailable { get; set; }

        //program3 SoundControlShape
        byte Program3_SoundControlShape { get; set; }

        //program3 Tinnitus MaskerVCA vailable
        byte Program3_TinnitusMaskerVCAvailable { get; set; }

        //program3 ProgramName Label
        byte Program3_ProgramNameLabel { get; set; }

        //program3 WL Phone Input
        byte Program3_WLPhoneInput { get; set; }

        //program3 HI Audioshoe
        byte Program3_HIAudioshoe { get; set; }

        //program3 HI Telecoil
        byte Program3_HITelecoil { get; set; }

        //program3 Enable Equalizer
        byte Program3_EQEnable { get; set; }

        //program4 is active
        byte Program4_IsActive { get; set; }

        //program4 is Selectable
        byte Program4_IsSelectable { get; set; }

        //program4 external audio input
        byte Program4_ExtAudioInput { get; set; }

        //program4 RCUMLX
        byte Program4_RCUMLX { get; set; }

        //program4 CROSEnabled
        byte Program4_CROSEnabled { get; set; }

        //program4 CROSVCAvailable
        byte Program4_CROSVCAvailable { get; set; }

        //program4 VCAvailable
        byte Program4_VCAvailable { get; set; }

        //program4 SCAvailable
        byte Program4_SCAvailable { get; set; }

        //program4 SoundControlShape
        byte Program4_SoundControlShape { get; set; }

        //program4 Tinnitus MaskerVCA vailable
        byte Program4_TinnitusMaskerVCAvailable { get; set; }

        //program4 ProgramName Label
        byte Program4_ProgramNameLabel { get; set; }

        //program4 WL Phone Input
        byte Program4_WLPhoneInput { get; set; }

        //program4 HI Audioshoe
        byte Program4_HIAudioshoe { get; set; }

        //program4 HI Telecoil
        byte Program4_HITelecoil { get; set; }

        //program4 Enable Equalizer
        byte Program4_EQEnable { get; set; }

        //program5 is active
        byte Program5_IsActive { get; set; }

        //program5 is Selectable
        byte Program5_IsSelectable { get; set; }

        //program5 external audio input
        byte Program5_ExtAudioInput { get; set; }

        //program5 RCUMLX
        byte Program5_RCUMLX { get; set; }

        //program5 CROSEnabled
        byte Program5_CROSEnabled { get; set; }

        //program5 CROSVCAvailable
        byte Program5_CROSVCAvailable { get; set; }

        //program5 VCAvailable
        byte Program5_VCAvailable { get; set; }

        //program5 SCAvailable
        byte Program5_SCAvailable { get; set; }

        //program5 SoundControlShape
        byte Program5_SoundControlShape { get; set; }

        //program5 Tinnitus MaskerVCA vailable
        byte Program5_TinnitusMaskerVCAvailable { get; set; }

        //program5 ProgramName Label
        byte Program5_ProgramNameLabel { get; set; }

        //program5 WL Phone Input
        byte Program5_WLPhoneInput { get; set; }

        //program5 HI Audioshoe
        byte Program5_HIAudioshoe { get; set; }

        //program5 HI Telecoil
        byte Program5_HITelecoil { get; set; }

        //program5 Enable Equalizer
        byte Program5_EQEnable { get; set; }

        //program6 is active
        byte Program6_IsActive { get; set; }

        //program6 is Selectable
        byte Program6_IsSelectable { get; set; }

        //program6 external audio input
        byte Program6_ExtAudioInput { get; set; }

        //program6 RCUMLX
        byte Program6_RCUMLX { get; set; }

        //program6 CROSEnabled
        byte Program6_CROSEnabled { get; set; }

        //program6 CROSVCAvailable
        byte Program6_CROSVCAvailable { get; set; }

        //program6 VCAvailable
        byte Program6_VCAvailable { get; set; }

        //program6 SCAvailable
        byte Program6_SCAvailable { get; set; }

        //program6 SoundControlShape
        byte Program6_SoundControlShape { get; set; }

        //program6 Tinnitus MaskerVCA vailable
        byte Program6_TinnitusMaskerVCAvailable { get; set; }

        //program6 ProgramName Label
        byte Program6_ProgramNameLabel { get; set; }

        //program6 WL Phone Input
        byte Program6_WLPhoneInput { get; set; }

        //program6 HI Audioshoe
        byte Program6_HIAudioshoe { get; set; }

        //program6 HI Telecoil
        byte Program6_HITelecoil { get; set; }

        //program6 Enable Equalizer
        byte Program6_EQEnable { get; set; }

        /// <summary>
        /// Serializes the configuration file in the firmware 5 layout. Program fields appear as six
        /// repeated groups for Program1 to Program6.
        /// </summary>
        byte[] ToByteArrayFW5();
        /// <summary>
        /// Serializes the configuration file in the firmware 6 layout. Use the variant that matches
        /// the firmware being simulated.
        /// </summary>
        byte[] ToByteArrayFW6();
    }
}
