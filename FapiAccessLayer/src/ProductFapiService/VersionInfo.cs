/*
 * Describes version 2.3 of the device service with ID 2, in three forms that repeat the same
 * parameter addresses. Parameters_2_3 maps each numeric address (service 2, index, parameter type)
 * to a service-qualified name. Communication_2_3 turns chained method calls into read and write
 * calls on an IFapiRequestBuilder. SettingViewer_2_3 wraps a FapiRequest in read-only accessors
 * for the same addresses. Step-coded values take their step lists from types inherited from the
 * configuration VersionInfo. The numbers are literals repeated in each form, so a change to an
 * address has to be made the same way everywhere it occurs.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// The base class supplies the nested step types, such as FapiRulesetTypeStep_2_3. Because of
	/// that inheritance, the viewer can refer to their Steps members without qualification.
	/// </summary>
	public class VersionInfo: FapiAccessLayer.ProductFapiConfiguration.VersionInfo
	{
		/// <summary>
		/// Holds no state of its own. All members here are static or nested types, so an instance
		/// only carries whatever the base class defines.
		/// </summary>
		public VersionInfo()
		{
		}

		/// <summary>
		/// Service identity: name "VersionInfo", ID 2, version 2.3. The same three values reappear
		/// as literals in both ImplementsService attributes, and the 2 is the first argument of
		/// every numeric parameter ID in this file.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("VersionInfo", 2, new Version("2.3"));

		/// <summary>
		/// Pairs each numeric ID with its name. An index alone does not identify a parameter: index
		/// 0 is FirmwareVersionMajor as ClientOutputStatus but FittingVersion as ClientInput, and
		/// index 1 is shared the same way by FirmwareVersionMinor and HiDbVersion. Any lookup must
		/// therefore match on index and parameter type together.
		/// </summary>
		public static class Parameters_2_3 {
			public static readonly FapiParameter ActiveFirmwareMode = new FapiParameter(new NumericFapiParameterID(2, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "ActiveFirmwareMode"));
			public static readonly FapiParameter DianaChipRevision = new FapiParameter(new NumericFapiParameterID(2, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "DianaChipRevision"));
			public static readonly FapiParameter DianaChipSubversion = new FapiParameter(new NumericFapiParameterID(2, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "DianaChipSubversion"));
			/// <summary>
			/// The four ruleset number entries (indexes 14 to 17) use ClientOutput, unlike the
			/// neighbouring FapiRulesetType at index 19, which is ClientOutputStatus. A lookup that
			/// passes the wrong type will not find them.
			/// </summary>
			public static readonly FapiParameter FapiRulesetBuildNumber = new FapiParameter(new NumericFapiParameterID(2, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("VersionInfo", "FapiRulesetBuildNumber"));
			public static readonly FapiParameter FapiRulesetMajorNumber = new FapiParameter(new NumericFapiParameterID(2, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("VersionInfo", "FapiRulesetMajorNumber"));
			public static readonly FapiParameter FapiRulesetMinorNumber = new FapiParameter(new NumericFapiParameterID(2, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("VersionInfo", "FapiRulesetMinorNumber"));
			public static readonly FapiParameter FapiRulesetRevisionNumber = new FapiParameter(new NumericFapiParameterID(2, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("VersionInfo", "FapiRulesetRevisionNumber"));
			public static readonly FapiParameter FapiRulesetType = new FapiParameter(new NumericFapiParameterID(2, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "FapiRulesetType"));
			public static readonly FapiParameter FelixChipRevision = new FapiParameter(new NumericFapiParameterID(2, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "FelixChipRevision"));
			public static readonly FapiParameter FirmwareApiVersionMajor = new FapiParameter(new NumericFapiParameterID(2, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMajor"));
			public static readonly FapiParameter FirmwareApiVersionMinor = new FapiParameter(new NumericFapiParameterID(2, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMinor"));
			public static readonly FapiParameter FirmwareBootloaderVersionMajor = new FapiParameter(new NumericFapiParameterID(2, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMajor"));
			public static readonly FapiParameter FirmwareBootloaderVersionMinor = new FapiParameter(new NumericFapiParameterID(2, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMinor"));
			public static readonly FapiParameter FirmwareVersionBranch = new FapiParameter(new NumericFapiParameterID(2, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "FirmwareVersionBranch"));
			public static readonly FapiParameter FirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(2, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "FirmwareVersionBuild"));
			public static readonly FapiParameter FirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(2, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "FirmwareVersionMajor"));
			public static readonly FapiParameter FirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(2, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "FirmwareVersionMinor"));
			/// <summary>
			/// FittingVersion and HiDbVersion are the only ClientInput entries. They are also the
			/// only entries that Communication_2_3 can write, and the only ones read as vectors.
			/// </summary>
			public static readonly FapiParameter FittingVersion = new FapiParameter(new NumericFapiParameterID(2, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("VersionInfo", "FittingVersion"));
			public static readonly FapiParameter GattConfigVersion = new FapiParameter(new NumericFapiParameterID(2, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "GattConfigVersion"));
			public static readonly FapiParameter HiDbVersion = new FapiParameter(new NumericFapiParameterID(2, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("VersionInfo", "HiDbVersion"));
			public static readonly FapiParameter RfFirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(2, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionBuild"));
			public static readonly FapiParameter RfFirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(2, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMajor"));
			public static readonly FapiParameter RfFirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(2, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMinor"));
		}

		/// <summary>
		/// Builds requests for this service version. Every method passes its arguments to the
		/// inherited RequestBuilder and returns the same instance, so several reads and writes can
		/// be chained into one call sequence.
		/// </summary>
		[ImplementsService(Name = "VersionInfo", ID = 2, Version = "2.3", IsReleased = true)]
		public class Communication_2_3 : FapiCommunication {
			/// <summary>
			/// Hands the builder to the base class. The RequestBuilder used by every method below
			/// is that inherited member, so this class keeps no state of its own.
			/// </summary>
			public Communication_2_3(IFapiRequestBuilder fapiRequestBuilder)  : base(fapiRequestBuilder) {
			}

			/// <summary>
			/// Reads use the argument order (service, index, figure, type). For number parameters
			/// the figure equals the first number of the ufix format the viewer uses for the same
			/// parameter; for example, 8 here pairs with ufix&lt;8,0&gt;. ActiveFirmwareMode is
			/// step-coded, so this file shows no ufix format to compare its 3 with.
			/// </summary>
			public virtual Communication_2_3 GetActiveFirmwareMode() {
				RequestBuilder.ReadScalar(2, 20, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The 5 here matches the ufix&lt;5,0&gt; format that SettingViewer_2_3 gives
			/// DianaChipRevision. Changing one without the other makes the read and the viewer
			/// disagree.
			/// </summary>
			public virtual Communication_2_3 GetDianaChipRevision() {
				RequestBuilder.ReadScalar(2, 7, 5, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Index 18 sits next to the other chip entries alphabetically but not numerically. The
			/// methods are ordered by name, not by index.
			/// </summary>
			public virtual Communication_2_3 GetDianaChipSubversion() {
				RequestBuilder.ReadScalar(2, 18, 5, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetFapiRulesetBuildNumber() {
				// This is the only read with figure 16, matching the ufix<16,0> format of
				// FapiRulesetBuildNumber in the viewer. The type must stay ClientOutput, as in
				// Parameters_2_3.
				RequestBuilder.ReadScalar(2, 16, 16, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_2_3 GetFapiRulesetMajorNumber() {
				RequestBuilder.ReadScalar(2, 14, 8, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_2_3 GetFapiRulesetMinorNumber() {
				RequestBuilder.ReadScalar(2, 15, 8, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_2_3 GetFapiRulesetRevisionNumber() {
				RequestBuilder.ReadScalar(2, 17, 8, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_2_3 GetFapiRulesetType() {
				// FapiRulesetType is step-coded and passes figure 2. The viewer reads it through
				// FapiRulesetTypeStep_2_3.Steps rather than through a number format.
				RequestBuilder.ReadScalar(2, 19, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// FelixChipRevision is step-coded like ActiveFirmwareMode and also passes figure 3.
			/// Its steps come from FelixChipRevisionStep_2_3.
			/// </summary>
			public virtual Communication_2_3 GetFelixChipRevision() {
				RequestBuilder.ReadScalar(2, 6, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetFirmwareApiVersionMajor() {
				RequestBuilder.ReadScalar(2, 4, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetFirmwareApiVersionMinor() {
				RequestBuilder.ReadScalar(2, 5, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetFirmwareBootloaderVersionMajor() {
				RequestBuilder.ReadScalar(2, 12, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetFirmwareBootloaderVersionMinor() {
				RequestBuilder.ReadScalar(2, 13, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetFirmwareVersionBranch() {
				RequestBuilder.ReadScalar(2, 2, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetFirmwareVersionBuild() {
				// Figure 12 matches the ufix<12,0> format of FirmwareVersionBuild in the viewer.
				// Every other firmware version part uses 8.
				RequestBuilder.ReadScalar(2, 3, 12, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetFirmwareVersionMajor() {
				RequestBuilder.ReadScalar(2, 0, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetFirmwareVersionMinor() {
				RequestBuilder.ReadScalar(2, 1, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetFittingVersion() {
				// Reads the whole FittingVersion vector at index 0 of type ClientInput. Index 0 is
				// shared with FirmwareVersionMajor, so the ClientInput type is what separates the
				// two.
				RequestBuilder.ReadVector(2, 0, 8, 3, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Reads one element of the vector. vectorID is passed to the builder unchanged; no
			/// range check is made here.
			/// </summary>
			public virtual Communication_2_3 GetFittingVersion(uint vectorID) {
				RequestBuilder.ReadVectorElement(2, 0, 8, vectorID, 3, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Writes the whole vector from doubles, giving the builder the ufix&lt;8,0&gt; format
			/// for encoding them. Unlike the reads and element writes, no 3 is passed, so the
			/// builder receives the values only as the sequence given.
			/// </summary>
			public virtual Communication_2_3 SetFittingVersion(IEnumerable<double> fittingVersion) {
				RequestBuilder.WriteVector(2, 0, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), fittingVersion);
				return this;
			}
			
			/// <summary>
			/// Writes one element as a double in ufix&lt;8,0&gt;. It passes vectorID and 3, as the
			/// element read does.
			/// </summary>
			public virtual Communication_2_3 SetFittingVersion(uint vectorID, double fittingVersion) {
				RequestBuilder.WriteVectorElement(2, 0, 8, vectorID, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), fittingVersion);
				return this;
			}
			
			/// <summary>
			/// Raw variant: takes uint values and passes no number format, leaving the values as
			/// given by the caller.
			/// </summary>
			public virtual Communication_2_3 SetRawFittingVersion(IEnumerable<uint> fittingVersion) {
				RequestBuilder.WriteRawVector(2, 0, 8, FapiParameterType.ClientInput, fittingVersion);
				return this;
			}
			
			/// <summary>
			/// Raw single-element write. It takes the same vectorID and 3 as the formatted element
			/// write, but has no format argument.
			/// </summary>
			public virtual Communication_2_3 SetRawFittingVersion(uint vectorID, uint fittingVersion) {
				RequestBuilder.WriteRawVectorElement(2, 0, 8, vectorID, 3, FapiParameterType.ClientInput, fittingVersion);
				return this;
			}

			public virtual Communication_2_3 GetGattConfigVersion() {
				RequestBuilder.ReadScalar(2, 11, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// HiDbVersion mirrors the FittingVersion methods exactly, at index 1 instead of 0. Its
			/// reads and writes pass the same 8 and 3 figures.
			/// </summary>
			public virtual Communication_2_3 GetHiDbVersion() {
				RequestBuilder.ReadVector(2, 1, 8, 3, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_2_3 GetHiDbVersion(uint vectorID) {
				RequestBuilder.ReadVectorElement(2, 1, 8, vectorID, 3, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Whole-vector write of doubles in ufix&lt;8,0&gt;. As with FittingVersion, no 3
			/// figure is passed.
			/// </summary>
			public virtual Communication_2_3 SetHiDbVersion(IEnumerable<double> hiDbVersion) {
				RequestBuilder.WriteVector(2, 1, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), hiDbVersion);
				return this;
			}
			
			public virtual Communication_2_3 SetHiDbVersion(uint vectorID, double hiDbVersion) {
				RequestBuilder.WriteVectorElement(2, 1, 8, vectorID, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), hiDbVersion);
				return this;
			}
			
			/// <summary>
			/// Raw whole-vector write for HiDbVersion. It takes uints and passes no format.
			/// </summary>
			public virtual Communication_2_3 SetRawHiDbVersion(IEnumerable<uint> hiDbVersion) {
				RequestBuilder.WriteRawVector(2, 1, 8, FapiParameterType.ClientInput, hiDbVersion);
				return this;
			}
			
			public virtual Communication_2_3 SetRawHiDbVersion(uint vectorID, uint hiDbVersion) {
				RequestBuilder.WriteRawVectorElement(2, 1, 8, vectorID, 3, FapiParameterType.ClientInput, hiDbVersion);
				return this;
			}

			/// <summary>
			/// The RF firmware parts sit at index 8 (major), 9 (minor) and 10 (build). Here they
			/// appear in alphabetical order, so build comes first.
			/// </summary>
			public virtual Communication_2_3 GetRfFirmwareVersionBuild() {
				RequestBuilder.ReadScalar(2, 10, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetRfFirmwareVersionMajor() {
				RequestBuilder.ReadScalar(2, 8, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_2_3 GetRfFirmwareVersionMinor() {
				RequestBuilder.ReadScalar(2, 9, 8, FapiParameterType.ClientOutputStatus);
				return this;
			}
		}

		/// <summary>
		/// Read-only view over one FapiRequest. Each property is an accessor fixed to a numeric ID,
		/// plus either a number format or a step list.
		/// </summary>
		[ImplementsService(Name = "VersionInfo", ID = 2, Version = "2.3", IsReleased = true)]
		public class SettingViewer_2_3 : FapiSettingViewer {
			/// <summary>
			/// The base constructor takes its two arguments in the opposite order from this
			/// constructor. Only the step accessors receive unknownStepCallback; the number and
			/// vector accessors are built without it.
			/// </summary>
			public SettingViewer_2_3(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback) {
				// ActiveFirmwareModeStep_2_3.Steps resolves through the inherited configuration
				// class. The accessor converts the stored value to a step of that type, passing
				// the callback on for values it does not recognise.
				ActiveFirmwareMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.VersionInfo.ActiveFirmwareModeStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 20, FapiParameterType.ClientOutputStatus), ActiveFirmwareModeStep_2_3.Steps), unknownStepCallback);
				// ufix<5,0> pairs with the figure 5 in GetDianaChipRevision. DianaChipSubversion
				// on the next line uses the same format.
				DianaChipRevision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
				DianaChipSubversion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
				// Uses ClientOutput, matching Parameters_2_3 and GetFapiRulesetBuildNumber. With
				// ClientOutputStatus the accessor would address a different parameter.
				FapiRulesetBuildNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 16, FapiParameterType.ClientOutput), new NumberParameter("ufix<16,0>")));
				FapiRulesetMajorNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 14, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
				FapiRulesetMinorNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 15, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
				FapiRulesetRevisionNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 17, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
				// FapiRulesetType is step-coded, so it uses the step list and the callback instead
				// of a NumberParameter.
				FapiRulesetType = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.VersionInfo.FapiRulesetTypeStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 19, FapiParameterType.ClientOutputStatus), FapiRulesetTypeStep_2_3.Steps), unknownStepCallback);
				// FelixChipRevision is the third and last step accessor built here.
				FelixChipRevision = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.VersionInfo.FelixChipRevisionStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 6, FapiParameterType.ClientOutputStatus), FelixChipRevisionStep_2_3.Steps), unknownStepCallback);
				FirmwareApiVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
				FirmwareApiVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
				FirmwareBootloaderVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 12, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
				FirmwareBootloaderVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
				FirmwareVersionBranch = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
				// ufix<12,0> is the widest firmware version format and pairs with the 12 in
				// GetFirmwareVersionBuild.
				FirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
				FirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
				FirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
				// FittingVersion is exposed only as a read-only vector. Writes to it are available
				// only through the Set methods of Communication_2_3.
				FittingVersion = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 0, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
				GattConfigVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
				// Same vector accessor for HiDbVersion, at ClientInput index 1 with format
				// ufix<8,0>.
				HiDbVersion = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
				RfFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
				RfFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
				RfFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(2, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
			}

			/// <summary>
			/// Get-only properties, each assigned exactly once in the constructor. Every one
			/// therefore reads from the FapiRequest passed at construction.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.VersionInfo.ActiveFirmwareModeStep_2_3> ActiveFirmwareMode { get; }
			public virtual ReadOnlyNumberParameterAccessor DianaChipRevision { get; }
			public virtual ReadOnlyNumberParameterAccessor DianaChipSubversion { get; }
			public virtual ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber { get; }
			public virtual ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber { get; }
			public virtual ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber { get; }
			public virtual ReadOnlyNumberParameterAccessor FapiRulesetRevisionNumber { get; }
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.VersionInfo.FapiRulesetTypeStep_2_3> FapiRulesetType { get; }
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.VersionInfo.FelixChipRevisionStep_2_3> FelixChipRevision { get; }
			public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor { get; }
			public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor { get; }
			public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor { get; }
			public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor { get; }
			public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBranch { get; }
			public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBuild { get; }
			public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMajor { get; }
			public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMinor { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor FittingVersion { get; }
			public virtual ReadOnlyNumberParameterAccessor GattConfigVersion { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor HiDbVersion { get; }
			public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild { get; }
			public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor { get; }
			public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor { get; }
		}
	}
}
