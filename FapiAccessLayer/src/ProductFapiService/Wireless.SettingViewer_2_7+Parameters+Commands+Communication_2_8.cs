using System;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Collections.Generic;



namespace FapiAccessLayer.ProductFapiService
{
public partial class Wireless:FapiAccessLayer.ProductFapiConfiguration.Wireless
{
	public partial class SettingViewer_2_7: FapiSettingViewer
	{
		/// <summary>
		/// The viewer's step-typed accessors use the 2_7 step types. The Communication_2_8 setters
		/// take the 2_8 step types, which are separate types and are not interchangeable.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<Wireless.WirelessMiTrimSuccessStep_2_7> WirelessMiTrimSuccess {
			get;
		}
		public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable {
			get;
		}
		public virtual ReadOnlyStepParameterAccessor<Wireless.WlsAudioTransmissionSchemeStep_2_7> WlsAudioTransmissionScheme {
			get;
		}
		public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable {
			get;
		}
		public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable {
			get;
		}
		public virtual ReadOnlyStepParameterAccessor<Wireless.WlsMasterSlaveConfigOverrideStep_2_7> WlsMasterSlaveConfigOverride {
			get;
		}
		public virtual ReadOnlyStepParameterAccessor<Wireless.WlsTestModeStep_2_7> WlsTestMode {
			get;
		}
		/// <summary>
		/// Commands are exposed here as number-command accessors, next to the step-typed settings
		/// above.
		/// </summary>
		public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive {
			get;
		}
		public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable {
			get;
		}
		public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection {
			get;
		}
		public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode {
			get;
		}
		public virtual ReadOnlyNumberCommandParameterAccessor RfReboot {
			get;
		}
	}
	#region Service Parameters
	/// <summary>
	/// All of service 38 version 2.8 is marked Obsolete, so any use of these classes raises a
	/// compiler warning.
	/// </summary>
	[Obsolete ("This is not the most recent FAPI service version, please update your feature implementation!")]
	public static class Parameters_2_8
	{
		public static readonly FapiParameter AcceptableBer;
		public static readonly FapiParameter E2eLightModeEnable;
		public static readonly FapiParameter E2eLightModeIsActive;
		public static readonly FapiParameter FelixWirelessFrTrimOffset;
		public static readonly FapiParameter IsRfAvailable;
		public static readonly FapiParameter IsWlsTrimmed;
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
		public static readonly FapiParameter TcoilMuteE2eLightEnable;
		public static readonly FapiParameter TinnitusVcBinauralSynchronization;
		public static readonly FapiParameter VcBinauralSynchronization;
		public static readonly FapiParameter WirelessEnable;
		public static readonly FapiParameter WirelessMiSyncState;
		public static readonly FapiParameter WirelessMiTrimSuccess;
		public static readonly FapiParameter WirelessProgrammingMiEnable;
		public static readonly FapiParameter WlsAudioTransmissionScheme;
		public static readonly FapiParameter WlsBinauralSyncAvailable;
		public static readonly FapiParameter WlsBinauralSyncEnable;
		public static readonly FapiParameter WlsMasterSlaveConfigOverride;
		public static readonly FapiParameter WlsTestMode;
		/// <summary>
		/// Each parameter pairs a numeric ID (service 38, index, type) with a named ID. The index
		/// alone is not unique: 0, 1, 2, 3, 4, 5, 6, 7, 8 and 9 each appear under more than one
		/// parameter type. Any lookup by number must therefore compare the index and the type
		/// together, or it will mix up unrelated parameters.
		/// </summary>
		static Parameters_2_8()
		{
			// AcceptableBer is ProductInput index 14. Its Communication_2_8 accessors must use the
			// same 14 and type, or they address another parameter.
			AcceptableBer = new FapiParameter (
				new NumericFapiParameterID (38, 14, FapiParameterType.ProductInput),
				new NamedFapiParameterID ("Wireless", "AcceptableBer"));
			// The named ID spells this "e2eLightModeEnable" with a lowercase first letter, unlike
			// the field name, and E2eLightModeIsActive below does the same. A lookup by name must
			// use the spelling in the string, not the field name.
			E2eLightModeEnable = new FapiParameter (
				new NumericFapiParameterID (38, 19, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "e2eLightModeEnable"));
			E2eLightModeIsActive = new FapiParameter (
				new NumericFapiParameterID (38, 9, FapiParameterType.ClientOutput),
				new NamedFapiParameterID ("Wireless", "e2eLightModeIsActive"));
			FelixWirelessFrTrimOffset = new FapiParameter (
				new NumericFapiParameterID (38, 16, FapiParameterType.ProductInput),
				new NamedFapiParameterID ("Wireless", "FelixWirelessFrTrimOffset"));
			IsRfAvailable = new FapiParameter (
				new NumericFapiParameterID (38, 1, FapiParameterType.ClientOutput),
				new NamedFapiParameterID ("Wireless", "IsRfAvailable"));
			IsWlsTrimmed = new FapiParameter (
				new NumericFapiParameterID (38, 15, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "IsWlsTrimmed"));
			ResonanceCircuitQuality = new FapiParameter (
				new NumericFapiParameterID (38, 12, FapiParameterType.ProductInput),
				new NamedFapiParameterID ("Wireless", "ResonanceCircuitQuality"));
			RfAvailable = new FapiParameter (
				new NumericFapiParameterID (38, 2, FapiParameterType.ProductInput),
				new NamedFapiParameterID ("Wireless", "RfAvailable"));
			RfBootState = new FapiParameter (
				new NumericFapiParameterID (38, 5, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID ("Wireless", "RfBootState"));
			// Index 9 is also used by E2eLightModeIsActive above. That one is ClientOutput and
			// this one is ClientInput, so the two stay apart only while the type is part of the
			// key.
			RfDeviceNameString = new FapiParameter (
				new NumericFapiParameterID (38, 9, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "RfDeviceNameString"));
			RfHiIdOverride = new FapiParameter (
				new NumericFapiParameterID (38, 8, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "RfHiIdOverride"));
			// MacAddressHigh and MacAddressLow are read with 24 bits each, 48 bits together, the
			// length of a 48-bit MAC address. Index 2 is shared with the ProductInput RfAvailable,
			// and index 3 is shared with WlsBinauralSyncAvailable.
			RfMacAddressHigh = new FapiParameter (
				new NumericFapiParameterID (38, 2, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID ("Wireless", "RfMacAddressHigh"));
			RfMacAddressLow = new FapiParameter (
				new NumericFapiParameterID (38, 3, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID ("Wireless", "RfMacAddressLow"));
			RfManufacturerString = new FapiParameter (
				new NumericFapiParameterID (38, 10, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "RfManufacturerString"));
			RfModelNumberString = new FapiParameter (
				new NumericFapiParameterID (38, 18, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "RfModelNumberString"));
			RfOperatingMode = new FapiParameter (
				new NumericFapiParameterID (38, 4, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID ("Wireless", "RfOperatingMode"));
			RfPartnerId = new FapiParameter (
				new NumericFapiParameterID (38, 7, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "RfPartnerId"));
			RfProductionTestOutput = new FapiParameter (
				new NumericFapiParameterID (38, 6, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID ("Wireless", "RfProductionTestOutput"));
			RfProductionTestStatus = new FapiParameter (
				new NumericFapiParameterID (38, 7, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID ("Wireless", "RfProductionTestStatus"));
			SyncPulseTreshold = new FapiParameter (
				new NumericFapiParameterID (38, 13, FapiParameterType.ProductInput),
				new NamedFapiParameterID ("Wireless", "SyncPulseTreshold"));
			TcoilMuteE2eLightEnable = new FapiParameter (
				new NumericFapiParameterID (38, 20, FapiParameterType.ProductInput),
				new NamedFapiParameterID ("Wireless", "TcoilMuteE2eLightEnable"));
			TinnitusVcBinauralSynchronization = new FapiParameter (
				new NumericFapiParameterID (38, 5, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "TinnitusVcBinauralSynchronization"));
			VcBinauralSynchronization = new FapiParameter (
				new NumericFapiParameterID (38, 4, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "VcBinauralSynchronization"));
			// WirelessEnable and WirelessMiSyncState share index 0. Only the ClientInput or
			// ClientOutputStatus type tells them apart.
			WirelessEnable = new FapiParameter (
				new NumericFapiParameterID (38, 0, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "WirelessEnable"));
			WirelessMiSyncState = new FapiParameter (
				new NumericFapiParameterID (38, 0, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID ("Wireless", "WirelessMiSyncState"));
			WirelessMiTrimSuccess = new FapiParameter (
				new NumericFapiParameterID (38, 8, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID ("Wireless", "WirelessMiTrimSuccess"));
			WirelessProgrammingMiEnable = new FapiParameter (
				new NumericFapiParameterID (38, 1, FapiParameterType.ProductInput),
				new NamedFapiParameterID ("Wireless", "WirelessProgrammingMiEnable"));
			WlsAudioTransmissionScheme = new FapiParameter (
				new NumericFapiParameterID (38, 11, FapiParameterType.ProductInput),
				new NamedFapiParameterID ("Wireless", "WlsAudioTransmissionScheme"));
			WlsBinauralSyncAvailable = new FapiParameter (
				new NumericFapiParameterID (38, 3, FapiParameterType.ProductInput),
				new NamedFapiParameterID ("Wireless", "WlsBinauralSyncAvailable"));
			WlsBinauralSyncEnable = new FapiParameter (
				new NumericFapiParameterID (38, 17, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "WlsBinauralSyncEnable"));
			WlsMasterSlaveConfigOverride = new FapiParameter (
				new NumericFapiParameterID (38, 21, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "WlsMasterSlaveConfigOverride"));
			WlsTestMode = new FapiParameter (
				new NumericFapiParameterID (38, 6, FapiParameterType.ClientInput),
				new NamedFapiParameterID ("Wireless", "WlsTestMode"));
		}
	}
	#endregion Service Parameters
	#region Service Commands
	[Obsolete ("This is not the most recent FAPI service version, please update your feature implementation!")]
	public static class Commands_2_8
	{
		/// <summary>
		///         Configures the keep-alive send interval.
		/// 
		///         Number: 38.0
		/// 
		///         Specified by position in list of parameters:
		///         <ul>
		///             <li>keepAliveSendInterval: Corresponds to FittingSoftware::FAP2::CommandInput_KeepAliveSendIntervalStep_2_8</li>
		///         </ul>
		/// 
		///         <h4>Specification from associated FittingSoftware::FAP2::HI_2_8::HI1_RFS_v2.8.7::Core::Wireless.xml</h4>
		///         <p>@brief Sets the keep-alive send interval.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**CLIENT</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.7.016</p>
		/// </summary>
		public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand (Wireless.CommandInput_KeepAliveSendIntervalStep_2_8 keepAliveSendInterval)
		{
			// The command carries one argument: the step's ID cast to UInt32, passed together with
			// 4. RfOperationModeCommand passes 3 instead, so the two arguments are built
			// differently and must not be swapped.
			return new Tuple<NumericFapiCommandID, FapiCommandParameters>
			(
				new NumericFapiCommandID
				(
					38,
					0
				),
				new FapiCommandParameters
				(
					new BinaryArgument
					(
						(UInt32)keepAliveSendInterval.ID,
						4
					)
				)
			);
		}
		/// <summary>
		///         Configures the operating mode.
		/// 
		///         Number: 38.1
		/// 
		///         Specified by position in list of parameters:
		///         <ul>
		///             <li>rfOpMode: Corresponds to FittingSoftware::FAP2::CommandInput_RfOpModeStep_2_8</li>
		///         </ul>
		/// 
		///         <h4>Specification from associated FittingSoftware::FAP2::HI_2_8::HI1_RFS_v2.8.7::Core::Wireless.xml</h4>
		///         <p>@brief Sets operating mode.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**CLIENT</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.7.017</p>
		/// </summary>
		public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand (Wireless.CommandInput_RfOpModeStep_2_8 rfOpMode)
		{
			// The 3 passed with the step ID is the same width that GetRfOperatingMode uses when it
			// reads RfOperatingMode (38.4, ClientOutputStatus).
			return new Tuple<NumericFapiCommandID, FapiCommandParameters>
			(
				new NumericFapiCommandID
				(
					38,
					1
				),
				new FapiCommandParameters
				(
					new BinaryArgument
					(
						(UInt32)rfOpMode.ID,
						3
					)
				)
			);
		}
		/// <summary>
		///         Clears the Bluetooth bonding status.
		/// 
		///         Number: 38.2
		/// 
		///         <h4>Specification from associated FittingSoftware::FAP2::HI_2_8::HI1_RFS_v2.8.7::Core::Wireless.xml</h4>
		///         <p>@brief Clears bluetooth bonding status.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**CLIENT</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.7.018</p>
		/// </summary>
		public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand ()
		{
			// Command numbers 38.0 to 38.5 are a separate numbering from parameter indices.
			// Command 38.2 has nothing to do with parameter 38.2. Commands without inputs still
			// need an empty FapiCommandParameters, never null.
			return new Tuple<NumericFapiCommandID, FapiCommandParameters>
			(
				new NumericFapiCommandID
				(
					38,
					2
				),
				new FapiCommandParameters()
			);
		}
		/// <summary>
		///         Performs of a manual reboot of the RF service.
		/// 
		///         Number: 38.3
		/// 
		///         <h4>Specification from associated FittingSoftware::FAP2::HI_2_8::HI1_RFS_v2.8.7::Core::Wireless.xml</h4>
		///         <p>@brief Perform a manual reboot of RF service.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**CLIENT</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.7.019</p>
		/// </summary>
		public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand ()
		{
			return new Tuple<NumericFapiCommandID, FapiCommandParameters>
			(
				new NumericFapiCommandID
				(
					38,
					3
				),
				new FapiCommandParameters()
			);
		}
		/// <summary>
		///         Clears EEPROM bonding table section and initiate health check.
		/// 
		///         Number: 38.4
		/// 
		///         <h4>Specification from associated FittingSoftware::FAP2::HI_2_8::HI1_RFS_v2.8.7::Core::Wireless.xml</h4>
		///         <p>@brief Clear EEPROM bonding table section and initiate health check.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**CLIENT</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.7.020</p>
		/// </summary>
		public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand ()
		{
			return new Tuple<NumericFapiCommandID, FapiCommandParameters>
			(
				new NumericFapiCommandID
				(
					38,
					4
				),
				new FapiCommandParameters()
			);
		}
		/// <summary>
		///         Turns off the RF.
		/// 
		///         Number: 38.5
		/// 
		///         <h4>Specification from associated FittingSoftware::FAP2::HI_2_8::HI1_RFS_v2.8.7::Core::Wireless.xml</h4>
		///         <p>@brief Turn off the RF.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**CLIENT</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.8.004</p>
		/// </summary>
		public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOffCommand ()
		{
			return new Tuple<NumericFapiCommandID, FapiCommandParameters>
			(
				new NumericFapiCommandID
				(
					38,
					5
				),
				new FapiCommandParameters()
			);
		}
	}
	#endregion Service Commands
	[Obsolete ("This is not the most recent FAPI service version, please update your feature implementation!")]
	[ImplementsService (Name = "Wireless", ID = 38, Version = "2.8", IsReleased = false)]
	public partial class Communication_2_8: FapiCommunication
	{
		/// <summary>
		/// Every accessor below issues its request through the builder passed to the base class.
		/// Each one returns this so that calls can be chained.
		/// </summary>
		public Communication_2_8 (IFapiRequestBuilder fapiRequestBuilder): base (fapiRequestBuilder)
		{
		}
		/// <summary>
		///         Getter for Wireless ProductInput AcceptableBer.
		/// 
		///         Number: 38.14
		/// 
		///         <p>@details Threshold for acceptable BER during sync monitoring process and after sync is achieved.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**EEPROM SERVICES</p>
		///         *************************************************************************
		///         <p>@details **CMR2 NAME**RF_ACCEPTABLE_BER</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.8.007</p>
		///         *************************************************************************
		///         <p>@details **EXAMPLE** 1.0F</p>
		/// </summary>
		public virtual Wireless.Communication_2_8 GetAcceptableBer ()
		{
			// The 24 here must stay equal to the width used by SetAcceptableBer and
			// SetRawAcceptableBer. Otherwise a value read back will not line up with the one
			// written.
			RequestBuilder.ReadScalar (38,14,24,FapiParameterType.ProductInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ProductInput AcceptableBer.
		/// 
		///         Number: 38.14
		/// 
		///         <p>@details Threshold for acceptable BER during sync monitoring process and after sync is achieved.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**EEPROM SERVICES</p>
		///         *************************************************************************
		///         <p>@details **CMR2 NAME**RF_ACCEPTABLE_BER</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.8.007</p>
		///         *************************************************************************
		///         <p>@details **EXAMPLE** 1.0F</p>
		/// </summary>
		/// <param name="acceptableBer">Argument of type ufix  with range [0.0 .. 1.0]<param>
		public virtual Wireless.Communication_2_8 SetAcceptableBer (Double acceptableBer)
		{
			// The format string sets how the double is converted, and its first number matches the
			// 24 bits passed before it. Read as 24 bits with 23 fraction bits, one raw step is
			// 2^-23. So 1.0 becomes raw 0x800000 (8388608) and 0.5 becomes 0x400000. The
			// documented range is [0.0 .. 1.0].
			RequestBuilder.WriteScalar (38,14,24,FapiParameterType.ProductInput, new /* ufix<24,23> */ NumberParameter("ufix<24,23>"), acceptableBer);
			return this;
		}
		/// <summary>
		///         Setter of the raw bit-string for Wireless ProductInput AcceptableBer needed for ERT procedures.
		/// 
		///         Number: 38.14
		/// 
		///         <h4>Specification from associated FittingSoftware::FAP2::HI_2_8::HI1_RFS_v2.8.7::Core::Wireless.xml</h4>
		///         <p>@brief Threshold for acceptable BER during sync monitoring process and after sync is achieved.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**EEPROM SERVICES</p>
		///         *************************************************************************
		///         <p>@details **CMR2 NAME**RF_ACCEPTABLE_BER</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.8.007</p>
		///         *************************************************************************
		///         <p>@details **EXAMPLE** 1.0F</p>
		/// </summary>
		/// <param name="acceptableBer">Argument of type ufix  with range [0.0 .. 1.0]<param>
		public virtual Wireless.Communication_2_8 SetRawAcceptableBer (UInt32 acceptableBer)
		{
			// The raw setter skips the ufix<24,23> conversion and writes the bit-string as given.
			// The caller must pass the encoded value: 0x800000 for 1.0, not 1, which would be read
			// back as 2^-23.
			RequestBuilder.WriteRawScalar (38,14,24,FapiParameterType.ProductInput, acceptableBer);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput E2eLightModeEnable.
		/// 
		///         Number: 38.19
		/// 
		///         <p>@details Enables/Disables the received light reporting.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**CLIENT</p>
		///         *************************************************************************
		///         <p>@details **CMR2 NAME**E2E_LIGHT_MODE_ENABLE</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.8.011</p>
		///         *************************************************************************
		///         <p>@details **EXAMPLE** FapiAccessLayer.ProductFapiConfiguration.Wireless.OnOffLowercaseStep.off</p>
		/// </summary>
		/// <param name="program">Index of OutputVectors; should be set to '1'</param>
		public virtual Wireless.Communication_2_8 Gete2eLightModeEnable (Int32 program)
		{
			// Only the e2e light-mode accessors take a program index, and the documentation says
			// it should be 1. On reads the index comes after the type.
			RequestBuilder.ReadScalar (38,19,1,FapiParameterType.ClientInput, program);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput E2eLightModeEnable.
		/// 
		///         Number: 38.19
		/// 
		///         <p>@details Enables/Disables the received light reporting.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**CLIENT</p>
		///         *************************************************************************
		///         <p>@details **CMR2 NAME**E2E_LIGHT_MODE_ENABLE</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.8.011</p>
		///         *************************************************************************
		///         <p>@details **EXAMPLE** FapiAccessLayer.ProductFapiConfiguration.Wireless.OnOffLowercaseStep.off</p>
		/// </summary>
		/// <param name="e2eLightModeEnable">Corresponds to FittingSoftware.FAP2.CommonTypes.OnOffLowercaseStep </param>
		/// <param name="program">Index of OutputVectors; should be set to '1'</param>
		public virtual Wireless.Communication_2_8 Sete2eLightModeEnable (OnOffLowercaseStep e2eLightModeEnable, Int32 program)
		{
			// On writes the program index goes before the value. Passing the step first would not
			// match this call's argument order.
			RequestBuilder.WriteScalar (38,19,1,FapiParameterType.ClientInput, program, e2eLightModeEnable);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientOutput e2eLightModeIsActive.
		/// 
		///         Number: 38.9
		/// 
		///         <p>@details True when the received light reporting is active.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**CLIENT</p>
		///         *************************************************************************
		///         <p>@details **CMR2 NAME**E2E_LIGHT_MODE_IS_ACTIVE</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.8.017</p>
		///         *************************************************************************
		///         <p>@details **EXAMPLE** false</p>
		/// </summary>
		/// <param name="program">Index of OutputVectors; should be set to '1'</param>
		public virtual Wireless.Communication_2_8 Gete2eLightModeIsActive (Int32 program)
		{
			// This is index 9 as a ClientOutput. The ClientInput RfDeviceNameString also uses
			// index 9, so the type argument is what keeps these two apart.
			RequestBuilder.ReadScalar (38,9,1,FapiParameterType.ClientOutput, program);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ProductInput FelixWirelessFrTrimOffset.
		/// 
		///         Number: 38.16
		/// 
		///         <p>@details Felix wireless offset from the resonance center frequency; e.g. an offset of 2 with RF_RESONANCE_QUALITY_HI and nominal center frequency of 11 MHz will result in a center frequency of 11.21 [-11*2^2*2^(-6)] during RF wireless mode - this is the HI only offset applied with RF_RESONANCE_QUALITY_HI only.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**EEPROM SERVICES</p>
		///         *************************************************************************
		///         <p>@details **CMR2 NAME**RF_FELIX_FR_TRIM_OFFSET</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.8.008</p>
		///         *************************************************************************
		///         <p>@details **EXAMPLE** 2</p>
		/// </summary>
		public virtual Wireless.Communication_2_8 GetFelixWirelessFrTrimOffset ()
		{
			RequestBuilder.ReadScalar (38,16,6,FapiParameterType.ProductInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ProductInput FelixWirelessFrTrimOffset.
		/// 
		///         Number: 38.16
		/// 
		///         <p>@details Felix wireless offset from the resonance center frequency; e.g. an offset of 2 with RF_RESONANCE_QUALITY_HI and nominal center frequency of 11 MHz will result in a center frequency of 11.21 [-11*2^2*2^(-6)] during RF wireless mode - this is the HI only offset applied with RF_RESONANCE_QUALITY_HI only.</p>
		///         *************************************************************************
		///         <p>@details **MEMORY AREA**EEPROM SERVICES</p>
		///         *************************************************************************
		///         <p>@details **CMR2 NAME**RF_FELIX_FR_TRIM_OFFSET</p>
		///         *************************************************************************
		///         <p>@details **SKU_SUPPORT**BTE_WIRELESS,BTE_SELECT,ITE_WIRELESS,ITE_</p>
		///         *************************************************************************
		///         <p>ORIGINAL FQA ID: RFS_V2.8.008</p>
		///         *************************************************************************
		///         <p>@details **EXAMPLE** 2</p>
		/// </summary>
		/// <param name="felixWirelessFrTrimOffset">Argument of type fix&lt;6,0&gt;</param>
		public virtual Wireless.Communication_2_8 SetFelixWirelessFrTrimOffset (Double felixWirelessFrTrimOffset)
		{
			// fix<6,0> has six bits and no fraction bits, so only whole offsets fit, such as the
			// documented example value 2. Unlike the ufix formats, this type is marked as signed
			// by its name.
			RequestBuilder.WriteScalar (38,16,6,FapiParameterType.ProductInput, new /* fix<6,0> */ NumberParameter("fix<6,0>"), felixWirelessFrTrimOffset);
			return this;
		}
		/// <summary>
		///         Setter of the raw bit-string for Wireless ProductInput FelixWirelessFrTrimOffset needed for ERT procedures.
		/// 
		///         Number: 38.16
		/// </summary>
		/// <param name="felixWirelessFrTrimOffset">Argument of type fix&lt;6,0&gt;</param>
		public virtual Wireless.Communication_2_8 SetRawFelixWirelessFrTrimOffset (UInt32 felixWirelessFrTrimOffset)
		{
			// The raw setter writes the 6-bit pattern unchanged. The caller must already hold the
			// encoded form, and for negative offsets that differs from the plain number.
			RequestBuilder.WriteRawScalar (38,16,6,FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientOutput IsRfAvailable.
		/// 
		///         Number: 38.1
		/// </summary>
		public virtual Wireless.Communication_2_8 GetIsRfAvailable ()
		{
			RequestBuilder.ReadScalar (38,1,1,FapiParameterType.ClientOutput);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput IsWlsTrimmed.
		/// 
		///         Number: 38.15
		/// </summary>
		public virtual Wireless.Communication_2_8 GetIsWlsTrimmed ()
		{
			RequestBuilder.ReadScalar (38,15,1,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput IsWlsTrimmed.
		/// 
		///         Number: 38.15
		/// </summary>
		public virtual Wireless.Communication_2_8 SetIsWlsTrimmed (YesNoStep isWlsTrimmed)
		{
			// Step-valued writes pass no NumberParameter, so the step type decides the encoding.
			// The width here is 1, so YesNoStep must encode to a single bit.
			RequestBuilder.WriteScalar (38,15,1,FapiParameterType.ClientInput, isWlsTrimmed);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ProductInput ResonanceCircuitQuality.
		/// 
		///         Number: 38.12
		/// </summary>
		public virtual Wireless.Communication_2_8 GetResonanceCircuitQuality ()
		{
			RequestBuilder.ReadScalar (38,12,2,FapiParameterType.ProductInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ProductInput ResonanceCircuitQuality.
		/// 
		///         Number: 38.12
		/// </summary>
		public virtual Wireless.Communication_2_8 SetResonanceCircuitQuality (Wireless.ResonanceCircuitQualityStep_2_8 resonanceCircuitQuality)
		{
			// This parameter is 2 bits wide, so ResonanceCircuitQualityStep_2_8 can have at most
			// four encodable values.
			RequestBuilder.WriteScalar (38,12,2,FapiParameterType.ProductInput, resonanceCircuitQuality);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ProductInput RfAvailable.
		/// 
		///         Number: 38.2
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfAvailable ()
		{
			RequestBuilder.ReadScalar (38,2,1,FapiParameterType.ProductInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ProductInput RfAvailable.
		/// 
		///         Number: 38.2
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRfAvailable (Wireless.RfAvailableStep_2_8 rfAvailable)
		{
			RequestBuilder.WriteScalar (38,2,1,FapiParameterType.ProductInput, rfAvailable);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientOutputStatus RfBootState.
		/// 
		///         Number: 38.5
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfBootState ()
		{
			// Status parameters such as this one have getters only, with no setter in this class.
			// The width is 3 bits, at most eight states.
			RequestBuilder.ReadScalar (38,5,3,FapiParameterType.ClientOutputStatus);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput RfDeviceNameString.
		/// 
		///         Number: 38.9
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfDeviceNameString ()
		{
			// Vector reads pass index 9, an element width of 16 and 22. The per-element accessors
			// pass the same 22 after the element index. Keep the width and the 22 in step across
			// every RfDeviceNameString overload.
			RequestBuilder.ReadVector (38,9,16,22,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Getter for one element of Wireless ClientInput RfDeviceNameString.
		/// 
		///         Number: 38.9
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfDeviceNameString (UInt32 vectorID)
		{
			// The argument order differs from ReadVector: the element index comes before the 22,
			// and the width stays before both. Swapping vectorID and 22 still compiles, because
			// both are unsigned integers.
			RequestBuilder.ReadVectorElement (38,9,16,vectorID,22,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput RfDeviceNameString.
		/// 
		///         Number: 38.9
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRfDeviceNameString (IEnumerable<Double> rfDeviceNameString)
		{
			// Whole-vector writes pass no length. The number of elements written is set by the
			// sequence given, not by the 22 that the reads use. Each element is ufix<16,0>, a
			// whole number from 0 to 65535.
			RequestBuilder.WriteVector (38,9,16,FapiParameterType.ClientInput, new /* ufix<16,0> */ NumberParameter("ufix<16,0>"), rfDeviceNameString);
			return this;
		}
		/// <summary>
		///         Setter for one element of Wireless ClientInput RfDeviceNameString.
		/// 
		///         Number: 38.9
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRfDeviceNameString (UInt32 vectorID, Double rfDeviceNameString)
		{
			// A single-element write passes both the element index and the 22, unlike WriteVector.
			// The value is converted as ufix<16,0>, so fractions are not kept.
			RequestBuilder.WriteVectorElement (38,9,16,vectorID,22,FapiParameterType.ClientInput, new /* ufix<16,0> */ NumberParameter("ufix<16,0>"), rfDeviceNameString);
			return this;
		}
		/// <summary>
		///         Setter of the raw bit-strings for Wireless ClientInput RfDeviceNameString.
		/// 
		///         Number: 38.9
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRawRfDeviceNameString (IEnumerable<UInt32> rfDeviceNameString)
		{
			// Raw vector writes take the bit-strings as they are, with 16 bits per element. The
			// element count is again taken from the sequence.
			RequestBuilder.WriteRawVector (38,9,16,FapiParameterType.ClientInput, rfDeviceNameString);
			return this;
		}
		/// <summary>
		///         Setter of the raw bit-string for one element of Wireless ClientInput RfDeviceNameString.
		/// 
		///         Number: 38.9
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRawRfDeviceNameString (UInt32 vectorID, UInt32 rfDeviceNameString)
		{
			RequestBuilder.WriteRawVectorElement (38,9,16,vectorID,22,FapiParameterType.ClientInput, rfDeviceNameString);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput RfHiIdOverride.
		/// 
		///         Number: 38.8
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfHiIdOverride ()
		{
			RequestBuilder.ReadScalar (38,8,24,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput RfHiIdOverride.
		/// 
		///         Number: 38.8
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRfHiIdOverride (Double rfHiIdOverride)
		{
			// ufix<24,0> holds whole numbers from 0 to 16777215. A larger value or a fraction does
			// not fit the 24 bits read back by GetRfHiIdOverride.
			RequestBuilder.WriteScalar (38,8,24,FapiParameterType.ClientInput, new /* ufix<24,0> */ NumberParameter("ufix<24,0>"), rfHiIdOverride);
			return this;
		}
		/// <summary>
		///         Setter of the raw bit-string for Wireless ClientInput RfHiIdOverride.
		/// 
		///         Number: 38.8
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRawRfHiIdOverride (UInt32 rfHiIdOverride)
		{
			RequestBuilder.WriteRawScalar (38,8,24,FapiParameterType.ClientInput, rfHiIdOverride);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientOutputStatus RfMacAddressHigh.
		/// 
		///         Number: 38.2
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfMacAddressHigh ()
		{
			RequestBuilder.ReadScalar (38,2,24,FapiParameterType.ClientOutputStatus);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientOutputStatus RfMacAddressLow.
		/// 
		///         Number: 38.3
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfMacAddressLow ()
		{
			RequestBuilder.ReadScalar (38,3,24,FapiParameterType.ClientOutputStatus);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput RfManufacturerString.
		/// 
		///         Number: 38.10
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfManufacturerString ()
		{
			// This string uses 8-bit elements and 18 as its vector length, unlike the 16-bit
			// elements of the device name and model number. Each element therefore fits 0 to 255.
			RequestBuilder.ReadVector (38,10,8,18,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Getter for one element of Wireless ClientInput RfManufacturerString.
		/// 
		///         Number: 38.10
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfManufacturerString (UInt32 vectorID)
		{
			RequestBuilder.ReadVectorElement (38,10,8,vectorID,18,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput RfManufacturerString.
		/// 
		///         Number: 38.10
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRfManufacturerString (IEnumerable<Double> rfManufacturerString)
		{
			// The format is ufix<8,0>, matching the width 8 above. Passing a value formatted for
			// the 16-bit strings here would not fit.
			RequestBuilder.WriteVector (38,10,8,FapiParameterType.ClientInput, new /* ufix<8,0> */ NumberParameter("ufix<8,0>"), rfManufacturerString);
			return this;
		}
		/// <summary>
		///         Setter for one element of Wireless ClientInput RfManufacturerString.
		/// 
		///         Number: 38.10
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRfManufacturerString (UInt32 vectorID, Double rfManufacturerString)
		{
			RequestBuilder.WriteVectorElement (38,10,8,vectorID,18,FapiParameterType.ClientInput, new /* ufix<8,0> */ NumberParameter("ufix<8,0>"), rfManufacturerString);
			return this;
		}
		/// <summary>
		///         Setter of the raw bit-strings for Wireless ClientInput RfManufacturerString.
		/// 
		///         Number: 38.10
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRawRfManufacturerString (IEnumerable<UInt32> rfManufacturerString)
		{
			RequestBuilder.WriteRawVector (38,10,8,FapiParameterType.ClientInput, rfManufacturerString);
			return this;
		}
		/// <summary>
		///         Setter of the raw bit-string for one element of Wireless ClientInput RfManufacturerString.
		/// 
		///         Number: 38.10
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRawRfManufacturerString (UInt32 vectorID, UInt32 rfManufacturerString)
		{
			RequestBuilder.WriteRawVectorElement (38,10,8,vectorID,18,FapiParameterType.ClientInput, rfManufacturerString);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput RfModelNumberString.
		/// 
		///         Number: 38.18
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfModelNumberString ()
		{
			// Model number elements are 16 bits wide, as for the device name, but the vector
			// length passed is 20, not 22.
			RequestBuilder.ReadVector (38,18,16,20,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Getter for one element of Wireless ClientInput RfModelNumberString.
		/// 
		///         Number: 38.18
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfModelNumberString (UInt32 vectorID)
		{
			RequestBuilder.ReadVectorElement (38,18,16,vectorID,20,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput RfModelNumberString.
		/// 
		///         Number: 38.18
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRfModelNumberString (IEnumerable<Double> rfModelNumberString)
		{
			RequestBuilder.WriteVector (38,18,16,FapiParameterType.ClientInput, new /* ufix<16,0> */ NumberParameter("ufix<16,0>"), rfModelNumberString);
			return this;
		}
		/// <summary>
		///         Setter for one element of Wireless ClientInput RfModelNumberString.
		/// 
		///         Number: 38.18
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRfModelNumberString (UInt32 vectorID, Double rfModelNumberString)
		{
			RequestBuilder.WriteVectorElement (38,18,16,vectorID,20,FapiParameterType.ClientInput, new /* ufix<16,0> */ NumberParameter("ufix<16,0>"), rfModelNumberString);
			return this;
		}
		/// <summary>
		///         Setter of the raw bit-strings for Wireless ClientInput RfModelNumberString.
		/// 
		///         Number: 38.18
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRawRfModelNumberString (IEnumerable<UInt32> rfModelNumberString)
		{
			RequestBuilder.WriteRawVector (38,18,16,FapiParameterType.ClientInput, rfModelNumberString);
			return this;
		}
		/// <summary>
		///         Setter of the raw bit-string for one element of Wireless ClientInput RfModelNumberString.
		/// 
		///         Number: 38.18
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRawRfModelNumberString (UInt32 vectorID, UInt32 rfModelNumberString)
		{
			RequestBuilder.WriteRawVectorElement (38,18,16,vectorID,20,FapiParameterType.ClientInput, rfModelNumberString);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientOutputStatus RfOperatingMode.
		/// 
		///         Number: 38.4
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfOperatingMode ()
		{
			RequestBuilder.ReadScalar (38,4,3,FapiParameterType.ClientOutputStatus);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput RfPartnerId.
		/// 
		///         Number: 38.7
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfPartnerId ()
		{
			RequestBuilder.ReadScalar (38,7,24,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput RfPartnerId.
		/// 
		///         Number: 38.7
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRfPartnerId (Double rfPartnerId)
		{
			// Same 24-bit whole-number format as RfHiIdOverride. Keep the width in the getter and
			// both setters at 24.
			RequestBuilder.WriteScalar (38,7,24,FapiParameterType.ClientInput, new /* ufix<24,0> */ NumberParameter("ufix<24,0>"), rfPartnerId);
			return this;
		}
		/// <summary>
		///         Setter of the raw bit-string for Wireless ClientInput RfPartnerId.
		/// 
		///         Number: 38.7
		/// </summary>
		public virtual Wireless.Communication_2_8 SetRawRfPartnerId (UInt32 rfPartnerId)
		{
			RequestBuilder.WriteRawScalar (38,7,24,FapiParameterType.ClientInput, rfPartnerId);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientOutputStatus RfProductionTestOutput.
		/// 
		///         Number: 38.6
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfProductionTestOutput ()
		{
			// At 32 bits, this is the widest scalar in the service: the full range of a UInt32.
			RequestBuilder.ReadScalar (38,6,32,FapiParameterType.ClientOutputStatus);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientOutputStatus RfProductionTestStatus.
		/// 
		///         Number: 38.7
		/// </summary>
		public virtual Wireless.Communication_2_8 GetRfProductionTestStatus ()
		{
			// Index 7 as ClientOutputStatus is not RfPartnerId, which is index 7 as ClientInput.
			RequestBuilder.ReadScalar (38,7,3,FapiParameterType.ClientOutputStatus);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ProductInput SyncPulseTreshold.
		/// 
		///         Number: 38.13
		/// </summary>
		public virtual Wireless.Communication_2_8 GetSyncPulseTreshold ()
		{
			RequestBuilder.ReadScalar (38,13,2,FapiParameterType.ProductInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ProductInput SyncPulseTreshold.
		/// 
		///         Number: 38.13
		/// </summary>
		public virtual Wireless.Communication_2_8 SetSyncPulseTreshold (Wireless.SyncPulseTresholdStep_2_8 syncPulseTreshold)
		{
			RequestBuilder.WriteScalar (38,13,2,FapiParameterType.ProductInput, syncPulseTreshold);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ProductInput TcoilMuteE2eLightEnable.
		/// 
		///         Number: 38.20
		/// </summary>
		public virtual Wireless.Communication_2_8 GetTcoilMuteE2eLightEnable ()
		{
			RequestBuilder.ReadScalar (38,20,1,FapiParameterType.ProductInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ProductInput TcoilMuteE2eLightEnable.
		/// 
		///         Number: 38.20
		/// </summary>
		public virtual Wireless.Communication_2_8 SetTcoilMuteE2eLightEnable (OnOffStep tcoilMuteE2eLightEnable)
		{
			RequestBuilder.WriteScalar (38,20,1,FapiParameterType.ProductInput, tcoilMuteE2eLightEnable);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput TinnitusVcBinauralSynchronization.
		/// 
		///         Number: 38.5
		/// </summary>
		public virtual Wireless.Communication_2_8 GetTinnitusVcBinauralSynchronization ()
		{
			RequestBuilder.ReadScalar (38,5,1,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput TinnitusVcBinauralSynchronization.
		/// 
		///         Number: 38.5
		/// </summary>
		public virtual Wireless.Communication_2_8 SetTinnitusVcBinauralSynchronization (OnOffLowercaseStep tinnitusVcBinauralSynchronization)
		{
			RequestBuilder.WriteScalar (38,5,1,FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput VcBinauralSynchronization.
		/// 
		///         Number: 38.4
		/// </summary>
		public virtual Wireless.Communication_2_8 GetVcBinauralSynchronization ()
		{
			RequestBuilder.ReadScalar (38,4,1,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput VcBinauralSynchronization.
		/// 
		///         Number: 38.4
		/// </summary>
		public virtual Wireless.Communication_2_8 SetVcBinauralSynchronization (OnOffLowercaseStep vcBinauralSynchronization)
		{
			RequestBuilder.WriteScalar (38,4,1,FapiParameterType.ClientInput, vcBinauralSynchronization);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput WirelessEnable.
		/// 
		///         Number: 38.0
		/// </summary>
		public virtual Wireless.Communication_2_8 GetWirelessEnable ()
		{
			// Index 0 is used both by this ClientInput and by the ClientOutputStatus
			// WirelessMiSyncState below. They differ only in type.
			RequestBuilder.ReadScalar (38,0,1,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput WirelessEnable.
		/// 
		///         Number: 38.0
		/// </summary>
		public virtual Wireless.Communication_2_8 SetWirelessEnable (OnOffStep wirelessEnable)
		{
			RequestBuilder.WriteScalar (38,0,1,FapiParameterType.ClientInput, wirelessEnable);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientOutputStatus WirelessMiSyncState.
		/// 
		///         Number: 38.0
		/// </summary>
		public virtual Wireless.Communication_2_8 GetWirelessMiSyncState ()
		{
			// Read-only status at index 0, 1 bit wide. There is no setter, because status values
			// come from the device.
			RequestBuilder.ReadScalar (38,0,1,FapiParameterType.ClientOutputStatus);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientOutputStatus WirelessMiTrimSuccess.
		/// 
		///         Number: 38.8
		/// </summary>
		public virtual Wireless.Communication_2_8 GetWirelessMiTrimSuccess ()
		{
			RequestBuilder.ReadScalar (38,8,1,FapiParameterType.ClientOutputStatus);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ProductInput WirelessProgrammingMiEnable.
		/// 
		///         Number: 38.1
		/// </summary>
		public virtual Wireless.Communication_2_8 GetWirelessProgrammingMiEnable ()
		{
			// Index 1 here is ProductInput. IsRfAvailable also uses index 1, but as ClientOutput.
			RequestBuilder.ReadScalar (38,1,1,FapiParameterType.ProductInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ProductInput WirelessProgrammingMiEnable.
		/// 
		///         Number: 38.1
		/// </summary>
		public virtual Wireless.Communication_2_8 SetWirelessProgrammingMiEnable (OnOffStep wirelessProgrammingMiEnable)
		{
			RequestBuilder.WriteScalar (38,1,1,FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ProductInput WlsAudioTransmissionScheme.
		/// 
		///         Number: 38.11
		/// </summary>
		public virtual Wireless.Communication_2_8 GetWlsAudioTransmissionScheme ()
		{
			// This scheme is a single bit wide, so WlsAudioTransmissionSchemeStep_2_8 can only
			// encode two values.
			RequestBuilder.ReadScalar (38,11,1,FapiParameterType.ProductInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ProductInput WlsAudioTransmissionScheme.
		/// 
		///         Number: 38.11
		/// </summary>
		public virtual Wireless.Communication_2_8 SetWlsAudioTransmissionScheme (Wireless.WlsAudioTransmissionSchemeStep_2_8 wlsAudioTransmissionScheme)
		{
			RequestBuilder.WriteScalar (38,11,1,FapiParameterType.ProductInput, wlsAudioTransmissionScheme);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ProductInput WlsBinauralSyncAvailable.
		/// 
		///         Number: 38.3
		/// </summary>
		public virtual Wireless.Communication_2_8 GetWlsBinauralSyncAvailable ()
		{
			RequestBuilder.ReadScalar (38,3,1,FapiParameterType.ProductInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ProductInput WlsBinauralSyncAvailable.
		/// 
		///         Number: 38.3
		/// </summary>
		public virtual Wireless.Communication_2_8 SetWlsBinauralSyncAvailable (YesNoStep wlsBinauralSyncAvailable)
		{
			RequestBuilder.WriteScalar (38,3,1,FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput WlsBinauralSyncEnable.
		/// 
		///         Number: 38.17
		/// </summary>
		public virtual Wireless.Communication_2_8 GetWlsBinauralSyncEnable ()
		{
			RequestBuilder.ReadScalar (38,17,1,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput WlsBinauralSyncEnable.
		/// 
		///         Number: 38.17
		/// </summary>
		public virtual Wireless.Communication_2_8 SetWlsBinauralSyncEnable (OnOffStep wlsBinauralSyncEnable)
		{
			RequestBuilder.WriteScalar (38,17,1,FapiParameterType.ClientInput, wlsBinauralSyncEnable);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput WlsMasterSlaveConfigOverride.
		/// 
		///         Number: 38.21
		/// </summary>
		public virtual Wireless.Communication_2_8 GetWlsMasterSlaveConfigOverride ()
		{
			// The 2-bit width limits WlsMasterSlaveConfigOverrideStep_2_8 to four encodable
			// values. The getter and the setter must keep the same width.
			RequestBuilder.ReadScalar (38,21,2,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput WlsMasterSlaveConfigOverride.
		/// 
		///         Number: 38.21
		/// </summary>
		public virtual Wireless.Communication_2_8 SetWlsMasterSlaveConfigOverride (Wireless.WlsMasterSlaveConfigOverrideStep_2_8 wlsMasterSlaveConfigOverride)
		{
			RequestBuilder.WriteScalar (38,21,2,FapiParameterType.ClientInput, wlsMasterSlaveConfigOverride);
			return this;
		}
		/// <summary>
		///         Getter for Wireless ClientInput WlsTestMode.
		/// 
		///         Number: 38.6
		/// </summary>
		public virtual Wireless.Communication_2_8 GetWlsTestMode ()
		{
			RequestBuilder.ReadScalar (38,6,2,FapiParameterType.ClientInput);
			return this;
		}
		/// <summary>
		///         Setter for Wireless ClientInput WlsTestMode.
		/// 
		///         Number: 38.6
		/// </summary>
		public virtual Wireless.Communication_2_8 SetWlsTestMode (Wireless.WlsTestModeStep_2_8 wlsTestMode)
		{
			// The 2-bit width limits WlsTestModeStep_2_8 to four encodable values. The same index
			// 6 as ClientOutputStatus is RfProductionTestOutput.
			RequestBuilder.WriteScalar (38,6,2,FapiParameterType.ClientInput, wlsTestMode);
			return this;
		}
	}
}
}
