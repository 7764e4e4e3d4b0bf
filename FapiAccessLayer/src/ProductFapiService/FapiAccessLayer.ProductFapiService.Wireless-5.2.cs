/*
 * Queues and inspects parameter reads, writes and commands for service 38, which the
 * ImplementsService attribute names "Wireless" at version 5.2. Communication_5_2 is a fluent
 * builder: each Get, Set or Send method adds one operation to the inherited RequestBuilder and
 * returns the same instance, so calls can be chained before the request is used. SettingViewer_5_2
 * works on an existing FapiRequest and wraps each parameter and command of the service in a
 * read-only accessor. Each accessor is keyed by the same service ID, index and parameter type that
 * the builder uses. A parameter is identified by its index together with its FapiParameterType,
 * because the same index recurs under ProductInput, ClientInput, ClientOutput, ClientOutputStatus
 * and Command. Numeric values go through a NumberParameter format string, and step values go
 * through the step type's own list.
 */
namespace FapiAccessLayer.ProductFapiService {
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.CompilerServices;
  using global::FapiAccessLayer;
  using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
  
  public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless {
    public partial class Communication_5_2 : FapiCommunication {
      /// <summary>
      /// Writes the RfAvailable step to ProductInput index 2. No NumberParameter is passed, because
      /// the step object supplies its own value. SettingViewer_5_2 reads this same slot as
      /// RfAvailable, so a change to the index has to be made in both places.
      /// </summary>
      public virtual Communication_5_2 SetRfAvailable(RfAvailableStep_5_2 rfAvailable) {
        // Each builder call here passes 38 as the service ID, then the parameter index, then a
        // size. Where a format is given, the size matches the format's first number, for example
        // 16 with ufix<16,0> and 24 with ufix<24,0>.
        this.RequestBuilder.WriteScalar(38, 2, 1, FapiParameterType.ProductInput, rfAvailable);
        return this;
      }
      
      /// <summary>
      /// Reads ClientOutputStatus index 5 with size 3. ClientInput index 5 is a different
      /// parameter, TinnitusVcBinauralSynchronization, so both the type and the index must be
      /// right.
      /// </summary>
      public virtual Communication_5_2 GetRfBootState() {
        this.RequestBuilder.ReadScalar(38, 5, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      /// <summary>
      /// Queues a read of the whole vector at ClientInput index 9, with element size 16 and an
      /// element count of 22. The overload below reads a single entry instead.
      /// </summary>
      public virtual Communication_5_2 GetRfDeviceNameString() {
        this.RequestBuilder.ReadVector(38, 9, 16, 22, FapiParameterType.ClientInput);
        return this;
      }
      
      /// <summary>
      /// Reads only the element selected by vectorID, passing the same count of 22 that the
      /// whole-vector read uses.
      /// </summary>
      public virtual Communication_5_2 GetRfDeviceNameString(uint vectorID) {
        this.RequestBuilder.ReadVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput);
        return this;
      }
      
      /// <summary>
      /// Converts each double through the ufix&lt;16,0&gt; format before writing it. No element
      /// count is passed here, so the number of elements written follows the enumerable.
      /// </summary>
      public virtual Communication_5_2 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString) {
        this.RequestBuilder.WriteVector(38, 9, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfDeviceNameString);
        return this;
      }
      
      /// <summary>
      /// Writes one element. The value goes through the same ufix&lt;16,0&gt; format as the
      /// whole-vector write, and the count 22 is passed alongside vectorID.
      /// </summary>
      public virtual Communication_5_2 SetRfDeviceNameString(uint vectorID, double rfDeviceNameString) {
        this.RequestBuilder.WriteVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfDeviceNameString);
        return this;
      }
      
      /// <summary>
      /// Raw variant: the uint values reach the builder without a NumberParameter, so this class
      /// applies no format conversion to them. Callers must supply values that are already encoded.
      /// </summary>
      public virtual Communication_5_2 SetRawRfDeviceNameString(IEnumerable<uint> rfDeviceNameString) {
        this.RequestBuilder.WriteRawVector(38, 9, 16, FapiParameterType.ClientInput, rfDeviceNameString);
        return this;
      }
      
      /// <summary>
      /// Raw single-element write that uses the same index 9, size 16 and count 22 as the converted
      /// element write.
      /// </summary>
      public virtual Communication_5_2 SetRawRfDeviceNameString(uint vectorID, uint rfDeviceNameString) {
        this.RequestBuilder.WriteRawVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, rfDeviceNameString);
        return this;
      }
      
