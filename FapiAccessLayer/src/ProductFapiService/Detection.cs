/*
 * Defines the Detection FAPI service, numeric service 200, in three versions: 1.0, 2.0 and 4.0.
 * Each version has four matching types. A static Parameters class pairs every numeric parameter ID
 * (service, number, FapiParameterType) with a named ID. A static Commands class builds (command
 * ID, arguments) tuples. A Communication class passes the same IDs, widths and number formats to
 * an IFapiRequestBuilder through chainable calls. A SettingViewer builds read-only accessors over
 * a FapiRequest for those same IDs. Numbers change between versions, so the four types of one
 * version belong together, and among the versioned types only the 4.0 ones lack the Obsolete mark.
 */
using System;
using System.Collections.Generic;


namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// Derives from the configuration-side class of the same short name, which must be written with
	/// its full namespace here because inside this body the plain name Detection binds to this
	/// class. Apart from the static Service field, every member is a nested type, so the class acts
	/// as the container that groups the versioned Parameters, Commands, Communication and
	/// SettingViewer types.
	/// </summary>
	public class Detection : FapiAccessLayer.ProductFapiConfiguration.Detection
	{
		/// <summary>
		/// Names the service "Detection", number 200 and version 4.0. These are the same values as
		/// the ImplementsService attributes on the 4.0 Communication and SettingViewer, the only
		/// ones with IsReleased = true, and 200 is the service number in every ID in this file. The
		/// new modifier hides an inherited member named Service, so writing the base type's name in
		/// front of Service reaches the base member and not this one.
		/// </summary>
		public static readonly new FapiServiceVersion Service = new FapiServiceVersion("Detection", 200, new Version("4.0"));
		
		#region Version 1.0		
		/// <summary>
		/// Lists every version 1.0 parameter as a FapiParameter that pairs a numeric ID with the
		/// named ID ("Detection", member name). The number alone does not identify a parameter. For
		/// example, 10 is BrandIdentifier under ClientInput and FelixSerialNumberPart1 under
		/// ClientOutputStatus, so any code that stores or compares these IDs must keep the type
		/// with the number. Entries are listed alphabetically, not by number. Callers receive the
		/// Obsolete message as a warning.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Parameters_1_0
		{
			/// <summary>
			/// In this version, ClientOutputStatus numbers run from 7 to 39 with every value used,
			/// and ActiveFapiRuleset takes 35. GetActiveFapiRuleset and the SettingViewer_1_0
			/// accessor repeat the same triple literally, so renumbering an entry here means
			/// editing it in all three places.
			/// </summary>
			public static readonly FapiParameter ActiveFapiRuleset = new FapiParameter(new NumericFapiParameterID(200, 35, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "ActiveFapiRuleset"));
			public static readonly FapiParameter ArdGainAttenuationActive = new FapiParameter(new NumericFapiParameterID(200, 31, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "ArdGainAttenuationActive"));
			/// <summary>
			/// ClientInput uses numbers 0 to 12 and 14 in this version. Number 13 is missing under
			/// ClientInput because ShellType, the single ProductInput entry, uses 13 under its own
			/// type.
			/// </summary>
			public static readonly FapiParameter ArdType = new FapiParameter(new NumericFapiParameterID(200, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "ArdType"));
			public static readonly FapiParameter BrandIdentifier = new FapiParameter(new NumericFapiParameterID(200, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "BrandIdentifier"));
			/// <summary>
			/// ClientOutput uses only 0 to 6 here: receiver size 0, HiShellType 1, IsSuperPowerHi
			/// 2, and the four ruleset version parts 3 to 6. None of these seven has a setter in
			/// Communication_1_0, which writes only ClientInput and ProductInput parameters.
			/// </summary>
			public static readonly FapiParameter ConfiguredReceiverSize = new FapiParameter(new NumericFapiParameterID(200, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "ConfiguredReceiverSize"));
			public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(200, 39, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "CurrentPwmMode"));
			public static readonly FapiParameter DetectedReceiverChanged = new FapiParameter(new NumericFapiParameterID(200, 30, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DetectedReceiverChanged"));
			public static readonly FapiParameter DetectedReceiverType = new FapiParameter(new NumericFapiParameterID(200, 29, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DetectedReceiverType"));
			public static readonly FapiParameter DianaChipRevision = new FapiParameter(new NumericFapiParameterID(200, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DianaChipRevision"));
			public static readonly FapiParameter DianaChipSubversion = new FapiParameter(new NumericFapiParameterID(200, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DianaChipSubversion"));
			/// <summary>
			/// The ruleset version is split into four ClientOutput entries numbered 3 major, 4
			/// minor, 5 build and 6 revision. Listed alphabetically, build comes first, but by
			/// number it sits between minor and revision.
			/// </summary>
			public static readonly FapiParameter FapiRulesetBuildNumber = new FapiParameter(new NumericFapiParameterID(200, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetBuildNumber"));
			public static readonly FapiParameter FapiRulesetMajorNumber = new FapiParameter(new NumericFapiParameterID(200, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetMajorNumber"));
			public static readonly FapiParameter FapiRulesetMinorNumber = new FapiParameter(new NumericFapiParameterID(200, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetMinorNumber"));
			public static readonly FapiParameter FapiRulesetRevisionNumber = new FapiParameter(new NumericFapiParameterID(200, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetRevisionNumber"));
			public static readonly FapiParameter FapiRulesetType = new FapiParameter(new NumericFapiParameterID(200, 32, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FapiRulesetType"));
			public static readonly FapiParameter FapiTransactionCounter = new FapiParameter(new NumericFapiParameterID(200, 34, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FapiTransactionCounter"));
			public static readonly FapiParameter FelixChipNumber = new FapiParameter(new NumericFapiParameterID(200, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixChipNumber"));
			public static readonly FapiParameter FelixChipRevision = new FapiParameter(new NumericFapiParameterID(200, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixChipRevision"));
			/// <summary>
			/// Uses the same number 10 as BrandIdentifier but under ClientOutputStatus. Part1 (10)
			/// and Part2 (11) are separate parameters, each read 32 wide by Communication_1_0, and
			/// nothing in this file joins them.
			/// </summary>
			public static readonly FapiParameter FelixSerialNumberPart1 = new FapiParameter(new NumericFapiParameterID(200, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixSerialNumberPart1"));
			public static readonly FapiParameter FelixSerialNumberPart2 = new FapiParameter(new NumericFapiParameterID(200, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixSerialNumberPart2"));
			public static readonly FapiParameter FelixSubVersion = new FapiParameter(new NumericFapiParameterID(200, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixSubVersion"));
			public static readonly FapiParameter FirmwareApiVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareApiVersionMajor"));
			public static readonly FapiParameter FirmwareApiVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareApiVersionMinor"));
			public static readonly FapiParameter FirmwareBootloaderVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareBootloaderVersionMajor"));
			public static readonly FapiParameter FirmwareBootloaderVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareBootloaderVersionMinor"));
			public static readonly FapiParameter FirmwareSystemId = new FapiParameter(new NumericFapiParameterID(200, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareSystemId"));
			public static readonly FapiParameter FirmwareVersionBranch = new FapiParameter(new NumericFapiParameterID(200, 21, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionBranch"));
			public static readonly FapiParameter FirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(200, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionBuild"));
			public static readonly FapiParameter FirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionMajor"));
			public static readonly FapiParameter FirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionMinor"));
			/// <summary>
			/// One of the two vector parameters in this version; the other is HiDbVersion at
			/// ClientInput 3. Communication_1_0 reads and writes it whole or by element index, and
			/// the viewer wraps it in a vector accessor instead of a scalar one.
			/// </summary>
			public static readonly FapiParameter FittingVersion = new FapiParameter(new NumericFapiParameterID(200, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "FittingVersion"));
			public static readonly FapiParameter GattConfigVersion = new FapiParameter(new NumericFapiParameterID(200, 28, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "GattConfigVersion"));
			public static readonly FapiParameter HardwareSystemId = new FapiParameter(new NumericFapiParameterID(200, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "HardwareSystemId"));
			public static readonly FapiParameter HiDbVersion = new FapiParameter(new NumericFapiParameterID(200, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "HiDbVersion"));
			public static readonly FapiParameter HiShellType = new FapiParameter(new NumericFapiParameterID(200, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "HiShellType"));
			public static readonly FapiParameter IdentifiedCompanyCode = new FapiParameter(new NumericFapiParameterID(200, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedCompanyCode"));
			public static readonly FapiParameter IdentifiedHiTypeHigh = new FapiParameter(new NumericFapiParameterID(200, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedHiTypeHigh"));
			public static readonly FapiParameter IdentifiedHiTypeLow = new FapiParameter(new NumericFapiParameterID(200, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedHiTypeLow"));
			/// <summary>
			/// Shares number 9 with IdentifiedHiTypeLow, which is a ClientInput entry. It is also
			/// separate from the writable SystemSide (ClientInput 0): this status value is read 1
			/// wide, while SystemSide is read and written 2 wide.
			/// </summary>
			public static readonly FapiParameter IdentifiedSystemSide = new FapiParameter(new NumericFapiParameterID(200, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "IdentifiedSystemSide"));
			/// <summary>
			/// Exists only in version 1.0. Parameters_2_0 drops it and adds BatteryVoltage as
			/// ClientOutputStatus 2, which leaves ClientOutput 2 unused in 2.0.
			/// </summary>
			public static readonly FapiParameter IsSuperPowerHi = new FapiParameter(new NumericFapiParameterID(200, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "IsSuperPowerHi"));
			public static readonly FapiParameter LoadCfgSectionOk = new FapiParameter(new NumericFapiParameterID(200, 36, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadCfgSectionOk"));
			public static readonly FapiParameter LoadHpSectionOk = new FapiParameter(new NumericFapiParameterID(200, 37, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadHpSectionOk"));
			public static readonly FapiParameter LoadTrimSectionOk = new FapiParameter(new NumericFapiParameterID(200, 38, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadTrimSectionOk"));
			public static readonly FapiParameter NumberOfActivePrograms = new FapiParameter(new NumericFapiParameterID(200, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "NumberOfActivePrograms"));
			public static readonly FapiParameter ProgrammingTimestamp = new FapiParameter(new NumericFapiParameterID(200, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "ProgrammingTimestamp"));
			public static readonly FapiParameter ReceiverTypePreset = new FapiParameter(new NumericFapiParameterID(200, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "ReceiverTypePreset"));
			public static readonly FapiParameter RfFirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(200, 27, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionBuild"));
			public static readonly FapiParameter RfFirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionMajor"));
			public static readonly FapiParameter RfFirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 26, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionMinor"));
			public static readonly FapiParameter SerialNumberHigh = new FapiParameter(new NumericFapiParameterID(200, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SerialNumberHigh"));
			public static readonly FapiParameter SerialNumberLow = new FapiParameter(new NumericFapiParameterID(200, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SerialNumberLow"));
			/// <summary>
			/// The only ProductInput parameter in this version. Its getter, setter and viewer
			/// accessor all pass ProductInput, and ClientInput 13 matches no entry in this table.
			/// </summary>
			public static readonly FapiParameter ShellType = new FapiParameter(new NumericFapiParameterID(200, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("Detection", "ShellType"));
			public static readonly FapiParameter SystemOperationTime = new FapiParameter(new NumericFapiParameterID(200, 33, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "SystemOperationTime"));
			/// <summary>
			/// Number 0 is used twice among these parameters: SystemSide under ClientInput and
			/// ConfiguredReceiverSize under ClientOutput. Command 0 (PerformReceiverDetection) is a
			/// separate NumericFapiCommandID.
			/// </summary>
			public static readonly FapiParameter SystemSide = new FapiParameter(new NumericFapiParameterID(200, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SystemSide"));
			public static readonly FapiParameter WirelessAddress = new FapiParameter(new NumericFapiParameterID(200, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "WirelessAddress"));
		}
		
		/// <summary>
		/// Builds each version 1.0 command as a tuple of a NumericFapiCommandID (200, command
		/// number) and its FapiCommandParameters, without sending anything. Every call returns a
		/// new tuple with a new parameter object. The numbers 0 to 7 match the Send methods of
		/// Communication_1_0 and the Command-typed accessors of SettingViewer_1_0.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Commands_1_0
		{
			/// <summary>
			/// Command 0 takes no arguments, but an empty FapiCommandParameters is still created,
			/// so the tuple's second item is never null. Version 4.0 has no receiver detection
			/// command and uses 0 for FapiRulesetApplyAll.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> PerformReceiverDetectionCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 0), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 1 in versions 1.0 and 2.0. Commands_4_0 gives the same command the number 0,
			/// so the tuple from this method addresses a different command there.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> FapiRulesetApplyAllCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 1), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 2, argument-free. In version 4.0 the same command becomes number 1, and 2
			/// there is ErrorLogReset.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ResetSystemOperationTimeCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 2), new FapiCommandParameters());
			}
			
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ErrorLogResetCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 3), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 4, argument-free. Commands_4_0 has no SystemReset and uses number 4 for
			/// SetActiveFw, which takes a region argument.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SystemResetCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 4), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 5, argument-free. Note the distinction from SetActiveFwCommand, which is 6
			/// and takes the region argument.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetActiveFwModeCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 5), new FapiCommandParameters());
			}
			
			/// <summary>
			/// The single argument is the region step's ID, cast to uint and wrapped in a
			/// BinaryArgument with the width 2. For a step whose ID is 1, the tuple holds command
			/// (200, 6) and one 2-wide argument with value 1. The step type is specific to version
			/// 1.0, so a region step from another version does not compile here.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetActiveFwCommand(CommandInput_FwExchangeRegionStep_1_0 fwExchangeRegion)
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 6), new FapiCommandParameters(new BinaryArgument((uint)fwExchangeRegion.ID, 2)));
			}
			
			/// <summary>
			/// Converts both doubles before packing them. fileVersion goes through ufix&lt;2,0&gt;
			/// into a 2-wide argument, then fwId goes through ufix&lt;8,0&gt; into an 8-wide
			/// argument. Argument order is file version first; swapping the two doubles would
			/// encode each with the other's format and width.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> DeleteFwFileCommand(double fileVersion, double fwId)
			{
			    // New NumberParameter objects are created from the format strings on every call.
			    // The widths 2 and 8 given to BinaryArgument repeat the widths inside those
			    // strings, so the two must be changed together.
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 7), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<2,0>").ConvertDoubleToRawValue(fileVersion), 2), new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(fwId), 8)));
			}			
		}
		
		/// <summary>
		/// Chainable request writer for version 1.0. Each method passes service 200, a parameter or
		/// command number, a width and a FapiParameterType to the RequestBuilder inherited from
		/// FapiCommunication, then returns this, so calls can be strung together, as in
		/// comm.GetSystemSide().GetArdType().SendSystemResetCommand(). No method here returns a
		/// read value. Every method is virtual, so a subclass may override single calls.
		/// </summary>
		[ImplementsService(Name = "Detection", ID = 200, Version = "1.0", IsReleased = false), System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class Communication_1_0 : FapiCommunication
		{
		    #region Constructors & Destructors
		
		    /// <summary>
		    /// Only forwards the builder to FapiCommunication. The RequestBuilder used by every
		    /// method comes from that base, and this class keeps no fields of its own.
		    /// </summary>
		    public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
		
            }
		    
		    #endregion
		    
		    #region Communication interface
		
		    /// <summary>
		    /// Reads status 35 with width 2. The viewer decodes the same triple through
		    /// ActiveFapiRulesetStep_1_0 steps, not through a number format.
		    /// </summary>
		    virtual public Communication_1_0 GetActiveFapiRuleset()
		    {
		        RequestBuilder.ReadScalar(200, 35, 2, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Width 1 reads such as this one are decoded in SettingViewer_1_0 as YesNoStep values.
		    /// </summary>
		    virtual public Communication_1_0 GetArdGainAttenuationActive()
		    {
		        RequestBuilder.ReadScalar(200, 31, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Reads ClientInput 1 with width 1. This is one of five step-typed writable parameters
		    /// in this class, with NumberOfActivePrograms, ReceiverTypePreset, ShellType and
		    /// SystemSide.
		    /// </summary>
		    virtual public Communication_1_0 GetArdType()
		    {
		        RequestBuilder.ReadScalar(200, 1, 1, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Writes a step object instead of a double, so only values that ArdTypeStep_1_0
		    /// defines can be passed. Step-typed parameters have no raw overload in this class. The
		    /// width 1 matches GetArdType.
		    /// </summary>
		    virtual public Communication_1_0 SetArdType(ArdTypeStep_1_0 ardType)
		    {
		        RequestBuilder.WriteScalar(200, 1, 1, FapiParameterType.ClientInput, ardType);
		        return this;
		    }
		
		    /// <summary>
		    /// Reads ClientInput 10, width 6. Number 10 with ClientOutputStatus would instead be
		    /// FelixSerialNumberPart1, which is why the type argument matters as much as the
		    /// number.
		    /// </summary>
		    virtual public Communication_1_0 GetBrandIdentifier()
		    {
		        RequestBuilder.ReadScalar(200, 10, 6, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write: the double goes to WriteScalar together with a ufix&lt;6,0&gt;
		    /// NumberParameter, and the builder does the conversion. The 6 in the format equals the
		    /// width argument, and changing one without the other leaves them out of step.
		    /// </summary>
		    virtual public Communication_1_0 SetBrandIdentifier(double brandIdentifier)
		    {
		        RequestBuilder.WriteScalar(200, 10, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), brandIdentifier);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw write: the uint goes to WriteRawScalar with width 6 and no number format, so the
		    /// value is passed as an already encoded field value. No range check happens in this
		    /// method.
		    /// </summary>
		    virtual public Communication_1_0 SetRawBrandIdentifier(uint brandIdentifier)
		    {
		        RequestBuilder.WriteRawScalar(200, 10, 6, FapiParameterType.ClientInput, brandIdentifier);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientOutput 0, width 3. The viewer decodes it with ConfiguredReceiverSizeStep_1_0,
		    /// and no setter exists for it.
		    /// </summary>
		    virtual public Communication_1_0 GetConfiguredReceiverSize()
		    {
		        RequestBuilder.ReadScalar(200, 0, 3, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 39 is the highest status number in version 1.0. In version 4.0 the same
		    /// parameter moves to status 9, which 1.0 uses for IdentifiedSystemSide.
		    /// </summary>
		    virtual public Communication_1_0 GetCurrentPwmMode()
		    {
		        RequestBuilder.ReadScalar(200, 39, 3, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 30, width 1, decoded by the viewer as YesNoStep. This parameter and
		    /// DetectedReceiverType (29) are both absent from version 4.0.
		    /// </summary>
		    virtual public Communication_1_0 GetDetectedReceiverChanged()
		    {
		        RequestBuilder.ReadScalar(200, 30, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 29, width 5. This is the same width as ReceiverTypePreset, but that one is a
		    /// writable ClientInput with its own step type, so the two are not interchangeable.
		    /// </summary>
		    virtual public Communication_1_0 GetDetectedReceiverType()
		    {
		        RequestBuilder.ReadScalar(200, 29, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 15, width 5, which matches the ufix&lt;5,0&gt; format of the viewer's number
		    /// accessor. Subversion at 16 has the same width.
		    /// </summary>
		    virtual public Communication_1_0 GetDianaChipRevision()
		    {
		        RequestBuilder.ReadScalar(200, 15, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetDianaChipSubversion()
		    {
		        RequestBuilder.ReadScalar(200, 16, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// The ruleset build part is read 16 wide, while major, minor and revision are each 8
		    /// wide. All four reads must be chained to obtain the full ruleset version.
		    /// </summary>
		    virtual public Communication_1_0 GetFapiRulesetBuildNumber()
		    {
		        RequestBuilder.ReadScalar(200, 5, 16, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetFapiRulesetMajorNumber()
		    {
		        RequestBuilder.ReadScalar(200, 3, 8, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetFapiRulesetMinorNumber()
		    {
		        RequestBuilder.ReadScalar(200, 4, 8, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetFapiRulesetRevisionNumber()
		    {
		        RequestBuilder.ReadScalar(200, 6, 8, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 32, width 2, with its own step type in the viewer. In version 4.0, status 32
		    /// is ActiveFapiRuleset and this parameter moves to 29.
		    /// </summary>
		    virtual public Communication_1_0 GetFapiRulesetType()
		    {
		        RequestBuilder.ReadScalar(200, 32, 2, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 34, width 16, which matches ufix&lt;16,0&gt; in the viewer. In version 4.0 it
		    /// moves to status 31.
		    /// </summary>
		    virtual public Communication_1_0 GetFapiTransactionCounter()
		    {
		        RequestBuilder.ReadScalar(200, 34, 16, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 13, width 5. The revision at status 12 is 3 wide and is decoded as steps,
		    /// unlike this number.
		    /// </summary>
		    virtual public Communication_1_0 GetFelixChipNumber()
		    {
		        RequestBuilder.ReadScalar(200, 13, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Width 3 and decoded through FelixChipRevisionStep_1_0, not as a number, although its
		    /// neighbours 13 and 14 are number accessors.
		    /// </summary>
		    virtual public Communication_1_0 GetFelixChipRevision()
		    {
		        RequestBuilder.ReadScalar(200, 12, 3, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 10, width 32. Part2 at status 11 is a separate read, and chaining
		    /// GetFelixSerialNumberPart1().GetFelixSerialNumberPart2() requests both.
		    /// </summary>
		    virtual public Communication_1_0 GetFelixSerialNumberPart1()
		    {
		        RequestBuilder.ReadScalar(200, 10, 32, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetFelixSerialNumberPart2()
		    {
		        RequestBuilder.ReadScalar(200, 11, 32, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetFelixSubVersion()
		    {
		        RequestBuilder.ReadScalar(200, 14, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// The API version pair at 23 and 24 is separate from the bootloader pair at 17 and 18
		    /// and the firmware quartet at 19 to 22. All are 8 wide.
		    /// </summary>
		    virtual public Communication_1_0 GetFirmwareApiVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 23, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetFirmwareApiVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 24, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetFirmwareBootloaderVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 17, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetFirmwareBootloaderVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 18, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 8, width 12. FirmwareVersionBuild at 22 is also 12 wide. The other firmware
		    /// version parts are 8 wide.
		    /// </summary>
		    virtual public Communication_1_0 GetFirmwareSystemId()
		    {
		        RequestBuilder.ReadScalar(200, 8, 12, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 21 sits between minor (20) and build (22). Major is 19, so a full firmware
		    /// version takes four reads, 19 to 22.
		    /// </summary>
		    virtual public Communication_1_0 GetFirmwareVersionBranch()
		    {
		        RequestBuilder.ReadScalar(200, 21, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Width 12, unlike the 8-wide RfFirmwareVersionBuild at 27. The two build numbers are
		    /// encoded differently.
		    /// </summary>
		    virtual public Communication_1_0 GetFirmwareVersionBuild()
		    {
		        RequestBuilder.ReadScalar(200, 22, 12, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetFirmwareVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 19, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetFirmwareVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 20, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Reads the whole vector. The 8 equals the width in the ufix&lt;8,0&gt; element
		    /// format, and the trailing 3 is passed unchanged by both reads and by the element
		    /// write for this parameter.
		    /// </summary>
		    virtual public Communication_1_0 GetFittingVersion()
		    { 
		        RequestBuilder.ReadVector(200, 2, 8, 3, FapiParameterType.ClientInput);
		        return this;
		    }
		    	
		    /// <summary>
		    /// Element read: vectorID is passed straight through together with the same 8 and 3 as
		    /// the whole-vector read. This method does no bounds check on the index.
		    /// </summary>
		    virtual public Communication_1_0 GetFittingVersion(uint vectorID)
		    { 
		        RequestBuilder.ReadVectorElement(200, 2, 8, vectorID, 3, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Whole-vector write: every double is converted with ufix&lt;8,0&gt;. Unlike the
		    /// element calls, this call passes no 3, only the width, the type, the format and the
		    /// values.
		    /// </summary>
		    virtual public Communication_1_0 SetFittingVersion(IEnumerable<double> fittingVersion)
		    { 
		        RequestBuilder.WriteVector(200, 2, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), fittingVersion);
		        return this;
		    }
		    	
		    /// <summary>
		    /// Writes a single element at vectorID, converting the double with ufix&lt;8,0&gt;. The
		    /// other elements are not named in the call.
		    /// </summary>
		    virtual public Communication_1_0 SetFittingVersion(uint vectorID, double fittingVersion)
		    { 
		        RequestBuilder.WriteVectorElement(200, 2, 8, vectorID, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), fittingVersion);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw whole-vector write: the uints are passed unconverted with width 8 and no format,
		    /// so each one must already be an encoded element value.
		    /// </summary>
		    virtual public Communication_1_0 SetRawFittingVersion(IEnumerable<uint> fittingVersion)
		    { 
		        RequestBuilder.WriteRawVector(200, 2, 8, FapiParameterType.ClientInput, fittingVersion);
		        return this;
		    }
		    	
		    /// <summary>
		    /// Raw element write: index, width 8, the 3 and the unconverted uint. It has the same
		    /// shape as SetFittingVersion(uint, double) but without the format.
		    /// </summary>
		    virtual public Communication_1_0 SetRawFittingVersion(uint vectorID, uint fittingVersion)
		    { 
		        RequestBuilder.WriteRawVectorElement(200, 2, 8, vectorID, 3, FapiParameterType.ClientInput, fittingVersion);
		        return this;
		    }
		    
		
		    /// <summary>
		    /// Status 28, width 8. In all three versions, status 28 is the Gatt config version.
		    /// </summary>
		    virtual public Communication_1_0 GetGattConfigVersion()
		    {
		        RequestBuilder.ReadScalar(200, 28, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 7, width 5, which matches ufix&lt;5,0&gt; in the viewer. It is the lowest
		    /// status number in version 1.0.
		    /// </summary>
		    virtual public Communication_1_0 GetHardwareSystemId()
		    {
		        RequestBuilder.ReadScalar(200, 7, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Same call shape as GetFittingVersion (width 8, trailing 3) but at ClientInput 3.
		    /// These two are the only vector parameters in this class.
		    /// </summary>
		    virtual public Communication_1_0 GetHiDbVersion()
		    { 
		        RequestBuilder.ReadVector(200, 3, 8, 3, FapiParameterType.ClientInput);
		        return this;
		    }
		    	
		    /// <summary>
		    /// Element read of ClientInput 3. As with the fitting version, vectorID is forwarded
		    /// without any check here.
		    /// </summary>
		    virtual public Communication_1_0 GetHiDbVersion(uint vectorID)
		    { 
		        RequestBuilder.ReadVectorElement(200, 3, 8, vectorID, 3, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converts each double with ufix&lt;8,0&gt; and writes the whole vector at ClientInput
		    /// 3, with no count argument.
		    /// </summary>
		    virtual public Communication_1_0 SetHiDbVersion(IEnumerable<double> hiDbVersion)
		    { 
		        RequestBuilder.WriteVector(200, 3, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), hiDbVersion);
		        return this;
		    }
		    	
		    /// <summary>
		    /// Writes one converted element of ClientInput 3 at vectorID.
		    /// </summary>
		    virtual public Communication_1_0 SetHiDbVersion(uint vectorID, double hiDbVersion)
		    { 
		        RequestBuilder.WriteVectorElement(200, 3, 8, vectorID, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), hiDbVersion);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw whole-vector write of ClientInput 3. The uints bypass any number format.
		    /// </summary>
		    virtual public Communication_1_0 SetRawHiDbVersion(IEnumerable<uint> hiDbVersion)
		    { 
		        RequestBuilder.WriteRawVector(200, 3, 8, FapiParameterType.ClientInput, hiDbVersion);
		        return this;
		    }
		    	
		    /// <summary>
		    /// Raw element write of ClientInput 3, the counterpart of SetHiDbVersion(uint, double).
		    /// </summary>
		    virtual public Communication_1_0 SetRawHiDbVersion(uint vectorID, uint hiDbVersion)
		    { 
		        RequestBuilder.WriteRawVectorElement(200, 3, 8, vectorID, 3, FapiParameterType.ClientInput, hiDbVersion);
		        return this;
		    }
		    
		
		    /// <summary>
		    /// ClientOutput 1, width 3, decoded with HiShellTypeStep_1_0. It is distinct from
		    /// ShellType (ProductInput 13), which also has width 3 but can be written.
		    /// </summary>
		    virtual public Communication_1_0 GetHiShellType()
		    {
		        RequestBuilder.ReadScalar(200, 1, 3, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 5, width 6. It has the same width and format as BrandIdentifier, but a
		    /// different number.
		    /// </summary>
		    virtual public Communication_1_0 GetIdentifiedCompanyCode()
		    {
		        RequestBuilder.ReadScalar(200, 5, 6, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;6,0&gt;. The width argument 6 and the format must
		    /// stay equal.
		    /// </summary>
		    virtual public Communication_1_0 SetIdentifiedCompanyCode(double identifiedCompanyCode)
		    {
		        RequestBuilder.WriteScalar(200, 5, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), identifiedCompanyCode);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw write of ClientInput 5 with width 6. The uint is taken as the encoded field
		    /// value.
		    /// </summary>
		    virtual public Communication_1_0 SetRawIdentifiedCompanyCode(uint identifiedCompanyCode)
		    {
		        RequestBuilder.WriteRawScalar(200, 5, 6, FapiParameterType.ClientInput, identifiedCompanyCode);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 8, read 32 wide. The low part at 9 is read only 16 wide, so the two
		    /// halves have different widths.
		    /// </summary>
		    virtual public Communication_1_0 GetIdentifiedHiTypeHigh()
		    {
		        RequestBuilder.ReadScalar(200, 8, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;32,0&gt;, which matches the 32 width.
		    /// </summary>
		    virtual public Communication_1_0 SetIdentifiedHiTypeHigh(double identifiedHiTypeHigh)
		    {
		        RequestBuilder.WriteScalar(200, 8, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), identifiedHiTypeHigh);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 32-wide write. A uint exactly covers the width, so every uint value fits the
		    /// field width.
		    /// </summary>
		    virtual public Communication_1_0 SetRawIdentifiedHiTypeHigh(uint identifiedHiTypeHigh)
		    {
		        RequestBuilder.WriteRawScalar(200, 8, 32, FapiParameterType.ClientInput, identifiedHiTypeHigh);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 9, width 16. The same number 9 under ClientOutputStatus is
		    /// IdentifiedSystemSide.
		    /// </summary>
		    virtual public Communication_1_0 GetIdentifiedHiTypeLow()
		    {
		        RequestBuilder.ReadScalar(200, 9, 16, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;16,0&gt;.
		    /// </summary>
		    virtual public Communication_1_0 SetIdentifiedHiTypeLow(double identifiedHiTypeLow)
		    {
		        RequestBuilder.WriteScalar(200, 9, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), identifiedHiTypeLow);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 16-wide write. This method does not check that the uint fits in 16.
		    /// </summary>
		    virtual public Communication_1_0 SetRawIdentifiedHiTypeLow(uint identifiedHiTypeLow)
		    {
		        RequestBuilder.WriteRawScalar(200, 9, 16, FapiParameterType.ClientInput, identifiedHiTypeLow);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 9, width 1, decoded with IdentifiedSystemSideStep_1_0 rather than YesNoStep,
		    /// although its width is 1.
		    /// </summary>
		    virtual public Communication_1_0 GetIdentifiedSystemSide()
		    {
		        RequestBuilder.ReadScalar(200, 9, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientOutput 2, width 1. This method exists only in version 1.0; Communication_2_0
		    /// has no counterpart.
		    /// </summary>
		    virtual public Communication_1_0 GetIsSuperPowerHi()
		    {
		        RequestBuilder.ReadScalar(200, 2, 1, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 36, width 1, YesNoStep in the viewer. The Hp and Trim flags follow at 37 and
		    /// 38 in this version.
		    /// </summary>
		    virtual public Communication_1_0 GetLoadCfgSectionOk()
		    {
		        RequestBuilder.ReadScalar(200, 36, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetLoadHpSectionOk()
		    {
		        RequestBuilder.ReadScalar(200, 37, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetLoadTrimSectionOk()
		    {
		        RequestBuilder.ReadScalar(200, 38, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 11, width 3, decoded through NumberOfActiveProgramsStep_1_0, so it is
		    /// treated as a step and not as a count.
		    /// </summary>
		    virtual public Communication_1_0 GetNumberOfActivePrograms()
		    {
		        RequestBuilder.ReadScalar(200, 11, 3, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Step write. Only values defined by NumberOfActiveProgramsStep_1_0 can be passed, and
		    /// there is no raw overload.
		    /// </summary>
		    virtual public Communication_1_0 SetNumberOfActivePrograms(NumberOfActiveProgramsStep_1_0 numberOfActivePrograms)
		    {
		        RequestBuilder.WriteScalar(200, 11, 3, FapiParameterType.ClientInput, numberOfActivePrograms);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 12, width 32, which matches ufix&lt;32,0&gt; in the setter.
		    /// </summary>
		    virtual public Communication_1_0 GetProgrammingTimestamp()
		    {
		        RequestBuilder.ReadScalar(200, 12, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;32,0&gt;. A double is accepted, and the format
		    /// conversion in the builder decides how non-integral or out-of-range values are
		    /// handled.
		    /// </summary>
		    virtual public Communication_1_0 SetProgrammingTimestamp(double programmingTimestamp)
		    {
		        RequestBuilder.WriteScalar(200, 12, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), programmingTimestamp);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 32-wide write of ClientInput 12.
		    /// </summary>
		    virtual public Communication_1_0 SetRawProgrammingTimestamp(uint programmingTimestamp)
		    {
		        RequestBuilder.WriteRawScalar(200, 12, 32, FapiParameterType.ClientInput, programmingTimestamp);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 4, width 5, decoded with ReceiverTypePresetStep_1_0.
		    /// </summary>
		    virtual public Communication_1_0 GetReceiverTypePreset()
		    {
		        RequestBuilder.ReadScalar(200, 4, 5, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Step write of ClientInput 4 with width 5, the same width GetReceiverTypePreset
		    /// reads.
		    /// </summary>
		    virtual public Communication_1_0 SetReceiverTypePreset(ReceiverTypePresetStep_1_0 receiverTypePreset)
		    {
		        RequestBuilder.WriteScalar(200, 4, 5, FapiParameterType.ClientInput, receiverTypePreset);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 27, width 8. Minor (26) and major (25) come before it by number.
		    /// </summary>
		    virtual public Communication_1_0 GetRfFirmwareVersionBuild()
		    {
		        RequestBuilder.ReadScalar(200, 27, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetRfFirmwareVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 25, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_1_0 GetRfFirmwareVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 26, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 6, width 32. In version 4.0 the same parameter moves to ClientInput 2.
		    /// </summary>
		    virtual public Communication_1_0 GetSerialNumberHigh()
		    {
		        RequestBuilder.ReadScalar(200, 6, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;32,0&gt; to ClientInput 6.
		    /// </summary>
		    virtual public Communication_1_0 SetSerialNumberHigh(double serialNumberHigh)
		    {
		        RequestBuilder.WriteScalar(200, 6, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), serialNumberHigh);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 32-wide write to ClientInput 6.
		    /// </summary>
		    virtual public Communication_1_0 SetRawSerialNumberHigh(uint serialNumberHigh)
		    {
		        RequestBuilder.WriteRawScalar(200, 6, 32, FapiParameterType.ClientInput, serialNumberHigh);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 7, width 32. It pairs with SerialNumberHigh at 6, and each half is read
		    /// separately.
		    /// </summary>
		    virtual public Communication_1_0 GetSerialNumberLow()
		    {
		        RequestBuilder.ReadScalar(200, 7, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;32,0&gt; to ClientInput 7.
		    /// </summary>
		    virtual public Communication_1_0 SetSerialNumberLow(double serialNumberLow)
		    {
		        RequestBuilder.WriteScalar(200, 7, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), serialNumberLow);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 32-wide write to ClientInput 7.
		    /// </summary>
		    virtual public Communication_1_0 SetRawSerialNumberLow(uint serialNumberLow)
		    {
		        RequestBuilder.WriteRawScalar(200, 7, 32, FapiParameterType.ClientInput, serialNumberLow);
		        return this;
		    }
		
		    /// <summary>
		    /// The only read in this class that passes ProductInput.
		    /// </summary>
		    virtual public Communication_1_0 GetShellType()
		    {
		        RequestBuilder.ReadScalar(200, 13, 3, FapiParameterType.ProductInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Writes the step through ProductInput 13, so switching the type to ClientInput would
		    /// address no parameter of this version.
		    /// </summary>
		    virtual public Communication_1_0 SetShellType(ShellTypeStep_1_0 shellType)
		    {
		        RequestBuilder.WriteScalar(200, 13, 3, FapiParameterType.ProductInput, shellType);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 33, width 32. SendResetSystemOperationTimeCommand (command 2) belongs to the
		    /// same value by name; no link between them is made here.
		    /// </summary>
		    virtual public Communication_1_0 GetSystemOperationTime()
		    {
		        RequestBuilder.ReadScalar(200, 33, 32, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 0, width 2. The identified side at status 9 is only 1 wide.
		    /// </summary>
		    virtual public Communication_1_0 GetSystemSide()
		    {
		        RequestBuilder.ReadScalar(200, 0, 2, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Step write of ClientInput 0. It is the only writable parameter whose number, 0, is
		    /// the same in all three versions.
		    /// </summary>
		    virtual public Communication_1_0 SetSystemSide(SystemSideStep_1_0 systemSide)
		    {
		        RequestBuilder.WriteScalar(200, 0, 2, FapiParameterType.ClientInput, systemSide);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 14, width 8, which skips 13 because ShellType uses that number under
		    /// ProductInput.
		    /// </summary>
		    virtual public Communication_1_0 GetWirelessAddress()
		    {
		        RequestBuilder.ReadScalar(200, 14, 8, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;8,0&gt; to ClientInput 14.
		    /// </summary>
		    virtual public Communication_1_0 SetWirelessAddress(double wirelessAddress)
		    {
		        RequestBuilder.WriteScalar(200, 14, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), wirelessAddress);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 8-wide write to ClientInput 14. The uint is not checked against the width.
		    /// </summary>
		    virtual public Communication_1_0 SetRawWirelessAddress(uint wirelessAddress)
		    {
		        RequestBuilder.WriteRawScalar(200, 14, 8, FapiParameterType.ClientInput, wirelessAddress);
		        return this;
		    }
		
		    /// <summary>
		    /// Sends command 0 with empty parameters. The number and arguments are the same as in
		    /// Commands_1_0.PerformReceiverDetectionCommand, but SendCommand takes the service and
		    /// command numbers separately instead of a NumericFapiCommandID.
		    /// </summary>
		    virtual public Communication_1_0 SendPerformReceiverDetectionCommand()
		    {
		        RequestBuilder.SendCommand(200, 0, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 1 with no arguments. It is one of six argument-free Send methods in this
		    /// class; only the SetActiveFw and DeleteFwFile commands carry arguments.
		    /// </summary>
		    virtual public Communication_1_0 SendFapiRulesetApplyAllCommand()
		    {
		        RequestBuilder.SendCommand(200, 1, new FapiCommandParameters());
		        return this;
		    }
		
		    virtual public Communication_1_0 SendResetSystemOperationTimeCommand()
		    {
		        RequestBuilder.SendCommand(200, 2, new FapiCommandParameters());
		        return this;
		    }
		
		    virtual public Communication_1_0 SendErrorLogResetCommand()
		    {
		        RequestBuilder.SendCommand(200, 3, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 4, argument-free. Number 4 is SetActiveFw in version 4.0.
		    /// </summary>
		    virtual public Communication_1_0 SendSystemResetCommand()
		    {
		        RequestBuilder.SendCommand(200, 4, new FapiCommandParameters());
		        return this;
		    }
		
		    virtual public Communication_1_0 SendGetActiveFwModeCommand()
		    {
		        RequestBuilder.SendCommand(200, 5, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Same argument encoding as Commands_1_0.SetActiveFwCommand: the region ID cast to
		    /// uint with width 2. Changing one of the two copies means changing both.
		    /// </summary>
		    virtual public Communication_1_0 SendSetActiveFwCommand(CommandInput_FwExchangeRegionStep_1_0 fwExchangeRegion)
		    {
		        RequestBuilder.SendCommand(200, 6, new FapiCommandParameters(new BinaryArgument((uint)fwExchangeRegion.ID, 2)));
		        return this;
		    }
		
		    /// <summary>
		    /// Same encoding as Commands_1_0.DeleteFwFileCommand: file version through
		    /// ufix&lt;2,0&gt; into width 2, then fwId through ufix&lt;8,0&gt; into width 8, in
		    /// that order.
		    /// </summary>
		    virtual public Communication_1_0 SendDeleteFwFileCommand(double fileVersion, double fwId)
		    {
		        RequestBuilder.SendCommand(200, 7, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<2,0>").ConvertDoubleToRawValue(fileVersion), 2), new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(fwId), 8)));
		        return this;
		    }
		    #endregion
		}
		
		/// <summary>
		/// Read-only view of one FapiRequest for version 1.0. The constructor builds one accessor
		/// per parameter and per command, each bound to the request and a numeric ID, and the
		/// private setters keep them fixed afterwards. Step accessors receive a Steps table and the
		/// unknownStepCallback. Number accessors receive a ufix format, the two vector parameters
		/// use a vector accessor, and command accessors receive only the ID.
		/// </summary>
		[ImplementsService(Name = "Detection", ID = 200, Version = "1.0", IsReleased = false), System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class SettingViewer_1_0 : FapiSettingViewer
		{
		    #region Constructors & Destructors
		
		    /// <summary>
		    /// The argument order differs from the base call: this constructor takes (callback,
		    /// request) and passes (request, callback) to FapiSettingViewer. All 55 parameter
		    /// accessors and 8 command accessors are created eagerly here, each with its own
		    /// FapiRequestParameterAccessor over the same fapiRequest.
		    /// </summary>
		    public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Binds status 35 to ActiveFapiRulesetStep_1_0.Steps. The triple must be the one
                // used in Parameters_1_0 and GetActiveFapiRuleset, or this accessor refers to a
                // different value than the one those name.
                ActiveFapiRuleset = new ReadOnlyStepParameterAccessor<ActiveFapiRulesetStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 35, FapiParameterType.ClientOutputStatus), ActiveFapiRulesetStep_1_0.Steps), unknownStepCallback);
                // YesNoStep has no version suffix; the same step type serves the 1-wide flags of
                // all three viewers in this file.
                ArdGainAttenuationActive = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 31, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                ArdType = new ReadOnlyStepParameterAccessor<ArdTypeStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.ClientInput), ArdTypeStep_1_0.Steps), unknownStepCallback);
                // Number accessors take a NumberParameter format instead of a step table and get
                // no callback. ufix<6,0> here matches the format SetBrandIdentifier converts with.
                BrandIdentifier = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                ConfiguredReceiverSize = new ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.ClientOutput), ConfiguredReceiverSizeStep_1_0.Steps), unknownStepCallback);
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 39, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_1_0.Steps), unknownStepCallback);
                DetectedReceiverChanged = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 30, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                DetectedReceiverType = new ReadOnlyStepParameterAccessor<DetectedReceiverTypeStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 29, FapiParameterType.ClientOutputStatus), DetectedReceiverTypeStep_1_0.Steps), unknownStepCallback);
                // ufix<5,0> matches the width 5 of GetDianaChipRevision. The chip, hardware and
                // Felix chip number accessors use the same 5-wide format.
                DianaChipRevision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                DianaChipSubversion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                // The build part uses ufix<16,0>, while the neighbouring major, minor and revision
                // accessors use ufix<8,0>, mirroring the widths in the Communication reads.
                FapiRulesetBuildNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.ClientOutput), new NumberParameter("ufix<16,0>")));
                FapiRulesetMajorNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
                FapiRulesetMinorNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
                FapiRulesetRevisionNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 6, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
                FapiRulesetType = new ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 32, FapiParameterType.ClientOutputStatus), FapiRulesetTypeStep_1_0.Steps), unknownStepCallback);
                FapiTransactionCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 34, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                FelixChipNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                // The Felix chip revision is a step accessor, so values outside
                // FelixChipRevisionStep_1_0.Steps go to the callback path instead of being
                // returned as numbers.
                FelixChipRevision = new ReadOnlyStepParameterAccessor<FelixChipRevisionStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 12, FapiParameterType.ClientOutputStatus), FelixChipRevisionStep_1_0.Steps), unknownStepCallback);
                FelixSerialNumberPart1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                FelixSerialNumberPart2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                FelixSubVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareApiVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 23, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareApiVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 24, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 17, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                // ufix<12,0>, like FirmwareVersionBuild. These two are the only 12-wide formats in
                // this viewer.
                FirmwareSystemId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                FirmwareVersionBranch = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 21, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 22, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                FirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 19, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 20, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                // The vector accessor takes only the per-element format ufix<8,0>. The 3 passed by
                // the Communication vector reads is not given here.
                FittingVersion = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                GattConfigVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 28, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                HardwareSystemId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                HiDbVersion = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                // ClientOutput 1 decoded through HiShellTypeStep_1_0, separate from the ShellType
                // accessor at ProductInput 13.
                HiShellType = new ReadOnlyStepParameterAccessor<HiShellTypeStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.ClientOutput), HiShellTypeStep_1_0.Steps), unknownStepCallback);
                IdentifiedCompanyCode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                IdentifiedHiTypeHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 8, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                IdentifiedHiTypeLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
                // Status 9 with its own step type, while the number 9 under ClientInput is
                // IdentifiedHiTypeLow, bound two lines earlier with ufix<16,0>.
                IdentifiedSystemSide = new ReadOnlyStepParameterAccessor<IdentifiedSystemSideStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 9, FapiParameterType.ClientOutputStatus), IdentifiedSystemSideStep_1_0.Steps), unknownStepCallback);
                // ClientOutput 2 as YesNoStep. No accessor of this name exists in
                // SettingViewer_2_0.
                IsSuperPowerHi = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                LoadCfgSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 36, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                LoadHpSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 37, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                LoadTrimSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 38, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                // Decoded as steps, matching the step-typed SetNumberOfActivePrograms. No number
                // format is involved.
                NumberOfActivePrograms = new ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 11, FapiParameterType.ClientInput), NumberOfActiveProgramsStep_1_0.Steps), unknownStepCallback);
                ProgrammingTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 12, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                ReceiverTypePreset = new ReadOnlyStepParameterAccessor<ReceiverTypePresetStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.ClientInput), ReceiverTypePresetStep_1_0.Steps), unknownStepCallback);
                RfFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 27, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                RfFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 25, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                RfFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 26, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                SerialNumberHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                SerialNumberLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                // The only accessor here built with ProductInput.
                ShellType = new ReadOnlyStepParameterAccessor<ShellTypeStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 13, FapiParameterType.ProductInput), ShellTypeStep_1_0.Steps), unknownStepCallback);
                SystemOperationTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 33, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                SystemSide = new ReadOnlyStepParameterAccessor<SystemSideStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.ClientInput), SystemSideStep_1_0.Steps), unknownStepCallback);
                WirelessAddress = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 14, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                // Command accessors use the Commands_1_0 numbers wrapped in a
                // NumericFapiParameterID of type Command, and take no format, step table or
                // callback. DeleteFwFile is 7 here.
                DeleteFwFile = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 7, FapiParameterType.Command)));
                ErrorLogReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.Command)));
                FapiRulesetApplyAll = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.Command)));
                GetActiveFwMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.Command)));
                // PerformReceiverDetection is command 0 in this viewer. In SettingViewer_4_0,
                // Command 0 is bound to FapiRulesetApplyAll.
                PerformReceiverDetection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.Command)));
                ResetSystemOperationTime = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.Command)));
                SetActiveFw = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 6, FapiParameterType.Command)));
                SystemReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.Command)));
            }
		    
		    #endregion
		    #region Properties
		
		    /// <summary>
		    /// Each property has a private setter and is assigned once in the constructor. Being
		    /// virtual, its getter may be overridden by a subclass.
		    /// </summary>
		    virtual public ReadOnlyStepParameterAccessor<ActiveFapiRulesetStep_1_0> ActiveFapiRuleset { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> ArdGainAttenuationActive { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<ArdTypeStep_1_0> ArdType { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor BrandIdentifier { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_1_0> ConfiguredReceiverSize { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<CurrentPwmModeStep_1_0> CurrentPwmMode { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> DetectedReceiverChanged { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<DetectedReceiverTypeStep_1_0> DetectedReceiverType { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor DianaChipRevision { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor DianaChipSubversion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetRevisionNumber { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_1_0> FapiRulesetType { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiTransactionCounter { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixChipNumber { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<FelixChipRevisionStep_1_0> FelixChipRevision { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixSerialNumberPart1 { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixSerialNumberPart2 { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixSubVersion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareSystemId { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionBranch { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionBuild { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionMinor { get; private set; }
		    /// <summary>
		    /// One of the two vector-typed properties. Code expecting a scalar accessor for the
		    /// fitting version does not compile against it.
		    /// </summary>
		    virtual public ReadOnlyNumberVectorParameterAccessor FittingVersion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor GattConfigVersion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor HardwareSystemId { get; private set; }
		    virtual public ReadOnlyNumberVectorParameterAccessor HiDbVersion { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<HiShellTypeStep_1_0> HiShellType { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor IdentifiedCompanyCode { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<IdentifiedSystemSideStep_1_0> IdentifiedSystemSide { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> IsSuperPowerHi { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> LoadCfgSectionOk { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> LoadHpSectionOk { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> LoadTrimSectionOk { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_1_0> NumberOfActivePrograms { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor ProgrammingTimestamp { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<ReceiverTypePresetStep_1_0> ReceiverTypePreset { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor SerialNumberHigh { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor SerialNumberLow { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<ShellTypeStep_1_0> ShellType { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor SystemOperationTime { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<SystemSideStep_1_0> SystemSide { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor WirelessAddress { get; private set; }	
		    	
		    /// <summary>
		    /// The command properties are grouped after the parameters and keep alphabetical order,
		    /// not command-number order.
		    /// </summary>
		    virtual public ReadOnlyNumberCommandParameterAccessor DeleteFwFile { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor ErrorLogReset { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor FapiRulesetApplyAll { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor GetActiveFwMode { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor PerformReceiverDetection { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor ResetSystemOperationTime { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor SetActiveFw { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor SystemReset { get; private set; }
		
		    #endregion
		}
		#endregion
		#region Version 2.0		
		/// <summary>
		/// Holds the same 55 entries as version 1.0 with one swap: IsSuperPowerHi (ClientOutput 2)
		/// is gone, and BatteryVoltage (ClientOutputStatus 2) is new. Every other triple equals its
		/// Parameters_1_0 counterpart. For example, ActiveFapiRuleset is status 35 in both.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Parameters_2_0
		{
			public static readonly FapiParameter ActiveFapiRuleset = new FapiParameter(new NumericFapiParameterID(200, 35, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "ActiveFapiRuleset"));
			public static readonly FapiParameter ArdGainAttenuationActive = new FapiParameter(new NumericFapiParameterID(200, 31, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "ArdGainAttenuationActive"));
			public static readonly FapiParameter ArdType = new FapiParameter(new NumericFapiParameterID(200, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "ArdType"));
			/// <summary>
			/// Status 2 falls outside the contiguous 7 to 39 block used by the other status
			/// entries. In version 4.0, battery voltage moves to status 1.
			/// </summary>
			public static readonly FapiParameter BatteryVoltage = new FapiParameter(new NumericFapiParameterID(200, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "BatteryVoltage"));
			public static readonly FapiParameter BrandIdentifier = new FapiParameter(new NumericFapiParameterID(200, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "BrandIdentifier"));
			public static readonly FapiParameter ConfiguredReceiverSize = new FapiParameter(new NumericFapiParameterID(200, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "ConfiguredReceiverSize"));
			public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(200, 39, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "CurrentPwmMode"));
			public static readonly FapiParameter DetectedReceiverChanged = new FapiParameter(new NumericFapiParameterID(200, 30, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DetectedReceiverChanged"));
			public static readonly FapiParameter DetectedReceiverType = new FapiParameter(new NumericFapiParameterID(200, 29, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DetectedReceiverType"));
			public static readonly FapiParameter DianaChipRevision = new FapiParameter(new NumericFapiParameterID(200, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DianaChipRevision"));
			public static readonly FapiParameter DianaChipSubversion = new FapiParameter(new NumericFapiParameterID(200, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DianaChipSubversion"));
			public static readonly FapiParameter FapiRulesetBuildNumber = new FapiParameter(new NumericFapiParameterID(200, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetBuildNumber"));
			public static readonly FapiParameter FapiRulesetMajorNumber = new FapiParameter(new NumericFapiParameterID(200, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetMajorNumber"));
			public static readonly FapiParameter FapiRulesetMinorNumber = new FapiParameter(new NumericFapiParameterID(200, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetMinorNumber"));
			public static readonly FapiParameter FapiRulesetRevisionNumber = new FapiParameter(new NumericFapiParameterID(200, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetRevisionNumber"));
			public static readonly FapiParameter FapiRulesetType = new FapiParameter(new NumericFapiParameterID(200, 32, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FapiRulesetType"));
			public static readonly FapiParameter FapiTransactionCounter = new FapiParameter(new NumericFapiParameterID(200, 34, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FapiTransactionCounter"));
			public static readonly FapiParameter FelixChipNumber = new FapiParameter(new NumericFapiParameterID(200, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixChipNumber"));
			public static readonly FapiParameter FelixChipRevision = new FapiParameter(new NumericFapiParameterID(200, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixChipRevision"));
			public static readonly FapiParameter FelixSerialNumberPart1 = new FapiParameter(new NumericFapiParameterID(200, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixSerialNumberPart1"));
			public static readonly FapiParameter FelixSerialNumberPart2 = new FapiParameter(new NumericFapiParameterID(200, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixSerialNumberPart2"));
			public static readonly FapiParameter FelixSubVersion = new FapiParameter(new NumericFapiParameterID(200, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixSubVersion"));
			public static readonly FapiParameter FirmwareApiVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareApiVersionMajor"));
			public static readonly FapiParameter FirmwareApiVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareApiVersionMinor"));
			public static readonly FapiParameter FirmwareBootloaderVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareBootloaderVersionMajor"));
			public static readonly FapiParameter FirmwareBootloaderVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareBootloaderVersionMinor"));
			public static readonly FapiParameter FirmwareSystemId = new FapiParameter(new NumericFapiParameterID(200, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareSystemId"));
			public static readonly FapiParameter FirmwareVersionBranch = new FapiParameter(new NumericFapiParameterID(200, 21, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionBranch"));
			public static readonly FapiParameter FirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(200, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionBuild"));
			public static readonly FapiParameter FirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionMajor"));
			public static readonly FapiParameter FirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionMinor"));
			public static readonly FapiParameter FittingVersion = new FapiParameter(new NumericFapiParameterID(200, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "FittingVersion"));
			public static readonly FapiParameter GattConfigVersion = new FapiParameter(new NumericFapiParameterID(200, 28, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "GattConfigVersion"));
			public static readonly FapiParameter HardwareSystemId = new FapiParameter(new NumericFapiParameterID(200, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "HardwareSystemId"));
			public static readonly FapiParameter HiDbVersion = new FapiParameter(new NumericFapiParameterID(200, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "HiDbVersion"));
			/// <summary>
			/// ClientOutput 1 as in version 1.0. With IsSuperPowerHi removed, ClientOutput here
			/// covers 0, 1 and 3 to 6.
			/// </summary>
			public static readonly FapiParameter HiShellType = new FapiParameter(new NumericFapiParameterID(200, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "HiShellType"));
			public static readonly FapiParameter IdentifiedCompanyCode = new FapiParameter(new NumericFapiParameterID(200, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedCompanyCode"));
			public static readonly FapiParameter IdentifiedHiTypeHigh = new FapiParameter(new NumericFapiParameterID(200, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedHiTypeHigh"));
			public static readonly FapiParameter IdentifiedHiTypeLow = new FapiParameter(new NumericFapiParameterID(200, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedHiTypeLow"));
			public static readonly FapiParameter IdentifiedSystemSide = new FapiParameter(new NumericFapiParameterID(200, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "IdentifiedSystemSide"));
			public static readonly FapiParameter LoadCfgSectionOk = new FapiParameter(new NumericFapiParameterID(200, 36, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadCfgSectionOk"));
			public static readonly FapiParameter LoadHpSectionOk = new FapiParameter(new NumericFapiParameterID(200, 37, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadHpSectionOk"));
			public static readonly FapiParameter LoadTrimSectionOk = new FapiParameter(new NumericFapiParameterID(200, 38, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadTrimSectionOk"));
			public static readonly FapiParameter NumberOfActivePrograms = new FapiParameter(new NumericFapiParameterID(200, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "NumberOfActivePrograms"));
			public static readonly FapiParameter ProgrammingTimestamp = new FapiParameter(new NumericFapiParameterID(200, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "ProgrammingTimestamp"));
			public static readonly FapiParameter ReceiverTypePreset = new FapiParameter(new NumericFapiParameterID(200, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "ReceiverTypePreset"));
			public static readonly FapiParameter RfFirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(200, 27, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionBuild"));
			public static readonly FapiParameter RfFirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionMajor"));
			public static readonly FapiParameter RfFirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 26, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionMinor"));
			public static readonly FapiParameter SerialNumberHigh = new FapiParameter(new NumericFapiParameterID(200, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SerialNumberHigh"));
			public static readonly FapiParameter SerialNumberLow = new FapiParameter(new NumericFapiParameterID(200, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SerialNumberLow"));
			public static readonly FapiParameter ShellType = new FapiParameter(new NumericFapiParameterID(200, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("Detection", "ShellType"));
			public static readonly FapiParameter SystemOperationTime = new FapiParameter(new NumericFapiParameterID(200, 33, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "SystemOperationTime"));
			public static readonly FapiParameter SystemSide = new FapiParameter(new NumericFapiParameterID(200, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SystemSide"));
			public static readonly FapiParameter WirelessAddress = new FapiParameter(new NumericFapiParameterID(200, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "WirelessAddress"));
		}
		
		/// <summary>
		/// Commands 0 to 7 repeat version 1.0 with the same numbers and arguments. Commands 8 to 14
		/// are new, and each of them takes no arguments.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Commands_2_0
		{
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> PerformReceiverDetectionCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 0), new FapiCommandParameters());
			}
			
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> FapiRulesetApplyAllCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 1), new FapiCommandParameters());
			}
			
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ResetSystemOperationTimeCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 2), new FapiCommandParameters());
			}
			
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ErrorLogResetCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 3), new FapiCommandParameters());
			}
			
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SystemResetCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 4), new FapiCommandParameters());
			}
			
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetActiveFwModeCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 5), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Takes CommandInput_FwExchangeRegionStep_2_0, so a 1.0 region step does not compile
			/// here, though the encoding (ID as uint, width 2) and the command number 6 are
			/// unchanged.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetActiveFwCommand(CommandInput_FwExchangeRegionStep_2_0 fwExchangeRegion)
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 6), new FapiCommandParameters(new BinaryArgument((uint)fwExchangeRegion.ID, 2)));
			}
			
			/// <summary>
			/// The same two-argument encoding as version 1.0: ufix&lt;2,0&gt; file version into
			/// width 2, then ufix&lt;8,0&gt; fwId into width 8.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> DeleteFwFileCommand(double fileVersion, double fwId)
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 7), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<2,0>").ConvertDoubleToRawValue(fileVersion), 2), new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(fwId), 8)));
			}			
			
			/// <summary>
			/// Command 8, argument-free. Version 2.0 also exposes the battery voltage as status
			/// parameter 2, read through GetBatteryVoltage.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetBatteryVoltageCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 8), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 9. It asks for no argument, although the serial number is also readable as
			/// ClientInput 6 and 7.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetSerialNumberCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 9), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 10, argument-free. The firmware version parts are separately readable as
			/// status 19 to 22.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetFirmwareVersionCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 10), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 11, with no arguments. The related value is readable as status 8.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetFirmwareSysIDCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 11), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 12, argument-free.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetBuildVersionCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 12), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 13, argument-free. The bootloader and API version parts are readable as
			/// status 17, 18, 23 and 24.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetApiBootloaderVersionCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 13), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 14, the highest command number in this version. In version 4.0 the same
			/// command is 6.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetRfOperationModeCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 14), new FapiCommandParameters());
			}			
		}
		/// <summary>
		/// Same calls as Communication_1_0 with the version 2.0 differences. GetIsSuperPowerHi is
		/// gone, GetBatteryVoltage reads status 2 with width 3, the step setters take the _2_0 step
		/// types, and seven argument-free Send methods for commands 8 to 14 are added. Both classes
		/// derive only from FapiCommunication, so neither can stand in for the other.
		/// </summary>
		[ImplementsService(Name = "Detection", ID = 200, Version = "2.0", IsReleased = false), System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class Communication_2_0 : FapiCommunication
		{
		    #region Constructors & Destructors
		
		    /// <summary>
		    /// Forwards the builder to FapiCommunication and keeps no state, as in version 1.0.
		    /// </summary>
		    public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
		
            }
		    
		    #endregion
		    
		    #region Communication interface
		
		    /// <summary>
		    /// Status 35, width 2, the same as version 1.0. Only the return type differs, so
		    /// chaining continues on Communication_2_0.
		    /// </summary>
		    virtual public Communication_2_0 GetActiveFapiRuleset()
		    {
		        RequestBuilder.ReadScalar(200, 35, 2, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetArdGainAttenuationActive()
		    {
		        RequestBuilder.ReadScalar(200, 31, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetArdType()
		    {
		        RequestBuilder.ReadScalar(200, 1, 1, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Requires ArdTypeStep_2_0. A step from the 1.0 types does not convert, even though
		    /// the number 1 and the width 1 are unchanged.
		    /// </summary>
		    virtual public Communication_2_0 SetArdType(ArdTypeStep_2_0 ardType)
		    {
		        RequestBuilder.WriteScalar(200, 1, 1, FapiParameterType.ClientInput, ardType);
		        return this;
		    }
		
		    /// <summary>
		    /// New in version 2.0: status 2, width 3, decoded in the viewer with
		    /// BatteryVoltageStep_2_0. Command 8 is a separate, argument-free request.
		    /// </summary>
		    virtual public Communication_2_0 GetBatteryVoltage()
		    {
		        RequestBuilder.ReadScalar(200, 2, 3, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetBrandIdentifier()
		    {
		        RequestBuilder.ReadScalar(200, 10, 6, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;6,0&gt;, unchanged from version 1.0. This parameter
		    /// is absent from version 4.0.
		    /// </summary>
		    virtual public Communication_2_0 SetBrandIdentifier(double brandIdentifier)
		    {
		        RequestBuilder.WriteScalar(200, 10, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), brandIdentifier);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetRawBrandIdentifier(uint brandIdentifier)
		    {
		        RequestBuilder.WriteRawScalar(200, 10, 6, FapiParameterType.ClientInput, brandIdentifier);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetConfiguredReceiverSize()
		    {
		        RequestBuilder.ReadScalar(200, 0, 3, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetCurrentPwmMode()
		    {
		        RequestBuilder.ReadScalar(200, 39, 3, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetDetectedReceiverChanged()
		    {
		        RequestBuilder.ReadScalar(200, 30, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetDetectedReceiverType()
		    {
		        RequestBuilder.ReadScalar(200, 29, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetDianaChipRevision()
		    {
		        RequestBuilder.ReadScalar(200, 15, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetDianaChipSubversion()
		    {
		        RequestBuilder.ReadScalar(200, 16, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFapiRulesetBuildNumber()
		    {
		        RequestBuilder.ReadScalar(200, 5, 16, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFapiRulesetMajorNumber()
		    {
		        RequestBuilder.ReadScalar(200, 3, 8, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFapiRulesetMinorNumber()
		    {
		        RequestBuilder.ReadScalar(200, 4, 8, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFapiRulesetRevisionNumber()
		    {
		        RequestBuilder.ReadScalar(200, 6, 8, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFapiRulesetType()
		    {
		        RequestBuilder.ReadScalar(200, 32, 2, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFapiTransactionCounter()
		    {
		        RequestBuilder.ReadScalar(200, 34, 16, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFelixChipNumber()
		    {
		        RequestBuilder.ReadScalar(200, 13, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Width 3 and step-decoded in the viewer, the same as in version 1.0.
		    /// </summary>
		    virtual public Communication_2_0 GetFelixChipRevision()
		    {
		        RequestBuilder.ReadScalar(200, 12, 3, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFelixSerialNumberPart1()
		    {
		        RequestBuilder.ReadScalar(200, 10, 32, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFelixSerialNumberPart2()
		    {
		        RequestBuilder.ReadScalar(200, 11, 32, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFelixSubVersion()
		    {
		        RequestBuilder.ReadScalar(200, 14, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFirmwareApiVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 23, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFirmwareApiVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 24, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFirmwareBootloaderVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 17, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFirmwareBootloaderVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 18, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFirmwareSystemId()
		    {
		        RequestBuilder.ReadScalar(200, 8, 12, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFirmwareVersionBranch()
		    {
		        RequestBuilder.ReadScalar(200, 21, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFirmwareVersionBuild()
		    {
		        RequestBuilder.ReadScalar(200, 22, 12, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFirmwareVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 19, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetFirmwareVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 20, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// The whole-vector read keeps the version 1.0 shape: width 8 and trailing 3. Version
		    /// 4.0 drops this parameter.
		    /// </summary>
		    virtual public Communication_2_0 GetFittingVersion()
		    { 
		        RequestBuilder.ReadVector(200, 2, 8, 3, FapiParameterType.ClientInput);
		        return this;
		    }
		    	
		    virtual public Communication_2_0 GetFittingVersion(uint vectorID)
		    { 
		        RequestBuilder.ReadVectorElement(200, 2, 8, vectorID, 3, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Each double is converted with ufix&lt;8,0&gt;, and no count is passed.
		    /// </summary>
		    virtual public Communication_2_0 SetFittingVersion(IEnumerable<double> fittingVersion)
		    { 
		        RequestBuilder.WriteVector(200, 2, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), fittingVersion);
		        return this;
		    }
		    	
		    virtual public Communication_2_0 SetFittingVersion(uint vectorID, double fittingVersion)
		    { 
		        RequestBuilder.WriteVectorElement(200, 2, 8, vectorID, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), fittingVersion);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetRawFittingVersion(IEnumerable<uint> fittingVersion)
		    { 
		        RequestBuilder.WriteRawVector(200, 2, 8, FapiParameterType.ClientInput, fittingVersion);
		        return this;
		    }
		    	
		    virtual public Communication_2_0 SetRawFittingVersion(uint vectorID, uint fittingVersion)
		    { 
		        RequestBuilder.WriteRawVectorElement(200, 2, 8, vectorID, 3, FapiParameterType.ClientInput, fittingVersion);
		        return this;
		    }
		    
		
		    virtual public Communication_2_0 GetGattConfigVersion()
		    {
		        RequestBuilder.ReadScalar(200, 28, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetHardwareSystemId()
		    {
		        RequestBuilder.ReadScalar(200, 7, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Second vector parameter at ClientInput 3, with the same call shape as the fitting
		    /// version.
		    /// </summary>
		    virtual public Communication_2_0 GetHiDbVersion()
		    { 
		        RequestBuilder.ReadVector(200, 3, 8, 3, FapiParameterType.ClientInput);
		        return this;
		    }
		    	
		    virtual public Communication_2_0 GetHiDbVersion(uint vectorID)
		    { 
		        RequestBuilder.ReadVectorElement(200, 3, 8, vectorID, 3, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetHiDbVersion(IEnumerable<double> hiDbVersion)
		    { 
		        RequestBuilder.WriteVector(200, 3, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), hiDbVersion);
		        return this;
		    }
		    	
		    virtual public Communication_2_0 SetHiDbVersion(uint vectorID, double hiDbVersion)
		    { 
		        RequestBuilder.WriteVectorElement(200, 3, 8, vectorID, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), hiDbVersion);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetRawHiDbVersion(IEnumerable<uint> hiDbVersion)
		    { 
		        RequestBuilder.WriteRawVector(200, 3, 8, FapiParameterType.ClientInput, hiDbVersion);
		        return this;
		    }
		    	
		    virtual public Communication_2_0 SetRawHiDbVersion(uint vectorID, uint hiDbVersion)
		    { 
		        RequestBuilder.WriteRawVectorElement(200, 3, 8, vectorID, 3, FapiParameterType.ClientInput, hiDbVersion);
		        return this;
		    }
		    
		
		    virtual public Communication_2_0 GetHiShellType()
		    {
		        RequestBuilder.ReadScalar(200, 1, 3, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetIdentifiedCompanyCode()
		    {
		        RequestBuilder.ReadScalar(200, 5, 6, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetIdentifiedCompanyCode(double identifiedCompanyCode)
		    {
		        RequestBuilder.WriteScalar(200, 5, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), identifiedCompanyCode);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetRawIdentifiedCompanyCode(uint identifiedCompanyCode)
		    {
		        RequestBuilder.WriteRawScalar(200, 5, 6, FapiParameterType.ClientInput, identifiedCompanyCode);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetIdentifiedHiTypeHigh()
		    {
		        RequestBuilder.ReadScalar(200, 8, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetIdentifiedHiTypeHigh(double identifiedHiTypeHigh)
		    {
		        RequestBuilder.WriteScalar(200, 8, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), identifiedHiTypeHigh);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetRawIdentifiedHiTypeHigh(uint identifiedHiTypeHigh)
		    {
		        RequestBuilder.WriteRawScalar(200, 8, 32, FapiParameterType.ClientInput, identifiedHiTypeHigh);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetIdentifiedHiTypeLow()
		    {
		        RequestBuilder.ReadScalar(200, 9, 16, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetIdentifiedHiTypeLow(double identifiedHiTypeLow)
		    {
		        RequestBuilder.WriteScalar(200, 9, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), identifiedHiTypeLow);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetRawIdentifiedHiTypeLow(uint identifiedHiTypeLow)
		    {
		        RequestBuilder.WriteRawScalar(200, 9, 16, FapiParameterType.ClientInput, identifiedHiTypeLow);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 9, width 1. In version 4.0, status 9 is CurrentPwmMode and this parameter is
		    /// dropped.
		    /// </summary>
		    virtual public Communication_2_0 GetIdentifiedSystemSide()
		    {
		        RequestBuilder.ReadScalar(200, 9, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetLoadCfgSectionOk()
		    {
		        RequestBuilder.ReadScalar(200, 36, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetLoadHpSectionOk()
		    {
		        RequestBuilder.ReadScalar(200, 37, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetLoadTrimSectionOk()
		    {
		        RequestBuilder.ReadScalar(200, 38, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetNumberOfActivePrograms()
		    {
		        RequestBuilder.ReadScalar(200, 11, 3, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Takes NumberOfActivePrograms, a _2_0 step type. Width 3 and ClientInput 11 are
		    /// unchanged.
		    /// </summary>
		    virtual public Communication_2_0 SetNumberOfActivePrograms(NumberOfActiveProgramsStep_2_0 numberOfActivePrograms)
		    {
		        RequestBuilder.WriteScalar(200, 11, 3, FapiParameterType.ClientInput, numberOfActivePrograms);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetProgrammingTimestamp()
		    {
		        RequestBuilder.ReadScalar(200, 12, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetProgrammingTimestamp(double programmingTimestamp)
		    {
		        RequestBuilder.WriteScalar(200, 12, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), programmingTimestamp);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetRawProgrammingTimestamp(uint programmingTimestamp)
		    {
		        RequestBuilder.WriteRawScalar(200, 12, 32, FapiParameterType.ClientInput, programmingTimestamp);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetReceiverTypePreset()
		    {
		        RequestBuilder.ReadScalar(200, 4, 5, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Takes the _2_0 preset step type with width 5. Version 4.0 has no receiver preset.
		    /// </summary>
		    virtual public Communication_2_0 SetReceiverTypePreset(ReceiverTypePresetStep_2_0 receiverTypePreset)
		    {
		        RequestBuilder.WriteScalar(200, 4, 5, FapiParameterType.ClientInput, receiverTypePreset);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetRfFirmwareVersionBuild()
		    {
		        RequestBuilder.ReadScalar(200, 27, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetRfFirmwareVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 25, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetRfFirmwareVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 26, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetSerialNumberHigh()
		    {
		        RequestBuilder.ReadScalar(200, 6, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetSerialNumberHigh(double serialNumberHigh)
		    {
		        RequestBuilder.WriteScalar(200, 6, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), serialNumberHigh);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetRawSerialNumberHigh(uint serialNumberHigh)
		    {
		        RequestBuilder.WriteRawScalar(200, 6, 32, FapiParameterType.ClientInput, serialNumberHigh);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetSerialNumberLow()
		    {
		        RequestBuilder.ReadScalar(200, 7, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetSerialNumberLow(double serialNumberLow)
		    {
		        RequestBuilder.WriteScalar(200, 7, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), serialNumberLow);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetRawSerialNumberLow(uint serialNumberLow)
		    {
		        RequestBuilder.WriteRawScalar(200, 7, 32, FapiParameterType.ClientInput, serialNumberLow);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetShellType()
		    {
		        RequestBuilder.ReadScalar(200, 13, 3, FapiParameterType.ProductInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Takes the _2_0 shell step type, written through ProductInput 13, the only
		    /// ProductInput write in version 2.0.
		    /// </summary>
		    virtual public Communication_2_0 SetShellType(ShellTypeStep_2_0 shellType)
		    {
		        RequestBuilder.WriteScalar(200, 13, 3, FapiParameterType.ProductInput, shellType);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetSystemOperationTime()
		    {
		        RequestBuilder.ReadScalar(200, 33, 32, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetSystemSide()
		    {
		        RequestBuilder.ReadScalar(200, 0, 2, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Takes SystemSideStep_2_0. ClientInput 0 with width 2 is the same in all three
		    /// versions.
		    /// </summary>
		    virtual public Communication_2_0 SetSystemSide(SystemSideStep_2_0 systemSide)
		    {
		        RequestBuilder.WriteScalar(200, 0, 2, FapiParameterType.ClientInput, systemSide);
		        return this;
		    }
		
		    virtual public Communication_2_0 GetWirelessAddress()
		    {
		        RequestBuilder.ReadScalar(200, 14, 8, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetWirelessAddress(double wirelessAddress)
		    {
		        RequestBuilder.WriteScalar(200, 14, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), wirelessAddress);
		        return this;
		    }
		    
		    virtual public Communication_2_0 SetRawWirelessAddress(uint wirelessAddress)
		    {
		        RequestBuilder.WriteRawScalar(200, 14, 8, FapiParameterType.ClientInput, wirelessAddress);
		        return this;
		    }
		
		    /// <summary>
		    /// Command 0 with empty parameters. It exists in versions 1.0 and 2.0 only.
		    /// </summary>
		    virtual public Communication_2_0 SendPerformReceiverDetectionCommand()
		    {
		        RequestBuilder.SendCommand(200, 0, new FapiCommandParameters());
		        return this;
		    }
		
		    virtual public Communication_2_0 SendFapiRulesetApplyAllCommand()
		    {
		        RequestBuilder.SendCommand(200, 1, new FapiCommandParameters());
		        return this;
		    }
		
		    virtual public Communication_2_0 SendResetSystemOperationTimeCommand()
		    {
		        RequestBuilder.SendCommand(200, 2, new FapiCommandParameters());
		        return this;
		    }
		
		    virtual public Communication_2_0 SendErrorLogResetCommand()
		    {
		        RequestBuilder.SendCommand(200, 3, new FapiCommandParameters());
		        return this;
		    }
		
		    virtual public Communication_2_0 SendSystemResetCommand()
		    {
		        RequestBuilder.SendCommand(200, 4, new FapiCommandParameters());
		        return this;
		    }
		
		    virtual public Communication_2_0 SendGetActiveFwModeCommand()
		    {
		        RequestBuilder.SendCommand(200, 5, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Same region encoding as version 1.0, with the _2_0 step type.
		    /// </summary>
		    virtual public Communication_2_0 SendSetActiveFwCommand(CommandInput_FwExchangeRegionStep_2_0 fwExchangeRegion)
		    {
		        RequestBuilder.SendCommand(200, 6, new FapiCommandParameters(new BinaryArgument((uint)fwExchangeRegion.ID, 2)));
		        return this;
		    }
		
		    /// <summary>
		    /// Same two-argument encoding as the other DeleteFwFile builders. In version 4.0 the
		    /// command number becomes 5 instead of 7.
		    /// </summary>
		    virtual public Communication_2_0 SendDeleteFwFileCommand(double fileVersion, double fwId)
		    {
		        RequestBuilder.SendCommand(200, 7, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<2,0>").ConvertDoubleToRawValue(fileVersion), 2), new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(fwId), 8)));
		        return this;
		    }
		
		    /// <summary>
		    /// Command 8, the first of the seven argument-free commands added in this version, each
		    /// built with a new empty FapiCommandParameters.
		    /// </summary>
		    virtual public Communication_2_0 SendGetBatteryVoltageCommand()
		    {
		        RequestBuilder.SendCommand(200, 8, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 9, empty parameters.
		    /// </summary>
		    virtual public Communication_2_0 SendGetSerialNumberCommand()
		    {
		        RequestBuilder.SendCommand(200, 9, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 10, empty parameters.
		    /// </summary>
		    virtual public Communication_2_0 SendGetFirmwareVersionCommand()
		    {
		        RequestBuilder.SendCommand(200, 10, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 11, empty parameters.
		    /// </summary>
		    virtual public Communication_2_0 SendGetFirmwareSysIDCommand()
		    {
		        RequestBuilder.SendCommand(200, 11, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 12, empty parameters.
		    /// </summary>
		    virtual public Communication_2_0 SendGetBuildVersionCommand()
		    {
		        RequestBuilder.SendCommand(200, 12, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 13, empty parameters.
		    /// </summary>
		    virtual public Communication_2_0 SendGetApiBootloaderVersionCommand()
		    {
		        RequestBuilder.SendCommand(200, 13, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 14, empty parameters. Version 4.0 sends the same-named command as 6.
		    /// </summary>
		    virtual public Communication_2_0 SendGetRfOperationModeCommand()
		    {
		        RequestBuilder.SendCommand(200, 14, new FapiCommandParameters());
		        return this;
		    }
		    #endregion
		}
		
		/// <summary>
		/// Version 2.0 view of a FapiRequest. It has the same structure as SettingViewer_1_0, with
		/// the _2_0 step tables, a BatteryVoltage step accessor in place of IsSuperPowerHi, and 15
		/// command accessors covering commands 0 to 14.
		/// </summary>
		[ImplementsService(Name = "Detection", ID = 200, Version = "2.0", IsReleased = false), System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class SettingViewer_2_0 : FapiSettingViewer
		{
		    #region Constructors & Destructors
		
		    /// <summary>
		    /// Builds 55 parameter accessors and 15 command accessors eagerly. As in version 1.0,
		    /// the callback comes first here and second in the base call.
		    /// </summary>
		    public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                ActiveFapiRuleset = new ReadOnlyStepParameterAccessor<ActiveFapiRulesetStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 35, FapiParameterType.ClientOutputStatus), ActiveFapiRulesetStep_2_0.Steps), unknownStepCallback);
                ArdGainAttenuationActive = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 31, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                ArdType = new ReadOnlyStepParameterAccessor<ArdTypeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.ClientInput), ArdTypeStep_2_0.Steps), unknownStepCallback);
                // Status 2 decoded with BatteryVoltageStep_2_0, the only new parameter accessor of
                // this version.
                BatteryVoltage = new ReadOnlyStepParameterAccessor<BatteryVoltageStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.ClientOutputStatus), BatteryVoltageStep_2_0.Steps), unknownStepCallback);
                BrandIdentifier = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                ConfiguredReceiverSize = new ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.ClientOutput), ConfiguredReceiverSizeStep_2_0.Steps), unknownStepCallback);
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 39, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_2_0.Steps), unknownStepCallback);
                DetectedReceiverChanged = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 30, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                DetectedReceiverType = new ReadOnlyStepParameterAccessor<DetectedReceiverTypeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 29, FapiParameterType.ClientOutputStatus), DetectedReceiverTypeStep_2_0.Steps), unknownStepCallback);
                DianaChipRevision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                DianaChipSubversion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                FapiRulesetBuildNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.ClientOutput), new NumberParameter("ufix<16,0>")));
                FapiRulesetMajorNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
                FapiRulesetMinorNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
                FapiRulesetRevisionNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 6, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
                FapiRulesetType = new ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 32, FapiParameterType.ClientOutputStatus), FapiRulesetTypeStep_2_0.Steps), unknownStepCallback);
                FapiTransactionCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 34, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                FelixChipNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                FelixChipRevision = new ReadOnlyStepParameterAccessor<FelixChipRevisionStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 12, FapiParameterType.ClientOutputStatus), FelixChipRevisionStep_2_0.Steps), unknownStepCallback);
                FelixSerialNumberPart1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                FelixSerialNumberPart2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                FelixSubVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareApiVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 23, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareApiVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 24, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 17, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareSystemId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                FirmwareVersionBranch = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 21, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 22, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                FirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 19, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 20, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                // Vector accessor with the element format ufix<8,0>, as in version 1.0.
                FittingVersion = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                GattConfigVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 28, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                HardwareSystemId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                HiDbVersion = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                HiShellType = new ReadOnlyStepParameterAccessor<HiShellTypeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.ClientOutput), HiShellTypeStep_2_0.Steps), unknownStepCallback);
                IdentifiedCompanyCode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                IdentifiedHiTypeHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 8, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                IdentifiedHiTypeLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
                IdentifiedSystemSide = new ReadOnlyStepParameterAccessor<IdentifiedSystemSideStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 9, FapiParameterType.ClientOutputStatus), IdentifiedSystemSideStep_2_0.Steps), unknownStepCallback);
                LoadCfgSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 36, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                LoadHpSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 37, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                LoadTrimSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 38, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                NumberOfActivePrograms = new ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 11, FapiParameterType.ClientInput), NumberOfActiveProgramsStep_2_0.Steps), unknownStepCallback);
                ProgrammingTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 12, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                ReceiverTypePreset = new ReadOnlyStepParameterAccessor<ReceiverTypePresetStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.ClientInput), ReceiverTypePresetStep_2_0.Steps), unknownStepCallback);
                RfFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 27, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                RfFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 25, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                RfFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 26, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                SerialNumberHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                SerialNumberLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                ShellType = new ReadOnlyStepParameterAccessor<ShellTypeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 13, FapiParameterType.ProductInput), ShellTypeStep_2_0.Steps), unknownStepCallback);
                SystemOperationTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 33, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                SystemSide = new ReadOnlyStepParameterAccessor<SystemSideStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.ClientInput), SystemSideStep_2_0.Steps), unknownStepCallback);
                WirelessAddress = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 14, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                // Command accessors keep the version 2.0 numbers. DeleteFwFile stays 7 here, while
                // SettingViewer_4_0 binds it to 5.
                DeleteFwFile = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 7, FapiParameterType.Command)));
                ErrorLogReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.Command)));
                FapiRulesetApplyAll = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.Command)));
                GetActiveFwMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.Command)));
                // Commands 8 to 14 get accessors here in alphabetical order:
                // GetApiBootloaderVersion is 13, listed before GetBatteryVoltage at 8.
                GetApiBootloaderVersion = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 13, FapiParameterType.Command)));
                GetBatteryVoltage = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 8, FapiParameterType.Command)));
                GetBuildVersion = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 12, FapiParameterType.Command)));
                GetFirmwareSysID = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 11, FapiParameterType.Command)));
                GetFirmwareVersion = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 10, FapiParameterType.Command)));
                // Command 14. The same-named accessor in SettingViewer_4_0 uses 6.
                GetRfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 14, FapiParameterType.Command)));
                GetSerialNumber = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 9, FapiParameterType.Command)));
                PerformReceiverDetection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.Command)));
                ResetSystemOperationTime = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.Command)));
                SetActiveFw = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 6, FapiParameterType.Command)));
                SystemReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.Command)));
            }
		    
		    #endregion
		    #region Properties
		
		    virtual public ReadOnlyStepParameterAccessor<ActiveFapiRulesetStep_2_0> ActiveFapiRuleset { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> ArdGainAttenuationActive { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<ArdTypeStep_2_0> ArdType { get; private set; }
		    /// <summary>
		    /// Typed with BatteryVoltageStep_2_0. The 4.0 viewer has the same name typed with
		    /// BatteryVoltageStep_4_0, so the two properties are not interchangeable.
		    /// </summary>
		    virtual public ReadOnlyStepParameterAccessor<BatteryVoltageStep_2_0> BatteryVoltage { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor BrandIdentifier { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_2_0> ConfiguredReceiverSize { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<CurrentPwmModeStep_2_0> CurrentPwmMode { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> DetectedReceiverChanged { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<DetectedReceiverTypeStep_2_0> DetectedReceiverType { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor DianaChipRevision { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor DianaChipSubversion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetRevisionNumber { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_2_0> FapiRulesetType { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiTransactionCounter { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixChipNumber { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<FelixChipRevisionStep_2_0> FelixChipRevision { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixSerialNumberPart1 { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixSerialNumberPart2 { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixSubVersion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareSystemId { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionBranch { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionBuild { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberVectorParameterAccessor FittingVersion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor GattConfigVersion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor HardwareSystemId { get; private set; }
		    virtual public ReadOnlyNumberVectorParameterAccessor HiDbVersion { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<HiShellTypeStep_2_0> HiShellType { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor IdentifiedCompanyCode { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<IdentifiedSystemSideStep_2_0> IdentifiedSystemSide { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> LoadCfgSectionOk { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> LoadHpSectionOk { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> LoadTrimSectionOk { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_2_0> NumberOfActivePrograms { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor ProgrammingTimestamp { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<ReceiverTypePresetStep_2_0> ReceiverTypePreset { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor SerialNumberHigh { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor SerialNumberLow { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<ShellTypeStep_2_0> ShellType { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor SystemOperationTime { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<SystemSideStep_2_0> SystemSide { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor WirelessAddress { get; private set; }	
		    	
		    virtual public ReadOnlyNumberCommandParameterAccessor DeleteFwFile { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor ErrorLogReset { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor FapiRulesetApplyAll { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor GetActiveFwMode { get; private set; }
		    /// <summary>
		    /// Seven command properties (GetApiBootloaderVersion to GetSerialNumber) are new in
		    /// version 2.0. Only GetRfOperationMode survives into version 4.0.
		    /// </summary>
		    virtual public ReadOnlyNumberCommandParameterAccessor GetApiBootloaderVersion { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor GetBatteryVoltage { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor GetBuildVersion { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor GetFirmwareSysID { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor GetFirmwareVersion { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor GetRfOperationMode { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor GetSerialNumber { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor PerformReceiverDetection { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor ResetSystemOperationTime { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor SetActiveFw { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor SystemReset { get; private set; }
		
		    #endregion
		}
		#endregion
		
		#region Version 4.0		
		/// <summary>
		/// The released parameter list: 41 entries, with no Obsolete mark. Fifteen 2.0 parameters
		/// are gone, including both vectors, ShellType and every step-typed writable one except
		/// SystemSide, and CurrentFirmwareMode is added. Many numbers are reassigned, so 2.0
		/// numbers address different parameters here. For example, status 32 is FapiRulesetType in
		/// 2.0 but ActiveFapiRuleset here.
		/// </summary>
		public static class Parameters_4_0
		{
			/// <summary>
			/// Moved from status 35 to 32. The statuses at 29 to 34 here are packed downward from
			/// 32 to 38 in version 2.0.
			/// </summary>
			public static readonly FapiParameter ActiveFapiRuleset = new FapiParameter(new NumericFapiParameterID(200, 32, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "ActiveFapiRuleset"));
			/// <summary>
			/// Moved from status 2 to 1. Status 2 now belongs to LoadHpSectionOk.
			/// </summary>
			public static readonly FapiParameter BatteryVoltage = new FapiParameter(new NumericFapiParameterID(200, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "BatteryVoltage"));
			/// <summary>
			/// New in version 4.0 at status 0. The viewer decodes it through
			/// CurrentFirmwareModeStep_4_0.
			/// </summary>
			public static readonly FapiParameter CurrentFirmwareMode = new FapiParameter(new NumericFapiParameterID(200, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "CurrentFirmwareMode"));
			/// <summary>
			/// Moved from status 39 to 9, the number used by IdentifiedSystemSide in earlier
			/// versions.
			/// </summary>
			public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(200, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "CurrentPwmMode"));
			public static readonly FapiParameter DianaChipRevision = new FapiParameter(new NumericFapiParameterID(200, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DianaChipRevision"));
			public static readonly FapiParameter DianaChipSubversion = new FapiParameter(new NumericFapiParameterID(200, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DianaChipSubversion"));
			public static readonly FapiParameter FapiRulesetBuildNumber = new FapiParameter(new NumericFapiParameterID(200, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetBuildNumber"));
			public static readonly FapiParameter FapiRulesetMajorNumber = new FapiParameter(new NumericFapiParameterID(200, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetMajorNumber"));
			public static readonly FapiParameter FapiRulesetMinorNumber = new FapiParameter(new NumericFapiParameterID(200, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetMinorNumber"));
			public static readonly FapiParameter FapiRulesetRevisionNumber = new FapiParameter(new NumericFapiParameterID(200, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetRevisionNumber"));
			/// <summary>
			/// Moved from status 32 to 29. Status 29 was DetectedReceiverType in version 2.0.
			/// </summary>
			public static readonly FapiParameter FapiRulesetType = new FapiParameter(new NumericFapiParameterID(200, 29, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FapiRulesetType"));
			/// <summary>
			/// Moved from status 34 to 31.
			/// </summary>
			public static readonly FapiParameter FapiTransactionCounter = new FapiParameter(new NumericFapiParameterID(200, 31, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FapiTransactionCounter"));
			public static readonly FapiParameter FelixChipNumber = new FapiParameter(new NumericFapiParameterID(200, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixChipNumber"));
			public static readonly FapiParameter FelixChipRevision = new FapiParameter(new NumericFapiParameterID(200, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixChipRevision"));
			public static readonly FapiParameter FelixSerialNumberPart1 = new FapiParameter(new NumericFapiParameterID(200, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixSerialNumberPart1"));
			public static readonly FapiParameter FelixSerialNumberPart2 = new FapiParameter(new NumericFapiParameterID(200, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixSerialNumberPart2"));
			public static readonly FapiParameter FelixSubVersion = new FapiParameter(new NumericFapiParameterID(200, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FelixSubVersion"));
			public static readonly FapiParameter FirmwareApiVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareApiVersionMajor"));
			public static readonly FapiParameter FirmwareApiVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareApiVersionMinor"));
			public static readonly FapiParameter FirmwareBootloaderVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareBootloaderVersionMajor"));
			public static readonly FapiParameter FirmwareBootloaderVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareBootloaderVersionMinor"));
			/// <summary>
			/// Statuses 7, 8 and 10 to 28 keep their version 2.0 numbers. Only the flags, counters
			/// and modes around them were renumbered.
			/// </summary>
			public static readonly FapiParameter FirmwareSystemId = new FapiParameter(new NumericFapiParameterID(200, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareSystemId"));
			public static readonly FapiParameter FirmwareVersionBranch = new FapiParameter(new NumericFapiParameterID(200, 21, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionBranch"));
			public static readonly FapiParameter FirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(200, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionBuild"));
			public static readonly FapiParameter FirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionMajor"));
			public static readonly FapiParameter FirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionMinor"));
			public static readonly FapiParameter GattConfigVersion = new FapiParameter(new NumericFapiParameterID(200, 28, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "GattConfigVersion"));
			public static readonly FapiParameter HardwareSystemId = new FapiParameter(new NumericFapiParameterID(200, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "HardwareSystemId"));
			/// <summary>
			/// Moved from ClientInput 5 to 1. ClientInput in this version covers only 0 to 5.
			/// </summary>
			public static readonly FapiParameter IdentifiedCompanyCode = new FapiParameter(new NumericFapiParameterID(200, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedCompanyCode"));
			/// <summary>
			/// Moved from ClientInput 8 to 4, while the low part moves from 9 to 5.
			/// </summary>
			public static readonly FapiParameter IdentifiedHiTypeHigh = new FapiParameter(new NumericFapiParameterID(200, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedHiTypeHigh"));
			public static readonly FapiParameter IdentifiedHiTypeLow = new FapiParameter(new NumericFapiParameterID(200, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedHiTypeLow"));
			/// <summary>
			/// The Cfg and Trim flags are 33 and 34, but the Hp flag sits apart at status 2, so the
			/// three load flags are no longer consecutive.
			/// </summary>
			public static readonly FapiParameter LoadCfgSectionOk = new FapiParameter(new NumericFapiParameterID(200, 33, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadCfgSectionOk"));
			/// <summary>
			/// Status 2 here was BatteryVoltage in version 2.0. A 2.0 battery read against this
			/// version returns this flag instead.
			/// </summary>
			public static readonly FapiParameter LoadHpSectionOk = new FapiParameter(new NumericFapiParameterID(200, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadHpSectionOk"));
			public static readonly FapiParameter LoadTrimSectionOk = new FapiParameter(new NumericFapiParameterID(200, 34, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadTrimSectionOk"));
			public static readonly FapiParameter RfFirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(200, 27, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionBuild"));
			public static readonly FapiParameter RfFirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(200, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionMajor"));
			public static readonly FapiParameter RfFirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(200, 26, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionMinor"));
			/// <summary>
			/// Moved from ClientInput 6 to 2, and the low part from 7 to 3.
			/// </summary>
			public static readonly FapiParameter SerialNumberHigh = new FapiParameter(new NumericFapiParameterID(200, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SerialNumberHigh"));
			public static readonly FapiParameter SerialNumberLow = new FapiParameter(new NumericFapiParameterID(200, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SerialNumberLow"));
			/// <summary>
			/// Moved from status 33 to 30.
			/// </summary>
			public static readonly FapiParameter SystemOperationTime = new FapiParameter(new NumericFapiParameterID(200, 30, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "SystemOperationTime"));
			/// <summary>
			/// Unchanged: ClientInput 0 in every version.
			/// </summary>
			public static readonly FapiParameter SystemSide = new FapiParameter(new NumericFapiParameterID(200, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SystemSide"));
		}

		/// <summary>
		/// Seven released commands numbered 0 to 6. PerformReceiverDetection, SystemReset and the
		/// Get commands for battery, serial number, firmware version, system ID, build and
		/// API/bootloader version are gone, and the rest are renumbered. For example,
		/// FapiRulesetApplyAll moves from 1 to 0 and GetRfOperationMode from 14 to 6.
		/// </summary>
		public static class Commands_4_0
		{
			/// <summary>
			/// Command 0, argument-free. In the earlier versions, 0 is PerformReceiverDetection.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> FapiRulesetApplyAllCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 0), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 1 here, 2 in the earlier versions.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ResetSystemOperationTimeCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 1), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 2 here, 3 in the earlier versions.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ErrorLogResetCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 2), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 3 here, 5 in the earlier versions.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetActiveFwModeCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 3), new FapiCommandParameters());
			}
			
			/// <summary>
			/// Command 4 here, 6 in the earlier versions. The region encoding (ID as uint, width 2)
			/// is unchanged, but it takes the _4_0 step type.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetActiveFwCommand(CommandInput_FwExchangeRegionStep_4_0 fwExchangeRegion)
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 4), new FapiCommandParameters(new BinaryArgument((uint)fwExchangeRegion.ID, 2)));
			}
			
			/// <summary>
			/// Command 5 here, 7 in the earlier versions. The two-argument ufix&lt;2,0&gt; /
			/// ufix&lt;8,0&gt; encoding is unchanged.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> DeleteFwFileCommand(double fileVersion, double fwId)
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 5), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<2,0>").ConvertDoubleToRawValue(fileVersion), 2), new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(fwId), 8)));
			}

			/// <summary>
			/// Command 6, argument-free, the highest number in this version.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetRfOperationModeCommand()
			{
			    return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200, 6), new FapiCommandParameters());
			}			
		}
		
		/// <summary>
		/// Released Communication class (IsReleased = true, no Obsolete mark) that uses the
		/// renumbered 4.0 IDs. It has six writable ClientInput parameters, of which only SystemSide
		/// takes a step object, and seven Send methods. Because numbers were reassigned, calls here
		/// must not be mixed with 1.0 or 2.0 numbers.
		/// </summary>
		[ImplementsService(Name = "Detection", ID = 200, Version = "4.0", IsReleased = true)]
		public class Communication_4_0 : FapiCommunication
		{
		    #region Constructors & Destructors
		
		    /// <summary>
		    /// Forwards the builder to FapiCommunication and keeps no state of its own.
		    /// </summary>
		    public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
		
            }
		    
		    #endregion
		    
		    #region Communication interface
		
		    /// <summary>
		    /// Status 32, width 2. The same triple in Communication_2_0 reads FapiRulesetType.
		    /// </summary>
		    virtual public Communication_4_0 GetActiveFapiRuleset()
		    {
		        RequestBuilder.ReadScalar(200, 32, 2, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 1, width 3, the same width as in version 2.0 but a different number.
		    /// </summary>
		    virtual public Communication_4_0 GetBatteryVoltage()
		    {
		        RequestBuilder.ReadScalar(200, 1, 3, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 0, width 3, new in this version. No earlier version defines a status 0.
		    /// </summary>
		    virtual public Communication_4_0 GetCurrentFirmwareMode()
		    {
		        RequestBuilder.ReadScalar(200, 0, 3, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 9, width 3, moved from 39.
		    /// </summary>
		    virtual public Communication_4_0 GetCurrentPwmMode()
		    {
		        RequestBuilder.ReadScalar(200, 9, 3, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetDianaChipRevision()
		    {
		        RequestBuilder.ReadScalar(200, 15, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetDianaChipSubversion()
		    {
		        RequestBuilder.ReadScalar(200, 16, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFapiRulesetBuildNumber()
		    {
		        RequestBuilder.ReadScalar(200, 5, 16, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFapiRulesetMajorNumber()
		    {
		        RequestBuilder.ReadScalar(200, 3, 8, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFapiRulesetMinorNumber()
		    {
		        RequestBuilder.ReadScalar(200, 4, 8, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFapiRulesetRevisionNumber()
		    {
		        RequestBuilder.ReadScalar(200, 6, 8, FapiParameterType.ClientOutput);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 29, width 2, moved from 32.
		    /// </summary>
		    virtual public Communication_4_0 GetFapiRulesetType()
		    {
		        RequestBuilder.ReadScalar(200, 29, 2, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 31, width 16, moved from 34.
		    /// </summary>
		    virtual public Communication_4_0 GetFapiTransactionCounter()
		    {
		        RequestBuilder.ReadScalar(200, 31, 16, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFelixChipNumber()
		    {
		        RequestBuilder.ReadScalar(200, 13, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFelixChipRevision()
		    {
		        RequestBuilder.ReadScalar(200, 12, 3, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFelixSerialNumberPart1()
		    {
		        RequestBuilder.ReadScalar(200, 10, 32, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFelixSerialNumberPart2()
		    {
		        RequestBuilder.ReadScalar(200, 11, 32, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFelixSubVersion()
		    {
		        RequestBuilder.ReadScalar(200, 14, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFirmwareApiVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 23, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFirmwareApiVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 24, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFirmwareBootloaderVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 17, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFirmwareBootloaderVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 18, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFirmwareSystemId()
		    {
		        RequestBuilder.ReadScalar(200, 8, 12, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFirmwareVersionBranch()
		    {
		        RequestBuilder.ReadScalar(200, 21, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFirmwareVersionBuild()
		    {
		        RequestBuilder.ReadScalar(200, 22, 12, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFirmwareVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 19, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetFirmwareVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 20, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetGattConfigVersion()
		    {
		        RequestBuilder.ReadScalar(200, 28, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetHardwareSystemId()
		    {
		        RequestBuilder.ReadScalar(200, 7, 5, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 1, width 6. In versions 1.0 and 2.0, ClientInput 1 is the 1-wide
		    /// ArdType, so version 2.0 code reading number 1 gets a different field here.
		    /// </summary>
		    virtual public Communication_4_0 GetIdentifiedCompanyCode()
		    {
		        RequestBuilder.ReadScalar(200, 1, 6, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;6,0&gt; at the new number 1.
		    /// </summary>
		    virtual public Communication_4_0 SetIdentifiedCompanyCode(double identifiedCompanyCode)
		    {
		        RequestBuilder.WriteScalar(200, 1, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), identifiedCompanyCode);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 6-wide write at ClientInput 1.
		    /// </summary>
		    virtual public Communication_4_0 SetRawIdentifiedCompanyCode(uint identifiedCompanyCode)
		    {
		        RequestBuilder.WriteRawScalar(200, 1, 6, FapiParameterType.ClientInput, identifiedCompanyCode);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 4, width 32. In earlier versions, number 4 is the 5-wide
		    /// ReceiverTypePreset.
		    /// </summary>
		    virtual public Communication_4_0 GetIdentifiedHiTypeHigh()
		    {
		        RequestBuilder.ReadScalar(200, 4, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;32,0&gt; at ClientInput 4.
		    /// </summary>
		    virtual public Communication_4_0 SetIdentifiedHiTypeHigh(double identifiedHiTypeHigh)
		    {
		        RequestBuilder.WriteScalar(200, 4, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), identifiedHiTypeHigh);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 32-wide write at ClientInput 4.
		    /// </summary>
		    virtual public Communication_4_0 SetRawIdentifiedHiTypeHigh(uint identifiedHiTypeHigh)
		    {
		        RequestBuilder.WriteRawScalar(200, 4, 32, FapiParameterType.ClientInput, identifiedHiTypeHigh);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 5, width 16. In earlier versions, 5 was the company code.
		    /// </summary>
		    virtual public Communication_4_0 GetIdentifiedHiTypeLow()
		    {
		        RequestBuilder.ReadScalar(200, 5, 16, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;16,0&gt; at ClientInput 5.
		    /// </summary>
		    virtual public Communication_4_0 SetIdentifiedHiTypeLow(double identifiedHiTypeLow)
		    {
		        RequestBuilder.WriteScalar(200, 5, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), identifiedHiTypeLow);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 16-wide write at ClientInput 5. The uint is not checked against 16.
		    /// </summary>
		    virtual public Communication_4_0 SetRawIdentifiedHiTypeLow(uint identifiedHiTypeLow)
		    {
		        RequestBuilder.WriteRawScalar(200, 5, 16, FapiParameterType.ClientInput, identifiedHiTypeLow);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 33, width 1. In version 2.0, status 33 is the 32-wide SystemOperationTime.
		    /// </summary>
		    virtual public Communication_4_0 GetLoadCfgSectionOk()
		    {
		        RequestBuilder.ReadScalar(200, 33, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 2, width 1, apart from its sibling flags at 33 and 34.
		    /// </summary>
		    virtual public Communication_4_0 GetLoadHpSectionOk()
		    {
		        RequestBuilder.ReadScalar(200, 2, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 34, width 1.
		    /// </summary>
		    virtual public Communication_4_0 GetLoadTrimSectionOk()
		    {
		        RequestBuilder.ReadScalar(200, 34, 1, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetRfFirmwareVersionBuild()
		    {
		        RequestBuilder.ReadScalar(200, 27, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetRfFirmwareVersionMajor()
		    {
		        RequestBuilder.ReadScalar(200, 25, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    virtual public Communication_4_0 GetRfFirmwareVersionMinor()
		    {
		        RequestBuilder.ReadScalar(200, 26, 8, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 2, width 32. In earlier versions, number 2 is the FittingVersion vector.
		    /// </summary>
		    virtual public Communication_4_0 GetSerialNumberHigh()
		    {
		        RequestBuilder.ReadScalar(200, 2, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;32,0&gt; at ClientInput 2.
		    /// </summary>
		    virtual public Communication_4_0 SetSerialNumberHigh(double serialNumberHigh)
		    {
		        RequestBuilder.WriteScalar(200, 2, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), serialNumberHigh);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 32-wide write at ClientInput 2.
		    /// </summary>
		    virtual public Communication_4_0 SetRawSerialNumberHigh(uint serialNumberHigh)
		    {
		        RequestBuilder.WriteRawScalar(200, 2, 32, FapiParameterType.ClientInput, serialNumberHigh);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 3, width 32. In earlier versions, number 3 is the HiDbVersion vector.
		    /// </summary>
		    virtual public Communication_4_0 GetSerialNumberLow()
		    {
		        RequestBuilder.ReadScalar(200, 3, 32, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// Converted write through ufix&lt;32,0&gt; at ClientInput 3.
		    /// </summary>
		    virtual public Communication_4_0 SetSerialNumberLow(double serialNumberLow)
		    {
		        RequestBuilder.WriteScalar(200, 3, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), serialNumberLow);
		        return this;
		    }
		    
		    /// <summary>
		    /// Raw 32-wide write at ClientInput 3.
		    /// </summary>
		    virtual public Communication_4_0 SetRawSerialNumberLow(uint serialNumberLow)
		    {
		        RequestBuilder.WriteRawScalar(200, 3, 32, FapiParameterType.ClientInput, serialNumberLow);
		        return this;
		    }
		
		    /// <summary>
		    /// Status 30, width 32, moved from 33.
		    /// </summary>
		    virtual public Communication_4_0 GetSystemOperationTime()
		    {
		        RequestBuilder.ReadScalar(200, 30, 32, FapiParameterType.ClientOutputStatus);
		        return this;
		    }
		
		    /// <summary>
		    /// ClientInput 0, width 2, the same triple as in every earlier version.
		    /// </summary>
		    virtual public Communication_4_0 GetSystemSide()
		    {
		        RequestBuilder.ReadScalar(200, 0, 2, FapiParameterType.ClientInput);
		        return this;
		    }
		    
		    /// <summary>
		    /// The only step-typed setter in this class. It takes SystemSideStep_4_0.
		    /// </summary>
		    virtual public Communication_4_0 SetSystemSide(SystemSideStep_4_0 systemSide)
		    {
		        RequestBuilder.WriteScalar(200, 0, 2, FapiParameterType.ClientInput, systemSide);
		        return this;
		    }
		
		    /// <summary>
		    /// Command 0 with empty parameters. The Send methods in this class carry the 4.0
		    /// numbers 0 to 6.
		    /// </summary>
		    virtual public Communication_4_0 SendFapiRulesetApplyAllCommand()
		    {
		        RequestBuilder.SendCommand(200, 0, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 1, argument-free.
		    /// </summary>
		    virtual public Communication_4_0 SendResetSystemOperationTimeCommand()
		    {
		        RequestBuilder.SendCommand(200, 1, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 2, argument-free.
		    /// </summary>
		    virtual public Communication_4_0 SendErrorLogResetCommand()
		    {
		        RequestBuilder.SendCommand(200, 2, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 3, argument-free.
		    /// </summary>
		    virtual public Communication_4_0 SendGetActiveFwModeCommand()
		    {
		        RequestBuilder.SendCommand(200, 3, new FapiCommandParameters());
		        return this;
		    }
		
		    /// <summary>
		    /// Command 4 with the region ID cast to uint and width 2, the same encoding as
		    /// Commands_4_0.SetActiveFwCommand.
		    /// </summary>
		    virtual public Communication_4_0 SendSetActiveFwCommand(CommandInput_FwExchangeRegionStep_4_0 fwExchangeRegion)
		    {
		        RequestBuilder.SendCommand(200, 4, new FapiCommandParameters(new BinaryArgument((uint)fwExchangeRegion.ID, 2)));
		        return this;
		    }
		
		    /// <summary>
		    /// Command 5 with ufix&lt;2,0&gt; file version (width 2) followed by ufix&lt;8,0&gt;
		    /// fwId (width 8).
		    /// </summary>
		    virtual public Communication_4_0 SendDeleteFwFileCommand(double fileVersion, double fwId)
		    {
		        RequestBuilder.SendCommand(200, 5, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<2,0>").ConvertDoubleToRawValue(fileVersion), 2), new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(fwId), 8)));
		        return this;
		    }

		    /// <summary>
		    /// Command 6, argument-free.
		    /// </summary>
		    virtual public Communication_4_0 SendGetRfOperationModeCommand()
		    {
		        RequestBuilder.SendCommand(200, 6, new FapiCommandParameters());
		        return this;
		    }		    
		    #endregion
		}
		
		/// <summary>
		/// Released view of a FapiRequest for version 4.0. It builds 41 parameter accessors, with
		/// no vector accessor because this version has no vector parameters, and 7 command
		/// accessors. Its IDs follow Parameters_4_0 and Commands_4_0, so it cannot read values
		/// addressed with 2.0 numbers.
		/// </summary>
		[ImplementsService(Name = "Detection", ID = 200, Version = "4.0", IsReleased = true)]
		public class SettingViewer_4_0 : FapiSettingViewer
		{
		    #region Constructors & Destructors
		
		    /// <summary>
		    /// As in the older viewers, takes (callback, request) and passes (request, callback) to
		    /// the base. Every accessor is created here once.
		    /// </summary>
		    public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Status 32 decoded with ActiveFapiRulesetStep_4_0, which matches
                // GetActiveFapiRuleset in Communication_4_0.
                ActiveFapiRuleset = new ReadOnlyStepParameterAccessor<ActiveFapiRulesetStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 32, FapiParameterType.ClientOutputStatus), ActiveFapiRulesetStep_4_0.Steps), unknownStepCallback);
                BatteryVoltage = new ReadOnlyStepParameterAccessor<BatteryVoltageStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.ClientOutputStatus), BatteryVoltageStep_4_0.Steps), unknownStepCallback);
                // Status 0 decoded with CurrentFirmwareModeStep_4_0, the one step accessor with no
                // earlier counterpart.
                CurrentFirmwareMode = new ReadOnlyStepParameterAccessor<CurrentFirmwareModeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.ClientOutputStatus), CurrentFirmwareModeStep_4_0.Steps), unknownStepCallback);
                // Status 9 decoded with CurrentPwmModeStep_4_0.
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 9, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_4_0.Steps), unknownStepCallback);
                DianaChipRevision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                DianaChipSubversion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                FapiRulesetBuildNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.ClientOutput), new NumberParameter("ufix<16,0>")));
                FapiRulesetMajorNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
                FapiRulesetMinorNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
                FapiRulesetRevisionNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 6, FapiParameterType.ClientOutput), new NumberParameter("ufix<8,0>")));
                FapiRulesetType = new ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 29, FapiParameterType.ClientOutputStatus), FapiRulesetTypeStep_4_0.Steps), unknownStepCallback);
                FapiTransactionCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 31, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                FelixChipNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                FelixChipRevision = new ReadOnlyStepParameterAccessor<FelixChipRevisionStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 12, FapiParameterType.ClientOutputStatus), FelixChipRevisionStep_4_0.Steps), unknownStepCallback);
                FelixSerialNumberPart1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                FelixSerialNumberPart2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                FelixSubVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareApiVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 23, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareApiVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 24, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 17, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareSystemId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                FirmwareVersionBranch = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 21, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 22, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                FirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 19, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 20, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                GattConfigVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 28, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                HardwareSystemId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                // ClientInput 1 with ufix<6,0>, which matches the 4.0 setters.
                IdentifiedCompanyCode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                IdentifiedHiTypeHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                IdentifiedHiTypeLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
                // The three load flags are bound to 33, 2 and 34. All use YesNoStep, the same as
                // in the older viewers.
                LoadCfgSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 33, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                LoadHpSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                LoadTrimSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 34, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                RfFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 27, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                RfFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 25, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                RfFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 26, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                SerialNumberHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                SerialNumberLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                SystemOperationTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 30, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                SystemSide = new ReadOnlyStepParameterAccessor<SystemSideStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.ClientInput), SystemSideStep_4_0.Steps), unknownStepCallback);
                // Command accessors use the 4.0 numbers. DeleteFwFile is 5 here, 7 in the older
                // viewers.
                DeleteFwFile = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.Command)));
                ErrorLogReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.Command)));
                // Command 0 is FapiRulesetApplyAll in this viewer, where the older viewers bind 0
                // to PerformReceiverDetection.
                FapiRulesetApplyAll = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.Command)));
                GetActiveFwMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.Command)));
                // Command 6, where SettingViewer_2_0 binds its same-named accessor to 14.
                GetRfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 6, FapiParameterType.Command)));
                ResetSystemOperationTime = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.Command)));
                SetActiveFw = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.Command)));
            }
		    
		    #endregion
		    #region Properties
		
		    /// <summary>
		    /// Typed with ActiveFapiRulesetStep_4_0. Each step-typed property of this viewer uses a
		    /// _4_0 step type or YesNoStep.
		    /// </summary>
		    virtual public ReadOnlyStepParameterAccessor<ActiveFapiRulesetStep_4_0> ActiveFapiRuleset { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<BatteryVoltageStep_4_0> BatteryVoltage { get; private set; }
		    /// <summary>
		    /// The property with no earlier counterpart, bound to status 0.
		    /// </summary>
		    virtual public ReadOnlyStepParameterAccessor<CurrentFirmwareModeStep_4_0> CurrentFirmwareMode { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<CurrentPwmModeStep_4_0> CurrentPwmMode { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor DianaChipRevision { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor DianaChipSubversion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiRulesetRevisionNumber { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_4_0> FapiRulesetType { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FapiTransactionCounter { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixChipNumber { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<FelixChipRevisionStep_4_0> FelixChipRevision { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixSerialNumberPart1 { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixSerialNumberPart2 { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FelixSubVersion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareSystemId { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionBranch { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionBuild { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor FirmwareVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor GattConfigVersion { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor HardwareSystemId { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor IdentifiedCompanyCode { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> LoadCfgSectionOk { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> LoadHpSectionOk { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<YesNoStep> LoadTrimSectionOk { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor SerialNumberHigh { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor SerialNumberLow { get; private set; }
		    virtual public ReadOnlyNumberParameterAccessor SystemOperationTime { get; private set; }
		    virtual public ReadOnlyStepParameterAccessor<SystemSideStep_4_0> SystemSide { get; private set; }	
		    	
		    /// <summary>
		    /// Seven command properties, one per Commands_4_0 method. There are no properties for
		    /// the commands removed in this version.
		    /// </summary>
		    virtual public ReadOnlyNumberCommandParameterAccessor DeleteFwFile { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor ErrorLogReset { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor FapiRulesetApplyAll { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor GetActiveFwMode { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor GetRfOperationMode { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor ResetSystemOperationTime { get; private set; }
		    virtual public ReadOnlyNumberCommandParameterAccessor SetActiveFw { get; private set; }
		
		    #endregion
		}
		
		
		#endregion
	}
}
