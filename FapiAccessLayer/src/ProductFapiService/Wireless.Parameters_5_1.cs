/*
 * Builds a fixed catalogue of the Wireless service's parameters. Each entry is a FapiParameter
 * that pairs a numeric ID (service 38, an index and a FapiParameterType) with a named ID under the
 * service name "Wireless", so other code can refer to one parameter in either form. Every field is
 * static readonly, so each descriptor is built once, when the class is first used, and is never
 * replaced. An index on its own does not pick out a parameter, because the same index recurs under
 * different types; only the index and the type together do.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
 public partial class Wireless
  {
    /// <summary>
    /// Holds only descriptors and has no behaviour. Nothing here reads from or writes to a device;
    /// the entries are IDs that other code hands on to requests.
    /// </summary>
    public static class Parameters_5_1
    {
        /// <summary>
        /// The master and slave BER limits are separate ProductInput entries at indices 22 and 14.
        /// Service 38 is the same ID that the SettingViewer_2_8 attribute declares for the Wireless
        /// service.
        /// </summary>
        public static readonly FapiParameter AcceptableBerMaster = new FapiParameter(
            new NumericFapiParameterID(38, 22, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "AcceptableBerMaster"));
        
        /// <summary>
        /// Index 14 as ProductInput is also the numeric ID the SettingViewer_2_8 constructor reads
        /// into its AcceptableBer accessor, which is a ufix&lt;24,23&gt; number there.
        /// </summary>
        public static readonly FapiParameter AcceptableBerSlave = new FapiParameter(
            new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "AcceptableBerSlave"));
        
        /// <summary>
        /// The named ID is spelled "e2eLightModeEnable", with a lowercase first letter, unlike the
        /// field name. Code that looks parameters up by name has to use the string exactly as
        /// written here.
        /// </summary>
        public static readonly FapiParameter E2eLightModeEnable = new FapiParameter(
            new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "e2eLightModeEnable"));
        
        /// <summary>
        /// Index 9 appears twice: here as ClientOutput and for RfDeviceNameString as ClientInput.
        /// The type inside the numeric ID is what keeps the two apart.
        /// </summary>
        public static readonly FapiParameter E2eLightModeIsActive = new FapiParameter(
            new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput),
            new NamedFapiParameterID("Wireless", "e2eLightModeIsActive"));
        
        public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter(
            new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset"));
        
        public static readonly FapiParameter IsRfAvailable = new FapiParameter(
            new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput),
            new NamedFapiParameterID("Wireless", "IsRfAvailable"));
        
        public static readonly FapiParameter IsWlsTrimmed = new FapiParameter(
            new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "IsWlsTrimmed"));
        
        /// <summary>
        /// The receiver and transmitter filter coefficients are ProductInput entries at indices 21
        /// and 20.
        /// </summary>
        public static readonly FapiParameter MiWlsReceiverFilterCoeff = new FapiParameter(
            new NumericFapiParameterID(38, 21, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "MiWlsReceiverFilterCoeff"));
        
        public static readonly FapiParameter MiWlsTransmitterFilterCoeff = new FapiParameter(
            new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "MiWlsTransmitterFilterCoeff"));
        
        /// <summary>
        /// The three bank TX power entries take consecutive ProductInput indices 23, 24 and 25. The
        /// level entries that follow continue from 26.
        /// </summary>
        public static readonly FapiParameter RafBank0TxPower = new FapiParameter(
            new NumericFapiParameterID(38, 23, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "RafBank0TxPower"));
        
        public static readonly FapiParameter RafBank1TxPower = new FapiParameter(
            new NumericFapiParameterID(38, 24, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "RafBank1TxPower"));
        
        public static readonly FapiParameter RafBank2TxPower = new FapiParameter(
            new NumericFapiParameterID(38, 25, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "RafBank2TxPower"));
        
        public static readonly FapiParameter RafTxPowerLevelAshaStream = new FapiParameter(
            new NumericFapiParameterID(38, 26, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "RafTxPowerLevelAshaStream"));
        
        public static readonly FapiParameter RafTxPowerLevelConnection = new FapiParameter(
            new NumericFapiParameterID(38, 27, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "RafTxPowerLevelConnection"));
        
        public static readonly FapiParameter RafTxPowerLevelNonPairing = new FapiParameter(
            new NumericFapiParameterID(38, 28, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "RafTxPowerLevelNonPairing"));
        
        public static readonly FapiParameter RafTxPowerLevelPairing = new FapiParameter(
            new NumericFapiParameterID(38, 29, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairing"));
        
        /// <summary>
        /// The fields are ordered by name, not by index. This entry is index 31, while the Scan
        /// entry below it is 30, so the list cannot be read as rising indices.
        /// </summary>
        public static readonly FapiParameter RafTxPowerLevelPairingInAdData = new FapiParameter(
            new NumericFapiParameterID(38, 31, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairingInAdData"));
        
        public static readonly FapiParameter RafTxPowerLevelScan = new FapiParameter(
            new NumericFapiParameterID(38, 30, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "RafTxPowerLevelScan"));
        
        /// <summary>
        /// The ProductInput entries above index 20 are all in this catalogue. The SettingViewer_2_8
        /// constructor uses no ProductInput index above 20.
        /// </summary>
        public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter(
            new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality"));
        
        public static readonly FapiParameter RfAvailable = new FapiParameter(
            new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "RfAvailable"));
        
        public static readonly FapiParameter RfBootState = new FapiParameter(
            new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "RfBootState"));
        
        public static readonly FapiParameter RfDeviceNameString = new FapiParameter(
            new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "RfDeviceNameString"));
        
        public static readonly FapiParameter RfHiIdOverride = new FapiParameter(
            new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "RfHiIdOverride"));
        
        /// <summary>
        /// The MAC address is split into two ClientOutputStatus entries, High at index 2 and Low at
        /// index 3. The SettingViewer_2_8 constructor reads each half as ufix&lt;24,0&gt;, so a
        /// full address needs both reads, giving 48 bits.
        /// </summary>
        public static readonly FapiParameter RfMacAddressHigh = new FapiParameter(
            new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "RfMacAddressHigh"));
        
        public static readonly FapiParameter RfMacAddressLow = new FapiParameter(
            new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "RfMacAddressLow"));
        
        public static readonly FapiParameter RfManufacturerString = new FapiParameter(
            new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "RfManufacturerString"));
        
        public static readonly FapiParameter RfModelNumberString = new FapiParameter(
            new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "RfModelNumberString"));
        
        public static readonly FapiParameter RfOperatingMode = new FapiParameter(
            new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "RfOperatingMode"));
        
        /// <summary>
        /// Index 7 is used both here as ClientInput and by RfProductionTestStatus as
        /// ClientOutputStatus.
        /// </summary>
        public static readonly FapiParameter RfPartnerId = new FapiParameter(
            new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "RfPartnerId"));
        
        /// <summary>
        /// The production test output and the production test status sit at adjacent
        /// ClientOutputStatus indices 6 and 7. The SettingViewer_2_8 constructor reads the output
        /// as a ufix&lt;32,0&gt; number and the status as a step value.
        /// </summary>
        public static readonly FapiParameter RfProductionTestOutput = new FapiParameter(
            new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "RfProductionTestOutput"));
        
        public static readonly FapiParameter RfProductionTestStatus = new FapiParameter(
            new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "RfProductionTestStatus"));
        
        public static readonly FapiParameter SyncPulseTreshold = new FapiParameter(
            new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "SyncPulseTreshold"));
        
        public static readonly FapiParameter TinnitusVcBinauralSynchronization = new FapiParameter(
            new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization"));
        
        /// <summary>
        /// The tinnitus and plain binaural synchronization switches are separate ClientInput
        /// entries at indices 5 and 4.
        /// </summary>
        public static readonly FapiParameter VcBinauralSynchronization = new FapiParameter(
            new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "VcBinauralSynchronization"));
        
        /// <summary>
        /// Index 0 is shared by this ClientInput switch and by WirelessMiSyncState, which is a
        /// ClientOutputStatus value.
        /// </summary>
        public static readonly FapiParameter WirelessEnable = new FapiParameter(
            new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "WirelessEnable"));
        
        public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(
            new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "WirelessMiSyncState"));
        
        public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(
            new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess"));
        
        /// <summary>
        /// This ProductInput at index 1 shares its index with IsRfAvailable, which is a
        /// ClientOutput.
        /// </summary>
        public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(
            new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable"));
        
        /// <summary>
        /// The availability flag is a ProductInput at index 3, while the matching enable switch
        /// below is a ClientInput at index 17, so each one is addressed through its own type.
        /// </summary>
        public static readonly FapiParameter WlsBinauralSyncAvailable = new FapiParameter(
            new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable"));
        
        public static readonly FapiParameter WlsBinauralSyncEnable = new FapiParameter(
            new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable"));
        
        public static readonly FapiParameter WlsMasterSlaveConfigOverride = new FapiParameter(
            new NumericFapiParameterID(38, 11, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride"));
        
        /// <summary>
        /// WlsTestMode, a ClientInput at index 6, shares its index with RfProductionTestOutput at
        /// ClientOutputStatus 6.
        /// </summary>
        public static readonly FapiParameter WlsTestMode = new FapiParameter(
            new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "WlsTestMode"));
    }
}
}
