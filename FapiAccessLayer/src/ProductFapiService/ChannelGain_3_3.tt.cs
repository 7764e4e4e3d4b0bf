using System;
using System.Collections.Generic;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary> 
    /// Access layer for the ChannelGain service.
    /// </summary>
    /// <remarks>
    /// Access to this service is provided by three classes: the <see cref="ChannelGain.Communication_3_3"/>
    /// class allows to call set and get methods (see  <see cref="FapiCommunication"/>).
    /// The  <see cref="ChannelGain.SettingViewer_3_1"/> class allows to access parameter values
    /// cached by the communication class (see  <see cref="FapiSettingViewer"/>). Finally, the <see cref="ChannelGain.Parameters_3_3"/>
    /// class allows to get parameter definitions needed to create setting groups.
    /// </remarks>
    /// <since>3.20.0.0</since>
    public partial class ChannelGain : ProductFapiConfiguration.ChannelGain
    {
        #region Parameters

        /// <summary>
        /// Parameter factory for the ChannelGain service version 3.3.
        /// </summary>
        /// <since>3.20.0.0</since>
        public static class Parameters_3_3
        {
            /// <summary>
            /// Describes the FapiParameter ActiveFogFrequencyShaping.
            /// </summary>
            public static readonly FapiParameter ActiveFogFrequencyShaping = new FapiParameter(new NumericFapiParameterID(3, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "ActiveFogFrequencyShaping"));

            /// <summary>
            /// Describes the FapiParameter ActiveFogRollOffCompensation.
            /// </summary>
            public static readonly FapiParameter ActiveFogRollOffCompensation = new FapiParameter(new NumericFapiParameterID(3, 18, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "ActiveFogRollOffCompensation"));

            /// <summary>
            /// Describes the FapiParameter BroadbandGain.
            /// </summary>
            public static readonly FapiParameter BroadbandGain = new FapiParameter(new NumericFapiParameterID(3, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "BroadbandGain"));

            /// <summary>
            /// Describes the FapiParameter BroadbandGainLimit.
            /// </summary>
            public static readonly FapiParameter BroadbandGainLimit = new FapiParameter(new NumericFapiParameterID(3, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "BroadbandGainLimit"));

            /// <summary>
            /// Describes the FapiParameter ChannelGain.
            /// </summary>
            public static readonly FapiParameter ChannelGain = new FapiParameter(new NumericFapiParameterID(3, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("ChannelGain", "ChannelGain"));

            /// <summary>
            /// Describes the FapiParameter ConfiguredGainCrossoverFrequencies.
            /// </summary>
            public static readonly FapiParameter ConfiguredGainCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID(3, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "ConfiguredGainCrossoverFrequencies"));

            /// <summary>
            /// Describes the FapiParameter CriticalGain.
            /// </summary>
            public static readonly FapiParameter CriticalGain = new FapiParameter(new NumericFapiParameterID(3, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("ChannelGain", "CriticalGain"));

            /// <summary>
            /// Describes the FapiParameter EasyFitCriticalGainCoupling1.
            /// </summary>
            public static readonly FapiParameter EasyFitCriticalGainCoupling1 = new FapiParameter(new NumericFapiParameterID(3, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "EasyFitCriticalGainCoupling1"));

            /// <summary>
            /// Describes the FapiParameter EasyFitCriticalGainCoupling2.
            /// </summary>
            public static readonly FapiParameter EasyFitCriticalGainCoupling2 = new FapiParameter(new NumericFapiParameterID(3, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "EasyFitCriticalGainCoupling2"));

            /// <summary>
            /// Describes the FapiParameter EasyFitCriticalGainCoupling3.
            /// </summary>
            public static readonly FapiParameter EasyFitCriticalGainCoupling3 = new FapiParameter(new NumericFapiParameterID(3, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "EasyFitCriticalGainCoupling3"));

            /// <summary>
            /// Describes the FapiParameter EasyFitCriticalGainCoupling4.
            /// </summary>
            public static readonly FapiParameter EasyFitCriticalGainCoupling4 = new FapiParameter(new NumericFapiParameterID(3, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "EasyFitCriticalGainCoupling4"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet1Dai.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet1Dai = new FapiParameter(new NumericFapiParameterID(3, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Dai"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet1Dir.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet1Dir = new FapiParameter(new NumericFapiParameterID(3, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Dir"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet1Omni.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet1Omni = new FapiParameter(new NumericFapiParameterID(3, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Omni"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet1SpatialOmni.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet1SpatialOmni = new FapiParameter(new NumericFapiParameterID(3, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1SpatialOmni"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet1Tcoil.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet1Tcoil = new FapiParameter(new NumericFapiParameterID(3, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Tcoil"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet2Dai.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet2Dai = new FapiParameter(new NumericFapiParameterID(3, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Dai"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet2Dir.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet2Dir = new FapiParameter(new NumericFapiParameterID(3, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Dir"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet2Omni.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet2Omni = new FapiParameter(new NumericFapiParameterID(3, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Omni"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet2SpatialOmni.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet2SpatialOmni = new FapiParameter(new NumericFapiParameterID(3, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2SpatialOmni"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet2Tcoil.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet2Tcoil = new FapiParameter(new NumericFapiParameterID(3, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Tcoil"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet3Dai.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet3Dai = new FapiParameter(new NumericFapiParameterID(3, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Dai"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet3Dir.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet3Dir = new FapiParameter(new NumericFapiParameterID(3, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Dir"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet3Omni.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet3Omni = new FapiParameter(new NumericFapiParameterID(3, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Omni"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet3SpatialOmni.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet3SpatialOmni = new FapiParameter(new NumericFapiParameterID(3, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3SpatialOmni"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet3Tcoil.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet3Tcoil = new FapiParameter(new NumericFapiParameterID(3, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Tcoil"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet4Dai.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet4Dai = new FapiParameter(new NumericFapiParameterID(3, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Dai"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet4Dir.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet4Dir = new FapiParameter(new NumericFapiParameterID(3, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Dir"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet4Omni.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet4Omni = new FapiParameter(new NumericFapiParameterID(3, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Omni"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet4SpatialOmni.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet4SpatialOmni = new FapiParameter(new NumericFapiParameterID(3, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4SpatialOmni"));

            /// <summary>
            /// Describes the FapiParameter FogFrequencyShapingSet4Tcoil.
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingSet4Tcoil = new FapiParameter(new NumericFapiParameterID(3, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Tcoil"));

            /// <summary>
            /// Describes the FapiParameter FogRollOffCompensationSet1.
            /// </summary>
            public static readonly FapiParameter FogRollOffCompensationSet1 = new FapiParameter(new NumericFapiParameterID(3, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet1"));

            /// <summary>
            /// Describes the FapiParameter FogRollOffCompensationSet2.
            /// </summary>
            public static readonly FapiParameter FogRollOffCompensationSet2 = new FapiParameter(new NumericFapiParameterID(3, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet2"));

            /// <summary>
            /// Describes the FapiParameter FogRollOffCompensationSet3.
            /// </summary>
            public static readonly FapiParameter FogRollOffCompensationSet3 = new FapiParameter(new NumericFapiParameterID(3, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet3"));

            /// <summary>
            /// Describes the FapiParameter FogRollOffCompensationSet4.
            /// </summary>
            public static readonly FapiParameter FogRollOffCompensationSet4 = new FapiParameter(new NumericFapiParameterID(3, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet4"));

            /// <summary>
            /// Describes the FapiParameter GainBundleOffset.
            /// </summary>
            public static readonly FapiParameter GainBundleOffset = new FapiParameter(new NumericFapiParameterID(3, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("ChannelGain", "GainBundleOffset"));

            /// <summary>
            /// Describes the FapiParameter GainLimitOffsets.
            /// </summary>
            public static readonly FapiParameter GainLimitOffsets = new FapiParameter(new NumericFapiParameterID(3, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainLimitOffsets"));

            /// <summary>
            /// Describes the FapiParameter GainOffsetsForInputModeChangeDirToDai.
            /// </summary>
            public static readonly FapiParameter GainOffsetsForInputModeChangeDirToDai = new FapiParameter(new NumericFapiParameterID(3, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeDirToDai"));

            /// <summary>
            /// Describes the FapiParameter GainOffsetsForInputModeChangeDirToTcoil.
            /// </summary>
            public static readonly FapiParameter GainOffsetsForInputModeChangeDirToTcoil = new FapiParameter(new NumericFapiParameterID(3, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeDirToTcoil"));

            /// <summary>
            /// Describes the FapiParameter GainOffsetsForInputModeChangeOmniToDai.
            /// </summary>
            public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToDai = new FapiParameter(new NumericFapiParameterID(3, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToDai"));

            /// <summary>
            /// Describes the FapiParameter GainOffsetsForInputModeChangeOmniToDir.
            /// </summary>
            public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToDir = new FapiParameter(new NumericFapiParameterID(3, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToDir"));

            /// <summary>
            /// Describes the FapiParameter GainOffsetsForInputModeChangeOmniToSpatialOmni.
            /// </summary>
            public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToSpatialOmni = new FapiParameter(new NumericFapiParameterID(3, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToSpatialOmni"));

            /// <summary>
            /// Describes the FapiParameter GainOffsetsForInputModeChangeOmniToTcoil.
            /// </summary>
            public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToTcoil = new FapiParameter(new NumericFapiParameterID(3, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToTcoil"));

            /// <summary>
            /// Describes the FapiParameter GainOffsetsForInputModeChangeSpatialOmniToDai.
            /// </summary>
            public static readonly FapiParameter GainOffsetsForInputModeChangeSpatialOmniToDai = new FapiParameter(new NumericFapiParameterID(3, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeSpatialOmniToDai"));

            /// <summary>
            /// Describes the FapiParameter GainOffsetsForInputModeChangeSpatialOmniToDir.
            /// </summary>
            public static readonly FapiParameter GainOffsetsForInputModeChangeSpatialOmniToDir = new FapiParameter(new NumericFapiParameterID(3, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeSpatialOmniToDir"));

            /// <summary>
            /// Describes the FapiParameter GainOffsetsForInputModeChangeSpatialOmniToTcoil.
            /// </summary>
            public static readonly FapiParameter GainOffsetsForInputModeChangeSpatialOmniToTcoil = new FapiParameter(new NumericFapiParameterID(3, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeSpatialOmniToTcoil"));

            /// <summary>
            /// Describes the FapiParameter GainOffsetsForInputModeChangeTcoilToDai.
            /// </summary>
            public static readonly FapiParameter GainOffsetsForInputModeChangeTcoilToDai = new FapiParameter(new NumericFapiParameterID(3, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeTcoilToDai"));

            /// <summary>
            /// Describes the FapiParameter NumberOfActiveGainChannels.
            /// </summary>
            public static readonly FapiParameter NumberOfActiveGainChannels = new FapiParameter(new NumericFapiParameterID(3, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "NumberOfActiveGainChannels"));

            /// <summary>
            /// Describes the FapiParameter NumberOfLogicalGainChannels.
            /// </summary>
            public static readonly FapiParameter NumberOfLogicalGainChannels = new FapiParameter(new NumericFapiParameterID(3, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("ChannelGain", "NumberOfLogicalGainChannels"));

            /// <summary>
            /// Describes the FapiParameter PhysicalGains.
            /// </summary>
            public static readonly FapiParameter PhysicalGains = new FapiParameter(new NumericFapiParameterID(3, 13, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "PhysicalGains"));

            /// <summary>
            /// Describes the FapiParameter UseCriticalGainForGainLimitation.
            /// </summary>
            public static readonly FapiParameter UseCriticalGainForGainLimitation = new FapiParameter(new NumericFapiParameterID(3, 29, FapiParameterType.ClientInput), new NamedFapiParameterID("ChannelGain", "UseCriticalGainForGainLimitation"));

            /// <summary>
            /// Describes the FapiParameter UsedNumberOfActiveGainChannels.
            /// </summary>
            public static readonly FapiParameter UsedNumberOfActiveGainChannels = new FapiParameter(new NumericFapiParameterID(3, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "UsedNumberOfActiveGainChannels"));

            /// <summary>
            /// Describes the FapiParameter UsedNumberOfLogicalGainChannels.
            /// </summary>
            public static readonly FapiParameter UsedNumberOfLogicalGainChannels = new FapiParameter(new NumericFapiParameterID(3, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("ChannelGain", "UsedNumberOfLogicalGainChannels"));

        }

        #endregion //Parameters

        /// <summary> 
        /// Communication provides access via high level communication methods to the FAP parameters of the ChannelGain service.
        /// </summary>
        /// <since>3.20.0.0</since>
        public partial class Communication_3_3 : FapiCommunication
        {
            /// <summary>
            /// Constructor for class <see cref="Communication_3_3"/>.
            /// </summary>
            /// <param name="fapiRequestBuilder">Request builder used to build communication telegrams.</param>
            /// <since>3.20.0.0</since>
            public Communication_3_3(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Returns the ChannelGain service's ActiveFogFrequencyShaping vector.
            /// </summary>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetActiveFogFrequencyShaping()
            {
                // Parameter 12 is also FogFrequencyShapingSet2Dir under ProductInput. Service and
                // parameter number are unique only together with the frame type, so this call must
                // keep ClientOutput.
                base.RequestBuilder.ReadVector(serviceID: 3, parameterID: 12, formatID: 7, datatype: 48u, frameType: FapiParameterType.ClientOutput);
                // The value is not returned by this call. Returning this lets several requests be
                // chained on the same request builder.
                return this;
            }

            /// <summary>
            /// Returns one element of the ChannelGain service's ActiveFogFrequencyShaping vector.
            /// </summary>
            /// <param name="vectorID">index of vector element to be accessed</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetActiveFogFrequencyShaping(uint vectorID)
            {
                // Keep format ID 7 and datatype 48u identical to the whole-vector read above, so
                // one element and the full vector are described the same way.
                base.RequestBuilder.ReadVectorElement(serviceID: 3, parameterID: 12, formatID: 7, vectorElementID: vectorID, datatype: 48u, frameType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Returns the ChannelGain service's ActiveFogRollOffCompensation vector.
            /// </summary>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetActiveFogRollOffCompensation()
            {
                // The ActiveFog vectors take no program argument, unlike BroadbandGain,
                // ChannelGain and CriticalGain. Parameter 18 is also FogFrequencyShapingSet3Tcoil
                // under ProductInput.
                base.RequestBuilder.ReadVector(serviceID: 3, parameterID: 18, formatID: 7, datatype: 48u, frameType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Returns one element of the ChannelGain service's ActiveFogRollOffCompensation vector.
            /// </summary>
            /// <param name="vectorID">index of vector element to be accessed</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetActiveFogRollOffCompensation(uint vectorID)
            {
                // Element read of ActiveFogRollOffCompensation with the same format and datatype
                // as the whole-vector read. The index has no upper-bound check here.
                base.RequestBuilder.ReadVectorElement(serviceID: 3, parameterID: 18, formatID: 7, vectorElementID: vectorID, datatype: 48u, frameType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Returns the ChannelGain service's BroadbandGain parameter.
            /// </summary>
            /// <param name="program">program number used for querying</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetBroadbandGain(int program)
            {
                // BroadbandGain is read per program as a scalar with format 6. BroadbandGainLimit
                // below uses format 7, so the two calls cannot be copied into each other without
                // changing the format.
                base.RequestBuilder.ReadScalar(serviceID: 3, parameterID: 17, formatID: 6, frameType: FapiParameterType.ClientOutput, program: program);
                return this;
            }

            /// <summary>
            /// Returns the ChannelGain service's BroadbandGainLimit parameter.
            /// </summary>
            /// <param name="program">program number used for querying</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetBroadbandGainLimit(int program)
            {
                // Parameter 14 is also FogFrequencyShapingSet2Dai under ProductInput. Only the
                // ClientOutput frame type separates them in this call.
                base.RequestBuilder.ReadScalar(serviceID: 3, parameterID: 14, formatID: 7, frameType: FapiParameterType.ClientOutput, program: program);
                return this;
            }

            /// <summary>
            /// Returns the ChannelGain service's ChannelGain vector.
            /// </summary>
            /// <param name="program">program number used for querying</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetChannelGain(int program)
            {
                // ChannelGain is program dependent: program selects whose vector is read.
                // Parameter 1 is also GainOffsetsForInputModeChangeOmniToSpatialOmni under
                // ClientOutput, so ClientInput must stay.
                base.RequestBuilder.ReadVector(serviceID: 3, parameterID: 1, formatID: 6, datatype: 20u, frameType: FapiParameterType.ClientInput, program: program);
                return this;
            }

            /// <summary>
            /// Returns one element of the ChannelGain service's ChannelGain vector.
            /// </summary>
            /// <param name="vectorID">index of vector element to be accessed</param>
            /// <param name="program">program number used for querying</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetChannelGain(uint vectorID, int program)
            {
                // Element read with the same format 6 and datatype 20u as the whole-vector read.
                // vectorID cannot be negative, but its upper bound is not checked here.
                base.RequestBuilder.ReadVectorElement(serviceID: 3, parameterID: 1, formatID: 6, vectorElementID: vectorID, datatype: 20u, frameType: FapiParameterType.ClientInput, program: program);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's ChannelGain vector.
            /// </summary>
            /// <param name="channelGain">value to be set</param>
            /// <param name="program">program number value is being set for</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetChannelGain(IEnumerable<double> channelGain, int program)
            {
                // Scaled write: each double is converted through the "ufix<6,0>" format given
                // here. The element setter uses the same format string, so change both together or
                // a vector write and an element write of the same gain would be encoded
                // differently.
                base.RequestBuilder.WriteVector(serviceID: 3, parameterID: 1, formatID: 6, frameType: FapiParameterType.ClientInput, parameterType: new NumberParameter("ufix<6,0>"), program: program, describedVector: channelGain);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's ChannelGain vector element at index vectorID. 
            /// </summary>
            /// <param name="vectorID">index of vector element to set</param>
            /// <param name="channelGain">value to be set</param>
            /// <param name="program">program number value is being set for</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetChannelGain(uint vectorID, double channelGain, int program)
            {
                // Keep service, parameter, format ID 6, dataType 20u and frame type identical to
                // the GetChannelGain reads, so an element written here is read back with the same
                // description.
                base.RequestBuilder.WriteVectorElement(serviceID: 3, parameterID: 1, formatID: 6, vectorElementID: vectorID, dataType: 20u, frameType: FapiParameterType.ClientInput, parameterType: new NumberParameter("ufix<6,0>"), program: program, value: channelGain);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's ChannelGain vector to raw (unscaled) values.
            /// </summary>
            /// <param name="channelGain">value to be set</param>
            /// <param name="program">program number value is being set for</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetRawChannelGain(IEnumerable<uint> channelGain, int program)
            {
                // Raw write: the uints bypass any NumberParameter format, so they must already be
                // in the encoding the device expects for format 6. Use SetChannelGain for scaled
                // values.
                base.RequestBuilder.WriteRawVector(serviceID: 3, parameterID: 1, formatID: 6, frameType: FapiParameterType.ClientInput, program: program, describedVector: channelGain);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's ChannelGain vector element at index vectorID. 
            /// </summary>
            /// <param name="vectorID">index of vector element to set</param>
            /// <param name="channelGain">value to be set</param>
            /// <param name="program">program number value is being set for</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetRawChannelGain(uint vectorID, uint channelGain, int program)
            {
                // Raw element write: the uint is sent unconverted. The dataType 20u matches the
                // reads of this vector.
                base.RequestBuilder.WriteRawVectorElement(serviceID: 3, parameterID: 1, formatID: 6, vectorElementID: vectorID, dataType: 20u, frameType: FapiParameterType.ClientInput, program: program, value: channelGain);
                return this;
            }

            /// <summary>
            /// Returns the ChannelGain service's ConfiguredGainCrossoverFrequencies vector.
            /// </summary>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetConfiguredGainCrossoverFrequencies()
            {
                // ConfiguredGainCrossoverFrequencies uses format 1, unlike the gain vectors, and
                // has no program. Parameter 11 is also FogFrequencyShapingSet2SpatialOmni under
                // ProductInput.
                base.RequestBuilder.ReadVector(serviceID: 3, parameterID: 11, formatID: 1, datatype: 48u, frameType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Returns one element of the ChannelGain service's ConfiguredGainCrossoverFrequencies vector.
            /// </summary>
            /// <param name="vectorID">index of vector element to be accessed</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetConfiguredGainCrossoverFrequencies(uint vectorID)
            {
                // Element read with the same format 1 and datatype 48u as the whole-vector read.
                base.RequestBuilder.ReadVectorElement(serviceID: 3, parameterID: 11, formatID: 1, vectorElementID: vectorID, datatype: 48u, frameType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Returns the ChannelGain service's CriticalGain vector.
            /// </summary>
            /// <param name="program">program number used for querying</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetCriticalGain(int program)
            {
                // CriticalGain is a program-dependent ClientInput vector like ChannelGain. Its
                // reads use format 7 with datatype 48u, not ChannelGain's 6 and 20u, so a copied
                // call needs both values changed.
                base.RequestBuilder.ReadVector(serviceID: 3, parameterID: 3, formatID: 7, datatype: 48u, frameType: FapiParameterType.ClientInput, program: program);
                return this;
            }

            /// <summary>
            /// Returns one element of the ChannelGain service's CriticalGain vector.
            /// </summary>
            /// <param name="vectorID">index of vector element to be accessed</param>
            /// <param name="program">program number used for querying</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetCriticalGain(uint vectorID, int program)
            {
                // vectorID is unsigned, so a negative index cannot be passed, but no upper bound
                // against the vector length is checked here.
                base.RequestBuilder.ReadVectorElement(serviceID: 3, parameterID: 3, formatID: 7, vectorElementID: vectorID, datatype: 48u, frameType: FapiParameterType.ClientInput, program: program);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's CriticalGain vector.
            /// </summary>
            /// <param name="criticalGain">value to be set</param>
            /// <param name="program">program number value is being set for</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetCriticalGain(IEnumerable<double> criticalGain, int program)
            {
                // Scaled write through "fix<7,0>", which is a different format from ChannelGain's
                // "ufix<6,0>". The element setter below must use the same string.
                base.RequestBuilder.WriteVector(serviceID: 3, parameterID: 3, formatID: 7, frameType: FapiParameterType.ClientInput, parameterType: new NumberParameter("fix<7,0>"), program: program, describedVector: criticalGain);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's CriticalGain vector element at index vectorID. 
            /// </summary>
            /// <param name="vectorID">index of vector element to set</param>
            /// <param name="criticalGain">value to be set</param>
            /// <param name="program">program number value is being set for</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetCriticalGain(uint vectorID, double criticalGain, int program)
            {
                // Element setter for CriticalGain. Format 7, dataType 48u and "fix<7,0>" must stay
                // in step with the vector setter and with both reads.
                base.RequestBuilder.WriteVectorElement(serviceID: 3, parameterID: 3, formatID: 7, vectorElementID: vectorID, dataType: 48u, frameType: FapiParameterType.ClientInput, parameterType: new NumberParameter("fix<7,0>"), program: program, value: criticalGain);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's CriticalGain vector to raw (unscaled) values.
            /// </summary>
            /// <param name="criticalGain">value to be set</param>
            /// <param name="program">program number value is being set for</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetRawCriticalGain(IEnumerable<uint> criticalGain, int program)
            {
                // Raw counterpart of SetCriticalGain. The values skip the "fix<7,0>" conversion
                // and must already be in the device encoding for format 7.
                base.RequestBuilder.WriteRawVector(serviceID: 3, parameterID: 3, formatID: 7, frameType: FapiParameterType.ClientInput, program: program, describedVector: criticalGain);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's CriticalGain vector element at index vectorID. 
            /// </summary>
            /// <param name="vectorID">index of vector element to set</param>
            /// <param name="criticalGain">value to be set</param>
            /// <param name="program">program number value is being set for</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetRawCriticalGain(uint vectorID, uint criticalGain, int program)
            {
                // Raw element write with the same format ID 7 and dataType 48u as the CriticalGain
                // reads.
                base.RequestBuilder.WriteRawVectorElement(serviceID: 3, parameterID: 3, formatID: 7, vectorElementID: vectorID, dataType: 48u, frameType: FapiParameterType.ClientInput, program: program, value: criticalGain);
                return this;
            }

            /// <summary>
            /// Returns the ChannelGain service's EasyFitCriticalGainCoupling1 vector.
            /// </summary>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetEasyFitCriticalGainCoupling1()
            {
                // The EasyFit coupling vectors are ProductInput and take no program, so reads and
                // writes apply without any program selection. Coupling n uses parameter 29+n, so
                // Coupling1 is 30.
                base.RequestBuilder.ReadVector(serviceID: 3, parameterID: 30, formatID: 7, datatype: 48u, frameType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Returns one element of the ChannelGain service's EasyFitCriticalGainCoupling1 vector.
            /// </summary>
            /// <param name="vectorID">index of vector element to be accessed</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetEasyFitCriticalGainCoupling1(uint vectorID)
            {
                // Element read with the same format 7 and datatype 48u as the whole-vector read of
                // Coupling1.
                base.RequestBuilder.ReadVectorElement(serviceID: 3, parameterID: 30, formatID: 7, vectorElementID: vectorID, datatype: 48u, frameType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's EasyFitCriticalGainCoupling1 vector.
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling1">value to be set</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetEasyFitCriticalGainCoupling1(IEnumerable<double> easyFitCriticalGainCoupling1)
            {
                // Scaled write through "fix<7,0>", the same format CriticalGain uses. The element
                // setter below must use the same string.
                base.RequestBuilder.WriteVector(serviceID: 3, parameterID: 30, formatID: 7, frameType: FapiParameterType.ProductInput, parameterType: new NumberParameter("fix<7,0>"), describedVector: easyFitCriticalGainCoupling1);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's EasyFitCriticalGainCoupling1 vector element at index vectorID. 
            /// </summary>
            /// <param name="vectorID">index of vector element to set</param>
            /// <param name="easyFitCriticalGainCoupling1">value to be set</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetEasyFitCriticalGainCoupling1(uint vectorID, double easyFitCriticalGainCoupling1)
            {
                // Element write of Coupling1. Format 7, dataType 48u and "fix<7,0>" match the
                // reads and the vector setter.
                base.RequestBuilder.WriteVectorElement(serviceID: 3, parameterID: 30, formatID: 7, vectorElementID: vectorID, dataType: 48u, frameType: FapiParameterType.ProductInput, parameterType: new NumberParameter("fix<7,0>"), value: easyFitCriticalGainCoupling1);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's EasyFitCriticalGainCoupling1 vector to raw (unscaled) values.
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling1">value to be set</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetRawEasyFitCriticalGainCoupling1(IEnumerable<uint> easyFitCriticalGainCoupling1)
            {
                // Raw write: the uints skip the "fix<7,0>" conversion and must already be in the
                // device encoding for format 7.
                base.RequestBuilder.WriteRawVector(serviceID: 3, parameterID: 30, formatID: 7, frameType: FapiParameterType.ProductInput, describedVector: easyFitCriticalGainCoupling1);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's EasyFitCriticalGainCoupling1 vector element at index vectorID. 
            /// </summary>
            /// <param name="vectorID">index of vector element to set</param>
            /// <param name="easyFitCriticalGainCoupling1">value to be set</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetRawEasyFitCriticalGainCoupling1(uint vectorID, uint easyFitCriticalGainCoupling1)
            {
                // Raw element write of Coupling1 with the same dataType 48u as its reads.
                base.RequestBuilder.WriteRawVectorElement(serviceID: 3, parameterID: 30, formatID: 7, vectorElementID: vectorID, dataType: 48u, frameType: FapiParameterType.ProductInput, value: easyFitCriticalGainCoupling1);
                return this;
            }

            /// <summary>
            /// Returns the ChannelGain service's EasyFitCriticalGainCoupling2 vector.
            /// </summary>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetEasyFitCriticalGainCoupling2()
            {
                // Coupling2 mirrors Coupling1 with only the parameter number changed to 31. Keep
                // the two sets of calls alike when one is edited.
                base.RequestBuilder.ReadVector(serviceID: 3, parameterID: 31, formatID: 7, datatype: 48u, frameType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Returns one element of the ChannelGain service's EasyFitCriticalGainCoupling2 vector.
            /// </summary>
            /// <param name="vectorID">index of vector element to be accessed</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 GetEasyFitCriticalGainCoupling2(uint vectorID)
            {
                // Element read of Coupling2 with format 7 and datatype 48u.
                base.RequestBuilder.ReadVectorElement(serviceID: 3, parameterID: 31, formatID: 7, vectorElementID: vectorID, datatype: 48u, frameType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's EasyFitCriticalGainCoupling2 vector.
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling2">value to be set</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetEasyFitCriticalGainCoupling2(IEnumerable<double> easyFitCriticalGainCoupling2)
            {
                // Scaled write of Coupling2 through "fix<7,0>", like Coupling1.
                base.RequestBuilder.WriteVector(serviceID: 3, parameterID: 31, formatID: 7, frameType: FapiParameterType.ProductInput, parameterType: new NumberParameter("fix<7,0>"), describedVector: easyFitCriticalGainCoupling2);
                return this;
            }

            /// <summary>
            /// Sets the ChannelGain service's EasyFitCriticalGainCoupling2 vector element at index vectorID. 
            /// </summary>
            /// <param name="vectorID">index of vector element to set</param>
            /// <param name="easyFitCriticalGainCoupling2">value to be set</param>
            /// <returns>The command itself (fluent interface pattern).</returns>
            /// <since>3.20.0.0</since>
            public virtual ChannelGain.Communication_3_3 SetEasyFitCriticalGainCoupling2(uint vectorID, double easyFitCriticalGainCoupling2)
            {
                // Element write of Coupling2. Format, dataType and format string match the vector
                // setter above.
                base.RequestBuilder.WriteVectorElement(serviceID: 3, parameterID: 31, formatID: 7, vectorElementID: vectorID, dataType: 48u, frameType: FapiParameterType.ProductInput, parameterType: new NumberParameter("fix<7,0>"), value: easyFitCriticalGainCoupling2);
                return this;
            }
        }

        /// <summary>
        /// Setting viewer provides access to the chached FAP parameters of the ChannelGain service.
        /// </summary>
        /// <since>3.20.0.0</since>
        public partial class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// Accessor for ChannelGain service's BroadbandGainLimit parameter.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for parameter BroadbandGainLimit</returns>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ChannelGain.BroadbandGainLimitStep_3_1> BroadbandGainLimit
            {
                // CurrentProgram is evaluated when this getter runs, so the accessor refers to the
                // program selected at that moment. Values are typed as BroadbandGainLimitStep_3_1
                // steps rather than plain numbers.
                get { return GetST<ChannelGain.BroadbandGainLimitStep_3_1>(parameterID: 14, program: CurrentProgram); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's ChannelGain vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector ChannelGain</returns>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ChannelGain
            {
                // ChannelGain is read for CurrentProgram as evaluated at the time of the get,
                // matching the program-dependent reads in Communication_3_3.
                get { return GetFixedNumberVectorP(parameterID: 1, program: CurrentProgram); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's ConfiguredGainCrossoverFrequencies vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector ConfiguredGainCrossoverFrequencies</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredGainCrossoverFrequencies
            {
                // Read without a program. Parameter 11 is also passed by
                // FogFrequencyShapingSet2SpatialOmni below.
                get { return GetFixedNumberVectorP(parameterID: 11); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's CriticalGain vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector CriticalGain</returns>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CriticalGain
            {
                // CriticalGain is read for CurrentProgram, like ChannelGain. Parameter 3 is also
                // passed by GainOffsetsForInputModeChangeOmniToTcoil.
                get { return GetFixedNumberVectorP(parameterID: 3, program: CurrentProgram); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet1Dai vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet1Dai</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Dai
            {
                // The frequency-shaping vectors follow a fixed numbering: set n uses IDs 5n to
                // 5n+4 in the order Omni, SpatialOmni, Dir, Tcoil, Dai. For example, set 1 Dai is
                // 5·1+4 = 9 and set 3 Tcoil is 5·3+3 = 18. The properties here are sorted by name,
                // not by ID.
                get { return GetFixedNumberVectorP(parameterID: 9); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet1Dir vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet1Dir</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Dir
            {
                // Set 1 Dir is 5·1+2 = 7. The same number is passed by
                // GainOffsetsForInputModeChangeSpatialOmniToDai.
                get { return GetFixedNumberVectorP(parameterID: 7); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet1Omni vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet1Omni</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Omni
            {
                // Set 1 Omni is 5·1+0 = 5. The same number is passed by
                // GainOffsetsForInputModeChangeSpatialOmniToDir.
                get { return GetFixedNumberVectorP(parameterID: 5); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet1SpatialOmni vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet1SpatialOmni</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1SpatialOmni
            {
                // Set 1 SpatialOmni is 5·1+1 = 6. The same number is passed by
                // GainOffsetsForInputModeChangeSpatialOmniToTcoil.
                get { return GetFixedNumberVectorP(parameterID: 6); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet1Tcoil vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet1Tcoil</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Tcoil
            {
                // Set 1 Tcoil is 5·1+3 = 8. The same number is passed by
                // GainOffsetsForInputModeChangeDirToTcoil.
                get { return GetFixedNumberVectorP(parameterID: 8); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet2Dai vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet2Dai</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Dai
            {
                // Set 2 Dai is 5·2+4 = 14. The same number is passed by BroadbandGainLimit above.
                get { return GetFixedNumberVectorP(parameterID: 14); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet2Dir vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet2Dir</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Dir
            {
                // Set 2 Dir is 5·2+2 = 12. ActiveFogFrequencyShaping has the same number under
                // ClientOutput.
                get { return GetFixedNumberVectorP(parameterID: 12); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet2Omni vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet2Omni</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Omni
            {
                // Set 2 Omni is 5·2+0 = 10. The same number is passed by
                // GainOffsetsForInputModeChangeTcoilToDai.
                get { return GetFixedNumberVectorP(parameterID: 10); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet2SpatialOmni vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet2SpatialOmni</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2SpatialOmni
            {
                // Set 2 SpatialOmni is 5·2+1 = 11. The same number is passed by
                // ConfiguredGainCrossoverFrequencies.
                get { return GetFixedNumberVectorP(parameterID: 11); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet2Tcoil vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet2Tcoil</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Tcoil
            {
                // Set 2 Tcoil is 5·2+3 = 13. The same number is passed by PhysicalGains.
                get { return GetFixedNumberVectorP(parameterID: 13); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet3Dai vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet3Dai</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Dai
            {
                // Set 3 Dai is 5·3+4 = 19.
                get { return GetFixedNumberVectorP(parameterID: 19); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet3Dir vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet3Dir</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Dir
            {
                // Set 3 Dir is 5·3+2 = 17. BroadbandGain has the same number under ClientOutput.
                get { return GetFixedNumberVectorP(parameterID: 17); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet3Omni vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet3Omni</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Omni
            {
                // Set 3 Omni is 5·3+0 = 15. The same number is passed by GainLimitOffsets.
                get { return GetFixedNumberVectorP(parameterID: 15); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet3SpatialOmni vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet3SpatialOmni</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3SpatialOmni
            {
                // Set 3 SpatialOmni is 5·3+1 = 16. The same number is passed by
                // UsedNumberOfActiveGainChannels.
                get { return GetFixedNumberVectorP(parameterID: 16); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet3Tcoil vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet3Tcoil</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Tcoil
            {
                // Set 3 Tcoil is 5·3+3 = 18. ActiveFogRollOffCompensation has the same number
                // under ClientOutput.
                get { return GetFixedNumberVectorP(parameterID: 18); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet4Dai vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet4Dai</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Dai
            {
                // Set 4 Dai is 5·4+4 = 24, the highest frequency-shaping ID.
                get { return GetFixedNumberVectorP(parameterID: 24); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet4Dir vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet4Dir</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Dir
            {
                // Set 4 Dir is 5·4+2 = 22.
                get { return GetFixedNumberVectorP(parameterID: 22); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet4Omni vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet4Omni</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Omni
            {
                // Set 4 Omni is 5·4+0 = 20, the first ID of set 4.
                get { return GetFixedNumberVectorP(parameterID: 20); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet4SpatialOmni vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet4SpatialOmni</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4SpatialOmni
            {
                // Set 4 SpatialOmni is 5·4+1 = 21.
                get { return GetFixedNumberVectorP(parameterID: 21); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogFrequencyShapingSet4Tcoil vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogFrequencyShapingSet4Tcoil</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Tcoil
            {
                // Set 4 Tcoil is 5·4+3 = 23.
                get { return GetFixedNumberVectorP(parameterID: 23); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogRollOffCompensationSet1 vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogRollOffCompensationSet1</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet1
            {
                // The roll-off compensation sets use 24+n for set n, so set 1 is 25 and set 4 is
                // 28. They directly follow the 24 used by FogFrequencyShapingSet4Dai.
                get { return GetFixedNumberVectorP(parameterID: 25); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogRollOffCompensationSet2 vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogRollOffCompensationSet2</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet2
            {
                // Set 2 is 24+2 = 26.
                get { return GetFixedNumberVectorP(parameterID: 26); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogRollOffCompensationSet3 vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogRollOffCompensationSet3</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet3
            {
                // Set 3 is 24+3 = 27.
                get { return GetFixedNumberVectorP(parameterID: 27); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's FogRollOffCompensationSet4 vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector FogRollOffCompensationSet4</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet4
            {
                // Set 4 is 24+4 = 28. The next ID, 29, is UseCriticalGainForGainLimitation.
                get { return GetFixedNumberVectorP(parameterID: 28); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainBundleOffset vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainBundleOffset</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainBundleOffset
            {
                // GainBundleOffset is read without a program, unlike ChannelGain and CriticalGain,
                // although all three are ClientInput parameters. Parameter 2 is also passed by
                // GainOffsetsForInputModeChangeOmniToDir.
                get { return GetFixedNumberVectorP(parameterID: 2); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainLimitOffsets vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainLimitOffsets</returns>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelGain.GainLimitOffsetsStep_3_1> GainLimitOffsets
            {
                // The accessor is built for exactly two GainLimitOffsetsStep_3_1 elements of the
                // current program. Parameter 15 is also passed by FogFrequencyShapingSet3Omni.
                get { return GetST<ChannelGain.GainLimitOffsetsStep_3_1>(parameterID: 15, program: CurrentProgram, vectorSize: 2); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainOffsetsForInputModeChangeDirToDai vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainOffsetsForInputModeChangeDirToDai</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeDirToDai
            {
                // Parameter 9 is also passed by FogFrequencyShapingSet1Dai above. The number alone
                // does not name a parameter in this service, so check any change by name against
                // Parameters_3_3.
                get { return GetFixedNumberVectorP(parameterID: 9); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainOffsetsForInputModeChangeDirToTcoil vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainOffsetsForInputModeChangeDirToTcoil</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeDirToTcoil
            {
                // DirToTcoil is the eighth offset in ID order.
                get { return GetFixedNumberVectorP(parameterID: 8); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainOffsetsForInputModeChangeOmniToDai vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainOffsetsForInputModeChangeOmniToDai</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToDai
            {
                // OmniToDai is the fourth offset in ID order. Parameter 4 is also passed by
                // NumberOfActiveGainChannels.
                get { return GetFixedNumberVectorP(parameterID: 4); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainOffsetsForInputModeChangeOmniToDir vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainOffsetsForInputModeChangeOmniToDir</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToDir
            {
                // OmniToDir is the second offset in ID order.
                get { return GetFixedNumberVectorP(parameterID: 2); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainOffsetsForInputModeChangeOmniToSpatialOmni vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainOffsetsForInputModeChangeOmniToSpatialOmni</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToSpatialOmni
            {
                // The input-mode offsets take IDs 1 to 10 in this order: OmniToSpatialOmni,
                // OmniToDir, OmniToTcoil, OmniToDai, SpatialOmniToDir, SpatialOmniToTcoil,
                // SpatialOmniToDai, DirToTcoil, DirToDai, TcoilToDai. Every one of these IDs is
                // also used by a ProductInput or ClientInput parameter of this service.
                get { return GetFixedNumberVectorP(parameterID: 1); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainOffsetsForInputModeChangeOmniToTcoil vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainOffsetsForInputModeChangeOmniToTcoil</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToTcoil
            {
                // OmniToTcoil is the third offset in ID order. Parameter 3 is also passed by
                // CriticalGain.
                get { return GetFixedNumberVectorP(parameterID: 3); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainOffsetsForInputModeChangeSpatialOmniToDai vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainOffsetsForInputModeChangeSpatialOmniToDai</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToDai
            {
                // SpatialOmniToDai is the seventh offset in ID order.
                get { return GetFixedNumberVectorP(parameterID: 7); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainOffsetsForInputModeChangeSpatialOmniToDir vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainOffsetsForInputModeChangeSpatialOmniToDir</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToDir
            {
                // SpatialOmniToDir is the fifth offset in ID order.
                get { return GetFixedNumberVectorP(parameterID: 5); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainOffsetsForInputModeChangeSpatialOmniToTcoil vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainOffsetsForInputModeChangeSpatialOmniToTcoil</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToTcoil
            {
                // SpatialOmniToTcoil is the sixth offset in ID order.
                get { return GetFixedNumberVectorP(parameterID: 6); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's GainOffsetsForInputModeChangeTcoilToDai vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector GainOffsetsForInputModeChangeTcoilToDai</returns>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeTcoilToDai
            {
                // TcoilToDai is the last offset, ID 10.
                get { return GetFixedNumberVectorP(parameterID: 10); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's NumberOfActiveGainChannels parameter.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for parameter NumberOfActiveGainChannels</returns>
            public virtual ReadOnlyStepParameterAccessor<ChannelGain.NumberOfActiveGainChannelsStep_3_1> NumberOfActiveGainChannels
            {
                // The ProductInput channel count is read as NumberOfActiveGainChannelsStep_3_1
                // steps. UsedNumberOfActiveGainChannels, below, is a plain number.
                get { return GetST<ChannelGain.NumberOfActiveGainChannelsStep_3_1>(parameterID: 4); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's NumberOfLogicalGainChannels parameter.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for parameter NumberOfLogicalGainChannels</returns>
            public virtual ReadOnlyStepParameterAccessor<ChannelGain.NumberOfLogicalGainChannelsStep_3_1> NumberOfLogicalGainChannels
            {
                // Parameter 0 is also passed by UsedNumberOfLogicalGainChannels. This one is the
                // ProductInput value typed as steps; the other is the ClientOutput value read as a
                // number.
                get { return GetST<ChannelGain.NumberOfLogicalGainChannelsStep_3_1>(parameterID: 0); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's PhysicalGains vector.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for vector PhysicalGains</returns>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelGain.PhysicalGainsStep_3_1> PhysicalGains
            {
                // Like GainLimitOffsets, this is a two-element step vector for the current
                // program. Parameter 13 is also passed by FogFrequencyShapingSet2Tcoil.
                get { return GetST<ChannelGain.PhysicalGainsStep_3_1>(parameterID: 13, program: CurrentProgram, vectorSize: 2); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's UseCriticalGainForGainLimitation parameter.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for parameter UseCriticalGainForGainLimitation</returns>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> UseCriticalGainForGainLimitation
            {
                // The value is a YesNoStep, so readers get one of its steps rather than a number.
                get { return GetST<YesNoStep>(parameterID: 29); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's UsedNumberOfActiveGainChannels parameter.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for parameter UsedNumberOfActiveGainChannels</returns>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfActiveGainChannels
            {
                // Read as a plain number, unlike NumberOfActiveGainChannels. Parameter 16 is also
                // passed by FogFrequencyShapingSet3SpatialOmni.
                get { return GetFixedNumberP(parameterID: 16); }
            }

            /// <summary>
            /// Accessor for ChannelGain service's UsedNumberOfLogicalGainChannels parameter.
            /// </summary>
            /// <since>3.20.0.0</since>
            /// <returns>A parameter accessor instance for parameter UsedNumberOfLogicalGainChannels</returns>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalGainChannels
            {
                // The ClientOutput counterpart of NumberOfLogicalGainChannels with the same
                // parameter number 0, read as a plain number.
                get { return GetFixedNumberP(parameterID: 0); }
            }
        }
    }
}
