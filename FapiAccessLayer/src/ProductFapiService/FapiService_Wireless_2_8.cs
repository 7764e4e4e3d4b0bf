using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
{
    /// <summary>
///     The interface to communicate with the device with protocol version FAPI/2.8. 
///     Please do not use this interface to implement your feature since this is not the most recent version of the service.
/// </summary>
    public partial class Communication_2_8 :  FapiCommunication
    {   
        
            /// <summary>
        ///     Fetches the executor to submit a 'Configure RF Keep Alive' (Command) command.
        ///     This command configures the keep alive setting.
        /// </summary>
        /// <param name="keepAliveSendInterval">
        ///      Configuration parameter, see <see cref="CommandInput_KeepAliveSendIntervalStep_2_8"/>.
        ///      This command is for E2E light keep alive send intervall configuration.
        /// </param>
        public virtual Wireless.Communication_2_8 SendConfigureRfKeepAliveCommand(FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_2_8 keepAliveSendInterval)
{
    // Service 38, command index 0. The ConfigureRfKeepAlive accessor in SettingViewer_2_8 uses the
    // same index, so change both together. Only the step's ID reaches the device, cast to uint,
    // with 4 as BinaryArgument's second argument. A null argument throws at .ID before SendCommand
    // is reached.
    RequestBuilder.SendCommand (
        38,
        0,
        new FapiCommandParameters(
        new BinaryArgument(
        (uint)keepAliveSendInterval.ID, 4)
        ));
    
    // Returning this lets callers chain several commands on the same instance. By this point the
    // command has already been handed to RequestBuilder.
    return this;
}
            /// <summary>
        ///     Fetches the executor to submit a 'RF Operation Mode' (Command) command.
        ///     RF Operation Mode Command.
        ///     This command shall control RF operation modes like RF ON, RF OFF (power down), RF Programming (Test/ Audit Tool use only), RF binaural Standard mode and RF Barline only mode.
        /// </summary>
        /// <param name="rfOpMode">
        ///      RF Operation Mode. Configuration parameter, see <see cref="CommandInput_RfOpModeStep_2_8"/>.
        ///      This parameter is used to control RF operation mode.
        /// </param>
        public virtual Wireless.Communication_2_8 SendRfOperationModeCommand(FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_RfOpModeStep_2_8 rfOpMode)
{
    // Command index 1, matching the RfOperationMode accessor. The mode's ID is passed with 3 as
    // BinaryArgument's second argument, where the keep-alive command uses 4, so the two argument
    // shapes are not interchangeable. A null rfOpMode throws at .ID before the request is built.
    RequestBuilder.SendCommand (
        38,
        1,
        new FapiCommandParameters(
        new BinaryArgument(
        (uint)rfOpMode.ID, 3)
        ));
    
    return this;
}
            /// <summary>
        ///     Fetches the executor to submit a 'RF Clear Bonding Table' (Command) command.
        ///     RF pairing information Clear.
        ///     This command shall control erase of RF Paired device and associated linkkey information from the EEPROM table.
        ///     Audit Tool command only.
        /// </summary>
        public virtual Wireless.Communication_2_8 SendRfClearBondingTableCommand()
{
    // Command index 2, matching the RfClearBondingTable accessor. The parameterless commands pass
    // an empty FapiCommandParameters, not null.
    RequestBuilder.SendCommand (
        38,
        2,
        new FapiCommandParameters());
    
    return this;
}
            /// <summary>
        ///     Fetches the executor to submit a 'RF Reboot' (Command) command.
        ///     This command restarts the radio.
        ///     This command shall control Product power Reset.
        /// </summary>
        public virtual Wireless.Communication_2_8 SendRfRebootCommand()
{
    // Command index 3, matching RfReboot. The indices do not follow the order of the methods:
    // reboot is 3, the EEPROM-section clear is 4 and RF off is 5. The number alone selects the
    // command that is sent.
    RequestBuilder.SendCommand (
        38,
        3,
        new FapiCommandParameters());
    
    return this;
}
            /// <summary>
        ///     Fetches the executor to submit a 'RF Clear Bonding Table EEPROM Section' (Command) command.
        ///     This command clears the complete EEPROM Bonding table
        /// </summary>
        public virtual Wireless.Communication_2_8 SendRfClearBondingTableEepromSectionCommand()
{
    // Command index 4, matching RfClearBondingTableEepromSection. This is a different command from
    // index 2 (RfClearBondingTable), so the two clear methods must keep their own indices.
    RequestBuilder.SendCommand (
        38,
        4,
        new FapiCommandParameters());
    
    return this;
}
            /// <summary>
        ///     Fetches the executor to submit a 'RF Off' (Command) command.
        ///     This command deactivates the whole radio.
        /// </summary>
        public virtual Wireless.Communication_2_8 SendRfOffCommand()
{
    // Command index 5, matching RfOff. It is the highest command index used by this version.
    RequestBuilder.SendCommand (
        38,
        5,
        new FapiCommandParameters());
    
    return this;
}
    }

    /// <summary>
///     The compound setting viewer to access settings, status and commands.
///     Please do not use this interface to implement your feature since this is not the most recent version of the service.
/// </summary>
[System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
[ImplementsService(Name = "Wireless", ID = 38, Version = "2.8", IsReleased = false)]
    public class SettingViewer_2_8 : FapiSettingViewer
    {
        /// <summary>
        /// The constructor takes the callback first but passes fapiRequest first to the base class;
        /// keep that swap when editing. Every accessor below is bound to this same fapiRequest, and
        /// every ID uses service 38, matching the ImplementsService ID.
        /// </summary>
        public  SettingViewer_2_8(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base (fapiRequest, unknownStepCallback)
        {   
            // A parameter is identified by service, index and FapiParameterType together, not by
            // index alone. Several indices recur under other types below: 2, for example, is
            // RfAvailable, RfMacAddressHigh and the RfClearBondingTable command. AcceptableBer is
            // the only format here with a nonzero second figure ("ufix<24,23>").
            this.AcceptableBer = new ReadOnlyNumberParameterAccessor(
            new FapiRequestParameterAccessor(
              fapiRequest,
              new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput),
              new NumberParameter("ufix<24,23>")));
            
            // E2eLightModeEnable and E2eLightModeIsActive are the only program-dependent
            // accessors; all others are plain step accessors. This one uses OnOffLowercaseStep,
            // while WirelessEnable uses OnOffStep, so swapping the types changes the step list the
            // accessor is given.
            this.E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffLowercaseStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps),
                unknownStepCallback);
            
            // Index 9 as ClientOutput. RfDeviceNameString also uses index 9, but as ClientInput.
            this.E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiService.YesNoStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), (Steps)YesNoStep.Steps),
                unknownStepCallback);
            
            // This is the only format string without the "u" prefix ("fix<6,0>").
            this.FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(
            new FapiRequestParameterAccessor(
              fapiRequest,
              new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput),
              new NumberParameter("fix<6,0>")));
            
            // IsRfAvailable (ClientOutput 1, YesNoStep) and RfAvailable (ProductInput 2,
            // RfAvailableStep_2_8) are separate parameters with different step sets. Only step
            // accessors receive unknownStepCallback; number, vector and command accessors are
            // built without it.
            this.IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), (Steps)YesNoStep.Steps),
                unknownStepCallback);
            
            this.IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), (Steps)YesNoStep.Steps),
                unknownStepCallback);
            
            this.ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), (Steps)ResonanceCircuitQualityStep_2_8.Steps),
                unknownStepCallback);
            
            this.RfAvailable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), (Steps)RfAvailableStep_2_8.Steps),
                unknownStepCallback);
            
            this.RfBootState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), (Steps)RfBootStateStep_2_8.Steps),
                unknownStepCallback);
            
            // For the three vector accessors, RfManufacturerString uses "ufix<8,0>", while
            // RfDeviceNameString and RfModelNumberString use "ufix<16,0>".
            this.RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(
            new FapiRequestParameterAccessor(
              fapiRequest,
              new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput),
              new NumberParameter("ufix<16,0>")));
            
            this.RfHiIdOverride = new ReadOnlyNumberParameterAccessor(
            new FapiRequestParameterAccessor(
              fapiRequest,
              new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput),
              new NumberParameter("ufix<24,0>")));
            
            // The MAC address is split across two parameters, High at ClientOutputStatus 2 and Low
            // at 3, each "ufix<24,0>". Reading one accessor yields only that half.
            this.RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(
            new FapiRequestParameterAccessor(
              fapiRequest,
              new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus),
              new NumberParameter("ufix<24,0>")));
            
            this.RfMacAddressLow = new ReadOnlyNumberParameterAccessor(
            new FapiRequestParameterAccessor(
              fapiRequest,
              new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus),
              new NumberParameter("ufix<24,0>")));
            
            this.RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(
            new FapiRequestParameterAccessor(
              fapiRequest,
              new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput),
              new NumberParameter("ufix<8,0>")));
            
            this.RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(
            new FapiRequestParameterAccessor(
              fapiRequest,
              new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput),
              new NumberParameter("ufix<16,0>")));
            
            this.RfOperatingMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), (Steps)RfOperatingModeStep_2_8.Steps),
                unknownStepCallback);
            
            this.RfPartnerId = new ReadOnlyNumberParameterAccessor(
            new FapiRequestParameterAccessor(
              fapiRequest,
              new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput),
              new NumberParameter("ufix<24,0>")));
            
            // RfProductionTestOutput is the only value here with the "ufix<32,0>" format.
            this.RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(
            new FapiRequestParameterAccessor(
              fapiRequest,
              new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus),
              new NumberParameter("ufix<32,0>")));
            
            // Index 7 as ClientOutputStatus. RfPartnerId also uses index 7, but as ClientInput.
            this.RfProductionTestStatus = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), (Steps)RfProductionTestStatusStep_2_8.Steps),
                unknownStepCallback);
            
            this.SyncPulseTreshold = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), (Steps)SyncPulseTresholdStep_2_8.Steps),
                unknownStepCallback);
            
            this.TcoilMuteE2eLightEnable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), (Steps)OnOffStep.Steps),
                unknownStepCallback);
            
            this.TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffLowercaseStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps),
                unknownStepCallback);
            
            this.VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffLowercaseStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps),
                unknownStepCallback);
            
            // Index 0 appears three times: as ClientInput (WirelessEnable), as ClientOutputStatus
            // (WirelessMiSyncState) and as Command (ConfigureRfKeepAlive).
            this.WirelessEnable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), (Steps)OnOffStep.Steps),
                unknownStepCallback);
            
            this.WirelessMiSyncState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), (Steps)WirelessMiSyncStateStep_2_8.Steps),
                unknownStepCallback);
            
            this.WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), (Steps)WirelessMiTrimSuccessStep_2_8.Steps),
                unknownStepCallback);
            
            this.WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), (Steps)OnOffStep.Steps),
                unknownStepCallback);
            
            this.WlsAudioTransmissionScheme = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsAudioTransmissionSchemeStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput), (Steps)WlsAudioTransmissionSchemeStep_2_8.Steps),
                unknownStepCallback);
            
            this.WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.YesNoStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), (Steps)YesNoStep.Steps),
                unknownStepCallback);
            
            this.WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffStep> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), (Steps)OnOffStep.Steps),
                unknownStepCallback);
            
            // ClientInput 21 in this version. Parameters_5_1 lists WlsMasterSlaveConfigOverride at
            // ClientInput 11, so the index cannot be carried across versions.
            this.WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 21, FapiParameterType.ClientInput), (Steps)WlsMasterSlaveConfigOverrideStep_2_8.Steps),
                unknownStepCallback);
            
            this.WlsTestMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_2_8> (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), (Steps)WlsTestModeStep_2_8.Steps),
                unknownStepCallback);
            
            // Command accessors take no step list, no number format and no callback. Their indices
            // 0 to 5 must stay equal to the second argument of the matching SendCommand calls in
            // Communication_2_8.
            this.ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 0, FapiParameterType.Command)));
            
            this.RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 2, FapiParameterType.Command)));
            
            this.RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 4, FapiParameterType.Command)));
            
            this.RfOff = new ReadOnlyNumberCommandParameterAccessor (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 5, FapiParameterType.Command)));
            
            this.RfOperationMode = new ReadOnlyNumberCommandParameterAccessor (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 1, FapiParameterType.Command)));
            
            this.RfReboot = new ReadOnlyNumberCommandParameterAccessor (
            new FapiRequestParameterAccessor(
                fapiRequest,
                new NumericFapiParameterID(38, 3, FapiParameterType.Command)));
        }
             /// <summary>
        ///     The accessor for the 'AcceptableBer' (Setting) parameter.
        ///     Maximum acceptable BER for hearing instruments in free space.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor AcceptableBer
        {
            // Each get-only property is assigned once in the constructor and stays bound to that
            // fapiRequest. Being virtual, a subclass can override the getter to change what
            // callers see, but the constructor still builds and stores the base accessor.
            get;
        }
                 /// <summary>
        ///     The accessor for the 'E2eLightModeEnable' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffLowercaseStep> E2eLightModeEnable
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'E2eLightModeIsActive' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiService.YesNoStep> E2eLightModeIsActive
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'FelixWirelessFrTrimOffset' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'IsRfAvailable' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.YesNoStep> IsRfAvailable
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'IsWlsTrimmed' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.YesNoStep> IsWlsTrimmed
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'ResonanceCircuitQuality' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_2_8> ResonanceCircuitQuality
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfAvailable' (Setting) parameter.
        ///     Indicates if RF is enabled or disabled.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_2_8> RfAvailable
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfBootState' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_2_8> RfBootState
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfDeviceNameString' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfHiIdOverride' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfMacAddressHigh' (Setting) parameter.
        ///     The OO PHU RF parameter, RF MAC address representing the RF Public Address of OO PHU (LL-MAC) (High).
        ///     This parameter will be used in audit tool as part of Product under test (PUT) identification.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfMacAddressLow' (Setting) parameter.
        ///     The OO PHU RF parameter, RF MAC address representing the RF Public Address of OO PHU (LL-MAC) (Low).
        ///     This parameter will be used in audit tool as part of Product under test (PUT) identification.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfManufacturerString' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfModelNumberString' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfOperatingMode' (Setting) parameter.
        ///     RF Operation Mode.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_2_8> RfOperatingMode
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfPartnerId' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor RfPartnerId
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfProductionTestOutput' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfProductionTestStatus' (Setting) parameter.
        ///     This parameteris used to indicate the status of production test.
        ///     This is used in the wireless production test to indicate the success/ failure/ defect of the production test.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_2_8> RfProductionTestStatus
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'SyncPulseTreshold' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_2_8> SyncPulseTreshold
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'TcoilMuteE2eLightEnable' (Setting) parameter.
        ///     This parameter is used to enable light if the hearing instrument is put in telecoil mute (and to disable it when the accessory is removed or becoming out of range).
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffStep> TcoilMuteE2eLightEnable
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'TinnitusVcBinauralSynchronization' (Setting) parameter.
        ///     This parameter will be used to switch ON/OFF the binaural synchronization in the middle of a session.
        ///     Value false = synchronized, value true = non synchronized.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffLowercaseStep> TinnitusVcBinauralSynchronization
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'VcBinauralSynchronization' (Setting) parameter.
        ///     This parameter will be used to switch ON/OFF the binaural synchronization in the middle of a session.
        ///     Value false = synchronized, value true = non synchronized.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffLowercaseStep> VcBinauralSynchronization
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'WirelessEnable' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffStep> WirelessEnable
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'WirelessMiSyncState' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_2_8> WirelessMiSyncState
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'WirelessMiTrimSuccess' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_2_8> WirelessMiTrimSuccess
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'WirelessProgrammingMiEnable' (Setting) parameter.
        ///     Wireless Programming Enable for MI Link Adjustment.
        ///     This parameter is used to enable/ disable of wireless programmer.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffStep> WirelessProgrammingMiEnable
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'WlsAudioTransmissionScheme' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsAudioTransmissionSchemeStep_2_8> WlsAudioTransmissionScheme
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'WlsBinauralSyncAvailable' (Setting) parameter.
        ///     Indicates if the product can operate binaural sync.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.YesNoStep> WlsBinauralSyncAvailable
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'WlsBinauralSyncEnable' (Setting) parameter.
        ///     Path to VC-Binaural Synchronisation
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiService.OnOffStep> WlsBinauralSyncEnable
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'WlsMasterSlaveConfigOverride' (Setting) parameter.
        ///     This parameter is used to override Binaural WLS product configuration of master, or slave
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_2_8> WlsMasterSlaveConfigOverride
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'WlsTestMode' (Setting) parameter.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_2_8> WlsTestMode
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'ConfigureRfKeepAlive' (Command) parameter.
        ///     This command configures the keep alive setting.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfClearBondingTable' (Command) parameter.
        ///     RF pairing information Clear.
        ///     This command shall control erase of RF Paired device and associated linkkey information from the EEPROM table.
        ///     Audit Tool command only.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfClearBondingTableEepromSection' (Command) parameter.
        ///     This command clears the complete EEPROM Bonding table
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfOff' (Command) parameter.
        ///     This command deactivates the whole radio.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfOff
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfOperationMode' (Command) parameter.
        ///     RF Operation Mode Command.
        ///     This command shall control RF operation modes like RF ON, RF OFF (power down), RF Programming (Test/ Audit Tool use only), RF binaural Standard mode and RF Barline only mode.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode
        {
            get;
        }
                 /// <summary>
        ///     The accessor for the 'RfReboot' (Command) parameter.
        ///     This command restarts the radio.
        ///     This command shall control Product power Reset.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfReboot
        {
            get;
        }
    }

}
}
