namespace FapiAccessLayer.ProductFapiService
{
	using FapiAccessLayer.ProductFapiConfiguration;
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
	using System;
	using System.Collections.Generic;
	using PFC = FapiAccessLayer.ProductFapiConfiguration;


	public partial class Wireless : PFC.Wireless
	{
		/// <summary>
		/// The name "Wireless" and the number 38 here are the same values hard-coded into every
		/// parameter ID, command ID and request below. Changing one without the others would
		/// address a different service.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("Wireless", 38, new Version("5.2"));

		/// <summary>
		/// Hides the member of the same name in the base PFC.Wireless. A parameter is identified by
		/// its index and its FapiParameterType together, not by the index alone. Every index from 0
		/// to 9 appears under two different types in this class.
		/// </summary>
		new public static class Parameters_2_6
		{
			/// <summary>
			/// Each descriptor pairs the numeric ID with the named ID of the same value.
			/// Communication_2_6 does not read these fields; it repeats the numbers as literals. So
			/// an index or type changed here must also be changed in the matching Get/Set methods.
			/// </summary>
			public static readonly FapiParameter AcceptableBer = new FapiParameter(
				new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput),
				new NamedFapiParameterID("Wireless", "AcceptableBer")
			);

			/// <summary>
			/// (1 = active, 0 = inactive).<para>DEPRECATED as of FAPI-Version v38.00.03.0109;Please use waveguideOperatingModeClient and waveguideOperatingModeProduct instead</para>
			/// </summary>
			public static readonly FapiParameter E2eLightModeEnable = new FapiParameter(
				new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "e2eLightModeEnable")
			);

