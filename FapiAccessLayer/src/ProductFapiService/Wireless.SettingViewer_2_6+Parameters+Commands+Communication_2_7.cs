/*
 * Exposes the Wireless service, ID 38, in four ways over the same set of numbered parameters: a
 * read-only viewer over an existing FapiRequest, a static catalogue of parameter descriptors,
 * factories for command IDs and their arguments, and a chainable class that adds reads and writes
 * to a request builder. Each parameter is addressed by the service number 38, an index and a
 * FapiParameterType. Indices repeat across types, so only the index and type together identify a
 * parameter. The bit widths passed to RequestBuilder in Communication_2_7 agree with the leading
 * number of the format strings the viewer and setters use. For example, 24 goes with "ufix<24,23>"
 * and 6 goes with "fix<6,0>".
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class Wireless : global::FapiAccessLayer.ProductFapiConfiguration.Wireless
	{
		/// <summary>
		/// Registers this viewer as Wireless, service 38, version 2.6. The ID here must stay equal
		/// to the first argument of every NumericFapiParameterID built in the constructor below, or
		/// the attribute and the accessors will describe different services.
		/// </summary>
		[ImplementsService(Name = "Wireless", ID = 38, Version = "2.6", IsReleased = true)]
		public class SettingViewer_2_6 : FapiSettingViewer
		{
			/// <summary>
			/// Number accessors carry a NumberParameter format instead of a step table. The
			/// "ufix&lt;24,23&gt;" given to this one is the same string SetAcceptableBer converts
			/// with, and its leading 24 is the width GetAcceptableBer reads.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor AcceptableBer { get; private set; }
			/// <summary>
			/// One of only two program-dependent accessors in this viewer; the other is
			/// E2eLightModeIsActive. Their Communication_2_7 counterparts are likewise the only
			/// methods there that take a program argument.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; private set; }
			public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; private set; }
			/// <summary>
			/// Not the same parameter as RfAvailable below. This one is index 1 of ClientOutput
			/// with a YesNoStep table; RfAvailable is index 2 of ProductInput with
			/// RfAvailableStep_2_6.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_2_6> ResonanceCircuitQuality { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_2_6> RfAvailable { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_2_6> RfBootState { get; private set; }
			/// <summary>
			/// Vector accessor. It reads a sequence of numbers, and each element uses the format
			/// given in the constructor: ufix&lt;16,0&gt; here and for RfModelNumberString,
			/// ufix&lt;8,0&gt; for RfManufacturerString.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; private set; }
			/// <summary>
			/// The high and low halves are separate 24-bit ClientOutputStatus parameters, at
			/// indices 2 and 3. Nothing in this viewer joins them into one value.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_2_6> RfOperatingMode { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_2_6> RfProductionTestStatus { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_2_6> SyncPulseTreshold { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<OnOffStep> TcoilMuteE2eLightEnable { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_2_6> WirelessMiSyncState { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_2_6> WirelessMiTrimSuccess { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<WlsAudioTransmissionSchemeStep_2_6> WlsAudioTransmissionScheme { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; private set; }
			public virtual ReadOnlyStepParameterAccessor<WlsTestModeStep_2_6> WlsTestMode { get; private set; }

			/// <summary>
			/// Command accessors get only a Command-type ID, with no format and no step table.
			/// Their indices, 0 to 4, are the same numbers Commands_2_7 uses for the matching
			/// command builders.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; private set; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; private set; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; private set; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; private set; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; private set; }

			/// <summary>
			/// The base constructor takes (fapiRequest, unknownStepCallback), the reverse of this
			/// constructor's order. The callback goes to every step accessor but not to the number,
			/// vector or command accessors, so only step-typed parameters can report through it.
			/// </summary>
			public SettingViewer_2_6(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Each ID is (service 38, index, type). Index 9, for instance, is
				// E2eLightModeIsActive as ClientOutput and RfDeviceNameString as ClientInput. When
				// copying a line, both the index and the type must be changed together.
				AcceptableBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new NumberParameter("ufix<24,23>")));
				E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
				E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
				FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
				IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				// Bound to the 2.6 step table. The 2.7 setter in Communication_2_7 uses
				// ResonanceCircuitQualityStep_2_7 instead.
				ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_2_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_2_6.Steps), unknownStepCallback);
				RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_2_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), RfAvailableStep_2_6.Steps), unknownStepCallback);
				// Index 5 here is ClientOutputStatus. TinnitusVcBinauralSynchronization also uses
				// index 5, but as ClientInput.
				RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_2_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), RfBootStateStep_2_6.Steps), unknownStepCallback);
				RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
				RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
				RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
				RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
				RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
				RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
				RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_2_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), RfOperatingModeStep_2_6.Steps), unknownStepCallback);
				RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
				// This is the only 32-bit number format in the viewer; every other scalar number
				// here is 24 or 6 bits wide.
				RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
				RfProductionTestStatus = new ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_2_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), RfProductionTestStatusStep_2_6.Steps), unknownStepCallback);
				SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_2_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), SyncPulseTresholdStep_2_6.Steps), unknownStepCallback);
				TcoilMuteE2eLightEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
				TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
				VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
				// Index 0 serves three different entries in this file: WirelessEnable as
				// ClientInput, WirelessMiSyncState as ClientOutputStatus, and ConfigureRfKeepAlive
				// as Command.
				WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
				WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_2_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), WirelessMiSyncStateStep_2_6.Steps), unknownStepCallback);
				WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_2_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), WirelessMiTrimSuccessStep_2_6.Steps), unknownStepCallback);
				WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
				WlsAudioTransmissionScheme = new ReadOnlyStepParameterAccessor<WlsAudioTransmissionSchemeStep_2_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput), WlsAudioTransmissionSchemeStep_2_6.Steps), unknownStepCallback);
				WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
				WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
				WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_2_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), WlsTestModeStep_2_6.Steps), unknownStepCallback);

				// Commands share the index space with parameters but are told apart by
				// FapiParameterType.Command. Index 0 here is not WirelessEnable.
				ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.Command)));
				RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.Command)));
				RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.Command)));
				RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.Command)));
				RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.Command)));
			}
		}


		/// <summary>
		/// Static catalogue of FapiParameter descriptors. Each entry pairs its numeric ID with a
		/// named ID made of the service name and a parameter name. It holds one entry more than the
		/// 2.6 viewer has properties, WlsMasterSlaveConfigOverride, for which the viewer has no
		/// accessor.
		/// </summary>
		public static class Parameters_2_7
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
		/// <summary>
		/// Index 21 of ClientInput. It appears only in this catalogue, not in SettingViewer_2_6 or
		/// in Communication_2_7.
		/// </summary>
		public static readonly FapiParameter WlsMasterSlaveConfigOverride;
		public static readonly FapiParameter WlsTestMode;

			/// <summary>
			/// The static constructor assigns every field before the class is first used. The
			/// fields are readonly, so the descriptors cannot be replaced afterwards.
			/// </summary>
			static Parameters_2_7()
			{
			AcceptableBer = new FapiParameter(new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBer"));
			// The named ID spells "e2eLightModeEnable" with a lowercase e, and
			// E2eLightModeIsActive below is spelled the same way, although the fields start with
			// an uppercase E. A lookup by name must use the string exactly as written here.
			E2eLightModeEnable = new FapiParameter(new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "e2eLightModeEnable"));
			E2eLightModeIsActive = new FapiParameter(new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "e2eLightModeIsActive"));
			FelixWirelessFrTrimOffset = new FapiParameter(new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset"));
			IsRfAvailable = new FapiParameter(new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "IsRfAvailable"));
			IsWlsTrimmed = new FapiParameter(new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "IsWlsTrimmed"));
			ResonanceCircuitQuality = new FapiParameter(new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality"));
			RfAvailable = new FapiParameter(new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfAvailable"));
			RfBootState = new FapiParameter(new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfBootState"));
			// The numeric ID matches RfDeviceNameString in the viewer. The name string repeats the
			// field name, as it does for every entry except the two e2e ones.
			RfDeviceNameString = new FapiParameter(new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfDeviceNameString"));
			RfHiIdOverride = new FapiParameter(new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfHiIdOverride"));
			RfMacAddressHigh = new FapiParameter(new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressHigh"));
			RfMacAddressLow = new FapiParameter(new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressLow"));
			RfManufacturerString = new FapiParameter(new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfManufacturerString"));
			RfModelNumberString = new FapiParameter(new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfModelNumberString"));
			RfOperatingMode = new FapiParameter(new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfOperatingMode"));
			RfPartnerId = new FapiParameter(new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfPartnerId"));
			RfProductionTestOutput = new FapiParameter(new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestOutput"));
			RfProductionTestStatus = new FapiParameter(new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestStatus"));
			SyncPulseTreshold = new FapiParameter(new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "SyncPulseTreshold"));
			TcoilMuteE2eLightEnable = new FapiParameter(new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "TcoilMuteE2eLightEnable"));
			TinnitusVcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization"));
			VcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "VcBinauralSynchronization"));
			WirelessEnable = new FapiParameter(new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WirelessEnable"));
			WirelessMiSyncState = new FapiParameter(new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiSyncState"));
			WirelessMiTrimSuccess = new FapiParameter(new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess"));
			WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable"));
			WlsAudioTransmissionScheme = new FapiParameter(new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WlsAudioTransmissionScheme"));
			WlsBinauralSyncAvailable = new FapiParameter(new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable"));
			WlsBinauralSyncEnable = new FapiParameter(new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable"));
			WlsMasterSlaveConfigOverride = new FapiParameter(new NumericFapiParameterID(38, 21, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride"));
			WlsTestMode = new FapiParameter(new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsTestMode"));
			}
		}


		/// <summary>
		/// Command factories. Each returns a tuple of the command ID, (service 38, command index),
		/// and its argument list. Nothing is sent here; the caller decides what to do with the
		/// tuple.
		/// </summary>
		public static class Commands_2_7
		{
			/// <summary>
			/// The command index 0 matches the ConfigureRfKeepAlive command accessor in the viewer.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_2_7 keepAliveSendInterval)
			{
				// The step's ID is cast to uint and wrapped in a single BinaryArgument whose
				// second argument is 4. For example, a step with ID 3 becomes new
				// BinaryArgument(3, 4).
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 0), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)keepAliveSendInterval.ID, 4) }));
			}

			/// <summary>
			/// Same pattern as the keep-alive command, with index 1. The operating-mode step's ID
			/// is packed with 1 as the second BinaryArgument argument, so ID 1 becomes new
			/// BinaryArgument(1, 1).
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(CommandInput_RfOpModeStep_2_7 rfOpMode)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 1), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)rfOpMode.ID, 1) }));
			}

			/// <summary>
			/// Commands without inputs pass an empty BinaryArgument array rather than null, so
			/// FapiCommandParameters always receives an array.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 2), new FapiCommandParameters(new BinaryArgument[] { }));
			}

			/// <summary>
			/// Index 3. The methods are declared in index order 0 to 4 except that this one and
			/// RfClearBondingTable sit in the order 2, 3, and the EEPROM-section variant comes last
			/// as 4.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 3), new FapiCommandParameters(new BinaryArgument[] { }));
			}

			/// <summary>
			/// Index 4 is separate from the plain clear at index 2. Each of the two has its own
			/// command accessor in the viewer.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 4), new FapiCommandParameters(new BinaryArgument[] { }));
			}
		}
		[ImplementsService(Name = "Wireless", ID = 38, Version = "2.7", IsReleased = true)]
		public partial class Communication_2_7 : FapiCommunication
		{
			/// <summary>
			/// The builder is passed straight to the base class. All methods below go through
			/// RequestBuilder and keep no state of their own.
			/// </summary>
			public Communication_2_7(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			public virtual Wireless.Communication_2_7 GetAcceptableBer()
			{
				// The arguments are service 38, index 14, a bit width of 24 and the parameter
				// type. The width must match the 24 in the "ufix<24,23>" format used by
				// SetAcceptableBer.
				RequestBuilder.ReadScalar(38, 14, 24, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Wireless.Communication_2_7 SetAcceptableBer(double acceptableBer)
			{
				// The double is converted through the NumberParameter format before it is written.
				// SetRawAcceptableBer below instead writes an already encoded uint to the same
				// parameter.
				RequestBuilder.WriteScalar(38, 14, 24, FapiParameterType.ProductInput, new NumberParameter("ufix<24,23>"), acceptableBer);
				return this;
			}

			public virtual Wireless.Communication_2_7 SetRawAcceptableBer(uint acceptableBer)
			{
				// The raw write skips the format conversion, so the caller supplies the encoded
				// bits for the 24-bit field.
				RequestBuilder.WriteRawScalar(38, 14, 24, FapiParameterType.ProductInput, acceptableBer);
				return this;
			}

			public virtual Wireless.Communication_2_7 Gete2eLightModeEnable(int program)
			{
				// A program-dependent read: the program number follows the parameter type and
				// selects which program's copy is read.
				RequestBuilder.ReadScalar(38, 19, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			public virtual Wireless.Communication_2_7 Sete2eLightModeEnable(OnOffLowercaseStep e2eLightModeEnable, int program)
			{
				// For program-dependent writes, the builder takes the program before the value.
				// This is the reverse of the order in this method's own signature.
				RequestBuilder.WriteScalar(38, 19, 1, FapiParameterType.ClientInput, program, e2eLightModeEnable);
				return this;
			}

			public virtual Wireless.Communication_2_7 Gete2eLightModeIsActive(int program)
			{
				// This ClientOutput parameter has only a getter here, and so does IsRfAvailable
				// below.
				RequestBuilder.ReadScalar(38, 9, 1, FapiParameterType.ClientOutput, program);
				return this;
			}

			public virtual Wireless.Communication_2_7 GetFelixWirelessFrTrimOffset()
			{
				// Width 6 matches the leading 6 of "fix<6,0>". This is the only format in the file
				// without the "u" prefix.
				RequestBuilder.ReadScalar(38, 16, 6, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Wireless.Communication_2_7 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
			{
				// Uses the same format string as the viewer's FelixWirelessFrTrimOffset accessor,
				// so values written here convert the same way they are read there.
				RequestBuilder.WriteScalar(38, 16, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), felixWirelessFrTrimOffset);
				return this;
			}

			public virtual Wireless.Communication_2_7 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
			{
				// Like SetRawAcceptableBer, this bypasses the format and writes the caller's uint
				// into the 6-bit field.
				RequestBuilder.WriteRawScalar(38, 16, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
				return this;
			}

			public virtual Wireless.Communication_2_7 GetIsRfAvailable()
			{
				RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Wireless.Communication_2_7 GetIsWlsTrimmed()
			{
				// A ClientInput parameter with both a getter and a setter here, while the viewer
				// exposes it read-only.
				RequestBuilder.ReadScalar(38, 15, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Wireless.Communication_2_7 SetIsWlsTrimmed(YesNoStep isWlsTrimmed)
			{
				// Step writes pass the step object itself, with no format string; how it is
				// encoded is left to the builder.
				RequestBuilder.WriteScalar(38, 15, 1, FapiParameterType.ClientInput, isWlsTrimmed);
				return this;
			}

			public virtual Wireless.Communication_2_7 GetResonanceCircuitQuality()
			{
				// Width 2 for this step parameter, compared with width 1 for the yes/no and on/off
				// steps in this class.
				RequestBuilder.ReadScalar(38, 12, 2, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Wireless.Communication_2_7 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_2_7 resonanceCircuitQuality)
			{
				// Typed with ResonanceCircuitQualityStep_2_7, while the 2.6 viewer reads this
				// parameter through ResonanceCircuitQualityStep_2_6. Both target index 12 of
				// ProductInput.
				RequestBuilder.WriteScalar(38, 12, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
				return this;
			}

			public virtual Wireless.Communication_2_7 GetRfAvailable()
			{
				// Index 2 of ProductInput with width 1. This is not IsRfAvailable, which is index
				// 1 of ClientOutput.
				RequestBuilder.ReadScalar(38, 2, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Wireless.Communication_2_7 SetRfAvailable(RfAvailableStep_2_7 rfAvailable)
			{
				// Takes RfAvailableStep_2_7, the 2.7 counterpart of the RfAvailableStep_2_6 table
				// the viewer reads with.
				RequestBuilder.WriteScalar(38, 2, 1, FapiParameterType.ProductInput, rfAvailable);
				return this;
			}
		}
	}
}
