/*
 * Exposes wireless service 38 in three pieces that share one addressing scheme. SettingViewer_5_1
 * wraps a FapiRequest in get-only accessors, one per parameter or command, each keyed by service
 * 38, an index and a FapiParameterType. Communication_5_1 offers fluent Get, Set and Send methods
 * that pass the same keys to RequestBuilder and return the instance, so calls chain.
 * Parameters_5_2 declares static readonly FapiParameter fields for a 5.2 version of the service.
 * Because the viewer reads by key and the communication methods write by key, an index or type
 * change for a parameter must be made in both places to keep them aligned.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
    {

        /// <summary>
        /// Read-only view of a FapiRequest for service 38, version 5.1. Each property is an
        /// accessor bound to one parameter key. Step parameters map raw values onto a step table,
        /// number parameters use a format string, and commands use the key alone.
        /// </summary>
        [ImplementsService(Name = "Wireless", ID = 38, Version = "5.1", IsReleased = true)]
        public class SettingViewer_5_1 : FapiSettingViewer
        {
            /// <summary>
            /// Builds every accessor eagerly, over the same fapiRequest. Only the step-based
            /// accessors receive unknownStepCallback, and the number, vector and command accessors
            /// do not. The base constructor takes the two arguments in the opposite order to this
            /// constructor's parameters.
            /// </summary>
            public SettingViewer_5_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // A parameter is located by the triple service 38, index and FapiParameterType,
                // not by index alone. For example, index 2 appears below as ProductInput
                // (RfAvailable), ClientOutputStatus (RfMacAddressHigh) and Command
                // (RfClearBondingTable). Copying a line and changing only the index can therefore
                // silently bind to another parameter.
                AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 22U, FapiParameterType.ProductInput), new NumberParameter("ufix<24,23>")));
                // Shares its format string with AcceptableBerMaster above. The string is passed
                // unchanged to NumberParameter, which decides how raw values are interpreted, so
                // both must change together if the format changes.
                AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 14U, FapiParameterType.ProductInput), new NumberParameter("ufix<24,23>")));
                // E2eLightModeEnable and E2eLightModeIsActive are the only accessors built as
                // ReadOnlyProgramDependentStepParameterAccessor. Every other step parameter uses
                // ReadOnlyStepParameterAccessor, so callers of these two work through a different
                // accessor type even though the constructor arguments have the same shape.
                E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 19U, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Index 9 is reused. It is ClientOutput here and ClientInput for
                // RfDeviceNameString further down, and only the FapiParameterType keeps the two
                // apart.
                E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 9U, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                // Uses fix<6,0> instead of the ufix formats most number parameters here use. The
                // format string goes to NumberParameter as written.
                FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 16U, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // IsRfAvailable (ClientOutput index 1, YesNoStep) and RfAvailable (ProductInput
                // index 2, RfAvailableStep_5_1) are distinct parameters with different keys and
                // different step tables.
                IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 1U, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 15U, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // Vector accessors pair the parameter key with one element format. The receiver
                // and transmitter filter coefficient vectors sit at ProductInput indices 21 and
                // 20, both with ufix<8,0> elements.
                MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 21U, FapiParameterType.ProductInput), new NumberParameter("ufix<8,0>")));
                MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 20U, FapiParameterType.ProductInput), new NumberParameter("ufix<8,0>")));
                // The three bank vectors occupy consecutive ProductInput indices 23, 24 and 25 and
                // share the same element format.
                RafBank0TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 23U, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                RafBank1TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 24U, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                RafBank2TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 25U, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                // The single-value TX power levels continue at ProductInput indices 26 to 31, but
                // not in declaration order: Scan is 30 and PairingInAdData is 31.
                RafTxPowerLevelAshaStream = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 26U, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                RafTxPowerLevelConnection = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 27U, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                RafTxPowerLevelNonPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 28U, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                RafTxPowerLevelPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 29U, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                // This is the only TX power level using fix<8,0>; the other levels use ufix<4,0>.
                // Any code that handles the levels as a group has to treat this one separately.
                RafTxPowerLevelPairingInAdData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 31U, FapiParameterType.ProductInput), new NumberParameter("fix<8,0>")));
                RafTxPowerLevelScan = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 30U, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
                // Resonance circuit quality and SyncPulseTreshold, at ProductInput indices 12 and
                // 13, use version-specific step tables (the _5_1 step types). The viewer exposes
                // the steps those tables define.
                ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 12U, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_5_1.Steps), unknownStepCallback);
                RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 2U, FapiParameterType.ProductInput), RfAvailableStep_5_1.Steps), unknownStepCallback);
                // Part of the ClientOutputStatus group, which uses indices 0 and 2 to 8. These
                // belong to WirelessMiSyncState, RfMacAddressHigh, RfMacAddressLow,
                // RfOperatingMode, RfBootState, RfProductionTestOutput, RfProductionTestStatus and
                // WirelessMiTrimSuccess. Index 1 is unused in this group.
                RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 5U, FapiParameterType.ClientOutputStatus), RfBootStateStep_5_1.Steps), unknownStepCallback);
                // The string-named parameters are exposed as number vectors, not as text.
                // RfDeviceNameString and RfModelNumberString use ufix<16,0> elements, while
                // RfManufacturerString uses ufix<8,0>. Any conversion to text must follow each
                // parameter's own element format.
                RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 9U, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
                RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 8U, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // The MAC address is split across ClientOutputStatus indices 2 and 3, both
                // ufix<24,0>. No accessor here joins RfMacAddressHigh and RfMacAddressLow, so
                // callers combine the two themselves.
                RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 2U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 3U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 10U, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 18U, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
                RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 4U, FapiParameterType.ClientOutputStatus), RfOperatingModeStep_5_1.Steps), unknownStepCallback);
                RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 7U, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // RfProductionTestOutput is the only ufix<32,0> parameter in this viewer.
                RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 6U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                RfProductionTestStatus = new ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 7U, FapiParameterType.ClientOutputStatus), RfProductionTestStatusStep_5_1.Steps), unknownStepCallback);
                SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 13U, FapiParameterType.ProductInput), SyncPulseTresholdStep_5_1.Steps), unknownStepCallback);
                TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 5U, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 4U, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // WirelessEnable and WirelessMiSyncState share index 0 but differ in type
                // (ClientInput versus ClientOutputStatus). ConfigureRfKeepAlive also uses index 0,
                // as a Command.
                WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 0U, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 0U, FapiParameterType.ClientOutputStatus), WirelessMiSyncStateStep_5_1.Steps), unknownStepCallback);
                WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 8U, FapiParameterType.ClientOutputStatus), WirelessMiTrimSuccessStep_5_1.Steps), unknownStepCallback);
                // The same key, ProductInput index 1, is written by SetWirelessProgrammingMiEnable
                // in Communication_5_1.
                WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 1U, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 3U, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 17U, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // WlsMasterSlaveConfigOverride (ClientInput 11) and WlsTestMode (ClientInput 6)
                // are the two parameters whose Get and Set methods pass 2U as the third
                // RequestBuilder argument.
                WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 11U, FapiParameterType.ClientInput), WlsMasterSlaveConfigOverrideStep_5_1.Steps), unknownStepCallback);
                WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 6U, FapiParameterType.ClientInput), WlsTestModeStep_5_1.Steps), unknownStepCallback);
                // Command accessors take no format or step table, only a key of type
                // FapiParameterType.Command. Their indices 0 to 4 match the SendCommand calls in
                // Communication_5_1; for example, RfReboot is 3 in both.
                ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 0U, FapiParameterType.Command)));
                RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 2U, FapiParameterType.Command)));
                RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 4U, FapiParameterType.Command)));
                RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 1U, FapiParameterType.Command)));
                RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38U, 3U, FapiParameterType.Command)));
            }

            /// <summary>
            /// These are get-only auto-properties, so each accessor is fixed once the constructor
            /// returns. Because they are virtual, a derived class may return a different accessor,
            /// and callers then see the override.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
            /// <summary>
            /// The two program-dependent accessors keep their distinct declared type here as well,
            /// so a caller cannot assign them to a ReadOnlyStepParameterAccessor variable without
            /// matching that type.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }
            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank0TxPower { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank1TxPower { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank2TxPower { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelAshaStream { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelConnection { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelNonPairing { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairing { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairingInAdData { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelScan { get; }
            public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_5_1> ResonanceCircuitQuality { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_5_1> RfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_5_1> RfBootState { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }
            public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }
            public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_5_1> RfOperatingMode { get; }
            public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }
            public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; }
            public virtual ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_5_1> RfProductionTestStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_5_1> SyncPulseTreshold { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_5_1> WirelessMiSyncState { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_5_1> WirelessMiTrimSuccess { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_5_1> WlsMasterSlaveConfigOverride { get; }
            public virtual ReadOnlyStepParameterAccessor<WlsTestModeStep_5_1> WlsTestMode { get; }
            
            /// <summary>
            /// The command accessors come after the parameter accessors and follow the same
            /// get-only, virtual pattern.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
        }
    }


#pragma warning disable
    public partial class Wireless
    {
        public partial class Communication_5_1 : FapiCommunication
        {
            /// <summary>
            /// Each method hands one read, write or command to RequestBuilder and returns this, so
            /// calls chain in order, as in GetWlsTestMode().GetWlsBinauralSyncEnable(). Each key
            /// matches the SettingViewer_5_1 accessor with the same name.
            /// </summary>
            public virtual Wireless.Communication_5_1 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
            {
                // The step is passed as its base Step type. The key ProductInput index 1 is the
                // one the viewer's WirelessProgrammingMiEnable accessor reads.
                RequestBuilder.WriteScalar(38U, 1U, 1U, FapiParameterType.ProductInput, (Step)wirelessProgrammingMiEnable);
                return this;
            }

            public virtual Wireless.Communication_5_1 GetWlsBinauralSyncAvailable()
            {
                // Reads ProductInput index 3. SetWlsBinauralSyncAvailable below must use the same
                // index, third argument and type, or the write would address a different slot than
                // the read.
                RequestBuilder.ReadScalar(38U, 3U, 1U, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Wireless.Communication_5_1 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable)
            {
                RequestBuilder.WriteScalar(38U, 3U, 1U, FapiParameterType.ProductInput, (Step)wlsBinauralSyncAvailable);
                return this;
            }

            /// <summary>
            /// WlsBinauralSyncEnable is ClientInput index 17. It must not be confused with
            /// WlsBinauralSyncAvailable, which is ProductInput index 3.
            /// </summary>
            public virtual Wireless.Communication_5_1 GetWlsBinauralSyncEnable()
            {
                RequestBuilder.ReadScalar(38U, 17U, 1U, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Wireless.Communication_5_1 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable)
            {
                // Writes the same key that GetWlsBinauralSyncEnable reads, with the same third
                // argument 1U.
                RequestBuilder.WriteScalar(38U, 17U, 1U, FapiParameterType.ClientInput, (Step)wlsBinauralSyncEnable);
                return this;
            }

            public virtual Wireless.Communication_5_1 GetWlsMasterSlaveConfigOverride()
            {
                // The third argument is 2U here and in the WlsTestMode pair, where the other
                // scalar methods pass 1U. Get and Set of each parameter keep the same value.
                RequestBuilder.ReadScalar(38U, 11U, 2U, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Wireless.Communication_5_1 SetWlsMasterSlaveConfigOverride(WlsMasterSlaveConfigOverrideStep_5_1 wlsMasterSlaveConfigOverride)
            {
                // The step converts to Step in the same way as the other setters, and the key
                // matches GetWlsMasterSlaveConfigOverride exactly.
                RequestBuilder.WriteScalar(38U, 11U, 2U, FapiParameterType.ClientInput, (Step)wlsMasterSlaveConfigOverride);
                return this;
            }

            /// <summary>
            /// WlsTestMode is ClientInput index 6. Index 6 also belongs to RfProductionTestOutput
            /// as ClientOutputStatus, so the type argument is what selects this parameter.
            /// </summary>
            public virtual Wireless.Communication_5_1 GetWlsTestMode()
            {
                RequestBuilder.ReadScalar(38U, 6U, 2U, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Wireless.Communication_5_1 SetWlsTestMode(WlsTestModeStep_5_1 wlsTestMode)
            {
                RequestBuilder.WriteScalar(38U, 6U, 2U, FapiParameterType.ClientInput, (Step)wlsTestMode);
                return this;
            }
            
            /// <summary>
            /// Sends command 0 with a single BinaryArgument. The argument is built from the
            /// selected step's ID converted to uint, with 4U as the second value;
            /// SendRfOperationModeCommand passes 1U there instead.
            /// </summary>
            public virtual Wireless.Communication_5_1 SendConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_5_1 keepAliveSendInterval)
            {
                RequestBuilder.SendCommand(38U, 0U, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)keepAliveSendInterval.ID, 4U) }));
                return this;
            }

            public virtual Wireless.Communication_5_1 SendRfOperationModeCommand(CommandInput_RfOpModeStep_5_1 rfOpMode)
            {
                // Command 1 with one argument from rfOpMode.ID. This is the command the viewer
                // exposes as RfOperationMode, distinct from the RfOperatingMode status parameter.
                RequestBuilder.SendCommand(38U, 1U, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)rfOpMode.ID, 1U) }));
                return this;
            }

            /// <summary>
            /// Commands 2, 3 and 4 take no arguments. They still wrap an empty BinaryArgument array
            /// in FapiCommandParameters rather than passing null.
            /// </summary>
            public virtual Wireless.Communication_5_1 SendRfClearBondingTableCommand()
            {
                RequestBuilder.SendCommand(38U, 2U, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Command 3 matches the viewer's RfReboot accessor index.
            /// </summary>
            public virtual Wireless.Communication_5_1 SendRfRebootCommand()
            {
                RequestBuilder.SendCommand(38U, 3U, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
            
            /// <summary>
            /// Command 4 matches the viewer's RfClearBondingTableEepromSection index, even though
            /// its method comes last here.
            /// </summary>
            public virtual Wireless.Communication_5_1 SendRfClearBondingTableEepromSectionCommand()
            {
                RequestBuilder.SendCommand(38U, 4U, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }
    }

    public partial class Wireless
    {
        public static partial class Parameters_5_2
        {
            /// <summary>
            /// These are static readonly fields for service version 5.2. C# allows them to be
            /// assigned only during this type's static initialization, which runs before first
            /// access to a static field, after which each reference stays fixed.
            /// </summary>
            public static readonly FapiParameter AcceptableBerMaster;
            public static readonly FapiParameter AcceptableBerSlave;
            /// <summary>
            /// DynamicAdvertisingEnable and E2eLightModeAvailable appear in this 5.2 list but have
            /// no accessor in SettingViewer_5_1. The other 42 names match the viewer's parameter
            /// properties, and the five commands have no field here.
            /// </summary>
            public static readonly FapiParameter DynamicAdvertisingEnable;
            public static readonly FapiParameter E2eLightModeAvailable;
            public static readonly FapiParameter E2eLightModeEnable;
            public static readonly FapiParameter E2eLightModeIsActive;
            public static readonly FapiParameter FelixWirelessFrTrimOffset;
            public static readonly FapiParameter IsRfAvailable;
            public static readonly FapiParameter IsWlsTrimmed;
            public static readonly FapiParameter MiWlsReceiverFilterCoeff;
            public static readonly FapiParameter MiWlsTransmitterFilterCoeff;
            public static readonly FapiParameter RafBank0TxPower;
            public static readonly FapiParameter RafBank1TxPower;
            public static readonly FapiParameter RafBank2TxPower;
            public static readonly FapiParameter RafTxPowerLevelAshaStream;
            public static readonly FapiParameter RafTxPowerLevelConnection;
            public static readonly FapiParameter RafTxPowerLevelNonPairing;
            public static readonly FapiParameter RafTxPowerLevelPairing;
            public static readonly FapiParameter RafTxPowerLevelPairingInAdData;
            public static readonly FapiParameter RafTxPowerLevelScan;
            /// <summary>
            /// ResonanceCircuitQuality through WlsTestMode keep the same names as the 5.1 viewer
            /// properties, so code moving between the two versions can pair them by name.
            /// </summary>
            public static readonly FapiParameter ResonanceCircuitQuality;
            public static readonly FapiParameter RfAvailable;
            public static readonly FapiParameter RfBootState;
            public static readonly FapiParameter RfDeviceNameString;
            public static readonly FapiParameter RfHiIdOverride;
            public static readonly FapiParameter RfMacAddressHigh;
            public static readonly FapiParameter RfMacAddressLow;
            public static readonly FapiParameter RfManufacturerString;
            public static readonly FapiParameter RfModelNumberString;
            public static readonly FapiParameter RfOperatingMode;
            public static readonly FapiParameter RfPartnerId;
            public static readonly FapiParameter RfProductionTestOutput;
            public static readonly FapiParameter RfProductionTestStatus;
            public static readonly FapiParameter SyncPulseTreshold;
            public static readonly FapiParameter TinnitusVcBinauralSynchronization;
            public static readonly FapiParameter VcBinauralSynchronization;
            public static readonly FapiParameter WirelessEnable;
            public static readonly FapiParameter WirelessMiSyncState;
            public static readonly FapiParameter WirelessMiTrimSuccess;
            public static readonly FapiParameter WirelessProgrammingMiEnable;
            public static readonly FapiParameter WlsBinauralSyncAvailable;
            public static readonly FapiParameter WlsBinauralSyncEnable;
            public static readonly FapiParameter WlsMasterSlaveConfigOverride;
            /// <summary>
            /// WlsTestMode closes the list. Like every other field here it is a FapiParameter
            /// reference with no value assigned in this declaration.
            /// </summary>
            public static readonly FapiParameter WlsTestMode;
        }
    }
}
