namespace FapiAccessLayer.ProductFapiService
{
    using FapiAccessLayer.ProductFapiConfiguration;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Class EasyFit contains a FAPI communication class for each supported service version.
    ///
    /// Service Id: 30
    /// </summary>
    public partial class EasyFit : ProductFapiConfiguration.EasyFit
    {
        /// <summary>
        /// Fitting service "EasyFit" Version "1.4"
        /// </summary>
        public partial class Communication_1_4 : FapiCommunication
        {
            /// <summary>
            /// EasyFitCmp 2nd Kneepoint Offset Cluster 6 Coupling 4.
            /// Offset in Gain index in percent, for EasyFit compression function.
            ///
            /// Vector: Total size 48
            /// </summary>
            /// <param name="crOffsetsCluster6Coupling4">Vector IEnumerable&lt;double&gt; (4 elements)<br/>EasyFitCmp 2nd Kneepoint Offset Cluster 6 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster6Coupling4(IEnumerable<double> crOffsetsCluster6Coupling4)
            {
                // Service 30, variable 71 and width 6 must match the raw overloads and any read of
                // this variable. If one copy changes alone, the fixed-point and raw writes would
                // address different device fields. The "fix<6,5>" format only governs how each
                // double is turned into a coded value. The enumerable passes no element count, so
                // how many values go out is decided inside WriteVector.
                this.RequestBuilder.WriteVector(30, 71, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling4);
                // Every method returns this instance so calls can be chained. Each call only adds
                // a request to RequestBuilder, so chained calls queue requests in call order.
                return this;
            }

