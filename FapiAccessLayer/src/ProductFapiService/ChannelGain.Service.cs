#pragma warning disable 1591

namespace FapiAccessLayer.ProductFapiService
{
	using System;
	using System.Collections.Generic;
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
	
	public partial class ChannelGain : FapiAccessLayer.ProductFapiConfiguration.ChannelGain
	{
		/// <summary>
	    /// Initializes a new instance of the <see cref="ChannelGain"/> class.
	    /// </summary>
	    public ChannelGain()
	    {
	    }
	
	    /// <summary>
	    /// Gets the <see cref="FapiAccessLayer.ProductFapiService.ChannelGain"/> service object.
	    /// </summary>
	    public static readonly FapiServiceVersion Service = new FapiServiceVersion("ChannelGain", 3, new Version("3.3"));
	    
	    /// <summary>
	    /// Identifiers for version 3.1 of the service; every numeric ID here uses service 3, the
	    /// same ID as Service and the ImplementsService attribute below. Parameter numbers are only
	    /// unique within one parameter type: 12 is ActiveFogFrequencyShaping as ClientOutput but
	    /// FogFrequencyShapingSet2Dir as ProductInput, and 0 is both NumberOfLogicalGainChannels
	    /// and UsedNumberOfLogicalGainChannels, so any lookup by number must also compare the type.
	    /// </summary>
	    public static class Parameters_3_1
		{
		    /// <summary>
		    /// The ClientOutput entries use numbers 0 to 18, each exactly once, so a new
		    /// ClientOutput parameter needs a number outside that range to avoid a clash. The
		    /// matching getters in Communication_3_1 take no program argument, except the scalar
		    /// reads for BroadbandGain and BroadbandGainLimit.
		    /// </summary>
		    public static readonly FapiParameter ActiveFogFrequencyShaping = new FapiParameter(new NumericFapiParameterID(3, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "ActiveFogFrequencyShaping"));
		    public static readonly FapiParameter ActiveFogRollOffCompensation = new FapiParameter(new NumericFapiParameterID(3, 18, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "ActiveFogRollOffCompensation"));
		    public static readonly FapiParameter BroadbandGain = new FapiParameter(new NumericFapiParameterID(3, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "BroadbandGain"));
		    public static readonly FapiParameter BroadbandGainLimit = new FapiParameter(new NumericFapiParameterID(3, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "BroadbandGainLimit"));
		    /// <summary>
		    /// The ClientInput entries are ChannelGain (1), GainBundleOffset (2), CriticalGain (3)
		    /// and UseCriticalGainForGainLimitation (29). Because this field is named ChannelGain
		    /// inside Parameters_3_1, code in this class that means the enclosing type has to
		    /// qualify it fully.
		    /// </summary>
		    public static readonly FapiParameter ChannelGain = new FapiParameter(new NumericFapiParameterID(3, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("ChannelGain", "ChannelGain"));
		    public static readonly FapiParameter ConfiguredGainCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID(3, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "ConfiguredGainCrossoverFrequencies"));
		    public static readonly FapiParameter CriticalGain = new FapiParameter(new NumericFapiParameterID(3, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("ChannelGain", "CriticalGain"));
		    /// <summary>
		    /// Fog frequency shaping sets follow a fixed numbering among the ProductInput
		    /// parameters: set N starts at 5 * N with Omni, then SpatialOmni, Dir, Tcoil and Dai at
		    /// +1 to +4. For set 3 that gives Omni 15, SpatialOmni 16, Dir 17, Tcoil 18 and Dai 19,
		    /// which matches the declarations below; an entry placed outside this pattern would
		    /// collide with another ProductInput number.
		    /// </summary>
		    public static readonly FapiParameter FogFrequencyShapingSet1Dai = new FapiParameter(new NumericFapiParameterID(3, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Dai"));
		    public static readonly FapiParameter FogFrequencyShapingSet1Dir = new FapiParameter(new NumericFapiParameterID(3, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Dir"));
		    public static readonly FapiParameter FogFrequencyShapingSet1Omni = new FapiParameter(new NumericFapiParameterID(3, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Omni"));
		    public static readonly FapiParameter FogFrequencyShapingSet1SpatialOmni = new FapiParameter(new NumericFapiParameterID(3, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1SpatialOmni"));
		    public static readonly FapiParameter FogFrequencyShapingSet1Tcoil = new FapiParameter(new NumericFapiParameterID(3, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Tcoil"));
		    public static readonly FapiParameter FogFrequencyShapingSet2Dai = new FapiParameter(new NumericFapiParameterID(3, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Dai"));
		    public static readonly FapiParameter FogFrequencyShapingSet2Dir = new FapiParameter(new NumericFapiParameterID(3, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Dir"));
		    public static readonly FapiParameter FogFrequencyShapingSet2Omni = new FapiParameter(new NumericFapiParameterID(3, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Omni"));
		    public static readonly FapiParameter FogFrequencyShapingSet2SpatialOmni = new FapiParameter(new NumericFapiParameterID(3, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2SpatialOmni"));
		    public static readonly FapiParameter FogFrequencyShapingSet2Tcoil = new FapiParameter(new NumericFapiParameterID(3, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Tcoil"));
		    public static readonly FapiParameter FogFrequencyShapingSet3Dai = new FapiParameter(new NumericFapiParameterID(3, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Dai"));
		    public static readonly FapiParameter FogFrequencyShapingSet3Dir = new FapiParameter(new NumericFapiParameterID(3, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Dir"));
		    public static readonly FapiParameter FogFrequencyShapingSet3Omni = new FapiParameter(new NumericFapiParameterID(3, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Omni"));
		    public static readonly FapiParameter FogFrequencyShapingSet3SpatialOmni = new FapiParameter(new NumericFapiParameterID(3, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3SpatialOmni"));
		    public static readonly FapiParameter FogFrequencyShapingSet3Tcoil = new FapiParameter(new NumericFapiParameterID(3, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Tcoil"));
		    /// <summary>
		    /// Set 4 ends the shaping block at ProductInput 24 (Dai), directly before the roll-off
		    /// compensation numbers.
		    /// </summary>
		    public static readonly FapiParameter FogFrequencyShapingSet4Dai = new FapiParameter(new NumericFapiParameterID(3, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Dai"));
		    public static readonly FapiParameter FogFrequencyShapingSet4Dir = new FapiParameter(new NumericFapiParameterID(3, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Dir"));
		    public static readonly FapiParameter FogFrequencyShapingSet4Omni = new FapiParameter(new NumericFapiParameterID(3, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Omni"));
		    public static readonly FapiParameter FogFrequencyShapingSet4SpatialOmni = new FapiParameter(new NumericFapiParameterID(3, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4SpatialOmni"));
		    public static readonly FapiParameter FogFrequencyShapingSet4Tcoil = new FapiParameter(new NumericFapiParameterID(3, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Tcoil"));
		    /// <summary>
		    /// Roll-off compensation set N is ProductInput number 24 + N, so sets 1 to 4 take 25 to
		    /// 28.
		    /// </summary>
		    public static readonly FapiParameter FogRollOffCompensationSet1 = new FapiParameter(new NumericFapiParameterID(3, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet1"));
		    public static readonly FapiParameter FogRollOffCompensationSet2 = new FapiParameter(new NumericFapiParameterID(3, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet2"));
		    public static readonly FapiParameter FogRollOffCompensationSet3 = new FapiParameter(new NumericFapiParameterID(3, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet3"));
		    public static readonly FapiParameter FogRollOffCompensationSet4 = new FapiParameter(new NumericFapiParameterID(3, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet4"));
		    /// <summary>
		    /// GainBundleOffset shares the number 2 with GainOffsetsForInputModeChangeOmniToDir and
		    /// is told apart from it only by its ClientInput type.
		    /// </summary>
		    public static readonly FapiParameter GainBundleOffset = new FapiParameter(new NumericFapiParameterID(3, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("ChannelGain", "GainBundleOffset"));
		    public static readonly FapiParameter GainLimitOffsets = new FapiParameter(new NumericFapiParameterID(3, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainLimitOffsets"));
		    /// <summary>
		    /// The input-mode-change offsets are ClientOutput numbers 1 to 10. Of the ten, the five
		    /// whose source is Omni take 1 to 4 and SpatialOmni starts at 1, SpatialOmni as source
		    /// takes 5 to 7, Dir takes 8 and 9, and Tcoil takes 10.
		    /// </summary>
		    public static readonly FapiParameter GainOffsetsForInputModeChangeDirToDai = new FapiParameter(new NumericFapiParameterID(3, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeDirToDai"));
		    public static readonly FapiParameter GainOffsetsForInputModeChangeDirToTcoil = new FapiParameter(new NumericFapiParameterID(3, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeDirToTcoil"));
		    public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToDai = new FapiParameter(new NumericFapiParameterID(3, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToDai"));
		    public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToDir = new FapiParameter(new NumericFapiParameterID(3, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToDir"));
		    public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToSpatialOmni = new FapiParameter(new NumericFapiParameterID(3, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToSpatialOmni"));
		    public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToTcoil = new FapiParameter(new NumericFapiParameterID(3, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToTcoil"));
		    public static readonly FapiParameter GainOffsetsForInputModeChangeSpatialOmniToDai = new FapiParameter(new NumericFapiParameterID(3, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeSpatialOmniToDai"));
		    public static readonly FapiParameter GainOffsetsForInputModeChangeSpatialOmniToDir = new FapiParameter(new NumericFapiParameterID(3, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeSpatialOmniToDir"));
		    public static readonly FapiParameter GainOffsetsForInputModeChangeSpatialOmniToTcoil = new FapiParameter(new NumericFapiParameterID(3, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeSpatialOmniToTcoil"));
		    public static readonly FapiParameter GainOffsetsForInputModeChangeTcoilToDai = new FapiParameter(new NumericFapiParameterID(3, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeTcoilToDai"));
		    /// <summary>
		    /// NumberOfActiveGainChannels (4) and NumberOfLogicalGainChannels (0) are ProductInput,
		    /// while their "Used" counterparts are the ClientOutput entries 16 and 0.
		    /// </summary>
		    public static readonly FapiParameter NumberOfActiveGainChannels = new FapiParameter(new NumericFapiParameterID(3, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "NumberOfActiveGainChannels"));
		    public static readonly FapiParameter NumberOfLogicalGainChannels = new FapiParameter(new NumericFapiParameterID(3, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "NumberOfLogicalGainChannels"));
		    public static readonly FapiParameter PhysicalGains = new FapiParameter(new NumericFapiParameterID(3, 13, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "PhysicalGains"));
		    /// <summary>
		    /// Number 29 is the only ClientInput number outside 1 to 3.
		    /// </summary>
		    public static readonly FapiParameter UseCriticalGainForGainLimitation = new FapiParameter(new NumericFapiParameterID(3, 29, FapiParameterType.ClientInput), new NamedFapiParameterID("ChannelGain", "UseCriticalGainForGainLimitation"));
		    public static readonly FapiParameter UsedNumberOfActiveGainChannels = new FapiParameter(new NumericFapiParameterID(3, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "UsedNumberOfActiveGainChannels"));
		    public static readonly FapiParameter UsedNumberOfLogicalGainChannels = new FapiParameter(new NumericFapiParameterID(3, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "UsedNumberOfLogicalGainChannels"));
		}
		
		/// <summary>
		/// Represents communication for version 3.1 of the <see cref="FapiAccessLayer.ProductFapiService.ChannelGain"/> service
		/// </summary>
		[ImplementsService(Name = "ChannelGain", ID= 3, Version = "3.1", IsReleased = true)]
		public partial class Communication_3_1 : FapiCommunication
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="FapiAccessLayer.ProductFapiService.ChannelGain.Communication_3_1"/> class.
			/// </summary>
			public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}
			
			/// <summary>
			/// Requests the whole ActiveFogFrequencyShaping vector (parameter 12, ClientOutput).
			/// Like every method of this class, it only calls the builder and returns this; the
			/// method reads no value itself, so results have to be taken from wherever the builder
			/// delivers them.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetActiveFogFrequencyShaping()
			{
				// Set type 7 and protocolSize 48 are fixed for this parameter; the element
				// overload below passes the same pair, so both must change together.
				RequestBuilder.ReadVector(service: 3U, parameter: 12U, setType: 7U, protocolSize: 48U, parameterType: FapiParameterType.ClientOutput);
				return this;
			}
			
			/// <summary>
			/// Reads a single element chosen by vectorID; the other arguments are identical to the
			/// full read, so only the index tells the two requests apart.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetActiveFogFrequencyShaping(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 12U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ClientOutput);
				return this;
			}
			
			/// <summary>
			/// Roll-off counterpart of the shaping read, on ClientOutput parameter 18 with the same
			/// set type 7 and size 48 and no program argument.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetActiveFogRollOffCompensation()
			{
				RequestBuilder.ReadVector(service: 3U, parameter: 18U, setType: 7U, protocolSize: 48U, parameterType: FapiParameterType.ClientOutput);
				return this;
			}
			
			/// <summary>
			/// Element read of parameter 18; vectorID is passed through as given.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetActiveFogRollOffCompensation(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 18U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ClientOutput);
				return this;
			}
			
			/// <summary>
			/// A scalar read, so no protocolSize is given. The program argument goes to the builder
			/// as a named argument, which is how this and the ClientInput methods pick one
			/// program's value.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetBroadbandGain(int program)
			{
				// BroadbandGain uses set type 6, like ChannelGain, while BroadbandGainLimit below
				// uses 7. The set type is fixed per parameter, so copying it from a neighbouring
				// method would send a different set type for the same parameter number.
				RequestBuilder.ReadScalar(service: 3U, parameter: 17U, setType: 6U, parameterType: FapiParameterType.ClientOutput, program: program);
				return this;
			}
			
			/// <summary>
			/// Scalar read of ClientOutput parameter 14 for one program, with set type 7.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetBroadbandGainLimit(int program)
			{
				RequestBuilder.ReadScalar(service: 3U, parameter: 14U, setType: 7U, parameterType: FapiParameterType.ClientOutput, program: program);
				return this;
			}
			
			/// <summary>
			/// Reads back the ClientInput ChannelGain vector for one program. Its protocolSize is
			/// 20, not the 48 used by every other vector method in this class.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetChannelGain(int program)
			{
				RequestBuilder.ReadVector(service: 3U, parameter: 1U, setType: 6U, protocolSize: 20U, parameterType: FapiParameterType.ClientInput, program: program);
				return this;
			}
			
			/// <summary>
			/// Element read of ChannelGain; it takes vectorID before program, the order used by all
			/// the per-program element overloads here.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetChannelGain(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 1U, setType: 6U, vectorID: vectorID, protocolSize: 20U, parameterType: FapiParameterType.ClientInput, program: program);
				return this;
			}
			
			/// <summary>
			/// Writes the whole ChannelGain vector for one program. Each double is handed to the
			/// builder along with a NumberParameter built from "ufix&lt;6,0&gt;". Unlike the
			/// element write, no protocolSize is passed here, while the element overload passes 20.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetChannelGain(IEnumerable<double> channelGain, int program)
			{
				RequestBuilder.WriteVector(service: 3U, parameter: 1U, setType: 6U, parameterType: FapiParameterType.ClientInput, parameterConversionInformation: new NumberParameter("ufix<6,0>"), program: program, data: channelGain);
				return this;
			}
			
			/// <summary>
			/// Writes one element at vectorID with the same set type 6, format "ufix&lt;6,0&gt;"
			/// and size 20 as the other ChannelGain methods, so a single entry and a full vector
			/// are described to the builder alike.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetChannelGain(uint vectorID, double channelGain, int program)
			{
				RequestBuilder.WriteVectorElement(service: 3U, parameter: 1U, setType: 6U, vectorID: vectorID, protocolSize: 20U, parameterType: FapiParameterType.ClientInput, parameterConversionInformation: new NumberParameter("ufix<6,0>"), program: program, scalar: channelGain);
				return this;
			}
			
			/// <summary>
			/// Raw variant: takes already encoded uint words and passes no NumberParameter, so this
			/// layer applies no format conversion and the caller must supply values in the stored
			/// encoding.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetRawChannelGain(IEnumerable<uint> channelGain, int program)
			{
				RequestBuilder.WriteRawVector(service: 3U, parameter: 1U, setType: 6U, parameterType: FapiParameterType.ClientInput, program: program, data: channelGain);
				return this;
			}
			
			/// <summary>
			/// Raw single-element write; like the converted element write, it still passes
			/// protocolSize 20.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetRawChannelGain(uint vectorID, uint channelGain, int program)
			{
				RequestBuilder.WriteRawVectorElement(service: 3U, parameter: 1U, setType: 6U, vectorID: vectorID, protocolSize: 20U, parameterType: FapiParameterType.ClientInput, program: program, scalar: channelGain);
				return this;
			}
			
			/// <summary>
			/// Reads the configured crossover frequencies. This is the only parameter in the class
			/// with set type 1, and no program argument is passed.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetConfiguredGainCrossoverFrequencies()
			{
				RequestBuilder.ReadVector(service: 3U, parameter: 11U, setType: 1U, protocolSize: 48U, parameterType: FapiParameterType.ClientOutput);
				return this;
			}
			
			/// <summary>
			/// Element form of the crossover read with the same set type 1 and size 48.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetConfiguredGainCrossoverFrequencies(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 11U, setType: 1U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ClientOutput);
				return this;
			}
			
			/// <summary>
			/// CriticalGain is ClientInput like ChannelGain, but it uses set type 7 and size 48
			/// instead of 6 and 20.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetCriticalGain(int program)
			{
				RequestBuilder.ReadVector(service: 3U, parameter: 3U, setType: 7U, protocolSize: 48U, parameterType: FapiParameterType.ClientInput, program: program);
				return this;
			}
			
			/// <summary>
			/// Element read of CriticalGain for one program; vectorID is forwarded unchanged.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetCriticalGain(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 3U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ClientInput, program: program);
				return this;
			}
			
			/// <summary>
			/// Converted write of all critical gain values for one program with format
			/// "fix&lt;7,0&gt;". ChannelGain uses "ufix&lt;6,0&gt;", so the two setters must not
			/// share a format string.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetCriticalGain(IEnumerable<double> criticalGain, int program)
			{
				RequestBuilder.WriteVector(service: 3U, parameter: 3U, setType: 7U, parameterType: FapiParameterType.ClientInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), program: program, data: criticalGain);
				return this;
			}
			
			/// <summary>
			/// Single critical gain write; it passes size 48, which matches the CriticalGain reads.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetCriticalGain(uint vectorID, double criticalGain, int program)
			{
				RequestBuilder.WriteVectorElement(service: 3U, parameter: 3U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ClientInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), program: program, scalar: criticalGain);
				return this;
			}
			
			/// <summary>
			/// Raw vector write of CriticalGain; no conversion information is passed, so the uint
			/// words go to the builder as given.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetRawCriticalGain(IEnumerable<uint> criticalGain, int program)
			{
				RequestBuilder.WriteRawVector(service: 3U, parameter: 3U, setType: 7U, parameterType: FapiParameterType.ClientInput, program: program, data: criticalGain);
				return this;
			}
			
			/// <summary>
			/// Raw element write of CriticalGain with the same set type 7 and size 48 as the
			/// converted element write.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetRawCriticalGain(uint vectorID, uint criticalGain, int program)
			{
				RequestBuilder.WriteRawVectorElement(service: 3U, parameter: 3U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ClientInput, program: program, scalar: criticalGain);
				return this;
			}
			
			/// <summary>
			/// From here on, the fog shaping methods work on ProductInput parameters and take no
			/// program argument, unlike the ClientInput methods above. Each set 1 mode has a whole
			/// and an element getter, a converted setter pair and a raw setter pair, all with set
			/// type 7, size 48 and, where converted, format "fix&lt;7,0&gt;".
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet1Dai()
			{
				RequestBuilder.ReadVector(service: 3U, parameter: 9U, setType: 7U, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet1Dai(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 9U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Converted write of the set 1 Dai vector (parameter 9). As with the other
			/// whole-vector writes, no protocolSize is passed.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet1Dai(IEnumerable<double> fogFrequencyShapingSet1Dai)
			{
				RequestBuilder.WriteVector(service: 3U, parameter: 9U, setType: 7U, parameterType: FapiParameterType.ProductInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), data: fogFrequencyShapingSet1Dai);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet1Dai(uint vectorID, double fogFrequencyShapingSet1Dai)
			{
				RequestBuilder.WriteVectorElement(service: 3U, parameter: 9U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), scalar: fogFrequencyShapingSet1Dai);
				return this;
			}
			
			/// <summary>
			/// Raw write of the set 1 Dai vector; the uint words are passed without a
			/// NumberParameter.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet1Dai(IEnumerable<uint> fogFrequencyShapingSet1Dai)
			{
				RequestBuilder.WriteRawVector(service: 3U, parameter: 9U, setType: 7U, parameterType: FapiParameterType.ProductInput, data: fogFrequencyShapingSet1Dai);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet1Dai(uint vectorID, uint fogFrequencyShapingSet1Dai)
			{
				RequestBuilder.WriteRawVectorElement(service: 3U, parameter: 9U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput, scalar: fogFrequencyShapingSet1Dai);
				return this;
			}
			
			/// <summary>
			/// Set 1 Dir uses parameter 7, so by the numbering rule above it sits two places after
			/// Omni (5).
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet1Dir()
			{
				RequestBuilder.ReadVector(service: 3U, parameter: 7U, setType: 7U, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet1Dir(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 7U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Converted Dir vector write; it uses the same format string as the other shaping
			/// sets, so all sets share one value encoding.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet1Dir(IEnumerable<double> fogFrequencyShapingSet1Dir)
			{
				RequestBuilder.WriteVector(service: 3U, parameter: 7U, setType: 7U, parameterType: FapiParameterType.ProductInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), data: fogFrequencyShapingSet1Dir);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet1Dir(uint vectorID, double fogFrequencyShapingSet1Dir)
			{
				RequestBuilder.WriteVectorElement(service: 3U, parameter: 7U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), scalar: fogFrequencyShapingSet1Dir);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet1Dir(IEnumerable<uint> fogFrequencyShapingSet1Dir)
			{
				RequestBuilder.WriteRawVector(service: 3U, parameter: 7U, setType: 7U, parameterType: FapiParameterType.ProductInput, data: fogFrequencyShapingSet1Dir);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet1Dir(uint vectorID, uint fogFrequencyShapingSet1Dir)
			{
				RequestBuilder.WriteRawVectorElement(service: 3U, parameter: 7U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput, scalar: fogFrequencyShapingSet1Dir);
				return this;
			}
			
			/// <summary>
			/// Set 1 Omni is parameter 5, the base number of set 1; the other set 1 modes are at 6
			/// to 9.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet1Omni()
			{
				RequestBuilder.ReadVector(service: 3U, parameter: 5U, setType: 7U, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet1Omni(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 5U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet1Omni(IEnumerable<double> fogFrequencyShapingSet1Omni)
			{
				RequestBuilder.WriteVector(service: 3U, parameter: 5U, setType: 7U, parameterType: FapiParameterType.ProductInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), data: fogFrequencyShapingSet1Omni);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet1Omni(uint vectorID, double fogFrequencyShapingSet1Omni)
			{
				RequestBuilder.WriteVectorElement(service: 3U, parameter: 5U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), scalar: fogFrequencyShapingSet1Omni);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet1Omni(IEnumerable<uint> fogFrequencyShapingSet1Omni)
			{
				RequestBuilder.WriteRawVector(service: 3U, parameter: 5U, setType: 7U, parameterType: FapiParameterType.ProductInput, data: fogFrequencyShapingSet1Omni);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet1Omni(uint vectorID, uint fogFrequencyShapingSet1Omni)
			{
				RequestBuilder.WriteRawVectorElement(service: 3U, parameter: 5U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput, scalar: fogFrequencyShapingSet1Omni);
				return this;
			}
			
			/// <summary>
			/// Set 1 SpatialOmni is parameter 6, one after Omni.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet1SpatialOmni()
			{
				RequestBuilder.ReadVector(service: 3U, parameter: 6U, setType: 7U, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet1SpatialOmni(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 6U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet1SpatialOmni(IEnumerable<double> fogFrequencyShapingSet1SpatialOmni)
			{
				RequestBuilder.WriteVector(service: 3U, parameter: 6U, setType: 7U, parameterType: FapiParameterType.ProductInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), data: fogFrequencyShapingSet1SpatialOmni);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet1SpatialOmni(uint vectorID, double fogFrequencyShapingSet1SpatialOmni)
			{
				RequestBuilder.WriteVectorElement(service: 3U, parameter: 6U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), scalar: fogFrequencyShapingSet1SpatialOmni);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet1SpatialOmni(IEnumerable<uint> fogFrequencyShapingSet1SpatialOmni)
			{
				RequestBuilder.WriteRawVector(service: 3U, parameter: 6U, setType: 7U, parameterType: FapiParameterType.ProductInput, data: fogFrequencyShapingSet1SpatialOmni);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet1SpatialOmni(uint vectorID, uint fogFrequencyShapingSet1SpatialOmni)
			{
				RequestBuilder.WriteRawVectorElement(service: 3U, parameter: 6U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput, scalar: fogFrequencyShapingSet1SpatialOmni);
				return this;
			}
			
			/// <summary>
			/// Set 1 Tcoil is parameter 8, three after Omni.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet1Tcoil()
			{
				RequestBuilder.ReadVector(service: 3U, parameter: 8U, setType: 7U, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet1Tcoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 8U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet1Tcoil(IEnumerable<double> fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteVector(service: 3U, parameter: 8U, setType: 7U, parameterType: FapiParameterType.ProductInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), data: fogFrequencyShapingSet1Tcoil);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet1Tcoil(uint vectorID, double fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteVectorElement(service: 3U, parameter: 8U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput, parameterConversionInformation: new NumberParameter("fix<7,0>"), scalar: fogFrequencyShapingSet1Tcoil);
				return this;
			}
			
			/// <summary>
			/// Raw Tcoil vector write, passing the uint words without conversion.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet1Tcoil(IEnumerable<uint> fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteRawVector(service: 3U, parameter: 8U, setType: 7U, parameterType: FapiParameterType.ProductInput, data: fogFrequencyShapingSet1Tcoil);
				return this;
			}
			
			public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet1Tcoil(uint vectorID, uint fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteRawVectorElement(service: 3U, parameter: 8U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput, scalar: fogFrequencyShapingSet1Tcoil);
				return this;
			}
			
			/// <summary>
			/// Set 2 Dai is parameter 14 (set base 10 + 4); a wrong number here would read
			/// ClientOutput-like collisions only if the type were also wrong, since 14 is also the
			/// ClientOutput BroadbandGainLimit.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet2Dai()
			{
				RequestBuilder.ReadVector(service: 3U, parameter: 14U, setType: 7U, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Element read of set 2 Dai; like the set 1 element reads, it passes vectorID with set
			/// type 7 and size 48.
			/// </summary>
			public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet2Dai(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(service: 3U, parameter: 14U, setType: 7U, vectorID: vectorID, protocolSize: 48U, parameterType: FapiParameterType.ProductInput);
				return this;
			}
		}
	}
}