      /// <summary>
      /// Reads ClientInput index 8 with size 24. Two setters follow: one converts a double through
      /// ufix&lt;24,0&gt;, and the raw one takes a uint directly.
      /// </summary>
      public virtual Communication_5_2 GetRfHiIdOverride() {
        this.RequestBuilder.ReadScalar(38, 8, 24, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 SetRfHiIdOverride(double rfHiIdOverride) {
        this.RequestBuilder.WriteScalar(38, 8, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfHiIdOverride);
        return this;
      }
      
      public virtual Communication_5_2 SetRawRfHiIdOverride(uint rfHiIdOverride) {
        this.RequestBuilder.WriteRawScalar(38, 8, 24, FapiParameterType.ClientInput, rfHiIdOverride);
        return this;
      }
      
      /// <summary>
      /// The MAC address is split into two separate 24-bit reads, high at ClientOutputStatus index
      /// 2 and low at index 3. This class offers only getters for them, and it leaves combining the
      /// two halves to the caller.
      /// </summary>
      public virtual Communication_5_2 GetRfMacAddressHigh() {
        this.RequestBuilder.ReadScalar(38, 2, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Communication_5_2 GetRfMacAddressLow() {
        this.RequestBuilder.ReadScalar(38, 3, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      /// <summary>
      /// The manufacturer string sits at ClientInput index 10. It uses 8-bit elements with a count
      /// of 18, unlike the 16-bit elements and count of 22 used by the device name.
      /// </summary>
      public virtual Communication_5_2 GetRfManufacturerString() {
        this.RequestBuilder.ReadVector(38, 10, 8, 18, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 GetRfManufacturerString(uint vectorID) {
        this.RequestBuilder.ReadVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 SetRfManufacturerString(IEnumerable<double> rfManufacturerString) {
        this.RequestBuilder.WriteVector(38, 10, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rfManufacturerString);
        return this;
      }
      
      public virtual Communication_5_2 SetRfManufacturerString(uint vectorID, double rfManufacturerString) {
        this.RequestBuilder.WriteVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rfManufacturerString);
        return this;
      }
      
      public virtual Communication_5_2 SetRawRfManufacturerString(IEnumerable<uint> rfManufacturerString) {
        this.RequestBuilder.WriteRawVector(38, 10, 8, FapiParameterType.ClientInput, rfManufacturerString);
        return this;
      }
      
      public virtual Communication_5_2 SetRawRfManufacturerString(uint vectorID, uint rfManufacturerString) {
        this.RequestBuilder.WriteRawVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, rfManufacturerString);
        return this;
      }
      
      /// <summary>
      /// The model number string sits at ClientInput index 18 and uses 16-bit elements with a count
      /// of 20. The count is repeated in every element read and element write below.
      /// </summary>
      public virtual Communication_5_2 GetRfModelNumberString() {
        this.RequestBuilder.ReadVector(38, 18, 16, 20, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 GetRfModelNumberString(uint vectorID) {
        this.RequestBuilder.ReadVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 SetRfModelNumberString(IEnumerable<double> rfModelNumberString) {
        this.RequestBuilder.WriteVector(38, 18, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfModelNumberString);
        return this;
      }
      
      public virtual Communication_5_2 SetRfModelNumberString(uint vectorID, double rfModelNumberString) {
        this.RequestBuilder.WriteVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfModelNumberString);
        return this;
      }
      
      public virtual Communication_5_2 SetRawRfModelNumberString(IEnumerable<uint> rfModelNumberString) {
        this.RequestBuilder.WriteRawVector(38, 18, 16, FapiParameterType.ClientInput, rfModelNumberString);
        return this;
      }
      
      public virtual Communication_5_2 SetRawRfModelNumberString(uint vectorID, uint rfModelNumberString) {
        this.RequestBuilder.WriteRawVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, rfModelNumberString);
        return this;
      }
      
      /// <summary>
      /// RfOperatingMode is a status read at ClientOutputStatus index 4 with size 3. To change the
      /// mode, use SendRfOperationModeCommand, which issues command 1.
      /// </summary>
      public virtual Communication_5_2 GetRfOperatingMode() {
        this.RequestBuilder.ReadScalar(38, 4, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      /// <summary>
      /// Reads ClientInput index 7 with size 24. ClientOutputStatus index 7 is
      /// RfProductionTestStatus, which is a separate parameter.
      /// </summary>
      public virtual Communication_5_2 GetRfPartnerId() {
        this.RequestBuilder.ReadScalar(38, 7, 24, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 SetRfPartnerId(double rfPartnerId) {
        this.RequestBuilder.WriteScalar(38, 7, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfPartnerId);
        return this;
      }
      
      public virtual Communication_5_2 SetRawRfPartnerId(uint rfPartnerId) {
        this.RequestBuilder.WriteRawScalar(38, 7, 24, FapiParameterType.ClientInput, rfPartnerId);
        return this;
      }
      
      /// <summary>
      /// Size 32 makes this the widest scalar read here. The viewer reads the same slot with
      /// ufix&lt;32,0&gt;.
      /// </summary>
      public virtual Communication_5_2 GetRfProductionTestOutput() {
        this.RequestBuilder.ReadScalar(38, 6, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Communication_5_2 GetRfProductionTestStatus() {
        this.RequestBuilder.ReadScalar(38, 7, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      /// <summary>
      /// Reads ProductInput index 13 with size 2. The setter below writes the matching
      /// SyncPulseTresholdStep_5_2 to the same slot.
      /// </summary>
      public virtual Communication_5_2 GetSyncPulseTreshold() {
        this.RequestBuilder.ReadScalar(38, 13, 2, FapiParameterType.ProductInput);
        return this;
      }
      
      public virtual Communication_5_2 SetSyncPulseTreshold(SyncPulseTresholdStep_5_2 syncPulseTreshold) {
        this.RequestBuilder.WriteScalar(38, 13, 2, FapiParameterType.ProductInput, syncPulseTreshold);
        return this;
      }
      
      /// <summary>
      /// Reads ClientInput index 5, which takes OnOffLowercaseStep, as VcBinauralSynchronization at
      /// index 4 also does. WirelessEnable and the other on/off settings take OnOffStep, so the two
      /// step types cannot be swapped in these signatures.
      /// </summary>
      public virtual Communication_5_2 GetTinnitusVcBinauralSynchronization() {
        this.RequestBuilder.ReadScalar(38, 5, 1, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization) {
        this.RequestBuilder.WriteScalar(38, 5, 1, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
        return this;
      }
      
      public virtual Communication_5_2 GetVcBinauralSynchronization() {
        this.RequestBuilder.ReadScalar(38, 4, 1, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization) {
        this.RequestBuilder.WriteScalar(38, 4, 1, FapiParameterType.ClientInput, vcBinauralSynchronization);
        return this;
      }
      
      /// <summary>
      /// Reads ClientInput index 0, which can also be written. GetWirelessMiSyncState also uses
      /// index 0, but under ClientOutputStatus, and offers only a read.
      /// </summary>
      public virtual Communication_5_2 GetWirelessEnable() {
        this.RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 SetWirelessEnable(OnOffStep wirelessEnable) {
        this.RequestBuilder.WriteScalar(38, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
        return this;
      }
      
      public virtual Communication_5_2 GetWirelessMiSyncState() {
        this.RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Communication_5_2 GetWirelessMiTrimSuccess() {
        this.RequestBuilder.ReadScalar(38, 8, 1, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      /// <summary>
      /// Reads ProductInput index 1 with size 1, which is the same slot SettingViewer_5_2 exposes
      /// as WirelessProgrammingMiEnable.
      /// </summary>
      public virtual Communication_5_2 GetWirelessProgrammingMiEnable() {
        this.RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ProductInput);
        return this;
      }
      
      public virtual Communication_5_2 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable) {
        this.RequestBuilder.WriteScalar(38, 1, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
        return this;
      }
      
      /// <summary>
      /// The Available flag lives at ProductInput index 3 and takes YesNoStep. The Enable flag at
      /// ClientInput index 17 takes OnOffStep.
      /// </summary>
      public virtual Communication_5_2 GetWlsBinauralSyncAvailable() {
        this.RequestBuilder.ReadScalar(38, 3, 1, FapiParameterType.ProductInput);
        return this;
      }
      
      public virtual Communication_5_2 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable) {
        this.RequestBuilder.WriteScalar(38, 3, 1, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
        return this;
      }
      
      public virtual Communication_5_2 GetWlsBinauralSyncEnable() {
        this.RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable) {
        this.RequestBuilder.WriteScalar(38, 17, 1, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
        return this;
      }
      
      /// <summary>
      /// Reads ClientInput index 11 with size 2. Its setter takes
      /// WlsMasterSlaveConfigOverrideStep_5_2.
      /// </summary>
      public virtual Communication_5_2 GetWlsMasterSlaveConfigOverride() {
        this.RequestBuilder.ReadScalar(38, 11, 2, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 SetWlsMasterSlaveConfigOverride(WlsMasterSlaveConfigOverrideStep_5_2 wlsMasterSlaveConfigOverride) {
        this.RequestBuilder.WriteScalar(38, 11, 2, FapiParameterType.ClientInput, wlsMasterSlaveConfigOverride);
        return this;
      }
      
      /// <summary>
      /// Reads ClientInput index 6 with size 2. ClientOutputStatus index 6 is
      /// RfProductionTestOutput.
      /// </summary>
      public virtual Communication_5_2 GetWlsTestMode() {
        this.RequestBuilder.ReadScalar(38, 6, 2, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Communication_5_2 SetWlsTestMode(WlsTestModeStep_5_2 wlsTestMode) {
        this.RequestBuilder.WriteScalar(38, 6, 2, FapiParameterType.ClientInput, wlsTestMode);
        return this;
      }
      
      /// <summary>
      /// Commands have their own numbering, and this is command 0. The step's ID is cast to uint
      /// and passed as the only BinaryArgument with size 4. For example, a step with ID 3 goes out
      /// as the value 3.
      /// </summary>
      public virtual Communication_5_2 SendConfigureRfKeepAliveCommand(FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_5_2 keepAliveSendInterval) {
        this.RequestBuilder.SendCommand(38, 0, new FapiCommandParameters(
            new BinaryArgument(((uint)(keepAliveSendInterval.ID)), 4)));
        return this;
      }
      
      /// <summary>
      /// Command 1 works the same way as the keep-alive command, but packs the RfOpMode step ID
      /// with size 2.
      /// </summary>
      public virtual Communication_5_2 SendRfOperationModeCommand(FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_RfOpModeStep_5_2 rfOpMode) {
        this.RequestBuilder.SendCommand(38, 1, new FapiCommandParameters(
            new BinaryArgument(((uint)(rfOpMode.ID)), 2)));
        return this;
      }
      
      /// <summary>
      /// Commands 2 to 5 take no input. They pass an empty BinaryArgument array, so
      /// FapiCommandParameters is still built, just with zero arguments.
      /// </summary>
      public virtual Communication_5_2 SendRfClearBondingTableCommand() {
        this.RequestBuilder.SendCommand(38, 2, new FapiCommandParameters(
            new BinaryArgument[0]));
        return this;
      }
      
      /// <summary>
      /// Command numbers do not follow method order: clearing the bonding table is 2, reboot is 3,
      /// the EEPROM-section clear is 4 and off is 5.
      /// </summary>
      public virtual Communication_5_2 SendRfRebootCommand() {
        this.RequestBuilder.SendCommand(38, 3, new FapiCommandParameters(
            new BinaryArgument[0]));
        return this;
      }
      
      public virtual Communication_5_2 SendRfClearBondingTableEepromSectionCommand() {
        this.RequestBuilder.SendCommand(38, 4, new FapiCommandParameters(
            new BinaryArgument[0]));
        return this;
      }
      
      public virtual Communication_5_2 SendRfOffCommand() {
        this.RequestBuilder.SendCommand(38, 5, new FapiCommandParameters(
            new BinaryArgument[0]));
        return this;
      }
      
      /// <summary>
      /// Command 6 is the only command that takes a number rather than a step. The double is turned
      /// into a raw value by ufix&lt;24,0&gt;.ConvertDoubleToRawValue, and the BinaryArgument size
      /// 24 matches that format.
      /// </summary>
      public virtual Communication_5_2 SendTriggerMiBerTestCommand(double miBerTestFramenumber) {
        this.RequestBuilder.SendCommand(38, 6, new FapiCommandParameters(
            new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24)));
        return this;
      }
    }
    
    [ImplementsService(Name = "Wireless", ID = 38, Version = "5.2", IsReleased = false)]
    public partial class SettingViewer_5_2 : FapiSettingViewer {
      /// <summary>
      /// The constructor receives (unknownStepCallback, fapiRequest) but passes them to the base in
      /// the opposite order. Every accessor is built here over the same fapiRequest, and each uses
      /// service 38, the ID in the ImplementsService attribute. Assignments are ordered by name,
      /// not by index.
      /// </summary>
      public SettingViewer_5_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : 
          base(fapiRequest, unknownStepCallback) {
        // AcceptableBerMaster and AcceptableBerSlave read ProductInput indices 22 and 14 with
        // ufix<24,23>. That is the only format in this constructor whose second value is not 0.
        this.AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 22, FapiParameterType.ProductInput), new NumberParameter("ufix<24,23>")));
        this.AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new NumberParameter("ufix<24,23>")));
        // Each step accessor gets the step type's Steps list plus the unknownStepCallback. The
        // number, vector and command accessors in this constructor receive no callback.
        this.DynamicAdvertisingEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 32, FapiParameterType.ClientInput), OnOffStep.Steps),
            unknownStepCallback);
        this.E2eLightModeAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 33, FapiParameterType.ProductInput), YesNoStep.Steps),
            unknownStepCallback);
        // E2eLightModeEnable and E2eLightModeIsActive are the only two properties built with
        // ReadOnlyProgramDependentStepParameterAccessor instead of ReadOnlyStepParameterAccessor.
        this.E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps),
            unknownStepCallback);
        // This uses ClientOutput rather than ClientOutputStatus, as IsRfAvailable also does. Index
        // 9 under ClientOutput is separate from ClientInput index 9, the device name.
        this.E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), YesNoStep.Steps),
            unknownStepCallback);
        // fix<6,0> is one of only two formats here spelled fix rather than ufix. The other is
        // fix<8,0> on RafTxPowerLevelPairingInAdData.
        this.FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
        this.IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), YesNoStep.Steps),
            unknownStepCallback);
        this.IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), YesNoStep.Steps),
            unknownStepCallback);
        // The vector accessors take only an ID and an element format. Unlike the builder's
        // ReadVector calls, no element count is given here.
        this.MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 21, FapiParameterType.ProductInput), new NumberParameter("ufix<8,0>")));
        this.MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), new NumberParameter("ufix<8,0>")));
        // The three bank power vectors use ProductInput indices 23 to 25, each with ufix<4,0>
        // elements. The scalar power levels use indices 26 to 31.
        this.RafBank0TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 23, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
        this.RafBank1TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 24, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
        this.RafBank2TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 25, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
        this.RafTxPowerLevelAshaStream = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 26, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
        this.RafTxPowerLevelConnection = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 27, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
        this.RafTxPowerLevelNonPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 28, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
        this.RafTxPowerLevelPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 29, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
        // The index is 31 while the scan level below is 30, because assignment follows names, not
        // indices. This level uses fix<8,0>, while its siblings use ufix<4,0>.
        this.RafTxPowerLevelPairingInAdData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 31, FapiParameterType.ProductInput), new NumberParameter("fix<8,0>")));
        this.RafTxPowerLevelScan = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 30, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
        this.ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_5_2>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_5_2.Steps),
            unknownStepCallback);
        // From here on, many slots mirror the builder. For example, RfAvailable is ProductInput
        // index 2, as in SetRfAvailable, so any index change must be made in both classes.
        this.RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_5_2>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), RfAvailableStep_5_2.Steps),
            unknownStepCallback);
        this.RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_5_2>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), RfBootStateStep_5_2.Steps),
            unknownStepCallback);
        // The ufix<16,0> here matches the format that SetRfDeviceNameString uses for writes.
        this.RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
        this.RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
        // High and low both use ufix<24,0>, matching the size 24 in the builder's two MAC reads.
        this.RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
        this.RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
        this.RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
        this.RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
        this.RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_5_2>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), RfOperatingModeStep_5_2.Steps),
            unknownStepCallback);
        this.RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
        // ufix<32,0> matches the size 32 in GetRfProductionTestOutput.
        this.RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
        this.RfProductionTestStatus = new ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_5_2>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), RfProductionTestStatusStep_5_2.Steps),
            unknownStepCallback);
        this.SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_5_2>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), SyncPulseTresholdStep_5_2.Steps),
            unknownStepCallback);
        this.TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps),
            unknownStepCallback);
        this.VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps),
            unknownStepCallback);
        // WirelessEnable (ClientInput index 0) and WirelessMiSyncState (ClientOutputStatus index
        // 0) share an index but are distinct accessors with different step types.
        this.WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), OnOffStep.Steps),
            unknownStepCallback);
        this.WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_5_2>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), WirelessMiSyncStateStep_5_2.Steps),
            unknownStepCallback);
        this.WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_5_2>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), WirelessMiTrimSuccessStep_5_2.Steps),
            unknownStepCallback);
        this.WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), OnOffStep.Steps),
            unknownStepCallback);
        this.WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), YesNoStep.Steps),
            unknownStepCallback);
        this.WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), OnOffStep.Steps),
            unknownStepCallback);
        this.WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_5_2>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, FapiParameterType.ClientInput), WlsMasterSlaveConfigOverrideStep_5_2.Steps),
            unknownStepCallback);
        this.WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_5_2>(
            new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), WlsTestModeStep_5_2.Steps),
            unknownStepCallback);
        // Command accessors take only an ID of type Command, with no format or step list. Their
        // numbers match the SendCommand calls: 0 keep-alive, 1 operation mode, 2 clear bonding
        // table, 3 reboot, 4 EEPROM section, 5 off and 6 BER test.
        this.ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.Command)));
        this.RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.Command)));
        this.RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.Command)));
        this.RfOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.Command)));
        this.RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.Command)));
        this.RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.Command)));
        this.TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.Command)));
      }
      
      /// <summary>
      /// Each property is get-only, so the constructor is the only place it is assigned. Being
      /// virtual, it can be overridden by a derived class.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster {
        get;
      }
      
      public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave {
        get;
      }
      
      /// <summary>
      /// Wraps ClientInput index 32 as OnOffStep. The builder in this class has no getter or setter
      /// for this slot.
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<OnOffStep> DynamicAdvertisingEnable {
        get;
      }
      
      /// <summary>
      /// ProductInput index 33 uses the plain step accessor, while E2eLightModeEnable and
      /// E2eLightModeIsActive use the program-dependent one.
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<YesNoStep> E2eLightModeAvailable {
        get;
      }
    }
  }
}