			/// <summary>
			/// Shares index 9 with RfDeviceNameString; only the type tells them apart. The named ID
			/// starts with a lower-case letter and so differs from the field name; keep the string
			/// as it is.
			/// </summary>
			public static readonly FapiParameter E2eLightModeIsActive = new FapiParameter(
				new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput),
				new NamedFapiParameterID("Wireless", "e2eLightModeIsActive")
			);

			public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter(
				new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput),
				new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset")
			);

			public static readonly FapiParameter IsRfAvailable = new FapiParameter(
				new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput),
				new NamedFapiParameterID("Wireless", "IsRfAvailable")
			);

			public static readonly FapiParameter IsWlsTrimmed = new FapiParameter(
				new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "IsWlsTrimmed")
			);

			public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter(
				new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput),
				new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality")
			);

			/// <summary>
			/// Shares index 2 with RfMacAddressHigh, which is a ClientOutputStatus value.
			/// </summary>
			public static readonly FapiParameter RfAvailable = new FapiParameter(
				new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput),
				new NamedFapiParameterID("Wireless", "RfAvailable")
			);

			/// <summary>
			/// A value that indicates whether or not the RF register data in the EEPROM correspond to the most recent connection between the host device and the Wireless Module. When NO is returned, no production test should be performed. When YES is returned and then the FC requests the result of the most recent RF Production Test by <c>Wireless</c>::<c>RfProductionTestOutput</c>.
			/// </summary>
			public static readonly FapiParameter RfBootState = new FapiParameter(
				new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID("Wireless", "RfBootState")
			);

			public static readonly FapiParameter RfDeviceNameString = new FapiParameter(
				new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "RfDeviceNameString")
			);

			public static readonly FapiParameter RfHiIdOverride = new FapiParameter(
				new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "RfHiIdOverride")
			);

			/// <summary>
			/// Read together with RfMacAddressLow as two separate 24-bit values, 48 bits in all.
			/// </summary>
			public static readonly FapiParameter RfMacAddressHigh = new FapiParameter(
				new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID("Wireless", "RfMacAddressHigh")
			);

			public static readonly FapiParameter RfMacAddressLow = new FapiParameter(
				new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID("Wireless", "RfMacAddressLow")
			);

			public static readonly FapiParameter RfManufacturerString = new FapiParameter(
				new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "RfManufacturerString")
			);

			public static readonly FapiParameter RfModelNumberString = new FapiParameter(
				new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "RfModelNumberString")
			);

			/// <summary>
			/// A value that indicates the status of the Wireless Module as regards the host device. In normal operation the value will be 0 (Initialization). During production test the value will be 3 (RF Production Test).
			/// </summary>
			public static readonly FapiParameter RfOperatingMode = new FapiParameter(
				new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID("Wireless", "RfOperatingMode")
			);

			public static readonly FapiParameter RfPartnerId = new FapiParameter(
				new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "RfPartnerId")
			);

			/// <summary>
			/// A 32-bit value that indicates the result of the latest RF production test, valid only if value of Wireless.RfProductionTestStatus is 3. A value of -1 (0xFFFFFFFF) means the RF production test passed; any other value could be an error code or statistical data.
			/// </summary>
			public static readonly FapiParameter RfProductionTestOutput = new FapiParameter(
				new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID("Wireless", "RfProductionTestOutput")
			);

			/// <summary>
			/// A value that indicates the status of the latest RF production test. 0 (No test has been run), 1 (Test is in progress), 2 (test was aborted due to a timeout), 3 (test has completed).
			/// </summary>
			public static readonly FapiParameter RfProductionTestStatus = new FapiParameter(
				new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID("Wireless", "RfProductionTestStatus")
			);

			public static readonly FapiParameter SyncPulseTreshold = new FapiParameter(
				new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput),
				new NamedFapiParameterID("Wireless", "SyncPulseTreshold")
			);

			/// <summary>
			/// (0 = off = disabled, 1 = on = enabled). Defines whether the Integrated Audio Coil (IAC) is to be muted when e2e+Light mode and T-Coil are both active at the same time. This parameter does nothing if waveguideOperatingModeProduct is set to 0x2
			/// </summary>
			public static readonly FapiParameter TcoilMuteE2eLightEnable = new FapiParameter(
				new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput),
				new NamedFapiParameterID("Wireless", "TcoilMuteE2eLightEnable")
			);

			/// <summary>
			/// (1 = enabled, 0 = disabled).<para>DEPRECATED as of FAPI-Version v38.00.03.0109;Please use waveguideAvailableInSystemSession and waveguideAvailableInFittingSession instead</para>
			/// </summary>
			public static readonly FapiParameter TinnitusVcBinauralSynchronization = new FapiParameter(
				new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization")
			);

			/// <summary>
			/// (1 = enabled, 0 = disabled).<para>DEPRECATED as of FAPI-Version v38.00.03.0109;Please use waveguideAvailableInSystemSession and waveguideAvailableInFittingSession instead</para>
			/// </summary>
			public static readonly FapiParameter VcBinauralSynchronization = new FapiParameter(
				new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "VcBinauralSynchronization")
			);

			/// <summary>
			/// Shares index 0 with WirelessMiSyncState; the ClientInput type is what makes this one
			/// writable.
			/// </summary>
			public static readonly FapiParameter WirelessEnable = new FapiParameter(
				new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "WirelessEnable")
			);

			public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(
				new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID("Wireless", "WirelessMiSyncState")
			);

			public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(
				new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess")
			);

			/// <summary>
			/// (1 = enabled, 0 = disabled).<para>DEPRECATED as of FAPI-Version v38.00.03.0109;Please use hasMiWirelessOnBinauralAudioProcessing instead</para>
			/// </summary>
			public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(
				new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput),
				new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable")
			);

			public static readonly FapiParameter WlsAudioTransmissionScheme = new FapiParameter(
				new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput),
				new NamedFapiParameterID("Wireless", "WlsAudioTransmissionScheme")
			);

			public static readonly FapiParameter WlsBinauralSyncAvailable = new FapiParameter(
				new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput),
				new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable")
			);

			/// <summary>
			/// (1 = enabled, 0 = disabled).<para>DEPRECATED as of FAPI-Version v38.00.01.0007;Please use wlsTestMode instead</para>
			/// </summary>
			public static readonly FapiParameter WlsBinauralSyncEnable = new FapiParameter(
				new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable")
			);

			public static readonly FapiParameter WlsTestMode = new FapiParameter(
				new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput),
				new NamedFapiParameterID("Wireless", "WlsTestMode")
			);
		}

		new public static class Commands_2_6
		{
			/// <summary>
			/// Builds the same command ID and argument list as SendConfigureRfKeepAliveCommand. The
			/// two are written out separately, so a change to one needs the same change in the
			/// other. Only the step's ID goes on the wire, cast to UInt32, with size 4, while the
			/// op-mode command uses size 1.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(PFC.Wireless.CommandInput_KeepAliveSendIntervalStep_2_6 keepAliveSendInterval) =>
				new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 0),
					new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((UInt32)keepAliveSendInterval.ID, 4) })
				);

			/// <summary>
			/// Set Rf Operation Mode.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(PFC.Wireless.CommandInput_RfOpModeStep_2_6 rfOpMode) =>
				new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 1),
					new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((UInt32)rfOpMode.ID, 1) })
				);

			/// <summary>
			/// Clear bonding table.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand() =>
				new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 2),
					new FapiCommandParameters(new BinaryArgument[] { })
				);

			/// <summary>
			/// Reboot the Wireless Module.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand() =>
				new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 3),
					new FapiCommandParameters(new BinaryArgument[] { })
				);

			/// <summary>
			/// Clear the bonding table section of the Wireless Module EEPROM.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand() =>
				new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 4),
					new FapiCommandParameters(new BinaryArgument[] { })
				);
		}

		/// <summary>
		/// The declared version 2.6 matches the _2_6 step types taken by the setters and commands
		/// below. A new service version needs its own class rather than an edit of this one.
		/// </summary>
		[ImplementsService(Name = "Wireless", ID = 38, Version = "2.6", IsReleased = true)]
		new public class Communication_2_6 : FapiCommunication
		{
			/// <summary>
			/// Every method only hands a request to this builder and then returns this, so calls
			/// can be chained. The methods are virtual so that a subclass can change a single
			/// request.
			/// </summary>
			public Communication_2_6(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}

			public virtual Communication_2_6 GetAcceptableBer()
			{
				// The arguments are service 38, index 14, width 24 and the type. The width equals
				// the first number in the ufix<24,23> format used by the setter, and the two must
				// change together.
				this.RequestBuilder.ReadScalar(38, 14, 24, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_2_6 SetAcceptableBer(
				double acceptableBer)
			{
				// The double is converted through the ufix<24,23> format before it is written.
				this.RequestBuilder.WriteScalar(38, 14, 24, FapiParameterType.ProductInput, new NumberParameter("ufix<24,23>"), acceptableBer);
				return this;
			}

			public virtual Communication_2_6 SetRawAcceptableBer(UInt32 acceptableBer)
			{
				// Writes the bits as given, with no format conversion, so the caller passes a
				// value that is already encoded. The field is 24 bits wide, so 16777215 (2^24 - 1)
				// is the largest value that fits.
				this.RequestBuilder.WriteRawScalar(38, 14, 24, FapiParameterType.ProductInput, acceptableBer);
				return this;
			}

			/// <summary>
			/// (1 = active, 0 = inactive).<para>DEPRECATED as of FAPI-Version v38.00.03.0109;Please use waveguideOperatingModeClient and waveguideOperatingModeProduct instead</para>		/// <paramref name="program">There's a help in "SI Plug-In Commands"</paramref>
			/// </summary>
			public virtual Communication_2_6 Gete2eLightModeEnable(int program)
			{
				// A per-program value: the program goes to the builder, unlike the plain scalars
				// of this service.
				this.RequestBuilder.ReadScalar(38, 19, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			public virtual Communication_2_6 Sete2eLightModeEnable(
				OnOffLowercaseStep e2eLightModeEnable,
				int program)
			{
				// Here the program comes before the value in the WriteScalar arguments; keep this
				// order when editing.
				this.RequestBuilder.WriteScalar(38, 19, 1, FapiParameterType.ClientInput, program, e2eLightModeEnable);
				return this;
			}

			/// <paramref name="program">There's a help in "SI Plug-In Commands"</paramref>
			public virtual Communication_2_6 Gete2eLightModeIsActive(int program)
			{
				// Also per program, but a ClientOutput, so there is a getter and no setter.
				this.RequestBuilder.ReadScalar(38, 9, 1, FapiParameterType.ClientOutput, program);
				return this;
			}

			public virtual Communication_2_6 GetFelixWirelessFrTrimOffset()
			{
				this.RequestBuilder.ReadScalar(38, 16, 6, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_2_6 SetFelixWirelessFrTrimOffset(
				double felixWirelessFrTrimOffset)
			{
				// fix rather than ufix, the only signed format in this class. Its width of 6
				// matches the getter and the raw setter.
				this.RequestBuilder.WriteScalar(38, 16, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), felixWirelessFrTrimOffset);
				return this;
			}

			public virtual Communication_2_6 SetRawFelixWirelessFrTrimOffset(UInt32 felixWirelessFrTrimOffset)
			{
				this.RequestBuilder.WriteRawScalar(38, 16, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
				return this;
			}

			public virtual Communication_2_6 GetIsRfAvailable()
			{
				this.RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_2_6 GetIsWlsTrimmed()
			{
				this.RequestBuilder.ReadScalar(38, 15, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetIsWlsTrimmed(
				YesNoStep isWlsTrimmed)
			{
				this.RequestBuilder.WriteScalar(38, 15, 1, FapiParameterType.ClientInput, isWlsTrimmed);
				return this;
			}

			public virtual Communication_2_6 GetResonanceCircuitQuality()
			{
				// A width of 2 bits holds only the values 0 to 3, so the
				// ResonanceCircuitQualityStep_2_6 IDs must stay in that range.
				this.RequestBuilder.ReadScalar(38, 12, 2, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_2_6 SetResonanceCircuitQuality(
				PFC.Wireless.ResonanceCircuitQualityStep_2_6 resonanceCircuitQuality)
			{
				this.RequestBuilder.WriteScalar(38, 12, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
				return this;
			}

			public virtual Communication_2_6 GetRfAvailable()
			{
				this.RequestBuilder.ReadScalar(38, 2, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_2_6 SetRfAvailable(
				PFC.Wireless.RfAvailableStep_2_6 rfAvailable)
			{
				this.RequestBuilder.WriteScalar(38, 2, 1, FapiParameterType.ProductInput, rfAvailable);
				return this;
			}

			/// <summary>
			/// A value that indicates whether or not the RF register data in the EEPROM correspond to the most recent connection between the host device and the Wireless Module. When NO is returned, no production test should be performed. When YES is returned and then the FC requests the result of the most recent RF Production Test by <c>Wireless</c>::<c>RfProductionTestOutput</c>.
			/// </summary>
			public virtual Communication_2_6 GetRfBootState()
			{
				// A 3-bit field, values 0 to 7.
				this.RequestBuilder.ReadScalar(38, 5, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_6 GetRfDeviceNameString()
			{
				// Reads the whole vector of 22 elements, each 16 bits wide. The element overloads
				// pass the same 22, so the length must change in every place at once.
				this.RequestBuilder.ReadVector(38, 9, 16, 22, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 GetRfDeviceNameString(uint vectorID)
			{
				// vectorID selects a single element; the vector length of 22 is passed again here.
				this.RequestBuilder.ReadVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetRfDeviceNameString(
				IEnumerable<double> rfDeviceNameString)
			{
				// A whole-vector write passes no element count, so the count comes from the
				// sequence given rather than from the 22 used by the reads.
				this.RequestBuilder.WriteVector(38, 9, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfDeviceNameString);
				return this;
			}

			public virtual Communication_2_6 SetRfDeviceNameString(
				uint vectorID, double rfDeviceNameString)
			{
				// Same ufix<16,0> format as the whole-vector write, applied to the one element
				// picked by vectorID.
				this.RequestBuilder.WriteVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfDeviceNameString);
				return this;
			}

			public virtual Communication_2_6 SetRawRfDeviceNameString(IEnumerable<UInt32> rfDeviceNameString)
			{
				// Raw bits, one per element, each expected to fit 16 bits (0 to 65535).
				this.RequestBuilder.WriteRawVector(38, 9, 16, FapiParameterType.ClientInput, rfDeviceNameString);
				return this;
			}

			public virtual Communication_2_6 SetRawRfDeviceNameString(uint vectorID, UInt32 rfDeviceNameString)
			{
				this.RequestBuilder.WriteRawVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, rfDeviceNameString);
				return this;
			}

			public virtual Communication_2_6 GetRfHiIdOverride()
			{
				this.RequestBuilder.ReadScalar(38, 8, 24, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetRfHiIdOverride(
				double rfHiIdOverride)
			{
				this.RequestBuilder.WriteScalar(38, 8, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfHiIdOverride);
				return this;
			}

			public virtual Communication_2_6 SetRawRfHiIdOverride(UInt32 rfHiIdOverride)
			{
				this.RequestBuilder.WriteRawScalar(38, 8, 24, FapiParameterType.ClientInput, rfHiIdOverride);
				return this;
			}

			public virtual Communication_2_6 GetRfMacAddressHigh()
			{
				// One of two 24-bit halves; see RfMacAddressLow.
				this.RequestBuilder.ReadScalar(38, 2, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_6 GetRfMacAddressLow()
			{
				this.RequestBuilder.ReadScalar(38, 3, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_6 GetRfManufacturerString()
			{
				// Manufacturer elements are 8 bits wide, half the width of the device-name and
				// model-number elements. This vector has 18 elements; the model number has 20.
				this.RequestBuilder.ReadVector(38, 10, 8, 18, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 GetRfManufacturerString(uint vectorID)
			{
				this.RequestBuilder.ReadVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetRfManufacturerString(
				IEnumerable<double> rfManufacturerString)
			{
				// ufix<8,0>, so each element takes a whole number from 0 to 255.
				this.RequestBuilder.WriteVector(38, 10, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rfManufacturerString);
				return this;
			}

			public virtual Communication_2_6 SetRfManufacturerString(
				uint vectorID, double rfManufacturerString)
			{
				this.RequestBuilder.WriteVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rfManufacturerString);
				return this;
			}

			public virtual Communication_2_6 SetRawRfManufacturerString(IEnumerable<UInt32> rfManufacturerString)
			{
				this.RequestBuilder.WriteRawVector(38, 10, 8, FapiParameterType.ClientInput, rfManufacturerString);
				return this;
			}

			public virtual Communication_2_6 SetRawRfManufacturerString(uint vectorID, UInt32 rfManufacturerString)
			{
				this.RequestBuilder.WriteRawVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, rfManufacturerString);
				return this;
			}

			public virtual Communication_2_6 GetRfModelNumberString()
			{
				// 20 elements of 16 bits; the element overloads repeat the 20.
				this.RequestBuilder.ReadVector(38, 18, 16, 20, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 GetRfModelNumberString(uint vectorID)
			{
				this.RequestBuilder.ReadVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetRfModelNumberString(
				IEnumerable<double> rfModelNumberString)
			{
				this.RequestBuilder.WriteVector(38, 18, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfModelNumberString);
				return this;
			}

			public virtual Communication_2_6 SetRfModelNumberString(
				uint vectorID, double rfModelNumberString)
			{
				this.RequestBuilder.WriteVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfModelNumberString);
				return this;
			}

			public virtual Communication_2_6 SetRawRfModelNumberString(IEnumerable<UInt32> rfModelNumberString)
			{
				this.RequestBuilder.WriteRawVector(38, 18, 16, FapiParameterType.ClientInput, rfModelNumberString);
				return this;
			}

			public virtual Communication_2_6 SetRawRfModelNumberString(uint vectorID, UInt32 rfModelNumberString)
			{
				this.RequestBuilder.WriteRawVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, rfModelNumberString);
				return this;
			}

			/// <summary>
			/// A value that indicates the status of the Wireless Module as regards the host device. In normal operation the value will be 0 (Initialization). During production test the value will be 3 (RF Production Test).
			/// </summary>
			public virtual Communication_2_6 GetRfOperatingMode()
			{
				// Three bits wide, like RfBootState and RfProductionTestStatus.
				this.RequestBuilder.ReadScalar(38, 4, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_6 GetRfPartnerId()
			{
				// A 24-bit whole number, written through ufix<24,0> by SetRfPartnerId, 0 to
				// 16777215.
				this.RequestBuilder.ReadScalar(38, 7, 24, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetRfPartnerId(
				double rfPartnerId)
			{
				this.RequestBuilder.WriteScalar(38, 7, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfPartnerId);
				return this;
			}

			public virtual Communication_2_6 SetRawRfPartnerId(UInt32 rfPartnerId)
			{
				this.RequestBuilder.WriteRawScalar(38, 7, 24, FapiParameterType.ClientInput, rfPartnerId);
				return this;
			}

			/// <summary>
			/// A 32-bit value that indicates the result of the latest RF production test, valid only if value of Wireless.RfProductionTestStatus is 3. A value of -1 (0xFFFFFFFF) means the RF production test passed; any other value could be an error code or statistical data.
			/// </summary>
			public virtual Communication_2_6 GetRfProductionTestOutput()
			{
				// The only 32-bit read in this service, so the all-ones pass value arrives with
				// every bit intact.
				this.RequestBuilder.ReadScalar(38, 6, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// A value that indicates the status of the latest RF production test. 0 (No test has been run), 1 (Test is in progress), 2 (test was aborted due to a timeout), 3 (test has completed).
			/// </summary>
			public virtual Communication_2_6 GetRfProductionTestStatus()
			{
				// Three bits give 0 to 7, which covers the status codes 0 to 3 described above.
				this.RequestBuilder.ReadScalar(38, 7, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_6 GetSyncPulseTreshold()
			{
				this.RequestBuilder.ReadScalar(38, 13, 2, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_2_6 SetSyncPulseTreshold(
				PFC.Wireless.SyncPulseTresholdStep_2_6 syncPulseTreshold)
			{
				this.RequestBuilder.WriteScalar(38, 13, 2, FapiParameterType.ProductInput, syncPulseTreshold);
				return this;
			}

			/// <summary>
			/// (0 = off = disabled, 1 = on = enabled). Defines whether the Integrated Audio Coil (IAC) is to be muted when e2e+Light mode and T-Coil are both active at the same time. This parameter does nothing if waveguideOperatingModeProduct is set to 0x2
			/// </summary>
			public virtual Communication_2_6 GetTcoilMuteE2eLightEnable()
			{
				this.RequestBuilder.ReadScalar(38, 20, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_2_6 SetTcoilMuteE2eLightEnable(
				OnOffStep tcoilMuteE2eLightEnable)
			{
				this.RequestBuilder.WriteScalar(38, 20, 1, FapiParameterType.ProductInput, tcoilMuteE2eLightEnable);
				return this;
			}

			/// <summary>
			/// (1 = enabled, 0 = disabled).<para>DEPRECATED as of FAPI-Version v38.00.03.0109;Please use waveguideAvailableInSystemSession and waveguideAvailableInFittingSession instead</para>
			/// </summary>
			public virtual Communication_2_6 GetTinnitusVcBinauralSynchronization()
			{
				this.RequestBuilder.ReadScalar(38, 5, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetTinnitusVcBinauralSynchronization(
				OnOffLowercaseStep tinnitusVcBinauralSynchronization)
			{
				this.RequestBuilder.WriteScalar(38, 5, 1, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
				return this;
			}

			/// <summary>
			/// (1 = enabled, 0 = disabled).<para>DEPRECATED as of FAPI-Version v38.00.03.0109;Please use waveguideAvailableInSystemSession and waveguideAvailableInFittingSession instead</para>
			/// </summary>
			public virtual Communication_2_6 GetVcBinauralSynchronization()
			{
				this.RequestBuilder.ReadScalar(38, 4, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetVcBinauralSynchronization(
				OnOffLowercaseStep vcBinauralSynchronization)
			{
				this.RequestBuilder.WriteScalar(38, 4, 1, FapiParameterType.ClientInput, vcBinauralSynchronization);
				return this;
			}

			public virtual Communication_2_6 GetWirelessEnable()
			{
				this.RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetWirelessEnable(
				OnOffStep wirelessEnable)
			{
				this.RequestBuilder.WriteScalar(38, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
				return this;
			}

			public virtual Communication_2_6 GetWirelessMiSyncState()
			{
				// Same index 0 as GetWirelessEnable; only the ClientOutputStatus type sends this
				// request to a different value.
				this.RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_6 GetWirelessMiTrimSuccess()
			{
				this.RequestBuilder.ReadScalar(38, 8, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// (1 = enabled, 0 = disabled).<para>DEPRECATED as of FAPI-Version v38.00.03.0109;Please use hasMiWirelessOnBinauralAudioProcessing instead</para>
			/// </summary>
			public virtual Communication_2_6 GetWirelessProgrammingMiEnable()
			{
				this.RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_2_6 SetWirelessProgrammingMiEnable(
				OnOffStep wirelessProgrammingMiEnable)
			{
				this.RequestBuilder.WriteScalar(38, 1, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
				return this;
			}

			public virtual Communication_2_6 GetWlsAudioTransmissionScheme()
			{
				this.RequestBuilder.ReadScalar(38, 11, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_2_6 SetWlsAudioTransmissionScheme(
				PFC.Wireless.WlsAudioTransmissionSchemeStep_2_6 wlsAudioTransmissionScheme)
			{
				this.RequestBuilder.WriteScalar(38, 11, 1, FapiParameterType.ProductInput, wlsAudioTransmissionScheme);
				return this;
			}

			public virtual Communication_2_6 GetWlsBinauralSyncAvailable()
			{
				this.RequestBuilder.ReadScalar(38, 3, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_2_6 SetWlsBinauralSyncAvailable(
				YesNoStep wlsBinauralSyncAvailable)
			{
				this.RequestBuilder.WriteScalar(38, 3, 1, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
				return this;
			}

			/// <summary>
			/// (1 = enabled, 0 = disabled).<para>DEPRECATED as of FAPI-Version v38.00.01.0007;Please use wlsTestMode instead</para>
			/// </summary>
			public virtual Communication_2_6 GetWlsBinauralSyncEnable()
			{
				this.RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetWlsBinauralSyncEnable(
				OnOffStep wlsBinauralSyncEnable)
			{
				this.RequestBuilder.WriteScalar(38, 17, 1, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
				return this;
			}

			public virtual Communication_2_6 GetWlsTestMode()
			{
				// Two bits wide, so the WlsTestModeStep_2_6 IDs must lie between 0 and 3.
				this.RequestBuilder.ReadScalar(38, 6, 2, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_2_6 SetWlsTestMode(
				PFC.Wireless.WlsTestModeStep_2_6 wlsTestMode)
			{
				this.RequestBuilder.WriteScalar(38, 6, 2, FapiParameterType.ClientInput, wlsTestMode);
				return this;
			}

			public virtual Communication_2_6 SendConfigureRfKeepAliveCommand(PFC.Wireless.CommandInput_KeepAliveSendIntervalStep_2_6 keepAliveSendInterval)
			{
				// Same command ID and argument as Commands_2_6.ConfigureRfKeepAliveCommand, built
				// again here rather than shared; keep the two in step.
				this.RequestBuilder.SendCommand(38, 0, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((UInt32)keepAliveSendInterval.ID, 4) }));
				return this;
			}

			/// <summary>
			/// Set Rf Operation Mode.
			/// </summary>
			public virtual Communication_2_6 SendRfOperationModeCommand(PFC.Wireless.CommandInput_RfOpModeStep_2_6 rfOpMode)
			{
				// A one-argument command of size 1; the step's ID, not the step itself, is sent.
				this.RequestBuilder.SendCommand(38, 1, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((UInt32)rfOpMode.ID, 1) }));
				return this;
			}

			/// <summary>
			/// Clear bonding table.
			/// </summary>
			public virtual Communication_2_6 SendRfClearBondingTableCommand()
			{
				// Index 2, with an empty argument list: the command index alone selects the
				// action. Clearing the EEPROM bonding section is a separate command with index 4.
				this.RequestBuilder.SendCommand(38, 2, new FapiCommandParameters(new BinaryArgument[] { }));
				return this;
			}

			/// <summary>
			/// Reboot the Wireless Module.
			/// </summary>
			public virtual Communication_2_6 SendRfRebootCommand()
			{
				// No arguments; index 3 is the only thing that tells this command apart from the
				// two clear commands.
				this.RequestBuilder.SendCommand(38, 3, new FapiCommandParameters(new BinaryArgument[] { }));
				return this;
			}

			/// <summary>
			/// Clear the bonding table section of the Wireless Module EEPROM.
			/// </summary>
			public virtual Communication_2_6 SendRfClearBondingTableEepromSectionCommand()
			{
				this.RequestBuilder.SendCommand(38, 4, new FapiCommandParameters(new BinaryArgument[] { }));
				return this;
			}
		}
	}
}
