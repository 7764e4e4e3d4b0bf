namespace BluetoothLE.Core.DeviceMock.Data
{
    /// <summary>
    /// Holds the simulated Active Program Info values for the mock device. Each property is one
    /// byte except OperationTime.
    /// </summary>
    public interface IMockActiveProgramInfoData
    {
        //Service: ActiveProgramInfo

        //the current volume control position
        byte CurrentVCPosition { get; set; }

        //the current program
        byte CurrentProgram { get; set; }

        //0x01: standby
        byte StandBy { get; set; }

        //the current sound balance level
        byte SoundBalance { get; set; }

        //0x00: audioshoe 0x04: NELE
        byte AudioShoe { get; set; }

        //0x00: INACTIVE; 0x01:ACTIVE
        byte TCoil { get; set; }

        //0x0: receiver mute
        //0x1: mic mute
        byte MixMode { get; set; }

        //the current tinnitus position
        byte CurrentTinitusPosition { get; set; }

        //0x01: IntelliZoom is active
        byte IntelliZoom { get; set; }

        //0x1: Receiver is set to mute
        byte ReceiverMute { get; set; }

        //0x1: Microphone is set to mute
        byte MicrophoneMute { get; set; }

        //0x1: battery low
        byte BatteryStatus { get; set; }

        //determined by bit 2 and bit 3; enable the acoustic feedback(beeps)
        // off; reduced(30mins); normal(120mins); boost(480mins)
        byte LowBatteryBeepInterval { get; set; }

        //Fb4H Classifier where           		
        // 0h: Quiet/Sounds of Nature
        // 1h: Human Voices
        // 2h: Noisy Indoor Socialization
        // 3h: Boisterous Outdoor Social
        // 4h: Listening to Voices in Quiet
        // 5h: Listening to Voices in Noise
        // 6h: Listening to Noise
        // 7h: Music Listening
        // 8h: Driving and Riding in Car
        byte Fb4HClassifier { get; set; }

        //0h: No new data event
        //1h:New Fitback data available
        byte NewFb4HData { get; set; }

        //audio streaming source
        //0h: None
        //1h: FM
        //2h: MFi
        //3h: oble
        //4h: TV Box analog
        //5h: TV Box Digital Audio
        byte AudioStreamingSource { get; set; }

        //0x0: VC/TVC/SC change of 1 dB[A] cannot be acoustically indicated
        //0x1: VC/TVC/SC change of 1 dB[A] can be acoustically indicated by a system sound
        byte SystemSoundHPChangeEnabled { get; set; }

        //0x0: producing no system sound on power on / off action
        //0x1: producing a system sound on power on / off action
        byte SystemSoundPowerOnOfEnabled { get; set; }

        //0x0: producing no system sound on IntelliZoom up/down limit
        //0x1: producing a system sound on IntelliZoom up/down limit
        byte SystemSoundIZoomUpDownLimitEnabled { get; set; }

        //0x0: producing no system sound on VC or SC value limit
        //0x1: producing a system sound on VC or SC value limit
        byte SystemSoundVCSCChangeEnabled { get; set; }

        //0x0: VC/SC up/down Limit cannot be acoustically indicated
        //0x1: VC/SC up/down Limit can be acoustically indicated by a system sound
        byte SystemSoundVCSCUpDownLimitEnabled { get; set; }

        //0x0: producing no system sound on VC or SC default
        //0x1: producing a system sound on VC/SC default
        byte SystemSoundVCSCDefaultEnabled { get; set; }

        //0x0: producing no system sound on low bat indication
        //0x1: producing a system sound on low bat indication
        byte SystemSoundLowBatEnabled { get; set; }

        //Frontend gain offset
        byte FineTuningGain { get; set; }

        //Sound Balance
        byte FineTunignSoundBalance { get; set; }

        //CROS Level
        byte CROSLevel { get; set; }

        //Attenuation of the microphone in E1
        //0h: 0 dB
        //1h: 6 dB
        //2h: 12 dB
        byte MicrophoneAttenuation { get; set; }

        //Operation time, normalized to ten hours
        uint OperationTime { get; set; }

        //Gain setup in four frequency bands
        byte GainBand1 { get; set; }

        //Gain setup in four frequency bands
        byte GainBand2 { get; set; }

        //Gain setup in four frequency bands
        byte GainBand3 { get; set; }

        //Gain setup in four frequency bands
        byte GainBand4 { get; set; }

        //StudentListNoiseFilter
        byte SLNF { get; set; }

        /// <summary>
        /// Non-zero means NELE is enabled.
        /// </summary>
        byte NELE { get; set; }

        /// <summary>
        /// The power-on delay value, as sent by the power-on delay command.
        /// </summary>
        byte PowerOnDelay { get; set; }
        
        /// <summary>
        /// ARC address byte of the simulated device.
        /// </summary>
        byte ArcAdress { get; set; }
        
        /// <summary>
        /// Serializes these fields in the firmware 5 layout. The FW6 layout may differ in length
        /// and field order, so call the method that matches the simulated firmware.
        /// </summary>
        byte[] ToByteArrayFW5();

        /// <summary>
        /// Serializes these fields in the firmware 6 layout.
        /// </summary>
        byte[] ToByteArrayFW6();
    }
}
