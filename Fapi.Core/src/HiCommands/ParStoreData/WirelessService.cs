/*
 * Supplies fixed string identifiers for one service, with id 38, so callers can name its
 * parameters and commands through properties instead of typing the text. The static class exposes
 * one object per version (4.0, 3.1, 3.0, 2.7 and 2.6), and each version object holds five groups:
 * client inputs, product inputs, client outputs, client status outputs and commands. A caller
 * walks down the chain, for example WirelessService.Version_3_1.ProductInputs.AcceptableBer, and
 * gets the text "AcceptableBer"; each parameter key returns its own property name, and each
 * command's Name returns the name of the property that holds that command. All objects are built
 * by auto-property initializers and every property is getter-only, so there is no mutable state
 * and no call order to respect. The versions differ only in which keys their client and product
 * input groups list, so reading a key through the wrong version object can yield a name that
 * another version does not have.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
	/// <summary>
	/// The attribute makes every reference to this class produce a compiler warning, not an error,
	/// so existing callers keep building; new code is pointed by its message to the strong types in
	/// FapiAccess.
	/// </summary>
	[Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
	public static class WirelessService
	{
		/// <summary>
		/// The service number is held apart from the per-version objects, so all five versions
		/// share the same id of 38.
		/// </summary>
		public static Int32 ServiceId { get; } = 38;

		/// <summary>
		/// Each version property is initialized once, when the static class is first used, and then
		/// returns that same instance on every read, so callers may cache it or compare it by
		/// reference.
		/// </summary>
		public static WirelessService__4_0 Version_4_0 { get; } = new WirelessService__4_0();
		/// <summary>
		/// Version 3.1 has one AcceptableBer key where 4.0 has master and slave keys, and it has no
		/// RafBank transmit power keys.
		/// </summary>
		public static WirelessService__3_1 Version_3_1 { get; } = new WirelessService__3_1();
		/// <summary>
		/// Version 3.0 matches 3.1 except that its product inputs have no MiWls filter coefficient
		/// keys.
		/// </summary>
		public static WirelessService__3_0 Version_3_0 { get; } = new WirelessService__3_0();
		/// <summary>
		/// Version 2.7 drops the MiWls filter keys and adds TcoilMuteE2eLightEnable and
		/// WlsAudioTransmissionScheme to the product inputs.
		/// </summary>
		public static WirelessService__2_7 Version_2_7 { get; } = new WirelessService__2_7();
		/// <summary>
		/// Version 2.6 has the same product inputs as 2.7 but one fewer client input, because
		/// WlsMasterSlaveConfigOverride is absent.
		/// </summary>
		public static WirelessService__2_6 Version_2_6 { get; } = new WirelessService__2_6();

		/// <summary>
		/// Version 4.0 is the only version whose product inputs split the bit error rate key into
		/// master and slave entries and list three RafBank transmit power keys.
		/// </summary>
		public class WirelessService__4_0
		{
			/// <summary>
			/// Each group property holds its own instance, built together with this version object,
			/// so two version objects never share groups even where the key text is identical.
			/// </summary>
			public WirelessServiceClientInputs__4_0 ClientInputs { get; } = new WirelessServiceClientInputs__4_0();
			/// <summary>
			/// This group has thirteen keys in this version, the largest product input set in the
			/// file.
			/// </summary>
			public WirelessServiceProductInputs__4_0 ProductInputs { get; } = new WirelessServiceProductInputs__4_0();
			/// <summary>
			/// Client outputs are the same two keys in all five versions.
			/// </summary>
			public WirelessServiceClientOutputs__4_0 ClientOutputs { get; } = new WirelessServiceClientOutputs__4_0();
			/// <summary>
			/// Status outputs are the same eight keys in all five versions.
			/// </summary>
			public WirelessServiceClientStatusOutputs__4_0 ClientStatusOutputs { get; } = new WirelessServiceClientStatusOutputs__4_0();
			/// <summary>
			/// Commands are grouped separately because each command carries a Name and, for some
			/// commands, a further group of input keys.
			/// </summary>
			public WirelessServiceCommands__4_0 Commands { get; } = new WirelessServiceCommands__4_0();

			/// <summary>
			/// These thirteen client input keys are identical in 4.0, 3.1, 3.0 and 2.7; only 2.6
			/// lists fewer.
			/// </summary>
			public class WirelessServiceClientInputs__4_0
			{
				/// <summary>
				/// The key keeps its lowercase first letter because every key here repeats its
				/// property name character for character.
				/// </summary>
				public String e2eLightModeEnable { get; } = "e2eLightModeEnable";
				public String IsWlsTrimmed { get; } = "IsWlsTrimmed";
				public String RfDeviceNameString { get; } = "RfDeviceNameString";
				public String RfHiIdOverride { get; } = "RfHiIdOverride";
				public String RfManufacturerString { get; } = "RfManufacturerString";
				public String RfModelNumberString { get; } = "RfModelNumberString";
				public String RfPartnerId { get; } = "RfPartnerId";
				public String TinnitusVcBinauralSynchronization { get; } = "TinnitusVcBinauralSynchronization";
				public String VcBinauralSynchronization { get; } = "VcBinauralSynchronization";
				/// <summary>
				/// Like every key in the file, the returned text equals the property name, so
				/// renaming the property without the string, or the reverse, would make the two
				/// disagree.
				/// </summary>
				public String WirelessEnable { get; } = "WirelessEnable";
				public String WlsBinauralSyncEnable { get; } = "WlsBinauralSyncEnable";
				/// <summary>
				/// This key exists from 2.7 onward; version 2.6 client inputs do not define it.
				/// </summary>
				public String WlsMasterSlaveConfigOverride { get; } = "WlsMasterSlaveConfigOverride";
				public String WlsTestMode { get; } = "WlsTestMode";
			}

			/// <summary>
			/// Callers targeting 4.0 must use the master and slave keys below, because this group
			/// defines no plain AcceptableBer property.
			/// </summary>
			public class WirelessServiceProductInputs__4_0
			{
				/// <summary>
				/// Replaces the single AcceptableBer key that versions 3.1 and earlier use.
				/// </summary>
				public String AcceptableBerMaster { get; } = "AcceptableBerMaster";
				public String AcceptableBerSlave { get; } = "AcceptableBerSlave";
				/// <summary>
				/// This key is present in every version's product inputs.
				/// </summary>
				public String FelixWirelessFrTrimOffset { get; } = "FelixWirelessFrTrimOffset";				
				/// <summary>
				/// The two MiWls filter coefficient keys appear only in 4.0 and 3.1.
				/// </summary>
				public String MiWlsReceiverFilterCoeff { get; } = "MiWlsReceiverFilterCoeff";
				public String MiWlsTransmitterFilterCoeff { get; } = "MiWlsTransmitterFilterCoeff";				
				/// <summary>
				/// The three RafBank transmit power keys, numbered 0 to 2, are defined only in
				/// version 4.0.
				/// </summary>
				public String RafBank0TxPower { get; } = "RafBank0TxPower";
				public String RafBank1TxPower { get; } = "RafBank1TxPower";
				public String RafBank2TxPower { get; } = "RafBank2TxPower";				
				public String ResonanceCircuitQuality { get; } = "ResonanceCircuitQuality";
				public String RfAvailable { get; } = "RfAvailable";
				/// <summary>
				/// The key text is spelled exactly as the property, SyncPulseTreshold, and is the
				/// same in every version.
				/// </summary>
				public String SyncPulseTreshold { get; } = "SyncPulseTreshold";
				public String WirelessProgrammingMiEnable { get; } = "WirelessProgrammingMiEnable";
				public String WlsBinauralSyncAvailable { get; } = "WlsBinauralSyncAvailable";
			}

			/// <summary>
			/// Holds the two client output keys, which return their own names like the input keys.
			/// </summary>
			public class WirelessServiceClientOutputs__4_0
			{
				public String e2eLightModeIsActive { get; } = "e2eLightModeIsActive";
				public String IsRfAvailable { get; } = "IsRfAvailable";
			}

			/// <summary>
			/// Holds the eight status output keys; the MAC address is split over a high key and a
			/// low key in every version.
			/// </summary>
			public class WirelessServiceClientStatusOutputs__4_0
			{
				public String RfBootState { get; } = "RfBootState";
				/// <summary>
				/// Pairs with RfMacAddressLow below; both keys are needed to name the two halves.
				/// </summary>
				public String RfMacAddressHigh { get; } = "RfMacAddressHigh";
				public String RfMacAddressLow { get; } = "RfMacAddressLow";
				public String RfOperatingMode { get; } = "RfOperatingMode";
				public String RfProductionTestOutput { get; } = "RfProductionTestOutput";
				public String RfProductionTestStatus { get; } = "RfProductionTestStatus";
				public String WirelessMiSyncState { get; } = "WirelessMiSyncState";
				public String WirelessMiTrimSuccess { get; } = "WirelessMiTrimSuccess";
			}

			/// <summary>
			/// The five commands and their inputs are the same in every version; only the nested
			/// type names carry the version suffix.
			/// </summary>
			public class WirelessServiceCommands__4_0
			{
				/// <summary>
				/// Of the five commands, only this one and RfOperationMode expose a CommandInputs
				/// group.
				/// </summary>
				public ConfigureRfKeepAliveCommand__4_0 ConfigureRfKeepAlive { get; } = new ConfigureRfKeepAliveCommand__4_0();
				public RfClearBondingTableCommand__4_0 RfClearBondingTable { get; } = new RfClearBondingTableCommand__4_0();
				public RfClearBondingTableEepromSectionCommand__4_0 RfClearBondingTableEepromSection { get; } = new RfClearBondingTableEepromSectionCommand__4_0();
				public RfOperationModeCommand__4_0 RfOperationMode { get; } = new RfOperationModeCommand__4_0();
				public RfRebootCommand__4_0 RfReboot { get; } = new RfRebootCommand__4_0();

				/// <summary>
				/// Pairs the command name with the key of its single input.
				/// </summary>
				public class ConfigureRfKeepAliveCommand__4_0
				{
					/// <summary>
					/// Name returns the command's own name, not the text "Name", so callers read it
					/// to identify the command.
					/// </summary>
					public String Name { get; } = "ConfigureRfKeepAlive";
					/// <summary>
					/// The inputs object is created along with this command object and holds one
					/// key.
					/// </summary>
					public ConfigureRfKeepAliveCommandInputs__4_0 CommandInputs { get; } = new ConfigureRfKeepAliveCommandInputs__4_0();

					public class ConfigureRfKeepAliveCommandInputs__4_0
					{
						/// <summary>
						/// The only input key for the keep-alive command.
						/// </summary>
						public String KeepAliveSendInterval { get; } = "KeepAliveSendInterval";
					}
				}

				/// <summary>
				/// Has a Name only, because this command defines no input keys.
				/// </summary>
				public class RfClearBondingTableCommand__4_0
				{
					public String Name { get; } = "RfClearBondingTable";
				}

				/// <summary>
				/// Another input-free command, holding just its name.
				/// </summary>
				public class RfClearBondingTableEepromSectionCommand__4_0
				{
					public String Name { get; } = "RfClearBondingTableEepromSection";
				}

				/// <summary>
				/// Pairs the operation mode command with its single input key.
				/// </summary>
				public class RfOperationModeCommand__4_0
				{
					public String Name { get; } = "RfOperationMode";
					/// <summary>
					/// Gives the key RfOpMode, which differs from the status output key
					/// RfOperatingMode, so the two must not be swapped.
					/// </summary>
					public RfOperationModeCommandInputs__4_0 CommandInputs { get; } = new RfOperationModeCommandInputs__4_0();

					public class RfOperationModeCommandInputs__4_0
					{
						public String RfOpMode { get; } = "RfOpMode";
					}
				}

				/// <summary>
				/// The reboot command has a name and no input keys.
				/// </summary>
				public class RfRebootCommand__4_0
				{
					public String Name { get; } = "RfReboot";
				}
			}
		}

		/// <summary>
		/// Holds the same five groups as 4.0, with product inputs that differ as noted on the
		/// version properties.
		/// </summary>
		public class WirelessService__3_1
		{
			public WirelessServiceClientInputs__3_1 ClientInputs { get; } = new WirelessServiceClientInputs__3_1();
			public WirelessServiceProductInputs__3_1 ProductInputs { get; } = new WirelessServiceProductInputs__3_1();
			public WirelessServiceClientOutputs__3_1 ClientOutputs { get; } = new WirelessServiceClientOutputs__3_1();
			public WirelessServiceClientStatusOutputs__3_1 ClientStatusOutputs { get; } = new WirelessServiceClientStatusOutputs__3_1();
			public WirelessServiceCommands__3_1 Commands { get; } = new WirelessServiceCommands__3_1();

			public class WirelessServiceClientInputs__3_1
			{
				public String e2eLightModeEnable { get; } = "e2eLightModeEnable";
				public String IsWlsTrimmed { get; } = "IsWlsTrimmed";
				public String RfDeviceNameString { get; } = "RfDeviceNameString";
				public String RfHiIdOverride { get; } = "RfHiIdOverride";
				public String RfManufacturerString { get; } = "RfManufacturerString";
				public String RfModelNumberString { get; } = "RfModelNumberString";
				public String RfPartnerId { get; } = "RfPartnerId";
				public String TinnitusVcBinauralSynchronization { get; } = "TinnitusVcBinauralSynchronization";
				public String VcBinauralSynchronization { get; } = "VcBinauralSynchronization";
				public String WirelessEnable { get; } = "WirelessEnable";
				public String WlsBinauralSyncEnable { get; } = "WlsBinauralSyncEnable";
				public String WlsMasterSlaveConfigOverride { get; } = "WlsMasterSlaveConfigOverride";
				public String WlsTestMode { get; } = "WlsTestMode";
			}

			/// <summary>
			/// Nine keys here: the 4.0 set without the split bit error rate keys and without the
			/// RafBank power keys.
			/// </summary>
			public class WirelessServiceProductInputs__3_1
			{
				/// <summary>
				/// In 3.1 and earlier this single key takes the place of the master and slave keys
				/// of 4.0.
				/// </summary>
				public String AcceptableBer { get; } = "AcceptableBer";
				public String FelixWirelessFrTrimOffset { get; } = "FelixWirelessFrTrimOffset";
				/// <summary>
				/// The two filter coefficient keys make this the first version, counting upward, to
				/// list them.
				/// </summary>
				public String MiWlsReceiverFilterCoeff { get; } = "MiWlsReceiverFilterCoeff";
				public String MiWlsTransmitterFilterCoeff { get; } = "MiWlsTransmitterFilterCoeff";
				public String ResonanceCircuitQuality { get; } = "ResonanceCircuitQuality";
				public String RfAvailable { get; } = "RfAvailable";
				public String SyncPulseTreshold { get; } = "SyncPulseTreshold";
				public String WirelessProgrammingMiEnable { get; } = "WirelessProgrammingMiEnable";
				public String WlsBinauralSyncAvailable { get; } = "WlsBinauralSyncAvailable";
			}

			public class WirelessServiceClientOutputs__3_1
			{
				public String e2eLightModeIsActive { get; } = "e2eLightModeIsActive";
				public String IsRfAvailable { get; } = "IsRfAvailable";
			}

			public class WirelessServiceClientStatusOutputs__3_1
			{
				public String RfBootState { get; } = "RfBootState";
				public String RfMacAddressHigh { get; } = "RfMacAddressHigh";
				public String RfMacAddressLow { get; } = "RfMacAddressLow";
				public String RfOperatingMode { get; } = "RfOperatingMode";
				public String RfProductionTestOutput { get; } = "RfProductionTestOutput";
				public String RfProductionTestStatus { get; } = "RfProductionTestStatus";
				public String WirelessMiSyncState { get; } = "WirelessMiSyncState";
				public String WirelessMiTrimSuccess { get; } = "WirelessMiTrimSuccess";
			}

			/// <summary>
			/// Same five commands and input keys as 4.0, each with a 3.1 type name.
			/// </summary>
			public class WirelessServiceCommands__3_1
			{
				public ConfigureRfKeepAliveCommand__3_1 ConfigureRfKeepAlive { get; } = new ConfigureRfKeepAliveCommand__3_1();
				public RfClearBondingTableCommand__3_1 RfClearBondingTable { get; } = new RfClearBondingTableCommand__3_1();
				public RfClearBondingTableEepromSectionCommand__3_1 RfClearBondingTableEepromSection { get; } = new RfClearBondingTableEepromSectionCommand__3_1();
				public RfOperationModeCommand__3_1 RfOperationMode { get; } = new RfOperationModeCommand__3_1();
				public RfRebootCommand__3_1 RfReboot { get; } = new RfRebootCommand__3_1();

				public class ConfigureRfKeepAliveCommand__3_1
				{
					public String Name { get; } = "ConfigureRfKeepAlive";
					public ConfigureRfKeepAliveCommandInputs__3_1 CommandInputs { get; } = new ConfigureRfKeepAliveCommandInputs__3_1();

					public class ConfigureRfKeepAliveCommandInputs__3_1
					{
						public String KeepAliveSendInterval { get; } = "KeepAliveSendInterval";
					}
				}

				public class RfClearBondingTableCommand__3_1
				{
					public String Name { get; } = "RfClearBondingTable";
				}

				public class RfClearBondingTableEepromSectionCommand__3_1
				{
					public String Name { get; } = "RfClearBondingTableEepromSection";
				}

				public class RfOperationModeCommand__3_1
				{
					public String Name { get; } = "RfOperationMode";
					public RfOperationModeCommandInputs__3_1 CommandInputs { get; } = new RfOperationModeCommandInputs__3_1();

					public class RfOperationModeCommandInputs__3_1
					{
						public String RfOpMode { get; } = "RfOpMode";
					}
				}

				public class RfRebootCommand__3_1
				{
					public String Name { get; } = "RfReboot";
				}
			}
		}

		/// <summary>
		/// Holds the 3.0 groups, which equal 3.1 apart from the two MiWls filter keys missing from
		/// product inputs.
		/// </summary>
		public class WirelessService__3_0
		{
			public WirelessServiceClientInputs__3_0 ClientInputs { get; } = new WirelessServiceClientInputs__3_0();
			public WirelessServiceProductInputs__3_0 ProductInputs { get; } = new WirelessServiceProductInputs__3_0();
			public WirelessServiceClientOutputs__3_0 ClientOutputs { get; } = new WirelessServiceClientOutputs__3_0();
			public WirelessServiceClientStatusOutputs__3_0 ClientStatusOutputs { get; } = new WirelessServiceClientStatusOutputs__3_0();
			public WirelessServiceCommands__3_0 Commands { get; } = new WirelessServiceCommands__3_0();

			public class WirelessServiceClientInputs__3_0
			{
				public String e2eLightModeEnable { get; } = "e2eLightModeEnable";
				public String IsWlsTrimmed { get; } = "IsWlsTrimmed";
				public String RfDeviceNameString { get; } = "RfDeviceNameString";
				public String RfHiIdOverride { get; } = "RfHiIdOverride";
				public String RfManufacturerString { get; } = "RfManufacturerString";
				public String RfModelNumberString { get; } = "RfModelNumberString";
				public String RfPartnerId { get; } = "RfPartnerId";
				public String TinnitusVcBinauralSynchronization { get; } = "TinnitusVcBinauralSynchronization";
				public String VcBinauralSynchronization { get; } = "VcBinauralSynchronization";
				public String WirelessEnable { get; } = "WirelessEnable";
				public String WlsBinauralSyncEnable { get; } = "WlsBinauralSyncEnable";
				public String WlsMasterSlaveConfigOverride { get; } = "WlsMasterSlaveConfigOverride";
				public String WlsTestMode { get; } = "WlsTestMode";
			}

			/// <summary>
			/// Seven product input keys, the smallest product set among the versions.
			/// </summary>
			public class WirelessServiceProductInputs__3_0
			{
				/// <summary>
				/// Same single bit error rate key as 3.1.
				/// </summary>
				public String AcceptableBer { get; } = "AcceptableBer";
				public String FelixWirelessFrTrimOffset { get; } = "FelixWirelessFrTrimOffset";
				public String ResonanceCircuitQuality { get; } = "ResonanceCircuitQuality";
				public String RfAvailable { get; } = "RfAvailable";
				public String SyncPulseTreshold { get; } = "SyncPulseTreshold";
				public String WirelessProgrammingMiEnable { get; } = "WirelessProgrammingMiEnable";
				public String WlsBinauralSyncAvailable { get; } = "WlsBinauralSyncAvailable";
			}

			public class WirelessServiceClientOutputs__3_0
			{
				public String e2eLightModeIsActive { get; } = "e2eLightModeIsActive";
				public String IsRfAvailable { get; } = "IsRfAvailable";
			}

			public class WirelessServiceClientStatusOutputs__3_0
			{
				public String RfBootState { get; } = "RfBootState";
				public String RfMacAddressHigh { get; } = "RfMacAddressHigh";
				public String RfMacAddressLow { get; } = "RfMacAddressLow";
				public String RfOperatingMode { get; } = "RfOperatingMode";
				public String RfProductionTestOutput { get; } = "RfProductionTestOutput";
				public String RfProductionTestStatus { get; } = "RfProductionTestStatus";
				public String WirelessMiSyncState { get; } = "WirelessMiSyncState";
				public String WirelessMiTrimSuccess { get; } = "WirelessMiTrimSuccess";
			}

			/// <summary>
			/// The commands repeat 4.0 exactly, under 3.0 type names.
			/// </summary>
			public class WirelessServiceCommands__3_0
			{
				public ConfigureRfKeepAliveCommand__3_0 ConfigureRfKeepAlive { get; } = new ConfigureRfKeepAliveCommand__3_0();
				public RfClearBondingTableCommand__3_0 RfClearBondingTable { get; } = new RfClearBondingTableCommand__3_0();
				public RfClearBondingTableEepromSectionCommand__3_0 RfClearBondingTableEepromSection { get; } = new RfClearBondingTableEepromSectionCommand__3_0();
				public RfOperationModeCommand__3_0 RfOperationMode { get; } = new RfOperationModeCommand__3_0();
				public RfRebootCommand__3_0 RfReboot { get; } = new RfRebootCommand__3_0();

				public class ConfigureRfKeepAliveCommand__3_0
				{
					public String Name { get; } = "ConfigureRfKeepAlive";
					public ConfigureRfKeepAliveCommandInputs__3_0 CommandInputs { get; } = new ConfigureRfKeepAliveCommandInputs__3_0();

					public class ConfigureRfKeepAliveCommandInputs__3_0
					{
						public String KeepAliveSendInterval { get; } = "KeepAliveSendInterval";
					}
				}

				public class RfClearBondingTableCommand__3_0
				{
					public String Name { get; } = "RfClearBondingTable";
				}

				public class RfClearBondingTableEepromSectionCommand__3_0
				{
					public String Name { get; } = "RfClearBondingTableEepromSection";
				}

				public class RfOperationModeCommand__3_0
				{
					public String Name { get; } = "RfOperationMode";
					public RfOperationModeCommandInputs__3_0 CommandInputs { get; } = new RfOperationModeCommandInputs__3_0();

					public class RfOperationModeCommandInputs__3_0
					{
						public String RfOpMode { get; } = "RfOpMode";
					}
				}

				public class RfRebootCommand__3_0
				{
					public String Name { get; } = "RfReboot";
				}
			}
		}

		/// <summary>
		/// Holds the 2.7 groups; its client inputs still equal those of the later versions.
		/// </summary>
		public class WirelessService__2_7
		{
			public WirelessServiceClientInputs__2_7 ClientInputs { get; } = new WirelessServiceClientInputs__2_7();
			public WirelessServiceProductInputs__2_7 ProductInputs { get; } = new WirelessServiceProductInputs__2_7();
			public WirelessServiceClientOutputs__2_7 ClientOutputs { get; } = new WirelessServiceClientOutputs__2_7();
			public WirelessServiceClientStatusOutputs__2_7 ClientStatusOutputs { get; } = new WirelessServiceClientStatusOutputs__2_7();
			public WirelessServiceCommands__2_7 Commands { get; } = new WirelessServiceCommands__2_7();

			public class WirelessServiceClientInputs__2_7
			{
				public String e2eLightModeEnable { get; } = "e2eLightModeEnable";
				public String IsWlsTrimmed { get; } = "IsWlsTrimmed";
				public String RfDeviceNameString { get; } = "RfDeviceNameString";
				public String RfHiIdOverride { get; } = "RfHiIdOverride";
				public String RfManufacturerString { get; } = "RfManufacturerString";
				public String RfModelNumberString { get; } = "RfModelNumberString";
				public String RfPartnerId { get; } = "RfPartnerId";
				public String TinnitusVcBinauralSynchronization { get; } = "TinnitusVcBinauralSynchronization";
				public String VcBinauralSynchronization { get; } = "VcBinauralSynchronization";
				public String WirelessEnable { get; } = "WirelessEnable";
				public String WlsBinauralSyncEnable { get; } = "WlsBinauralSyncEnable";
				public String WlsMasterSlaveConfigOverride { get; } = "WlsMasterSlaveConfigOverride";
				public String WlsTestMode { get; } = "WlsTestMode";
			}

			/// <summary>
			/// Nine keys: the 3.0 set plus two keys that no version from 3.0 onward defines.
			/// </summary>
			public class WirelessServiceProductInputs__2_7
			{
				public String AcceptableBer { get; } = "AcceptableBer";
				public String FelixWirelessFrTrimOffset { get; } = "FelixWirelessFrTrimOffset";
				public String ResonanceCircuitQuality { get; } = "ResonanceCircuitQuality";
				public String RfAvailable { get; } = "RfAvailable";
				public String SyncPulseTreshold { get; } = "SyncPulseTreshold";
				/// <summary>
				/// This key appears only in the 2.7 and 2.6 product inputs.
				/// </summary>
				public String TcoilMuteE2eLightEnable { get; } = "TcoilMuteE2eLightEnable";
				public String WirelessProgrammingMiEnable { get; } = "WirelessProgrammingMiEnable";
				/// <summary>
				/// Likewise defined only for 2.7 and 2.6.
				/// </summary>
				public String WlsAudioTransmissionScheme { get; } = "WlsAudioTransmissionScheme";
				public String WlsBinauralSyncAvailable { get; } = "WlsBinauralSyncAvailable";
			}

			public class WirelessServiceClientOutputs__2_7
			{
				public String e2eLightModeIsActive { get; } = "e2eLightModeIsActive";
				public String IsRfAvailable { get; } = "IsRfAvailable";
			}

			public class WirelessServiceClientStatusOutputs__2_7
			{
				public String RfBootState { get; } = "RfBootState";
				public String RfMacAddressHigh { get; } = "RfMacAddressHigh";
				public String RfMacAddressLow { get; } = "RfMacAddressLow";
				public String RfOperatingMode { get; } = "RfOperatingMode";
				public String RfProductionTestOutput { get; } = "RfProductionTestOutput";
				public String RfProductionTestStatus { get; } = "RfProductionTestStatus";
				public String WirelessMiSyncState { get; } = "WirelessMiSyncState";
				public String WirelessMiTrimSuccess { get; } = "WirelessMiTrimSuccess";
			}

			/// <summary>
			/// The commands match every other version, under 2.7 type names.
			/// </summary>
			public class WirelessServiceCommands__2_7
			{
				public ConfigureRfKeepAliveCommand__2_7 ConfigureRfKeepAlive { get; } = new ConfigureRfKeepAliveCommand__2_7();
				public RfClearBondingTableCommand__2_7 RfClearBondingTable { get; } = new RfClearBondingTableCommand__2_7();
				public RfClearBondingTableEepromSectionCommand__2_7 RfClearBondingTableEepromSection { get; } = new RfClearBondingTableEepromSectionCommand__2_7();
				public RfOperationModeCommand__2_7 RfOperationMode { get; } = new RfOperationModeCommand__2_7();
				public RfRebootCommand__2_7 RfReboot { get; } = new RfRebootCommand__2_7();

				public class ConfigureRfKeepAliveCommand__2_7
				{
					public String Name { get; } = "ConfigureRfKeepAlive";
					public ConfigureRfKeepAliveCommandInputs__2_7 CommandInputs { get; } = new ConfigureRfKeepAliveCommandInputs__2_7();

					public class ConfigureRfKeepAliveCommandInputs__2_7
					{
						public String KeepAliveSendInterval { get; } = "KeepAliveSendInterval";
					}
				}

				public class RfClearBondingTableCommand__2_7
				{
					public String Name { get; } = "RfClearBondingTable";
				}

				public class RfClearBondingTableEepromSectionCommand__2_7
				{
					public String Name { get; } = "RfClearBondingTableEepromSection";
				}

				public class RfOperationModeCommand__2_7
				{
					public String Name { get; } = "RfOperationMode";
					public RfOperationModeCommandInputs__2_7 CommandInputs { get; } = new RfOperationModeCommandInputs__2_7();

					public class RfOperationModeCommandInputs__2_7
					{
						public String RfOpMode { get; } = "RfOpMode";
					}
				}

				public class RfRebootCommand__2_7
				{
					public String Name { get; } = "RfReboot";
				}
			}
		}

		/// <summary>
		/// Holds the 2.6 groups, the oldest version in this catalog.
		/// </summary>
		public class WirelessService__2_6
		{
			public WirelessServiceClientInputs__2_6 ClientInputs { get; } = new WirelessServiceClientInputs__2_6();
			public WirelessServiceProductInputs__2_6 ProductInputs { get; } = new WirelessServiceProductInputs__2_6();
			public WirelessServiceClientOutputs__2_6 ClientOutputs { get; } = new WirelessServiceClientOutputs__2_6();
			public WirelessServiceClientStatusOutputs__2_6 ClientStatusOutputs { get; } = new WirelessServiceClientStatusOutputs__2_6();
			public WirelessServiceCommands__2_6 Commands { get; } = new WirelessServiceCommands__2_6();

			/// <summary>
			/// Twelve keys: the later set without WlsMasterSlaveConfigOverride, so code that reads
			/// that key must not go through this version.
			/// </summary>
			public class WirelessServiceClientInputs__2_6
			{
				public String e2eLightModeEnable { get; } = "e2eLightModeEnable";
				public String IsWlsTrimmed { get; } = "IsWlsTrimmed";
				public String RfDeviceNameString { get; } = "RfDeviceNameString";
				public String RfHiIdOverride { get; } = "RfHiIdOverride";
				public String RfManufacturerString { get; } = "RfManufacturerString";
				public String RfModelNumberString { get; } = "RfModelNumberString";
				public String RfPartnerId { get; } = "RfPartnerId";
				public String TinnitusVcBinauralSynchronization { get; } = "TinnitusVcBinauralSynchronization";
				public String VcBinauralSynchronization { get; } = "VcBinauralSynchronization";
				public String WirelessEnable { get; } = "WirelessEnable";
				public String WlsBinauralSyncEnable { get; } = "WlsBinauralSyncEnable";
				public String WlsTestMode { get; } = "WlsTestMode";
			}

			/// <summary>
			/// Identical key list to the 2.7 product inputs.
			/// </summary>
			public class WirelessServiceProductInputs__2_6
			{
				public String AcceptableBer { get; } = "AcceptableBer";
				public String FelixWirelessFrTrimOffset { get; } = "FelixWirelessFrTrimOffset";
				public String ResonanceCircuitQuality { get; } = "ResonanceCircuitQuality";
				public String RfAvailable { get; } = "RfAvailable";
				public String SyncPulseTreshold { get; } = "SyncPulseTreshold";
				public String TcoilMuteE2eLightEnable { get; } = "TcoilMuteE2eLightEnable";
				public String WirelessProgrammingMiEnable { get; } = "WirelessProgrammingMiEnable";
				public String WlsAudioTransmissionScheme { get; } = "WlsAudioTransmissionScheme";
				public String WlsBinauralSyncAvailable { get; } = "WlsBinauralSyncAvailable";
			}

			/// <summary>
			/// Same two client output keys as every other version.
			/// </summary>
			public class WirelessServiceClientOutputs__2_6
			{
				public String e2eLightModeIsActive { get; } = "e2eLightModeIsActive";
				public String IsRfAvailable { get; } = "IsRfAvailable";
			}

			/// <summary>
			/// Same eight status keys as every other version.
			/// </summary>
			public class WirelessServiceClientStatusOutputs__2_6
			{
				public String RfBootState { get; } = "RfBootState";
				public String RfMacAddressHigh { get; } = "RfMacAddressHigh";
				public String RfMacAddressLow { get; } = "RfMacAddressLow";
				public String RfOperatingMode { get; } = "RfOperatingMode";
				public String RfProductionTestOutput { get; } = "RfProductionTestOutput";
				public String RfProductionTestStatus { get; } = "RfProductionTestStatus";
				public String WirelessMiSyncState { get; } = "WirelessMiSyncState";
				public String WirelessMiTrimSuccess { get; } = "WirelessMiTrimSuccess";
			}

			/// <summary>
			/// The commands match all other versions, under 2.6 type names.
			/// </summary>
			public class WirelessServiceCommands__2_6
			{
				public ConfigureRfKeepAliveCommand__2_6 ConfigureRfKeepAlive { get; } = new ConfigureRfKeepAliveCommand__2_6();
				public RfClearBondingTableCommand__2_6 RfClearBondingTable { get; } = new RfClearBondingTableCommand__2_6();
				public RfClearBondingTableEepromSectionCommand__2_6 RfClearBondingTableEepromSection { get; } = new RfClearBondingTableEepromSectionCommand__2_6();
				public RfOperationModeCommand__2_6 RfOperationMode { get; } = new RfOperationModeCommand__2_6();
				public RfRebootCommand__2_6 RfReboot { get; } = new RfRebootCommand__2_6();

				public class ConfigureRfKeepAliveCommand__2_6
				{
					public String Name { get; } = "ConfigureRfKeepAlive";
					public ConfigureRfKeepAliveCommandInputs__2_6 CommandInputs { get; } = new ConfigureRfKeepAliveCommandInputs__2_6();

					public class ConfigureRfKeepAliveCommandInputs__2_6
					{
						public String KeepAliveSendInterval { get; } = "KeepAliveSendInterval";
					}
				}

				public class RfClearBondingTableCommand__2_6
				{
					public String Name { get; } = "RfClearBondingTable";
				}

				public class RfClearBondingTableEepromSectionCommand__2_6
				{
					public String Name { get; } = "RfClearBondingTableEepromSection";
				}

				/// <summary>
				/// As in the other versions, its single input key is RfOpMode.
				/// </summary>
				public class RfOperationModeCommand__2_6
				{
					public String Name { get; } = "RfOperationMode";
					public RfOperationModeCommandInputs__2_6 CommandInputs { get; } = new RfOperationModeCommandInputs__2_6();

					public class RfOperationModeCommandInputs__2_6
					{
						public String RfOpMode { get; } = "RfOpMode";
					}
				}

				/// <summary>
				/// Closes the command set for 2.6 with the input-free reboot command.
				/// </summary>
				public class RfRebootCommand__2_6
				{
					public String Name { get; } = "RfReboot";
				}
			}
		}
	}
}
