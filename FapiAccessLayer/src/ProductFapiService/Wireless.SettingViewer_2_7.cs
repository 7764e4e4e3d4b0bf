/*
 * Exposes the Wireless service values held in one FapiRequest as read-only, typed accessors for
 * service 38, version 2.7. The constructor builds every accessor once, each wrapping a
 * FapiRequestParameterAccessor keyed by a NumericFapiParameterID of service, index and parameter
 * type. Number accessors decode raw values through a fixed-point format string. Step accessors map
 * raw values onto a step table. Command accessors carry only the command id. The properties are
 * get-only, so the set of accessors is fixed once the constructor has run.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
  public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
  {
    /// <summary>
    /// This shares the service id and version with Communication_2_7. The parameter ids, types and
    /// formats here must stay in step with that class so values written there read back the same
    /// way.
    /// </summary>
    [ImplementsService(Name = "Wireless", ID = 38, Version = "2.7", IsReleased = true)]
    public partial class SettingViewer_2_7 : FapiSettingViewer
    {
      /// <summary>
      /// Creates the setting viewer for the wireless service.
      /// </summary>
      /// <param name="unknownStepCallback">Delegate to call if a Step can not be calculated.</param>
      /// <param name="fapiRequest">The request this setting viewer is based on.</param>
      public SettingViewer_2_7(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
      {
        // AcceptableBer is ufix<24,23>, an unsigned fixed-point value with 23 fractional bits,
        // giving a range of 0 to just under 2. For example, a raw value of 4194304 reads as 0.5.
        AcceptableBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.NumberParameter("ufix<24,23>")));
        // The E2e light parameters use the program-dependent accessor, so their values can differ
        // per program. The rest of the settings are read as single values.
        E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
        // ClientOutput 9 is a different parameter from ClientInput 9, which is the device name
        // vector. Like E2eLightModeEnable it is program-dependent, but it uses YesNoStep rather
        // than OnOffLowercaseStep.
        E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
        // FelixWirelessFrTrimOffset is signed fix<6,0>, which in two's complement covers -32 to
        // 31.
        FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.NumberParameter("fix<6,0>")));
        // IsRfAvailable (ClientOutput 1) and RfAvailable (ProductInput 2) are different parameters
        // with different step types.
        IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
        // ClientInput 15 uses YesNoStep. It is separate from WirelessMiTrimSuccess, which is
        // ClientOutputStatus 8 with its own step type.
        IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
        // ProductInput 12 uses a step table specific to version 2.7. It must use the same step
        // type wherever this parameter is decoded.
        ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_2_7.Steps), unknownStepCallback);
        // Every step accessor receives unknownStepCallback, which is invoked when a raw value
        // matches none of the step type's Steps.
        RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), RfAvailableStep_2_7.Steps), unknownStepCallback);
        // ClientOutputStatus 5 is a 3-bit field, as GetRfBootState in Communication_2_7 shows, so
        // its step table can cover at most 8 raw values. ClientInput 5 is the unrelated
        // TinnitusVcBinauralSynchronization.
        RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), RfBootStateStep_2_7.Steps), unknownStepCallback);
        // The vector accessors must use the same formats as the writes in Communication_2_7:
        // ufix<16,0> for the device name and model number, and ufix<8,0> for the manufacturer
        // string.
        RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.NumberParameter("ufix<16,0>")));
        // ClientInput 8 uses the same ufix<24,0> format as SetRfHiIdOverride, so a written value
        // such as 1000 reads back as 1000. ClientOutputStatus 8 is WirelessMiTrimSuccess.
        RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.NumberParameter("ufix<24,0>")));
        // Each MAC accessor returns only its own 24-bit half, decoded as an integer from 0 to
        // 16777215. Nothing here joins the two halves.
        RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.NumberParameter("ufix<24,0>")));
        // ClientOutputStatus 3 holds the low half. ProductInput 3 is the unrelated
        // WlsBinauralSyncAvailable.
        RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.NumberParameter("ufix<24,0>")));
        // ufix<8,0> limits each manufacturer element to 0 to 255. Vector accessors receive no
        // element count here, unlike the 22, 18 and 20 passed in Communication_2_7.
        RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.NumberParameter("ufix<8,0>")));
        // ClientInput 18 holds the model number as 16-bit elements, 0 to 65535 each, 20 of them in
        // Communication_2_7.
        RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.NumberParameter("ufix<16,0>")));
        // This status read is separate from the RfOperationMode command (Command 1). The command
        // sets the mode with a 1-bit argument, while this 3-bit status field reports it through
        // its own step table.
        RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), RfOperatingModeStep_2_7.Steps), unknownStepCallback);
        // With zero fractional bits the decoded number equals the raw integer. For example, raw
        // 4660 reads as 4660.0.
        RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.NumberParameter("ufix<24,0>")));
        // ufix<32,0> covers 0 to 4294967295.
        RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.NumberParameter("ufix<32,0>")));
        // This 3-bit status sits beside RfProductionTestOutput at index 6. Both are
        // ClientOutputStatus and are read together from the same request.
        RfProductionTestStatus = new ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), RfProductionTestStatusStep_2_7.Steps), unknownStepCallback);
        // This accessor uses the same SyncPulseTresholdStep_2_7 table that SetSyncPulseTreshold
        // accepts, so a written step decodes back to that step. Its 2-bit field allows up to 4 raw
        // values.
        SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), SyncPulseTresholdStep_2_7.Steps), unknownStepCallback);
        // Unlike E2eLightModeEnable, this E2e setting is read as a single value, not per program.
        TcoilMuteE2eLightEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
        // ClientInput 5 and 4 use OnOffLowercaseStep, matching the setters in Communication_2_7.
        // Swapping in OnOffStep would decode against the wrong table.
        TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
        VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
        // WirelessEnable and WirelessMiSyncState below share index 0. Only the parameter type,
        // ClientInput or ClientOutputStatus, tells them apart.
        WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
        WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), WirelessMiSyncStateStep_2_7.Steps), unknownStepCallback);
        // This is a 1-bit status with its own step table, not YesNoStep.
        WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), WirelessMiTrimSuccessStep_2_7.Steps), unknownStepCallback);
        // ProductInput 1 is distinct from ClientOutput 1 (IsRfAvailable) and Command 1
        // (RfOperationMode).
        WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
        // This 1-bit field gives the scheme step table at most two raw values.
        WlsAudioTransmissionScheme = new ReadOnlyStepParameterAccessor<WlsAudioTransmissionSchemeStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput), WlsAudioTransmissionSchemeStep_2_7.Steps), unknownStepCallback);
        // The availability flag is ProductInput 3 with YesNoStep. The matching enable flag is
        // ClientInput 17 with OnOffStep, on the next line.
        WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
        WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
        // This 2-bit field allows up to four override steps.
        WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 21, FapiParameterType.ClientInput), WlsMasterSlaveConfigOverrideStep_2_7.Steps), unknownStepCallback);
        // ClientInput 6 is a 2-bit test mode. ClientOutputStatus 6 is the 32-bit
        // RfProductionTestOutput.
        WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_2_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), WlsTestModeStep_2_7.Steps), unknownStepCallback);
        // Command accessors take only the command id, with no format, because command arguments
        // are sent as raw binary. Ids 0 to 4 must match the SendCommand ids in Communication_2_7.
        ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.Command)));
        // Command id 2 clears the bonding table. Id 4 on the next line clears its EEPROM section,
        // and the two must not be swapped.
        RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.Command)));
        RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.Command)));
        // Command id 1 sets the RF operation mode. It is distinct from the RfOperatingMode status
        // accessor.
        RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.Command)));
        // Command id 3 reboots the RF part. It takes no arguments when sent from
        // Communication_2_7.
        RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.Command)));
      }

      /// <summary>
      /// Decoding uses 23 fractional bits. For example, raw 8388608 reads as 1.0, and raw 12582912
      /// reads as 1.5.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor AcceptableBer { get; }

      /// <summary>
      /// Because this accessor is program-dependent, the value is read per program rather than once
      /// for the device.
      /// </summary>
      public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }

      public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }

      /// <summary>
      /// In two's complement over 6 bits, raw 63 reads as -1, raw 32 reads as -32, and raw 31 reads
      /// as 31.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }

      /// <summary>
      /// ClientOutput 1 reports availability as yes or no. RfAvailable below is ProductInput 2 with
      /// its own step type.
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; }

      public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }

      public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_2_7> ResonanceCircuitQuality { get; }

      public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_2_7> RfAvailable { get; }

      public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_2_7> RfBootState { get; }

      /// <summary>
      /// The device name is exposed as a number vector, one number per 16-bit element, with no text
      /// conversion in this class.
      /// </summary>
      public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }

      public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }

      /// <summary>
      /// RfMacAddressHigh and RfMacAddressLow must both be read to obtain the full address.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }

      public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }

      public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }

      public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }

      /// <summary>
      /// This status read shares its type, ClientOutputStatus, with the boot state and MAC halves,
      /// but uses index 4.
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_2_7> RfOperatingMode { get; }

      public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }

      /// <summary>
      /// As the only 32-bit scalar in the service, this value ranges from 0 to 4294967295.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; }

      public virtual ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_2_7> RfProductionTestStatus { get; }

      public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_2_7> SyncPulseTreshold { get; }

      public virtual ReadOnlyStepParameterAccessor<OnOffStep> TcoilMuteE2eLightEnable { get; }

      /// <summary>
      /// This and VcBinauralSynchronization are the only single-value step accessors here typed
      /// with OnOffLowercaseStep.
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }

      public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }

      /// <summary>
      /// This reads ClientInput 0, the same parameter SetWirelessEnable writes, decoded through
      /// OnOffStep.
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }

      public virtual ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_2_7> WirelessMiSyncState { get; }

    }
  }
}