            /// <summary>
            /// EasyFitCmp 2nd Kneepoint Offset Cluster 6 Coupling 4.
            /// Offset in Gain index in percent, for EasyFit compression function.
            ///
            /// Vector: Total size 48
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="crOffsetsCluster6Coupling4">Value double<br/>EasyFitCmp 2nd Kneepoint Offset Cluster 6 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster6Coupling4(uint vectorID, double crOffsetsCluster6Coupling4)
            {
                // Unlike the whole-vector write, a single-element write states the vector length,
                // here 4. The same 4 belongs in the raw element overload, so both agree on which
                // element index means what.
                this.RequestBuilder.WriteVectorElement(30, 71, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFitCmp 2nd Kneepoint Offset Cluster 6 Coupling 4.
            /// Offset in Gain index in percent, for EasyFit compression function.
            ///
            /// Vector: Total size 48
            /// </summary>
            /// <param name="crOffsetsCluster6Coupling4">Vector IEnumerable&lt;uint&gt; (4 elements)<br/>EasyFitCmp 2nd Kneepoint Offset Cluster 6 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster6Coupling4(IEnumerable<uint> crOffsetsCluster6Coupling4)
            {
                // Raw writes take no NumberParameter, so the uint values go out without the
                // "fix<6,5>" conversion. Callers must pass values already coded for a width of 6.
                this.RequestBuilder.WriteRawVector(30, 71, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFitCmp 2nd Kneepoint Offset Cluster 6 Coupling 4.
            /// Offset in Gain index in percent, for EasyFit compression function.
            ///
            /// Vector: Total size 48
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="crOffsetsCluster6Coupling4">Value uint<br/>EasyFitCmp 2nd Kneepoint Offset Cluster 6 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster6Coupling4(uint vectorID, uint crOffsetsCluster6Coupling4)
            {
                // Same variable, width and element count of 4 as the double element overload; only
                // the value conversion is skipped.
                this.RequestBuilder.WriteRawVectorElement(30, 71, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFit Master Gain (current position only).
            /// This variable reflects the current EasyFit master gain positions (-&gt;clients).
            ///
            /// Scalar
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetCurrentEasyFitMasterGainPosition()
            {
                // Variable 0 is also used by GetEasyFitCluster, but with ClientInput instead of
                // ClientOutputStatus. The parameter type, not the variable number alone, tells the
                // two apart. This read uses width 4 and has no setter in this class.
                this.RequestBuilder.ReadScalar(30, 0, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// EasyFit Channel Gain.
            /// Total fitting gain for each input audio channel.
            ///
            /// Vector: Total size 20
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitChannelGain()
            {
                // A full read of variable 73 asks for 20 elements of width 6. The element count
                // here must stay equal to the one in the element read and element writes.
                this.RequestBuilder.ReadVector(30, 73, 6, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Channel Gain.
            /// Total fitting gain for each input audio channel.
            ///
            /// Vector: Total size 20
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitChannelGain(uint vectorID)
            {
                // The vectorID selects one of the 20 elements; 20 is passed so the index can be
                // related to the vector length.
                this.RequestBuilder.ReadVectorElement(30, 73, 6, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Channel Gain.
            /// Total fitting gain for each input audio channel.
            ///
            /// Vector: Total size 20
            /// </summary>
            /// <param name="easyFitChannelGain">Vector IEnumerable&lt;double&gt; (20 elements)<br/>EasyFit Channel Gain</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitChannelGain(IEnumerable<double> easyFitChannelGain)
            {
                // Channel gain uses the unsigned "ufix<6,0>" format, unlike the signed "fix<6,0>"
                // of the per-cluster gain offsets, although both are 6 wide.
                this.RequestBuilder.WriteVector(30, 73, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), easyFitChannelGain);
                return this;
            }

            /// <summary>
            /// EasyFit Channel Gain.
            /// Total fitting gain for each input audio channel.
            ///
            /// Vector: Total size 20
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitChannelGain">Value double<br/>EasyFit Channel Gain</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitChannelGain(uint vectorID, double easyFitChannelGain)
            {
                // Element write for channel gain; variable, width, count and format must match the
                // whole-vector write above.
                this.RequestBuilder.WriteVectorElement(30, 73, 6, vectorID, 20, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), easyFitChannelGain);
                return this;
            }

            /// <summary>
            /// EasyFit Channel Gain.
            /// Total fitting gain for each input audio channel.
            ///
            /// Vector: Total size 20
            /// </summary>
            /// <param name="easyFitChannelGain">Vector IEnumerable&lt;uint&gt; (20 elements)<br/>EasyFit Channel Gain</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawEasyFitChannelGain(IEnumerable<uint> easyFitChannelGain)
            {
                // Raw channel gain values are sent without the "ufix<6,0>" conversion and must
                // already fit the width of 6.
                this.RequestBuilder.WriteRawVector(30, 73, 6, FapiParameterType.ProductInput, easyFitChannelGain);
                return this;
            }

            /// <summary>
            /// EasyFit Channel Gain.
            /// Total fitting gain for each input audio channel.
            ///
            /// Vector: Total size 20
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitChannelGain">Value uint<br/>EasyFit Channel Gain</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawEasyFitChannelGain(uint vectorID, uint easyFitChannelGain)
            {
                // Raw single-element write; keeps the element count of 20 used by the other
                // channel gain calls.
                this.RequestBuilder.WriteRawVectorElement(30, 73, 6, vectorID, 20, FapiParameterType.ProductInput, easyFitChannelGain);
                return this;
            }

            /// <summary>
            /// EasyFit Channel Max Power Output.
            /// Configured max power output level for EasyFit incl. the feature validity and activity indices.
            ///
            /// Vector: Total size 20
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitChannelMpo()
            {
                // Max power output is read as 20 elements of width 6 from variable 75.
                this.RequestBuilder.ReadVector(30, 75, 6, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Channel Max Power Output.
            /// Configured max power output level for EasyFit incl. the feature validity and activity indices.
            ///
            /// Vector: Total size 20
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitChannelMpo(uint vectorID)
            {
                // Single-element read of variable 75 with the same 20-element length.
                this.RequestBuilder.ReadVectorElement(30, 75, 6, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Channel Max Power Output.
            /// Configured max power output level for EasyFit incl. the feature validity and activity indices.
            ///
            /// Vector: Total size 20
            /// </summary>
            /// <param name="easyFitChannelMpo">Vector IEnumerable&lt;EasyFitChannelMpoStep_1_4&gt; (20 elements)<br/>EasyFit Channel Max Power Output</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitChannelMpo(IEnumerable<EasyFit.EasyFitChannelMpoStep_1_4> easyFitChannelMpo)
            {
                // This overload takes EasyFitChannelMpoStep_1_4 values instead of doubles, so it
                // passes no NumberParameter. The step type carries its own coding, and no raw uint
                // overload exists here.
                this.RequestBuilder.WriteVector(30, 75, 6, FapiParameterType.ProductInput, easyFitChannelMpo);
                return this;
            }

            /// <summary>
            /// EasyFit Channel Max Power Output.
            /// Configured max power output level for EasyFit incl. the feature validity and activity indices.
            ///
            /// Vector: Total size 20
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitChannelMpo">Value EasyFitChannelMpoStep_1_4<br/>EasyFit Channel Max Power Output</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitChannelMpo(uint vectorID, EasyFit.EasyFitChannelMpoStep_1_4 easyFitChannelMpo)
            {
                // Single-element write of a step value; variable 75, width 6 and count 20 as in
                // the reads.
                this.RequestBuilder.WriteVectorElement(30, 75, 6, vectorID, 20, FapiParameterType.ProductInput, easyFitChannelMpo);
                return this;
            }

            /// <summary>
            /// Number of used clusters.
            /// This variable stores the number of used Clusters.
            /// The CR algorithm are by dimensioned for a special number of clusters.
            /// If the client sets a number of clusters that exceeds this dimensioned number
            /// the value is set to the highest possible value.
            ///
            /// Scalar
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitCluster()
            {
                // Cluster count is a scalar of width 3 at variable 0, read as ClientInput. See
                // GetCurrentEasyFitMasterGainPosition for the other use of variable 0.
                this.RequestBuilder.ReadScalar(30, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Number of used clusters.
            /// This variable stores the number of used Clusters.
            /// The CR algorithm are by dimensioned for a special number of clusters.
            /// If the client sets a number of clusters that exceeds this dimensioned number
            /// the value is set to the highest possible value.
            ///
            /// Scalar
            /// </summary>
            /// <param name="easyFitCluster">Enum EasyFitClusterStep_1_4<br/>Number of used clusters</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitCluster(EasyFit.EasyFitClusterStep_1_4 easyFitCluster)
            {
                // The enum value is written as is. Per the summary, the device replaces a count
                // above what it is dimensioned for with its highest possible value, so a read-back
                // may differ from what was set.
                this.RequestBuilder.WriteScalar(30, 0, 3, FapiParameterType.ClientInput, easyFitCluster);
                return this;
            }

            /// <summary>
            /// EasyFit Compression 1st Kneepoint.
            /// Input level at which the first kneepoint is defined, (commonly called the
            /// CR-K-point) in percent. The dynamic range between the first and second knee point is
            /// defined by the variable easyFitCompressionKneepoint2.
            /// In the kneepoint region, 1 octave will corresponds to 2*1/crWidth dB
            ///
            /// Vector: Total size 64
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitCompressionKneepoint1()
            {
                // Kneepoint 1 uses width 7, unlike the width 6 of channel gain. The read asks for
                // 20 elements, the same count as the element read.
                this.RequestBuilder.ReadVector(30, 76, 7, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Compression 1st Kneepoint.
            /// Input level at which the first kneepoint is defined, (commonly called the
            /// CR-K-point) in percent. The dynamic range between the first and second knee point is
            /// defined by the variable easyFitCompressionKneepoint2.
            /// In the kneepoint region, 1 octave will corresponds to 2*1/crWidth dB
            ///
            /// Vector: Total size 64
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitCompressionKneepoint1(uint vectorID)
            {
                // Element read of variable 76 with width 7 and count 20.
                this.RequestBuilder.ReadVectorElement(30, 76, 7, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Compression 1st Kneepoint.
            /// Input level at which the first kneepoint is defined, (commonly called the
            /// CR-K-point) in percent. The dynamic range between the first and second knee point is
            /// defined by the variable easyFitCompressionKneepoint2.
            /// In the kneepoint region, 1 octave will corresponds to 2*1/crWidth dB
            ///
            /// Vector: Total size 64
            /// </summary>
            /// <param name="easyFitCompressionKneepoint1">Vector IEnumerable&lt;EasyFitCompressionKneepoint1Step_1_4&gt; (20 elements)<br/>EasyFit Compression 1st Kneepoint</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitCompressionKneepoint1(IEnumerable<EasyFit.EasyFitCompressionKneepoint1Step_1_4> easyFitCompressionKneepoint1)
            {
                // Written as EasyFitCompressionKneepoint1Step_1_4 values, so no NumberParameter is
                // given here.
                this.RequestBuilder.WriteVector(30, 76, 7, FapiParameterType.ProductInput, easyFitCompressionKneepoint1);
                return this;
            }

            /// <summary>
            /// EasyFit Compression 1st Kneepoint.
            /// Input level at which the first kneepoint is defined, (commonly called the
            /// CR-K-point) in percent. The dynamic range between the first and second knee point is
            /// defined by the variable easyFitCompressionKneepoint2.
            /// In the kneepoint region, 1 octave will corresponds to 2*1/crWidth dB
            ///
            /// Vector: Total size 64
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitCompressionKneepoint1">Value EasyFitCompressionKneepoint1Step_1_4<br/>EasyFit Compression 1st Kneepoint</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitCompressionKneepoint1(uint vectorID, EasyFit.EasyFitCompressionKneepoint1Step_1_4 easyFitCompressionKneepoint1)
            {
                // Element write; variable 76, width 7 and count 20 must match the reads.
                this.RequestBuilder.WriteVectorElement(30, 76, 7, vectorID, 20, FapiParameterType.ProductInput, easyFitCompressionKneepoint1);
                return this;
            }

            /// <summary>
            /// EasyFit Compression 2nd Kneepoint.
            /// Input level at which the second kneepoint is defined (commonly called the
            /// CR-C-point) in percent.
            ///
            /// Vector: Total size 128
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitCompressionKneepoint2()
            {
                // Kneepoint 2 sits at variable 77, next to kneepoint 1 at 76, with the same width
                // of 7 and count of 20.
                this.RequestBuilder.ReadVector(30, 77, 7, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Compression 2nd Kneepoint.
            /// Input level at which the second kneepoint is defined (commonly called the
            /// CR-C-point) in percent.
            ///
            /// Vector: Total size 128
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitCompressionKneepoint2(uint vectorID)
            {
                // Element read of variable 77; same width and count as the full read.
                this.RequestBuilder.ReadVectorElement(30, 77, 7, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Compression 2nd Kneepoint.
            /// Input level at which the second kneepoint is defined (commonly called the
            /// CR-C-point) in percent.
            ///
            /// Vector: Total size 128
            /// </summary>
            /// <param name="easyFitCompressionKneepoint2">Vector IEnumerable&lt;EasyFitCompressionKneepoint2Step_1_4&gt; (20 elements)<br/>EasyFit Compression 2nd Kneepoint</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitCompressionKneepoint2(IEnumerable<EasyFit.EasyFitCompressionKneepoint2Step_1_4> easyFitCompressionKneepoint2)
            {
                // Written as EasyFitCompressionKneepoint2Step_1_4 values, coded by the step type.
                this.RequestBuilder.WriteVector(30, 77, 7, FapiParameterType.ProductInput, easyFitCompressionKneepoint2);
                return this;
            }

            /// <summary>
            /// EasyFit Compression 2nd Kneepoint.
            /// Input level at which the second kneepoint is defined (commonly called the
            /// CR-C-point) in percent.
            ///
            /// Vector: Total size 128
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitCompressionKneepoint2">Value EasyFitCompressionKneepoint2Step_1_4<br/>EasyFit Compression 2nd Kneepoint</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitCompressionKneepoint2(uint vectorID, EasyFit.EasyFitCompressionKneepoint2Step_1_4 easyFitCompressionKneepoint2)
            {
                // Element write of variable 77; keep width 7 and count 20 in line with the reads.
                this.RequestBuilder.WriteVectorElement(30, 77, 7, vectorID, 20, FapiParameterType.ProductInput, easyFitCompressionKneepoint2);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 1.
            /// Compression ratio applied to the first compression range. The range is determined by the
            /// easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitCompressionRatio1()
            {
                // Compression ratios use width 9, the widest vector field in this class.
                this.RequestBuilder.ReadVector(30, 78, 9, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 1.
            /// Compression ratio applied to the first compression range. The range is determined by the
            /// easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitCompressionRatio1(uint vectorID)
            {
                // Element read of variable 78 with width 9 and count 20.
                this.RequestBuilder.ReadVectorElement(30, 78, 9, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 1.
            /// Compression ratio applied to the first compression range. The range is determined by the
            /// easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <param name="easyFitCompressionRatio1">Vector IEnumerable&lt;double&gt; (20 elements)<br/>EasyFit Compression Ratio 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitCompressionRatio1(IEnumerable<double> easyFitCompressionRatio1)
            {
                // The "fix<9,8>" format matches the width of 9 passed here; changing one without
                // the other would mismatch conversion and field size.
                this.RequestBuilder.WriteVector(30, 78, 9, FapiParameterType.ProductInput, new NumberParameter("fix<9,8>"), easyFitCompressionRatio1);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 1.
            /// Compression ratio applied to the first compression range. The range is determined by the
            /// easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitCompressionRatio1">Value double<br/>EasyFit Compression Ratio 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitCompressionRatio1(uint vectorID, double easyFitCompressionRatio1)
            {
                // Element write of ratio 1 with the same "fix<9,8>" format and count of 20.
                this.RequestBuilder.WriteVectorElement(30, 78, 9, vectorID, 20, FapiParameterType.ProductInput, new NumberParameter("fix<9,8>"), easyFitCompressionRatio1);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 1.
            /// Compression ratio applied to the first compression range. The range is determined by the
            /// easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <param name="easyFitCompressionRatio1">Vector IEnumerable&lt;uint&gt; (20 elements)<br/>EasyFit Compression Ratio 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawEasyFitCompressionRatio1(IEnumerable<uint> easyFitCompressionRatio1)
            {
                // Raw ratio values skip the "fix<9,8>" conversion and must already be coded for
                // width 9.
                this.RequestBuilder.WriteRawVector(30, 78, 9, FapiParameterType.ProductInput, easyFitCompressionRatio1);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 1.
            /// Compression ratio applied to the first compression range. The range is determined by the
            /// easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitCompressionRatio1">Value uint<br/>EasyFit Compression Ratio 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawEasyFitCompressionRatio1(uint vectorID, uint easyFitCompressionRatio1)
            {
                // Raw element write of variable 78; count 20 as in the other ratio 1 calls.
                this.RequestBuilder.WriteRawVectorElement(30, 78, 9, vectorID, 20, FapiParameterType.ProductInput, easyFitCompressionRatio1);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 2.
            /// Compression ratio applied to the second compression range. The range is determined by
            /// the easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitCompressionRatio2()
            {
                // Ratio 2 at variable 79 mirrors ratio 1 at 78 in width 9 and count 20.
                this.RequestBuilder.ReadVector(30, 79, 9, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 2.
            /// Compression ratio applied to the second compression range. The range is determined by
            /// the easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitCompressionRatio2(uint vectorID)
            {
                // Element read of variable 79.
                this.RequestBuilder.ReadVectorElement(30, 79, 9, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 2.
            /// Compression ratio applied to the second compression range. The range is determined by
            /// the easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <param name="easyFitCompressionRatio2">Vector IEnumerable&lt;double&gt; (20 elements)<br/>EasyFit Compression Ratio 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitCompressionRatio2(IEnumerable<double> easyFitCompressionRatio2)
            {
                // Same "fix<9,8>" format as ratio 1, so both ratios are coded alike.
                this.RequestBuilder.WriteVector(30, 79, 9, FapiParameterType.ProductInput, new NumberParameter("fix<9,8>"), easyFitCompressionRatio2);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 2.
            /// Compression ratio applied to the second compression range. The range is determined by
            /// the easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitCompressionRatio2">Value double<br/>EasyFit Compression Ratio 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitCompressionRatio2(uint vectorID, double easyFitCompressionRatio2)
            {
                // Element write of ratio 2; format, width and count match the whole-vector write.
                this.RequestBuilder.WriteVectorElement(30, 79, 9, vectorID, 20, FapiParameterType.ProductInput, new NumberParameter("fix<9,8>"), easyFitCompressionRatio2);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 2.
            /// Compression ratio applied to the second compression range. The range is determined by
            /// the easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <param name="easyFitCompressionRatio2">Vector IEnumerable&lt;uint&gt; (20 elements)<br/>EasyFit Compression Ratio 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawEasyFitCompressionRatio2(IEnumerable<uint> easyFitCompressionRatio2)
            {
                // Raw ratio 2 values go out without conversion and must fit width 9.
                this.RequestBuilder.WriteRawVector(30, 79, 9, FapiParameterType.ProductInput, easyFitCompressionRatio2);
                return this;
            }

            /// <summary>
            /// EasyFit Compression Ratio 2.
            /// Compression ratio applied to the second compression range. The range is determined by
            /// the easyFitCompressionKneepoint1 and easyFitCompressionKneepoint2 variables.
            ///
            /// Vector: Total size 180
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitCompressionRatio2">Value uint<br/>EasyFit Compression Ratio 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawEasyFitCompressionRatio2(uint vectorID, uint easyFitCompressionRatio2)
            {
                // Raw element write of variable 79 with count 20.
                this.RequestBuilder.WriteRawVectorElement(30, 79, 9, vectorID, 20, FapiParameterType.ProductInput, easyFitCompressionRatio2);
                return this;
            }

            /// <summary>
            /// Activate EasyFit coupling between instances.
            /// The variable controls whether the clients sharing the same master gain control in EasyFit
            /// shall be coupled or ﬁtted independent (e.g. bilateral setting or single sided ﬁtting).
            /// 
            /// Coupled bilaterl ﬁtting yields the same protocol ﬂexNet
            /// 
            /// For uncoupled clients the individual master gain for the one sided ﬁtted client shall be
            /// changed through appropriate ﬁtting settings (e.g. activate EasyFit and/or apply gain
            /// offsets to improve ﬁtting)
            ///
            /// Scalar
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitCoupling()
            {
                // Coupling is a ClientInput scalar of width 2 at variable 1.
                this.RequestBuilder.ReadScalar(30, 1, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Activate EasyFit coupling between instances.
            /// The variable controls whether the clients sharing the same master gain control in EasyFit
            /// shall be coupled or ﬁtted independent (e.g. bilateral setting or single sided ﬁtting).
            /// 
            /// Coupled bilaterl ﬁtting yields the same protocol ﬂexNet
            /// 
            /// For uncoupled clients the individual master gain for the one sided ﬁtted client shall be
            /// changed through appropriate ﬁtting settings (e.g. activate EasyFit and/or apply gain
            /// offsets to improve ﬁtting)
            ///
            /// Scalar
            /// </summary>
            /// <param name="easyFitCoupling">Enum EasyFitCouplingStep_1_4<br/>Activate EasyFit coupling between instances.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitCoupling(EasyFit.EasyFitCouplingStep_1_4 easyFitCoupling)
            {
                // The enum EasyFitCouplingStep_1_4 is written directly at width 2.
                this.RequestBuilder.WriteScalar(30, 1, 2, FapiParameterType.ClientInput, easyFitCoupling);
                return this;
            }

            /// <summary>
            /// EasyFit Gain Bundle Offset.
            /// Permanent gain offset for all frequencies and gis.
            ///
            /// Vector: Total size 288
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitGainBundleOffset()
            {
                // The gain bundle offset is a 48-element vector of width 6 at variable 74, longer
                // than the 20-element channel vectors.
                this.RequestBuilder.ReadVector(30, 74, 6, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Gain Bundle Offset.
            /// Permanent gain offset for all frequencies and gis.
            ///
            /// Vector: Total size 288
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitGainBundleOffset(uint vectorID)
            {
                // Element read of variable 74; the index refers to one of the 48 elements.
                this.RequestBuilder.ReadVectorElement(30, 74, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFit Gain Bundle Offset.
            /// Permanent gain offset for all frequencies and gis.
            ///
            /// Vector: Total size 288
            /// </summary>
            /// <param name="easyFitGainBundleOffset">Vector IEnumerable&lt;double&gt; (48 elements)<br/>EasyFit Gain Bundle Offset</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitGainBundleOffset(IEnumerable<double> easyFitGainBundleOffset)
            {
                // Uses the unsigned "ufix<6,0>" format, like channel gain and unlike the signed
                // per-cluster gain offsets.
                this.RequestBuilder.WriteVector(30, 74, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), easyFitGainBundleOffset);
                return this;
            }

            /// <summary>
            /// EasyFit Gain Bundle Offset.
            /// Permanent gain offset for all frequencies and gis.
            ///
            /// Vector: Total size 288
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitGainBundleOffset">Value double<br/>EasyFit Gain Bundle Offset</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitGainBundleOffset(uint vectorID, double easyFitGainBundleOffset)
            {
                // Element write with count 48 and the same "ufix<6,0>" format as the whole-vector
                // write.
                this.RequestBuilder.WriteVectorElement(30, 74, 6, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), easyFitGainBundleOffset);
                return this;
            }

            /// <summary>
            /// EasyFit Gain Bundle Offset.
            /// Permanent gain offset for all frequencies and gis.
            ///
            /// Vector: Total size 288
            /// </summary>
            /// <param name="easyFitGainBundleOffset">Vector IEnumerable&lt;uint&gt; (48 elements)<br/>EasyFit Gain Bundle Offset</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawEasyFitGainBundleOffset(IEnumerable<uint> easyFitGainBundleOffset)
            {
                // Raw bundle offsets skip the "ufix<6,0>" conversion and must fit width 6.
                this.RequestBuilder.WriteRawVector(30, 74, 6, FapiParameterType.ProductInput, easyFitGainBundleOffset);
                return this;
            }

            /// <summary>
            /// EasyFit Gain Bundle Offset.
            /// Permanent gain offset for all frequencies and gis.
            ///
            /// Vector: Total size 288
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="easyFitGainBundleOffset">Value uint<br/>EasyFit Gain Bundle Offset</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawEasyFitGainBundleOffset(uint vectorID, uint easyFitGainBundleOffset)
            {
                // Raw element write of variable 74 with count 48.
                this.RequestBuilder.WriteRawVectorElement(30, 74, 6, vectorID, 48, FapiParameterType.ProductInput, easyFitGainBundleOffset);
                return this;
            }

            /// <summary>
            /// EasyFit Test setting override flag.
            /// If set to ON, tool supplies settings to the HA, bypassing fitting.
            ///
            /// Scalar
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetEasyFitTestSettingOverride()
            {
                // The override flag is a one-wide ClientInput scalar at variable 72, read back as
                // OnOffStep.
                this.RequestBuilder.ReadScalar(30, 72, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// EasyFit Test setting override flag.
            /// If set to ON, tool supplies settings to the HA, bypassing fitting.
            ///
            /// Scalar
            /// </summary>
            /// <param name="easyFitTestSettingOverride">Enum OnOffStep<br/>EasyFit Test setting override flag</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetEasyFitTestSettingOverride(OnOffStep easyFitTestSettingOverride)
            {
                // Per the summary, turning this on makes the tool's settings go to the device
                // instead of the fitted ones.
                this.RequestBuilder.WriteScalar(30, 72, 1, FapiParameterType.ClientInput, easyFitTestSettingOverride);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster1Coupling2()
            {
                // Per-cluster gain offsets start at variable 3 and take one variable per cluster
                // and coupling pair, each 8 elements of width 6. Cluster 1 Coupling 2 is 3,
                // Coupling 3 is 4, and so on, up to Cluster 3 Coupling 2 at 11.
                this.RequestBuilder.ReadVector(30, 3, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster1Coupling2(uint vectorID)
            {
                // Element read of variable 3 with count 8.
                this.RequestBuilder.ReadVectorElement(30, 3, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster1Coupling2">Vector IEnumerable&lt;double&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster1Coupling2(IEnumerable<double> gainOffsetsCluster1Coupling2)
            {
                // Gain offsets use the signed "fix<6,0>" format; all cluster and coupling
                // variables share it.
                this.RequestBuilder.WriteVector(30, 3, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster1Coupling2">Value double<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster1Coupling2(uint vectorID, double gainOffsetsCluster1Coupling2)
            {
                // Element write with count 8 and "fix<6,0>", matching the whole-vector write of
                // variable 3.
                this.RequestBuilder.WriteVectorElement(30, 3, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster1Coupling2">Vector IEnumerable&lt;uint&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster1Coupling2(IEnumerable<uint> gainOffsetsCluster1Coupling2)
            {
                // Raw offsets skip "fix<6,0>" and must already be coded for width 6.
                this.RequestBuilder.WriteRawVector(30, 3, 6, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster1Coupling2">Value uint<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster1Coupling2(uint vectorID, uint gainOffsetsCluster1Coupling2)
            {
                // Raw element write of variable 3 with count 8.
                this.RequestBuilder.WriteRawVectorElement(30, 3, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster1Coupling3()
            {
                // Cluster 1 Coupling 3 is variable 4, one past Coupling 2.
                this.RequestBuilder.ReadVector(30, 4, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster1Coupling3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 4, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster1Coupling3">Vector IEnumerable&lt;double&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 3</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster1Coupling3(IEnumerable<double> gainOffsetsCluster1Coupling3)
            {
                // Same "fix<6,0>" format and width as the other offset variables.
                this.RequestBuilder.WriteVector(30, 4, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster1Coupling3">Value double<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 3</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster1Coupling3(uint vectorID, double gainOffsetsCluster1Coupling3)
            {
                this.RequestBuilder.WriteVectorElement(30, 4, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster1Coupling3">Vector IEnumerable&lt;uint&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 3</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster1Coupling3(IEnumerable<uint> gainOffsetsCluster1Coupling3)
            {
                // Raw write of variable 4 without conversion.
                this.RequestBuilder.WriteRawVector(30, 4, 6, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster1Coupling3">Value uint<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 3</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster1Coupling3(uint vectorID, uint gainOffsetsCluster1Coupling3)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 4, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster1Coupling4()
            {
                // Cluster 1 Coupling 4 is variable 5.
                this.RequestBuilder.ReadVector(30, 5, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster1Coupling4(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 5, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster1Coupling4">Vector IEnumerable&lt;double&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster1Coupling4(IEnumerable<double> gainOffsetsCluster1Coupling4)
            {
                this.RequestBuilder.WriteVector(30, 5, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster1Coupling4">Value double<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster1Coupling4(uint vectorID, double gainOffsetsCluster1Coupling4)
            {
                this.RequestBuilder.WriteVectorElement(30, 5, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster1Coupling4">Vector IEnumerable&lt;uint&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster1Coupling4(IEnumerable<uint> gainOffsetsCluster1Coupling4)
            {
                this.RequestBuilder.WriteRawVector(30, 5, 6, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 1 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster1Coupling4">Value uint<br/>EasyFitCmp Gain Offset Cluster 1 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster1Coupling4(uint vectorID, uint gainOffsetsCluster1Coupling4)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 5, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster2Coupling1()
            {
                // Cluster 2 Coupling 1 follows at variable 6, so the numbering continues across
                // clusters.
                this.RequestBuilder.ReadVector(30, 6, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster2Coupling1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 6, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster2Coupling1">Vector IEnumerable&lt;double&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster2Coupling1(IEnumerable<double> gainOffsetsCluster2Coupling1)
            {
                this.RequestBuilder.WriteVector(30, 6, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster2Coupling1">Value double<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster2Coupling1(uint vectorID, double gainOffsetsCluster2Coupling1)
            {
                this.RequestBuilder.WriteVectorElement(30, 6, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster2Coupling1">Vector IEnumerable&lt;uint&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster2Coupling1(IEnumerable<uint> gainOffsetsCluster2Coupling1)
            {
                this.RequestBuilder.WriteRawVector(30, 6, 6, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster2Coupling1">Value uint<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster2Coupling1(uint vectorID, uint gainOffsetsCluster2Coupling1)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 6, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster2Coupling2()
            {
                // Cluster 2 Coupling 2 is variable 7.
                this.RequestBuilder.ReadVector(30, 7, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster2Coupling2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 7, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster2Coupling2">Vector IEnumerable&lt;double&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster2Coupling2(IEnumerable<double> gainOffsetsCluster2Coupling2)
            {
                this.RequestBuilder.WriteVector(30, 7, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster2Coupling2">Value double<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster2Coupling2(uint vectorID, double gainOffsetsCluster2Coupling2)
            {
                this.RequestBuilder.WriteVectorElement(30, 7, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster2Coupling2">Vector IEnumerable&lt;uint&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster2Coupling2(IEnumerable<uint> gainOffsetsCluster2Coupling2)
            {
                this.RequestBuilder.WriteRawVector(30, 7, 6, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster2Coupling2">Value uint<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster2Coupling2(uint vectorID, uint gainOffsetsCluster2Coupling2)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 7, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster2Coupling3()
            {
                // Cluster 2 Coupling 3 is variable 8.
                this.RequestBuilder.ReadVector(30, 8, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster2Coupling3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 8, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster2Coupling3">Vector IEnumerable&lt;double&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 3</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster2Coupling3(IEnumerable<double> gainOffsetsCluster2Coupling3)
            {
                this.RequestBuilder.WriteVector(30, 8, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster2Coupling3">Value double<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 3</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster2Coupling3(uint vectorID, double gainOffsetsCluster2Coupling3)
            {
                this.RequestBuilder.WriteVectorElement(30, 8, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster2Coupling3">Vector IEnumerable&lt;uint&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 3</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster2Coupling3(IEnumerable<uint> gainOffsetsCluster2Coupling3)
            {
                this.RequestBuilder.WriteRawVector(30, 8, 6, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 3
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster2Coupling3">Value uint<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 3</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster2Coupling3(uint vectorID, uint gainOffsetsCluster2Coupling3)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 8, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster2Coupling4()
            {
                // Cluster 2 Coupling 4 is variable 9.
                this.RequestBuilder.ReadVector(30, 9, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster2Coupling4(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 9, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster2Coupling4">Vector IEnumerable&lt;double&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster2Coupling4(IEnumerable<double> gainOffsetsCluster2Coupling4)
            {
                this.RequestBuilder.WriteVector(30, 9, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster2Coupling4">Value double<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster2Coupling4(uint vectorID, double gainOffsetsCluster2Coupling4)
            {
                this.RequestBuilder.WriteVectorElement(30, 9, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster2Coupling4">Vector IEnumerable&lt;uint&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster2Coupling4(IEnumerable<uint> gainOffsetsCluster2Coupling4)
            {
                this.RequestBuilder.WriteRawVector(30, 9, 6, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 2 Coupling 4
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster2Coupling4">Value uint<br/>EasyFitCmp Gain Offset Cluster 2 Coupling 4</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster2Coupling4(uint vectorID, uint gainOffsetsCluster2Coupling4)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 9, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 3 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster3Coupling1()
            {
                // Cluster 3 Coupling 1 is variable 10.
                this.RequestBuilder.ReadVector(30, 10, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 3 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster3Coupling1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 10, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 3 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster3Coupling1">Vector IEnumerable&lt;double&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 3 Coupling 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster3Coupling1(IEnumerable<double> gainOffsetsCluster3Coupling1)
            {
                this.RequestBuilder.WriteVector(30, 10, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 3 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster3Coupling1">Value double<br/>EasyFitCmp Gain Offset Cluster 3 Coupling 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster3Coupling1(uint vectorID, double gainOffsetsCluster3Coupling1)
            {
                this.RequestBuilder.WriteVectorElement(30, 10, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 3 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster3Coupling1">Vector IEnumerable&lt;uint&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 3 Coupling 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster3Coupling1(IEnumerable<uint> gainOffsetsCluster3Coupling1)
            {
                this.RequestBuilder.WriteRawVector(30, 10, 6, FapiParameterType.ProductInput, gainOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 3 Coupling 1
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <param name="gainOffsetsCluster3Coupling1">Value uint<br/>EasyFitCmp Gain Offset Cluster 3 Coupling 1</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetRawGainOffsetsCluster3Coupling1(uint vectorID, uint gainOffsetsCluster3Coupling1)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 10, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 3 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster3Coupling2()
            {
                // Cluster 3 Coupling 2 is variable 11.
                this.RequestBuilder.ReadVector(30, 11, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 3 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="vectorID">Vector element offset index.</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 GetGainOffsetsCluster3Coupling2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 11, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// EasyFitCmp Gain Offset Cluster 3 Coupling 2
            ///
            /// Vector: Total size 36
            /// </summary>
            /// <param name="gainOffsetsCluster3Coupling2">Vector IEnumerable&lt;double&gt; (8 elements)<br/>EasyFitCmp Gain Offset Cluster 3 Coupling 2</param>
            /// <returns>Generated coded response object</returns>
            public virtual EasyFit.Communication_1_4 SetGainOffsetsCluster3Coupling2(IEnumerable<double> gainOffsetsCluster3Coupling2)
            {
                // Whole-vector write of variable 11 with the shared signed "fix<6,0>" format.
                this.RequestBuilder.WriteVector(30, 11, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling2);
                return this;
            }
	    }
    }
}
