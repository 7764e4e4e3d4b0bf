using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// ELECTRO ACOUSTIC TEST
    /// </summary>
    public partial class ElectroAcousticTest : ProductFapiConfiguration.ElectroAcousticTest
    {
        #region Communication
        /// <summary>
        /// Contains all methods of the corresponding FAPI Service.
        /// </summary>
        public partial class Communication_9_0 : FapiCommunication
        {
            /// <summary>
            /// on|off signal toggles
            /// </summary>
            /// <param name="toneDurationForTimeOff"></param>
            /// <remarks>For testing of the duty cycle of the hardware</remarks>
            /// <returns>this</returns>
            public virtual Communication_9_0 SendInsituToneTimeOffCommand(CommandInput_ToneDurationForTimeOffStep_9_0 toneDurationForTimeOff)
            {                
                // Service 213 matches the ImplementsService ID on SettingViewer_9_0, and command
                // index 5 matches the InsituToneTimeOff command parameter (213, 5) that the viewer
                // reads back. Changing either number here without changing the other breaks that
                // pairing. The step's ID is sent rather than its display value. The cast to uint
                // means a negative ID would wrap to a large unsigned value instead of failing. The
                // 6 passed to BinaryArgument sits alongside the 3 used for the cycles command, so
                // each command carries its own width. Keep it in step with the device's definition
                // for this command.
                RequestBuilder.SendCommand(213, 5, new FapiCommandParameters(new BinaryArgument((uint)toneDurationForTimeOff.ID, 6)));
                // Returning the same instance lets callers chain several Send calls on one request
                // builder. The commands are queued in the order they are called.
                return this;
            }

            /// <summary>
            /// The step selected by the user to set the number of cycles to a new value.
            /// </summary>
            /// <param name="toneCycles">For testing of the duty cycle of the hardware</param>
            /// <returns>this</returns>
            public virtual Communication_9_0 SendInsituToneNumberOfCyclesCommand(CommandInput_ToneCyclesStep_9_0 toneCycles)
            {                
                // Command index 6 pairs with the InsituToneNumberOfCycles accessor (213, 6) in the
                // viewer. As with the time-off command, the step ID is cast to uint, so it must be
                // non-negative to arrive unchanged. The argument width here is 3, not the 6 used
                // for time-off. Copying one call to make the other would send a differently sized
                // field.
                RequestBuilder.SendCommand(213, 6, new FapiCommandParameters(new BinaryArgument((uint)toneCycles.ID, 3)));
                return this;
            }

            /// <summary>
            /// Keep Alive Period during insitu tone generation
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_9_0 SendInsituServiceKeepAliveCommand()
            {                
                // This command has no arguments, so an empty FapiCommandParameters is still passed
                // rather than null. The same holds for every other parameterless command in this
                // class. Index 7 pairs with the InsituServiceKeepAlive accessor.
                RequestBuilder.SendCommand(213, 7, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Begin Level Matching for Microphone
            /// </summary>
            /// <remarks>Used in EAT Sequence</remarks>
            /// <returns>this</returns>
            public virtual Communication_9_0 SendMicMatchingLevelCommand()    
            {                
                // Index 8 pairs with the MicMatchingLevel accessor. The results of level matching
                // are read through the viewer's level and trimming accessors, not returned here.
                RequestBuilder.SendCommand(213, 8, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Begin Phase Matching for Internal Microphone
            /// </summary>
            /// <param name="timeOut">Minute time out</param>
            /// <remarks>Stands alone Command</remarks>
            /// <returns>this</returns>
            public virtual Communication_9_0 SendMicMatchingPhaseCommand(double timeOut)
            {                
                // The double timeout is not sent as-is. A NumberParameter built from the
                // "ufix<3,0>" format string turns it into a raw value first, and that raw value is
                // then packed with width 3. The format is unsigned, so the conversion decides what
                // happens to a negative timeout or to fractions; this method passes the value
                // through unchecked. A new NumberParameter is created on every call because the
                // format is fixed. Index 9 pairs with the MicMatchingPhase accessor.
                RequestBuilder.SendCommand(213, 9, new FapiCommandParameters(new BinaryArgument((new NumberParameter("ufix<3,0>")).ConvertDoubleToRawValue(timeOut), 3)));
                return this;
            }

            /// <summary>
            /// Mute Hearing Device Receiver
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_9_0 SendMuteReceiverCommand()    
            {                
                // Index 10 pairs with the MuteReceiver accessor. Muting and unmuting use separate
                // command indices (10 and 11), not one command with a flag.
                RequestBuilder.SendCommand(213, 10, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Unmute Hearing Device Receiver
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_9_0 SendUnMuteReceiverCommand()    
            {                
                // Index 11 pairs with the UnMuteReceiver accessor and undoes command 10. Nothing
                // here tracks whether the receiver is currently muted, so sending it twice just
                // queues two commands.
                RequestBuilder.SendCommand(213, 11, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Mute Hearing Device Microphone
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_9_0 SendMuteMicrophoneCommand()    
            {                
                // Index 12 pairs with the MuteMicrophone accessor. The microphone commands (12,
                // 13) are separate from the receiver commands (10, 11), so muting one does not
                // mute the other.
                RequestBuilder.SendCommand(213, 12, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Unmute Hearing Device Microphone
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_9_0 SendUnmuteMicrophoneCommand()    
            {                
                // Index 13 pairs with the UnmuteMicrophone accessor and undoes command 12. This is
                // the highest command index this class sends.
                RequestBuilder.SendCommand(213, 13, new FapiCommandParameters());
                return this;
            }

        }
        #endregion Communication

        #region Setting Viewer
        /// <summary>
        /// This class provides access to the values of all parameters of the corresponding Fapi Service.
        /// </summary>
		[ImplementsService(Name = "ElectroAcousticTest", ID = 213, Version = "9.0", IsReleased = true)]
        public class SettingViewer_9_0 : FapiSettingViewer
        {      
            /// <summary>
            /// Initializes a new instance of the <see cref="ElectroAcousticTest.SettingViewer_9_0"/> class.
            /// </summary>
            /// <param name="unknownStepCallback">The callback object to notify upon unknown steps. Can be null.</param>
            /// <param name="fapiRequest">The result object holding the values read from the hearing device.</param>
            public SettingViewer_9_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each accessor is identified by the triple of service, index and parameter type,
                // not by index alone. Index 1, for example, is used both here as
                // ClientOutputStatus and by Gain as ClientInput. Copying a line and changing only
                // the index, or only the type, silently reads a different value. The format string
                // given to NumberParameter decides how the raw device value is turned into a
                // number. Output values such as this one use ClientOutputStatus, even though the
                // property comments speak of ProductInputStatus.
                this.AmplitudeMatchingResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,6>")));
                this.ArdPinValueInEAT = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                // Step accessors receive unknownStepCallback so that a device value with no
                // matching step is reported instead of dropped. The constructor documents that
                // this callback may be null. The step table is cast to Steps because the accessor
                // takes the base type.
                this.DeviceAcousticTestConfiguration = new ReadOnlyStepParameterAccessor<DeviceAcousticTestConfigurationStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.ClientInput), (Steps)DeviceAcousticTestConfigurationStep_9_0.Steps), unknownStepCallback);
                // Vector accessors use the same scalar format string as single values
                // ("fix<24,21>" here, shared with FmmMean at index 4). Each element is converted
                // with that format.
                this.FmmFactVector = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,21>")));
                this.FmmMean = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,21>")));
                // Gain is the only step vector in this viewer. It is read as ClientInput, index 1,
                // which is distinct from AmplitudeMatchingResult at ClientOutputStatus index 1.
                this.Gain = new ReadOnlyStepVectorParameterAccessor<GainStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.ClientInput), (Steps)GainStep_9_0.Steps), unknownStepCallback);
                this.GainCalResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<4,0>")));
                // The microphone level meters all share the "fix<24,23>" format. LevelMeterTCoil,
                // at index 15, is the exception and uses "fix<24,16>".
                this.LevelmeterHwspMicF = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelmeterHwspMicR = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelMeterMicFVectorInEAT = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelMeterMicRVectorInEAT = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelMeterTCoil = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,16>")));
                this.LevelMicFMean = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelMicFMean1kHz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 17, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelMicRMean = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.LevelMicRMean1kHz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                // Product inputs (indices 9 to 13) are a separate index space.
                // MatchingRefFrequency at ProductInput 12 does not collide with ArdPinValueInEAT
                // at ClientOutputStatus 12.
                this.MatchingRefFrequency = new ReadOnlyStepParameterAccessor<MatchingRefFrequencyStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.ProductInput), (Steps)MatchingRefFrequencyStep_9_0.Steps), unknownStepCallback);
                this.MicConnection = new ReadOnlyStepParameterAccessor<MicConnectionStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.ProductInput), (Steps)MicConnectionStep_9_0.Steps), unknownStepCallback);
                this.PhaseMatchingAmpResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,0>")));
                this.PhaseMatchingMicResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,0>")));
                this.RecLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                // RefLevelTrimming is the only product input read as a number, with an unsigned
                // format. The other product inputs are step values.
                this.RefLevelTrimming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.ProductInput), new NumberParameter("ufix<10,3>")));
                // TCoilConnected reuses the shared YesNoStep table from ProductFapiConfiguration
                // instead of a service-specific step type. That is why its table is referenced
                // with the full namespace.
                this.TCoilConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.YesNoStep.Steps), unknownStepCallback);
                this.TCoilType = new ReadOnlyStepParameterAccessor<TCoilTypeStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.ProductInput), (Steps)TCoilTypeStep_9_0.Steps), unknownStepCallback);
                // The trim values are read as ClientInput indices 2 to 8. Their formats differ per
                // value ("fix<7,6>", "fix<4,0>", "fix<7,0>", "fix<6,0>"). Keep each format matched
                // to its index when reordering these lines.
                this.TrimMagnitudeMatchingMic = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.ClientInput), new NumberParameter("fix<7,6>")));
                this.TrimMicFSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>")));
                this.TrimMicRSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>")));
                this.TrimmingLevelDone = new ReadOnlyStepParameterAccessor<TrimmingLevelDoneStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.ClientOutputStatus), (Steps)TrimmingLevelDoneStep_9_0.Steps), unknownStepCallback);
                this.TrimmingPhaseDone = new ReadOnlyStepParameterAccessor<TrimmingPhaseDoneStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.ClientOutputStatus), (Steps)TrimmingPhaseDoneStep_9_0.Steps), unknownStepCallback);
                this.TrimPhaseMatchingAmp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.ClientInput), new NumberParameter("fix<7,0>")));
                this.TrimPhaseMatchingMic = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.ClientInput), new NumberParameter("fix<7,0>")));
                this.TrimReceiverEfficiency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.ClientInput), new NumberParameter("fix<6,0>")));
                this.TrimTCoilSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>")));    
                // Command accessors take no NumberParameter format; they only expose what the
                // request result holds for that command index. Indices 0 to 13 here must stay
                // aligned with the indices the Communication_9_0 Send methods pass to SendCommand.
                this.InsituServiceKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.Command)));
                this.InsituServiceOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.Command)));
                this.InsituServiceOn = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.Command)));
                this.InsituToneNumberOfCycles = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.Command)));
                this.InsituToneTimeOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.Command)));
                this.InsituToneTimeOn = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.Command)));
                this.MicMatchingLevel = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.Command)));
                this.MicMatchingPhase = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.Command)));
                this.MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.Command)));
                this.MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.Command)));
                this.PlayInsituTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.Command)));
                this.StopInsituTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.Command)));
                this.UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.Command)));
                this.UnMuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.Command)));
            }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Result of the Amplitude matching done during Hearing device phase matching
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AmplitudeMatchingResult { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Arduino pin value being read in EAT mode
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ArdPinValueInEAT { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInput of the corresponding FAPI parameter.
            /// Enum value indication HDs EAT configuration
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<DeviceAcousticTestConfigurationStep_9_0> DeviceAcousticTestConfiguration { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInput of the corresponding FAPI parameter.
            /// Frequency Matching characteristic
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FmmFactVector { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInput of the corresponding FAPI parameter.
            /// Frequency Matching characteristic
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FmmMean { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Hearing Device Gain parameter value
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<GainStep_9_0> Gain { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Result of Gain calibration during Hearing device phase matching
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor GainCalResult { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Level Meter Channel Microphone F
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LevelmeterHwspMicF { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Level Meter Channel Microphone R
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LevelmeterHwspMicR { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Level Meter Mic F Vector output from EAT
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVectorInEAT { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Level Meter Mic R Vector output from EAT
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVectorInEAT { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// T Coil Level Meter
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LevelMeterTCoil { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Mic F Level Meter
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LevelMicFMean { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Mic F Level Meter 1 kHz
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LevelMicFMean1kHz { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Mic R Level Meter
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LevelMicRMean { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Mic R Level Meter 1 kHz
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LevelMicRMean1kHz { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Alternate frequency for amplitude and phase matching
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<MatchingRefFrequencyStep_9_0> MatchingRefFrequency { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Microphone connectivity to check if Mic F and R are connected or any one of them is missing
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<MicConnectionStep_9_0> MicConnection { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Old amplitude matching coefficient
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PhaseMatchingAmpResult { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Old phase matching coefficient
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PhaseMatchingMicResult { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Receiver Level Meter
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RecLevel { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInput of the corresponding FAPI parameter.
            /// Reference level for trimming Receiver level and T-coil sensitivity
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RefLevelTrimming { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInput of the corresponding FAPI parameter.
            /// T Coil connected or not connected
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> TCoilConnected { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInput of the corresponding FAPI parameter.
            /// Type of the T Coil connected
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<TCoilTypeStep_9_0> TCoilType { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// New amplitude matching coefficient calculated during magnitude matching
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor TrimMagnitudeMatchingMic { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// New receiver sensitivity in dB SPL (left device)
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor TrimMicFSensitivity { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// New receiver sensitivity in dB SPL (right device)
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor TrimMicRSensitivity { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Status of if level has been trimmed
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<TrimmingLevelDoneStep_9_0> TrimmingLevelDone { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Status indicating if phase has been trimmed
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<TrimmingPhaseDoneStep_9_0> TrimmingPhaseDone { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Amplitude matching coefficient from matching procedure
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingAmp { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// Phase matching coefficient from matching procedure
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingMic { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// New receiver gain in dB
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor TrimReceiverEfficiency { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the values of the setting ProductInputStatus of the corresponding FAPI parameter.
            /// New Tcoil sensitivity trimming
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor TrimTCoilSensitivity { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.insituServiceKeepAlive of the corresponding FAPI Service.
            /// Keep Alive Period during insitu tone generation
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceKeepAlive { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.insituServiceOff of the corresponding FAPI Service.
            /// Switch off Insitu service off Command must be used before switching on another sensor test
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOff { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.insituServiceOn of the corresponding FAPI Service.
            /// Activate Insitu Service Activate Insitu service Enable EAT sensors Set Insitu gain (as per decision in Audio Workbench) Get all EAT characteristics Fill phase and amplitude matching coefficients Start into AcousticTest application
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOn { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.insituToneNumberOfCycles of the corresponding FAPI Service.
            /// For testing of the duty cycle of the hardware
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor InsituToneNumberOfCycles { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.insituToneTimeOff of the corresponding FAPI Service.
            /// For testing of the duty cycle of the hardware
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOff { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.insituToneTimeOn of the corresponding FAPI Service.
            /// For testing of the duty cycle of the hardware
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOn { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.micMatchingLevel of the corresponding FAPI Service.
            /// Begin Level Matching for Microphone
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MicMatchingLevel { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.micMatchingPhase of the corresponding FAPI Service.
            /// Begin Phase Matching for Internal Microphone
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MicMatchingPhase { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.muteMicrophone of the corresponding FAPI Service.
            /// Mute Hearing Device Microphone
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.muteReceiver of the corresponding FAPI Service.
            /// Mute Hearing Device Receiver
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.playInsituTone of the corresponding FAPI Service.
            /// Plays Insitu tone
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PlayInsituTone { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.stopInsituTone of the corresponding FAPI Service.
            /// Stops Insitu tone
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor StopInsituTone { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.unmuteMicrophone of the corresponding FAPI Service.
            /// Unmute Hearing Device Microphone
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }

            /// <summary>
            /// Gets an accessor object which provides access to the value of the FapiCommandParameter ElectroAcousticTest.unmuteReceiver of the corresponding FAPI Service.
            /// Unmute Hearing Device Receiver
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor UnMuteReceiver { get; }
        }
        #endregion Setting Viewer

        #region Static Parameter Representation
        /// <summary>
        /// This class provides references to all parameters of the corresponding FAPI Service. 
        /// It can be used for lists of parameters which do not belong to one single request result.
        /// </summary>
        public static partial class Parameters_9_1
        {          

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Result of the Amplitude matching done during Hearing device phase matching
            /// </summary>
            public static readonly FapiParameter AmplitudeMatchingResult  = Providers.Parameters.AmplitudeMatchingResult;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Arduino pin value being read in EAT mode
            /// </summary>
            public static readonly FapiParameter ArdPinValueInEAT  = Providers.Parameters.ArdPinValueInEAT;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Enum value indication HDs EAT configuration
            /// </summary>
            public static readonly FapiParameter DeviceAcousticTestConfiguration  = Providers.Parameters.DeviceAcousticTestConfiguration;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Frequency Matching characteristic
            /// </summary>
            public static readonly FapiParameter FmmFactVector  = Providers.Parameters.FmmFactVector;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Frequency Matching characteristic
            /// </summary>
            public static readonly FapiParameter FmmMean  = Providers.Parameters.FmmMean;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Hearing Device Gain parameter value
            /// </summary>
            public static readonly FapiParameter Gain  = Providers.Parameters.Gain;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Result of Gain calibration during Hearing device phase matching
            /// </summary>
            public static readonly FapiParameter GainCalResult  = Providers.Parameters.GainCalResult;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// </summary>
            public static readonly FapiParameter IndicatorLoudness  = Providers.Parameters.IndicatorLoudness;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// </summary>
            public static readonly FapiParameter InputMute  = Providers.Parameters.InputMute;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Level Meter Channel Microphone F
            /// </summary>
            public static readonly FapiParameter LevelmeterHwspMicF  = Providers.Parameters.LevelmeterHwspMicF;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Level Meter Channel Microphone R
            /// </summary>
            public static readonly FapiParameter LevelmeterHwspMicR  = Providers.Parameters.LevelmeterHwspMicR;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Level Meter Mic F Vector output from EAT
            /// </summary>
            public static readonly FapiParameter LevelMeterMicFVectorInEAT  = Providers.Parameters.LevelMeterMicFVectorInEAT;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Level Meter Mic R Vector output from EAT
            /// </summary>
            public static readonly FapiParameter LevelMeterMicRVectorInEAT  = Providers.Parameters.LevelMeterMicRVectorInEAT;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// T Coil Level Meter
            /// </summary>
            public static readonly FapiParameter LevelMeterTCoil  = Providers.Parameters.LevelMeterTCoil;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Mic F Level Meter
            /// </summary>
            public static readonly FapiParameter LevelMicFMean  = Providers.Parameters.LevelMicFMean;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Mic F Level Meter 1 kHz
            /// </summary>
            public static readonly FapiParameter LevelMicFMean1kHz  = Providers.Parameters.LevelMicFMean1kHz;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Mic R Level Meter
            /// </summary>
            public static readonly FapiParameter LevelMicRMean  = Providers.Parameters.LevelMicRMean;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Mic R Level Meter 1 kHz
            /// </summary>
            public static readonly FapiParameter LevelMicRMean1kHz  = Providers.Parameters.LevelMicRMean1kHz;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Alternate frequency for amplitude and phase matching
            /// </summary>
            public static readonly FapiParameter MatchingRefFrequency  = Providers.Parameters.MatchingRefFrequency;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Microphone connectivity to check if Mic F and R are connected or any one of them is missing
            /// </summary>
            public static readonly FapiParameter MicConnection  = Providers.Parameters.MicConnection;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Old amplitude matching coefficient
            /// </summary>
            public static readonly FapiParameter PhaseMatchingAmpResult  = Providers.Parameters.PhaseMatchingAmpResult;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Old phase matching coefficient
            /// </summary>
            public static readonly FapiParameter PhaseMatchingMicResult  = Providers.Parameters.PhaseMatchingMicResult;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Receiver Level Meter
            /// </summary>
            public static readonly FapiParameter RecLevel  = Providers.Parameters.RecLevel;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Reference level for trimming Receiver level and T-coil sensitivity
            /// </summary>
            public static readonly FapiParameter RefLevelTrimming  = Providers.Parameters.RefLevelTrimming;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// T Coil connected or not connected
            /// </summary>
            public static readonly FapiParameter TCoilConnected  = Providers.Parameters.TCoilConnected;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Type of the T Coil connected
            /// </summary>
            public static readonly FapiParameter TCoilType  = Providers.Parameters.TCoilType;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// New amplitude matching coefficient calculated during magnitude matching
            /// </summary>
            public static readonly FapiParameter TrimMagnitudeMatchingMic  = Providers.Parameters.TrimMagnitudeMatchingMic;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// New receiver sensitivity in dB SPL (left device)
            /// </summary>
            public static readonly FapiParameter TrimMicFSensitivity  = Providers.Parameters.TrimMicFSensitivity;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// New receiver sensitivity in dB SPL (right device)
            /// </summary>
            public static readonly FapiParameter TrimMicRSensitivity  = Providers.Parameters.TrimMicRSensitivity;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Status of if level has been trimmed
            /// </summary>
            public static readonly FapiParameter TrimmingLevelDone  = Providers.Parameters.TrimmingLevelDone;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Status indicating if phase has been trimmed
            /// </summary>
            public static readonly FapiParameter TrimmingPhaseDone  = Providers.Parameters.TrimmingPhaseDone;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Amplitude matching coefficient from matching procedure
            /// </summary>
            public static readonly FapiParameter TrimPhaseMatchingAmp  = Providers.Parameters.TrimPhaseMatchingAmp;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// Phase matching coefficient from matching procedure
            /// </summary>
            public static readonly FapiParameter TrimPhaseMatchingMic  = Providers.Parameters.TrimPhaseMatchingMic;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// New receiver gain in dB
            /// </summary>
            public static readonly FapiParameter TrimReceiverEfficiency  = Providers.Parameters.TrimReceiverEfficiency;

            /// <summary>
            /// The FapiParameter of the corresponding FAPI parameter.
            /// New Tcoil sensitivity trimming
            /// </summary>
            public static readonly FapiParameter TrimTCoilSensitivity  = Providers.Parameters.TrimTCoilSensitivity;
        }
        #endregion Static Parameter Representation
    }
}
