namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
    {

        /// <summary>Implementation of the viewer for version 5.2</summary>
        public new partial class SettingViewer_5_2 : FapiAccessLayer.FapiSettingViewer
        {
           /// <summary>Parameter accessor for parameter E2eLightModeEnable</summary>
           public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.Steps.OnOffLowercaseStep> E2eLightModeEnable { get; }

           /// <summary>Parameter accessor for parameter E2eLightModeIsActive</summary>
           public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.Steps.YesNoStep> E2eLightModeIsActive { get; }

           /// <summary>Parameter accessor for parameter FelixWirelessFrTrimOffset</summary>
           public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }

           /// <summary>Parameter accessor for parameter IsRfAvailable</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.Steps.YesNoStep> IsRfAvailable { get; }

           /// <summary>Parameter accessor for parameter IsWlsTrimmed</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.Steps.YesNoStep> IsWlsTrimmed { get; }

           /// <summary>Parameter accessor for parameter MiWlsReceiverFilterCoeff</summary>
           public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }

           /// <summary>Parameter accessor for parameter MiWlsTransmitterFilterCoeff</summary>
           public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }

           /// <summary>Parameter accessor for parameter RafBank0TxPower</summary>
           public virtual ReadOnlyNumberVectorParameterAccessor RafBank0TxPower { get; }

           /// <summary>Parameter accessor for parameter RafBank1TxPower</summary>
           public virtual ReadOnlyNumberVectorParameterAccessor RafBank1TxPower { get; }

           /// <summary>Parameter accessor for parameter RafBank2TxPower</summary>
           public virtual ReadOnlyNumberVectorParameterAccessor RafBank2TxPower { get; }

           /// <summary>Parameter accessor for parameter RafTxPowerLevelAshaStream</summary>
           public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelAshaStream { get; }

           /// <summary>Parameter accessor for parameter RafTxPowerLevelConnection</summary>
           public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelConnection { get; }

           /// <summary>Parameter accessor for parameter RafTxPowerLevelNonPairing</summary>
           public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelNonPairing { get; }

           /// <summary>Parameter accessor for parameter RafTxPowerLevelPairing</summary>
           public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairing { get; }

           /// <summary>Parameter accessor for parameter RafTxPowerLevelPairingInAdData</summary>
           public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairingInAdData { get; }

           /// <summary>Parameter accessor for parameter RafTxPowerLevelScan</summary>
           public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelScan { get; }

           /// <summary>Parameter accessor for parameter ResonanceCircuitQuality</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_2> ResonanceCircuitQuality { get; }

           /// <summary>Parameter accessor for parameter RfAvailable</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_5_2> RfAvailable { get; }

           /// <summary>Parameter accessor for parameter RfBootState</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_5_2> RfBootState { get; }

           /// <summary>Parameter accessor for parameter RfDeviceNameString</summary>
           public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }

           /// <summary>Parameter accessor for parameter RfHiIdOverride</summary>
           public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }

           /// <summary>Parameter accessor for parameter RfMacAddressHigh</summary>
           public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }

           /// <summary>Parameter accessor for parameter RfMacAddressLow</summary>
           public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }

           /// <summary>Parameter accessor for parameter RfManufacturerString</summary>
           public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }

           /// <summary>Parameter accessor for parameter RfModelNumberString</summary>
           public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }

           /// <summary>Parameter accessor for parameter RfOperatingMode</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_5_2> RfOperatingMode { get; }

           /// <summary>Parameter accessor for parameter RfPartnerId</summary>
           public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }

           /// <summary>Parameter accessor for parameter RfProductionTestOutput</summary>
           public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; }

           /// <summary>Parameter accessor for parameter RfProductionTestStatus</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_5_2> RfProductionTestStatus { get; }

           /// <summary>Parameter accessor for parameter SyncPulseTreshold</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_5_2> SyncPulseTreshold { get; }

           /// <summary>Parameter accessor for parameter TinnitusVcBinauralSynchronization</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.Steps.OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }

           /// <summary>Parameter accessor for parameter VcBinauralSynchronization</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.Steps.OnOffLowercaseStep> VcBinauralSynchronization { get; }

           /// <summary>Parameter accessor for parameter WirelessEnable</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.Steps.OnOffStep> WirelessEnable { get; }

           /// <summary>Parameter accessor for parameter WirelessMiSyncState</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_5_2> WirelessMiSyncState { get; }

           /// <summary>Parameter accessor for parameter WirelessMiTrimSuccess</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_5_2> WirelessMiTrimSuccess { get; }

           /// <summary>Parameter accessor for parameter WirelessProgrammingMiEnable</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.Steps.OnOffStep> WirelessProgrammingMiEnable { get; }

           /// <summary>Parameter accessor for parameter WlsBinauralSyncAvailable</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.Steps.YesNoStep> WlsBinauralSyncAvailable { get; }

           /// <summary>Parameter accessor for parameter WlsBinauralSyncEnable</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.Steps.OnOffStep> WlsBinauralSyncEnable { get; }

           /// <summary>Parameter accessor for parameter WlsMasterSlaveConfigOverride</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_5_2> WlsMasterSlaveConfigOverride { get; }

           /// <summary>Parameter accessor for parameter WlsTestMode</summary>
           public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_5_2> WlsTestMode { get; }

           /// <summary>Command accessor for command ConfigureRfKeepAlive</summary>
           public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; }

           /// <summary>Command accessor for command RfClearBondingTable</summary>
           public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }

           /// <summary>Command accessor for command RfClearBondingTableEepromSection</summary>
           public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }

           /// <summary>Command accessor for command RfOff</summary>
           public virtual ReadOnlyNumberCommandParameterAccessor RfOff { get; }

           /// <summary>Command accessor for command RfOperationMode</summary>
           public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; }

           /// <summary>Command accessor for command RfReboot</summary>
           public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }

           /// <summary>Command accessor for command TriggerMiBerTest</summary>
           public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }
        }
    }
}
