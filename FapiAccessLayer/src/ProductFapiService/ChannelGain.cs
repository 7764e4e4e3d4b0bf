using System;
using System.Collections.Generic;

using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// [9c77014a7936ee28/29] Contains controls to change Channel Gain settings, e.g. Simulated Omni
    ///
    /// [9c77014a7936ee28/29] API to change channel gain settings of both right and left devices.:
    ///  * Fog Dai Set 1 Tcoil Gain
    ///  * +2VoiceOptimizationGainSettingsFM5V4 all on same page
    ///  * +23ChannelGainSettingExternalInputsSourceSelection all on same page
    ///  * +24ExternalInputFeedbackGainSettingsExceptTranequalizerADHDMusicClassifierGains all on same page
    ///  * +25TranequalizerADHDGain
    ///  * +26OutputCrossoverAndOutputFillinFrequencies
    /// </summary>
    public partial class ChannelGain : FapiAccessLayer.ProductFapiConfiguration.ChannelGain
    {
        /// <summary>
        /// 3 Communications for this Function set
        ///
        /// Change channel gain settings for Omni, SpatialOmni, Dir, Dai, Tcoil in Set 2, 3 and 4
        /// </summary>
        public partial class Communication_3_1 : FapiCommunication
        {
            #region Fog Frequency Shaping Set 2 Dai
            /// <summary>
            /// [93108346f6ce973f] Set control for StereoGaintable - Dai (gain set) on SetID 2
            /// </summary>
            /// <param name="fogFrequencyShapingSet2Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet2Dai(IEnumerable<double> fogFrequencyShapingSet2Dai)
            {
                // The scaled write converts each value through the "fix<7,0>" number format before
                // queuing. The width in that format matches the 7 passed as the third argument. If
                // you change one, change the other.
                RequestBuilder.WriteVector(3, 14, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Dai);

                // Every method returns this, so calls can be chained. Requests queue on the shared
                // RequestBuilder in call order.
                return this;
            }
            /// <summary>
            /// [93108346f6ce973f] Set control for StereoGaintable - Dai (gain set) on SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet2Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet2Dai(uint vectorID, double fogFrequencyShapingSet2Dai)
            {
                // The single-element write passes 48 as the vector length together with vectorID,
                // so the element index belongs to a 48-entry table. Keep 48 in step with the
                // whole-vector reads.
                RequestBuilder.WriteVectorElement(3, 14, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Dai);

                return this;
            }

            /// <summary>
            /// [93108346f6ce973f] Set control for StereoGaintable - Dai (gain set) on SetID 2
            /// </summary>
            /// <param name="fogFrequencyShapingSet2Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet2Dai(IEnumerable<uint> fogFrequencyShapingSet2Dai)
            {
                // The raw variant takes uint values and passes no NumberParameter. The values go
                // to the device without scaling, so the caller must already hold device units.
                RequestBuilder.WriteRawVector(3, 14, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Dai);

                return this;
            }
            /// <summary>
            /// [93108346f6ce973f] Set control for StereoGaintable - Dai (gain set) on SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet2Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet2Dai(uint vectorID, uint fogFrequencyShapingSet2Dai)
            {
                // This is the raw single-element write. It uses the same 14 table number and 7
                // width as the scaled Dai writes of set 2, so raw and scaled calls address the
                // same table.
                RequestBuilder.WriteRawVectorElement(3, 14, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Dai);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 2 Dir
            /// <summary>
            /// [ceb8fbe1eaf7ec71] Get control for StereoGaintable - Dir (gain set) on SetID 2
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet2Dir()
            {
                // The second argument picks the table. Set 2 uses 10 Omni, 11 SpatialOmni, 12 Dir,
                // 13 Tcoil and 14 Dai. Sets 3 and 4 repeat this order from 15 and 20. For example,
                // Dir in set 4 is 20 + 2 = 22.
                RequestBuilder.ReadVector(3, 12, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [ceb8fbe1eaf7ec71] Get control for StereoGaintable - Dir (gain set) on SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet2Dir(uint vectorID)
            {
                // An element read reuses the table number 12 and width 7 of the whole-vector read,
                // with 48 as the table length.
                RequestBuilder.ReadVectorElement(3, 12, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [e2076b07b8790fce] Set control for StereoGaintable - Dir (gain set) of SetID 2
            /// </summary>
            /// <param name="fogFrequencyShapingSet2Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dir gain set  on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet2Dir(IEnumerable<double> fogFrequencyShapingSet2Dir)
            {
                // This is the scaled whole-table write for Dir in set 2. It goes through
                // "fix<7,0>" with the same 7-bit width as its read.
                RequestBuilder.WriteVector(3, 12, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Dir);

                return this;
            }
            /// <summary>
            /// [e2076b07b8790fce] Set control for StereoGaintable - Dir (gain set) of SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet2Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dir gain set  on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet2Dir(uint vectorID, double fogFrequencyShapingSet2Dir)
            {
                // The element write for Dir in set 2 must keep 12, 7 and 48 identical to the read
                // above, or it would address a different table.
                RequestBuilder.WriteVectorElement(3, 12, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Dir);

                return this;
            }

            /// <summary>
            /// [e2076b07b8790fce] Set control for StereoGaintable - Dir (gain set) of SetID 2
            /// </summary>
            /// <param name="fogFrequencyShapingSet2Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dir gain set  on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet2Dir(IEnumerable<uint> fogFrequencyShapingSet2Dir)
            {
                // This is the raw Dir write for set 2. No format conversion is applied, so
                // out-of-range uint values are passed on as given.
                RequestBuilder.WriteRawVector(3, 12, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Dir);

                return this;
            }
            /// <summary>
            /// [e2076b07b8790fce] Set control for StereoGaintable - Dir (gain set) of SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet2Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dir gain set  on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet2Dir(uint vectorID, uint fogFrequencyShapingSet2Dir)
            {
                // This is the raw element write for Dir in set 2. vectorID selects one of the 48
                // entries.
                RequestBuilder.WriteRawVectorElement(3, 12, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Dir);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 2 Omni
            /// <summary>
            /// [441a6234ed4a59b6] Get control for StereoGaintable - Omni (gain set) on SetID 2
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet2Omni()
            {
                // Omni in set 2 is table 10, which is the first of the five tables per set.
                RequestBuilder.ReadVector(3, 10, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [441a6234ed4a59b6] Get control for StereoGaintable - Omni (gain set) on SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet2Omni(uint vectorID)
            {
                // This is the element read of the Omni table in set 2. The table length stays at
                // 48.
                RequestBuilder.ReadVectorElement(3, 10, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [b64b2de7aa7d8077] Set control for StereoGaintable - Omni (gain set) on SetID 2
            /// </summary>
            /// <param name="fogFrequencyShapingSet2Omni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet2Omni(IEnumerable<double> fogFrequencyShapingSet2Omni)
            {
                // This is the scaled Omni write for set 2, using the shared "fix<7,0>" format.
                RequestBuilder.WriteVector(3, 10, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Omni);

                return this;
            }
            /// <summary>
            /// [b64b2de7aa7d8077] Set control for StereoGaintable - Omni (gain set) on SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet2Omni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet2Omni(uint vectorID, double fogFrequencyShapingSet2Omni)
            {
                // This is the scaled element write for Omni in set 2. It uses the same three table
                // arguments as the reads.
                RequestBuilder.WriteVectorElement(3, 10, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Omni);

                return this;
            }

            /// <summary>
            /// [b64b2de7aa7d8077] Set control for StereoGaintable - Omni (gain set) on SetID 2
            /// </summary>
            /// <param name="fogFrequencyShapingSet2Omni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet2Omni(IEnumerable<uint> fogFrequencyShapingSet2Omni)
            {
                // This is the raw Omni vector write for set 2, with no NumberParameter conversion.
                RequestBuilder.WriteRawVector(3, 10, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Omni);

                return this;
            }
            /// <summary>
            /// [b64b2de7aa7d8077] Set control for StereoGaintable - Omni (gain set) on SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet2Omni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet2Omni(uint vectorID, uint fogFrequencyShapingSet2Omni)
            {
                // This is the raw element write for Omni in set 2, table 10, with 48 entries.
                RequestBuilder.WriteRawVectorElement(3, 10, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Omni);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 2 SpatialOmni
            /// <summary>
            /// [30895fbc1cecb2ef] Get control for StereoGaintable - SpatialOmni (gain set) on SetID 2
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet2SpatialOmni()
            {
                // SpatialOmni in set 2 is table 11, which is the Omni number plus one.
                RequestBuilder.ReadVector(3, 11, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [30895fbc1cecb2ef] Get control for StereoGaintable - SpatialOmni (gain set) on SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet2SpatialOmni(uint vectorID)
            {
                // This is the element read for SpatialOmni in set 2, over 48 entries.
                RequestBuilder.ReadVectorElement(3, 11, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [5bf9b7b5b288f3a6] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 2
            /// </summary>
            /// <param name="fogFrequencyShapingSet2SpatialOmni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set  on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet2SpatialOmni(IEnumerable<double> fogFrequencyShapingSet2SpatialOmni)
            {
                // This is the scaled SpatialOmni write for set 2 through "fix<7,0>".
                RequestBuilder.WriteVector(3, 11, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2SpatialOmni);

                return this;
            }
            /// <summary>
            /// [5bf9b7b5b288f3a6] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet2SpatialOmni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set  on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet2SpatialOmni(uint vectorID, double fogFrequencyShapingSet2SpatialOmni)
            {
                // This is the scaled element write for SpatialOmni in set 2. Keep 11, 7 and 48
                // aligned with the reads.
                RequestBuilder.WriteVectorElement(3, 11, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2SpatialOmni);

                return this;
            }

            /// <summary>
            /// [5bf9b7b5b288f3a6] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 2
            /// </summary>
            /// <param name="fogFrequencyShapingSet2SpatialOmni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set  on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet2SpatialOmni(IEnumerable<uint> fogFrequencyShapingSet2SpatialOmni)
            {
                // This is the raw SpatialOmni vector write for set 2, which is sent unscaled.
                RequestBuilder.WriteRawVector(3, 11, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2SpatialOmni);

                return this;
            }
            /// <summary>
            /// [5bf9b7b5b288f3a6] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet2SpatialOmni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set  on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet2SpatialOmni(uint vectorID, uint fogFrequencyShapingSet2SpatialOmni)
            {
                // This is the raw element write for SpatialOmni in set 2.
                RequestBuilder.WriteRawVectorElement(3, 11, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2SpatialOmni);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 2 Tcoil
            /// <summary>
            /// [c0eecc04b885d0e8] Get control for StereoGaintable - Tcoil (gain set) on SetID 2
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet2Tcoil()
            {
                // Tcoil in set 2 is table 13, which is the Omni number plus three.
                RequestBuilder.ReadVector(3, 13, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [c0eecc04b885d0e8] Get control for StereoGaintable - Tcoil (gain set) on SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet2Tcoil(uint vectorID)
            {
                // This is the element read for Tcoil in set 2, over 48 entries.
                RequestBuilder.ReadVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [85354cf7189973a4] Set control for StereoGaintable - Tcoil (gain set) of SetID 2
            /// </summary>
            /// <param name="fogFrequencyShapingSet2Tcoil">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Tcoil gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet2Tcoil(IEnumerable<double> fogFrequencyShapingSet2Tcoil)
            {
                // This is the scaled Tcoil write for set 2 through "fix<7,0>".
                RequestBuilder.WriteVector(3, 13, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Tcoil);

                return this;
            }
            /// <summary>
            /// [85354cf7189973a4] Set control for StereoGaintable - Tcoil (gain set) of SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet2Tcoil">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Tcoil gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet2Tcoil(uint vectorID, double fogFrequencyShapingSet2Tcoil)
            {
                // This is the scaled element write for Tcoil in set 2. It addresses the same table
                // as the reads.
                RequestBuilder.WriteVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Tcoil);

                return this;
            }

            /// <summary>
            /// [85354cf7189973a4] Set control for StereoGaintable - Tcoil (gain set) of SetID 2
            /// </summary>
            /// <param name="fogFrequencyShapingSet2Tcoil">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Tcoil gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet2Tcoil(IEnumerable<uint> fogFrequencyShapingSet2Tcoil)
            {
                // This is the raw Tcoil vector write for set 2, which is sent unscaled.
                RequestBuilder.WriteRawVector(3, 13, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Tcoil);

                return this;
            }
            /// <summary>
            /// [85354cf7189973a4] Set control for StereoGaintable - Tcoil (gain set) of SetID 2
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet2Tcoil">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Tcoil gain set on SetID 2</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet2Tcoil(uint vectorID, uint fogFrequencyShapingSet2Tcoil)
            {
                // This is the raw element write for Tcoil in set 2.
                RequestBuilder.WriteRawVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Tcoil);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 3 Dai
            /// <summary>
            /// [5f1248f7a8cf2963] Get control for StereoGaintable - Dai (gain set) on SetID 3
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet3Dai()
            {
                // Dai in set 3 is table 19, which is 15 + 4 and follows the per-set order of Omni,
                // SpatialOmni, Dir, Tcoil, Dai.
                RequestBuilder.ReadVector(3, 19, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [5f1248f7a8cf2963] Get control for StereoGaintable - Dai (gain set) on SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet3Dai(uint vectorID)
            {
                // This is the element read for Dai in set 3, over 48 entries.
                RequestBuilder.ReadVectorElement(3, 19, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [8d64437c45330703] Set control for StereoGaintable - Dai (gain set) on SetID 3
            /// </summary>
            /// <param name="fogFrequencyShapingSet3Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet3Dai(IEnumerable<double> fogFrequencyShapingSet3Dai)
            {
                // This is the scaled Dai write for set 3, with the same 7-bit format as set 2.
                RequestBuilder.WriteVector(3, 19, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Dai);

                return this;
            }
            /// <summary>
            /// [8d64437c45330703] Set control for StereoGaintable - Dai (gain set) on SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet3Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet3Dai(uint vectorID, double fogFrequencyShapingSet3Dai)
            {
                // This is the scaled element write for Dai in set 3. Keep 19, 7 and 48 matched
                // with the reads.
                RequestBuilder.WriteVectorElement(3, 19, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Dai);

                return this;
            }

            /// <summary>
            /// [8d64437c45330703] Set control for StereoGaintable - Dai (gain set) on SetID 3
            /// </summary>
            /// <param name="fogFrequencyShapingSet3Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet3Dai(IEnumerable<uint> fogFrequencyShapingSet3Dai)
            {
                // This is the raw Dai vector write for set 3, with no conversion.
                RequestBuilder.WriteRawVector(3, 19, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Dai);

                return this;
            }
            /// <summary>
            /// [8d64437c45330703] Set control for StereoGaintable - Dai (gain set) on SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet3Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet3Dai(uint vectorID, uint fogFrequencyShapingSet3Dai)
            {
                // This is the raw element write for Dai in set 3.
                RequestBuilder.WriteRawVectorElement(3, 19, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Dai);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 3 Dir
            /// <summary>
            /// [bc78f878b3bdddaa] Get control for StereoGaintable - Dir (gain set) on SetID 3
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet3Dir()
            {
                // Dir in set 3 is table 17, which is 15 + 2.
                RequestBuilder.ReadVector(3, 17, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [bc78f878b3bdddaa] Get control for StereoGaintable - Dir (gain set) on SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet3Dir(uint vectorID)
            {
                // This is the element read for Dir in set 3, over 48 entries.
                RequestBuilder.ReadVectorElement(3, 17, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [bf384839ee464c0f] Set control for StereoGaintable - Dir (gain set) of SetID 3
            /// </summary>
            /// <param name="fogFrequencyShapingSet3Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: "StereoGaintable" gain of Dir gaint set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet3Dir(IEnumerable<double> fogFrequencyShapingSet3Dir)
            {
                // This is the scaled Dir write for set 3 through "fix<7,0>".
                RequestBuilder.WriteVector(3, 17, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Dir);

                return this;
            }
            /// <summary>
            /// [bf384839ee464c0f] Set control for StereoGaintable - Dir (gain set) of SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet3Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: "StereoGaintable" gain of Dir gaint set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet3Dir(uint vectorID, double fogFrequencyShapingSet3Dir)
            {
                // This is the scaled element write for Dir in set 3, on the same table as the
                // reads.
                RequestBuilder.WriteVectorElement(3, 17, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Dir);

                return this;
            }

            /// <summary>
            /// [bf384839ee464c0f] Set control for StereoGaintable - Dir (gain set) of SetID 3
            /// </summary>
            /// <param name="fogFrequencyShapingSet3Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: "StereoGaintable" gain of Dir gaint set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet3Dir(IEnumerable<uint> fogFrequencyShapingSet3Dir)
            {
                // This is the raw Dir vector write for set 3, which is sent unscaled.
                RequestBuilder.WriteRawVector(3, 17, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Dir);

                return this;
            }
            /// <summary>
            /// [bf384839ee464c0f] Set control for StereoGaintable - Dir (gain set) of SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet3Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: "StereoGaintable" gain of Dir gaint set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet3Dir(uint vectorID, uint fogFrequencyShapingSet3Dir)
            {
                // This is the raw element write for Dir in set 3.
                RequestBuilder.WriteRawVectorElement(3, 17, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Dir);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 3 Omni
            /// <summary>
            /// [2f1c80a041b4bf6b] Get control for StereoGaintable - Omni (gain set) on SetID 3
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet3Omni()
            {
                // Omni in set 3 is table 15, which opens the third block of five.
                RequestBuilder.ReadVector(3, 15, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [2f1c80a041b4bf6b] Get control for StereoGaintable - Omni (gain set) on SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet3Omni(uint vectorID)
            {
                // This is the element read for Omni in set 3, over 48 entries.
                RequestBuilder.ReadVectorElement(3, 15, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [2ec4461cb02e1f05] Set control for StereoGaintable - Omni (gain set) of SetID 3
            /// </summary>
            /// <param name="fogFrequencyShapingSet3Omni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet3Omni(IEnumerable<double> fogFrequencyShapingSet3Omni)
            {
                // This is the scaled Omni write for set 3 through "fix<7,0>".
                RequestBuilder.WriteVector(3, 15, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Omni);

                return this;
            }
            /// <summary>
            /// [2ec4461cb02e1f05] Set control for StereoGaintable - Omni (gain set) of SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet3Omni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet3Omni(uint vectorID, double fogFrequencyShapingSet3Omni)
            {
                // This is the scaled element write for Omni in set 3.
                RequestBuilder.WriteVectorElement(3, 15, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Omni);

                return this;
            }

            /// <summary>
            /// [2ec4461cb02e1f05] Set control for StereoGaintable - Omni (gain set) of SetID 3
            /// </summary>
            /// <param name="fogFrequencyShapingSet3Omni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet3Omni(IEnumerable<uint> fogFrequencyShapingSet3Omni)
            {
                // This is the raw Omni vector write for set 3, with no conversion.
                RequestBuilder.WriteRawVector(3, 15, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Omni);

                return this;
            }
            /// <summary>
            /// [2ec4461cb02e1f05] Set control for StereoGaintable - Omni (gain set) of SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet3Omni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet3Omni(uint vectorID, uint fogFrequencyShapingSet3Omni)
            {
                // This is the raw element write for Omni in set 3.
                RequestBuilder.WriteRawVectorElement(3, 15, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Omni);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 3 SpatialOmni
            /// <summary>
            /// [af7d052964d62c28] Get control for StereoGaintable - SpatialOmni (gain set) on SetID 3
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet3SpatialOmni()
            {
                // SpatialOmni in set 3 is table 16, which is 15 + 1.
                RequestBuilder.ReadVector(3, 16, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [af7d052964d62c28] Get control for StereoGaintable - SpatialOmni (gain set) on SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet3SpatialOmni(uint vectorID)
            {
                // This is the element read for SpatialOmni in set 3.
                RequestBuilder.ReadVectorElement(3, 16, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [84954276ee95b85a] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 3
            /// </summary>
            /// <param name="fogFrequencyShapingSet3SpatialOmni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet3SpatialOmni(IEnumerable<double> fogFrequencyShapingSet3SpatialOmni)
            {
                // This is the scaled SpatialOmni write for set 3.
                RequestBuilder.WriteVector(3, 16, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3SpatialOmni);

                return this;
            }
            /// <summary>
            /// [84954276ee95b85a] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet3SpatialOmni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet3SpatialOmni(uint vectorID, double fogFrequencyShapingSet3SpatialOmni)
            {
                // This is the scaled element write for SpatialOmni in set 3. Keep 16, 7 and 48
                // aligned.
                RequestBuilder.WriteVectorElement(3, 16, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3SpatialOmni);

                return this;
            }

            /// <summary>
            /// [84954276ee95b85a] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 3
            /// </summary>
            /// <param name="fogFrequencyShapingSet3SpatialOmni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet3SpatialOmni(IEnumerable<uint> fogFrequencyShapingSet3SpatialOmni)
            {
                // This is the raw SpatialOmni vector write for set 3, which is sent unscaled.
                RequestBuilder.WriteRawVector(3, 16, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3SpatialOmni);

                return this;
            }
            /// <summary>
            /// [84954276ee95b85a] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet3SpatialOmni"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet3SpatialOmni(uint vectorID, uint fogFrequencyShapingSet3SpatialOmni)
            {
                // This is the raw element write for SpatialOmni in set 3.
                RequestBuilder.WriteRawVectorElement(3, 16, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3SpatialOmni);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 3 Tcoil
            /// <summary>
            /// [fe26f309cb322a6] Get control for StereoGaintable - Tcoil (gain set) on SetID 3
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet3Tcoil()
            {
                // Tcoil in set 3 is table 18, which is 15 + 3.
                RequestBuilder.ReadVector(3, 18, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [fe26f309cb322a6] Get control for StereoGaintable - Tcoil (gain set) on SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet3Tcoil(uint vectorID)
            {
                // This is the element read for Tcoil in set 3.
                RequestBuilder.ReadVectorElement(3, 18, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [c49b1b9cd36a6d8b] Set control for StereoGaintable - Tcoil (gain set) of SetID 3
            /// </summary>
            /// <param name="fogFrequencyShapingSet3Tcoil"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: "StereoGaintable" gain of Tcoil gaint set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet3Tcoil(IEnumerable<double> fogFrequencyShapingSet3Tcoil)
            {
                // This is the scaled Tcoil write for set 3 through "fix<7,0>".
                RequestBuilder.WriteVector(3, 18, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Tcoil);

                return this;
            }
            /// <summary>
            /// [c49b1b9cd36a6d8b] Set control for StereoGaintable - Tcoil (gain set) of SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet3Tcoil"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: "StereoGaintable" gain of Tcoil gaint set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet3Tcoil(uint vectorID, double fogFrequencyShapingSet3Tcoil)
            {
                // This is the scaled element write for Tcoil in set 3.
                RequestBuilder.WriteVectorElement(3, 18, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Tcoil);

                return this;
            }

            /// <summary>
            /// [c49b1b9cd36a6d8b] Set control for StereoGaintable - Tcoil (gain set) of SetID 3
            /// </summary>
            /// <param name="fogFrequencyShapingSet3Tcoil"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: "StereoGaintable" gain of Tcoil gaint set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet3Tcoil(IEnumerable<uint> fogFrequencyShapingSet3Tcoil)
            {
                // This is the raw Tcoil vector write for set 3, with no conversion.
                RequestBuilder.WriteRawVector(3, 18, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Tcoil);

                return this;
            }
            /// <summary>
            /// [c49b1b9cd36a6d8b] Set control for StereoGaintable - Tcoil (gain set) of SetID 3
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet3Tcoil"> Range 0 (0dB),8050(+15dB,hardware only) Memory index: "StereoGaintable" gain of Tcoil gaint set and set 3!</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet3Tcoil(uint vectorID, uint fogFrequencyShapingSet3Tcoil)
            {
                // This is the raw element write for Tcoil in set 3.
                RequestBuilder.WriteRawVectorElement(3, 18, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Tcoil);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 4 Dai
            /// <summary>
            /// [709e53f19076a13e] Get control for StereoGaintable - Dai (gain set) on SetID 4
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet4Dai()
            {
                // Dai in set 4 is table 24, which is 20 + 4 and the last of the gain-set tables.
                RequestBuilder.ReadVector(3, 24, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [709e53f19076a13e] Get control for StereoGaintable - Dai (gain set) on SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet4Dai(uint vectorID)
            {
                // This is the element read for Dai in set 4, over 48 entries.
                RequestBuilder.ReadVectorElement(3, 24, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [b75eae86f45f431a] Set control for StereoGaintable - Dai (gain set) of SetID 4
            /// </summary>
            /// <param name="fogFrequencyShapingSet4Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet4Dai(IEnumerable<double> fogFrequencyShapingSet4Dai)
            {
                // This is the scaled Dai write for set 4 through "fix<7,0>".
                RequestBuilder.WriteVector(3, 24, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Dai);

                return this;
            }
            /// <summary>
            /// [b75eae86f45f431a] Set control for StereoGaintable - Dai (gain set) of SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet4Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet4Dai(uint vectorID, double fogFrequencyShapingSet4Dai)
            {
                // This is the scaled element write for Dai in set 4.
                RequestBuilder.WriteVectorElement(3, 24, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Dai);

                return this;
            }

            /// <summary>
            /// [b75eae86f45f431a] Set control for StereoGaintable - Dai (gain set) of SetID 4
            /// </summary>
            /// <param name="fogFrequencyShapingSet4Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet4Dai(IEnumerable<uint> fogFrequencyShapingSet4Dai)
            {
                // This is the raw Dai vector write for set 4, which is sent unscaled.
                RequestBuilder.WriteRawVector(3, 24, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Dai);

                return this;
            }
            /// <summary>
            /// [b75eae86f45f431a] Set control for StereoGaintable - Dai (gain set) of SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet4Dai">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dai gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet4Dai(uint vectorID, uint fogFrequencyShapingSet4Dai)
            {
                // This is the raw element write for Dai in set 4.
                RequestBuilder.WriteRawVectorElement(3, 24, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Dai);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 4 Dir
            /// <summary>
            /// [9b91b391401820c2] Get control for StereoGaintable - Dir (gain set) on SetID 4
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet4Dir()
            {
                // Dir in set 4 is table 22, which is 20 + 2.
                RequestBuilder.ReadVector(3, 22, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [9b91b391401820c2] Get control for StereoGaintable - Dir (gain set) on SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet4Dir(uint vectorID)
            {
                // This is the element read for Dir in set 4.
                RequestBuilder.ReadVectorElement(3, 22, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [9ce2fa913d504056] Set control for StereoGaintable - Dir (gain set) of SetID 4
            /// </summary>
            /// <param name="fogFrequencyShapingSet4Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dir gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet4Dir(IEnumerable<double> fogFrequencyShapingSet4Dir)
            {
                // This is the scaled Dir write for set 4.
                RequestBuilder.WriteVector(3, 22, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Dir);

                return this;
            }
            /// <summary>
            /// [9ce2fa913d504056] Set control for StereoGaintable - Dir (gain set) of SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet4Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dir gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet4Dir(uint vectorID, double fogFrequencyShapingSet4Dir)
            {
                // This is the scaled element write for Dir in set 4. Keep 22, 7 and 48 aligned.
                RequestBuilder.WriteVectorElement(3, 22, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Dir);

                return this;
            }

            /// <summary>
            /// [9ce2fa913d504056] Set control for StereoGaintable - Dir (gain set) of SetID 4
            /// </summary>
            /// <param name="fogFrequencyShapingSet4Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dir gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet4Dir(IEnumerable<uint> fogFrequencyShapingSet4Dir)
            {
                // This is the raw Dir vector write for set 4.
                RequestBuilder.WriteRawVector(3, 22, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Dir);

                return this;
            }
            /// <summary>
            /// [9ce2fa913d504056] Set control for StereoGaintable - Dir (gain set) of SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet4Dir">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Dir gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet4Dir(uint vectorID, uint fogFrequencyShapingSet4Dir)
            {
                // This is the raw element write for Dir in set 4.
                RequestBuilder.WriteRawVectorElement(3, 22, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Dir);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 4 Omni
            /// <summary>
            /// [a574ffc04f3821b3] Get control for StereoGaintable - Omni (gain set) on SetID 4
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet4Omni()
            {
                // Omni in set 4 is table 20, which opens the fourth block.
                RequestBuilder.ReadVector(3, 20, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [a574ffc04f3821b3] Get control for StereoGaintable - Omni (gain set) on SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet4Omni(uint vectorID)
            {
                // This is the element read for Omni in set 4.
                RequestBuilder.ReadVectorElement(3, 20, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [7536f7a6781fc948] Set control for StereoGaintable - Omni (gain set) of SetID 4
            /// </summary>
            /// <param name="fogFrequencyShapingSet4Omni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet4Omni(IEnumerable<double> fogFrequencyShapingSet4Omni)
            {
                // This is the scaled Omni write for set 4.
                RequestBuilder.WriteVector(3, 20, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Omni);

                return this;
            }
            /// <summary>
            /// [7536f7a6781fc948] Set control for StereoGaintable - Omni (gain set) of SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet4Omni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet4Omni(uint vectorID, double fogFrequencyShapingSet4Omni)
            {
                // This is the scaled element write for Omni in set 4.
                RequestBuilder.WriteVectorElement(3, 20, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Omni);

                return this;
            }

            /// <summary>
            /// [7536f7a6781fc948] Set control for StereoGaintable - Omni (gain set) of SetID 4
            /// </summary>
            /// <param name="fogFrequencyShapingSet4Omni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet4Omni(IEnumerable<uint> fogFrequencyShapingSet4Omni)
            {
                // This is the raw Omni vector write for set 4.
                RequestBuilder.WriteRawVector(3, 20, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Omni);

                return this;
            }
            /// <summary>
            /// [7536f7a6781fc948] Set control for StereoGaintable - Omni (gain set) of SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet4Omni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Omni gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet4Omni(uint vectorID, uint fogFrequencyShapingSet4Omni)
            {
                // This is the raw element write for Omni in set 4.
                RequestBuilder.WriteRawVectorElement(3, 20, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Omni);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 4 SpatialOmni
            /// <summary>
            /// [ba0e5d0d38febd04] Get control for StereoGaintable - SpatialOmni (gain set) on SetID 4
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet4SpatialOmni()
            {
                // SpatialOmni in set 4 is table 21, which is 20 + 1.
                RequestBuilder.ReadVector(3, 21, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [ba0e5d0d38febd04] Get control for StereoGaintable - SpatialOmni (gain set) on SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet4SpatialOmni(uint vectorID)
            {
                // This is the element read for SpatialOmni in set 4.
                RequestBuilder.ReadVectorElement(3, 21, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [b9d60ad38baccf2b] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 4
            /// </summary>
            /// <param name="fogFrequencyShapingSet4SpatialOmni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet4SpatialOmni(IEnumerable<double> fogFrequencyShapingSet4SpatialOmni)
            {
                // This is the scaled SpatialOmni write for set 4.
                RequestBuilder.WriteVector(3, 21, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4SpatialOmni);

                return this;
            }
            /// <summary>
            /// [b9d60ad38baccf2b] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet4SpatialOmni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet4SpatialOmni(uint vectorID, double fogFrequencyShapingSet4SpatialOmni)
            {
                // This is the scaled element write for SpatialOmni in set 4.
                RequestBuilder.WriteVectorElement(3, 21, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4SpatialOmni);

                return this;
            }

            /// <summary>
            /// [b9d60ad38baccf2b] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 4
            /// </summary>
            /// <param name="fogFrequencyShapingSet4SpatialOmni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet4SpatialOmni(IEnumerable<uint> fogFrequencyShapingSet4SpatialOmni)
            {
                // This is the raw SpatialOmni vector write for set 4.
                RequestBuilder.WriteRawVector(3, 21, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4SpatialOmni);

                return this;
            }
            /// <summary>
            /// [b9d60ad38baccf2b] Set control for StereoGaintable - SpatialOmni (gain set) of SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet4SpatialOmni">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of SpatialOmni gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet4SpatialOmni(uint vectorID, uint fogFrequencyShapingSet4SpatialOmni)
            {
                // This is the raw element write for SpatialOmni in set 4.
                RequestBuilder.WriteRawVectorElement(3, 21, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4SpatialOmni);

                return this;
            }
            #endregion

            #region Fog Frequency Shaping Set 4 Tcoil
            /// <summary>
            /// [e05aeac4997c01a6] Get control for StereoGaintable - Tcoil (gain set) on SetID 4
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet4Tcoil()
            {
                // Tcoil in set 4 is table 23, which is 20 + 3.
                RequestBuilder.ReadVector(3, 23, 7, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [e05aeac4997c01a6] Get control for StereoGaintable - Tcoil (gain set) on SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogFrequencyShapingSet4Tcoil(uint vectorID)
            {
                // This is the element read for Tcoil in set 4.
                RequestBuilder.ReadVectorElement(3, 23, 7, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// [fd30eae4953b1032] Set control for StereoGaintable - Tcoil (gain set) of SetID 4
            /// </summary>
            /// <param name="fogFrequencyShapingSet4Tcoil">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Tcoil gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet4Tcoil(IEnumerable<double> fogFrequencyShapingSet4Tcoil)
            {
                // This is the scaled Tcoil write for set 4.
                RequestBuilder.WriteVector(3, 23, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Tcoil);

                return this;
            }
            /// <summary>
            /// [fd30eae4953b1032] Set control for StereoGaintable - Tcoil (gain set) of SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet4Tcoil">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Tcoil gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetFogFrequencyShapingSet4Tcoil(uint vectorID, double fogFrequencyShapingSet4Tcoil)
            {
                // This is the scaled element write for Tcoil in set 4.
                RequestBuilder.WriteVectorElement(3, 23, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Tcoil);

                return this;
            }

            /// <summary>
            /// [fd30eae4953b1032] Set control for StereoGaintable - Tcoil (gain set) of SetID 4
            /// </summary>
            /// <param name="fogFrequencyShapingSet4Tcoil">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Tcoil gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet4Tcoil(IEnumerable<uint> fogFrequencyShapingSet4Tcoil)
            {
                // This is the raw Tcoil vector write for set 4.
                RequestBuilder.WriteRawVector(3, 23, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Tcoil);

                return this;
            }
            /// <summary>
            /// [fd30eae4953b1032] Set control for StereoGaintable - Tcoil (gain set) of SetID 4
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogFrequencyShapingSet4Tcoil">Range 0 (0dB),8050(+15dB,hardware only) Memory index: StereoGaintable gain of Tcoil gain set 4</param>
            public virtual ChannelGain.Communication_3_1 SetRawFogFrequencyShapingSet4Tcoil(uint vectorID, uint fogFrequencyShapingSet4Tcoil)
            {
                // This is the raw element write for Tcoil in set 4.
                RequestBuilder.WriteRawVectorElement(3, 23, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Tcoil);

                return this;
            }
            #endregion

            #region Fog Roll Off Compensation Set 1
            /// <summary>
            ///  Get control for RollOff FIR filter roll off Gain Set 1
            /// </summary>
            public virtual ChannelGain.Communication_3_1 GetFogRollOffCompensationSet1()
            {
                // Roll-off compensation uses table 25 with width 6, not 7. Its reads and writes
                // must keep 6, unlike the gain tables.
                RequestBuilder.ReadVector(3, 25, 6, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// Get control for RollOff FIR filter roll off Gain Set 1
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            public virtual ChannelGain.Communication_3_1 GetFogRollOffCompensationSet1(uint vectorID)
            {
                // This is the element read for roll-off compensation, still with 48 entries but a
                // width of 6.
                RequestBuilder.ReadVectorElement(3, 25, 6, vectorID, 48, FapiParameterType.ProductInput);

                return this;
            }
            /// <summary>
            /// Set control for RollOff FIR filter roll off Gain Set 1
            /// </summary>
            /// <param name="fogRollOffCompensationSet1">Range 0..64 in 1 dB steps </param>
            public virtual ChannelGain.Communication_3_1 SetFogRollOffCompensationSet1(IEnumerable<double> fogRollOffCompensationSet1)
            {
                // Roll-off values are scaled with the unsigned "ufix<6,0>" format, whose width
                // matches the 6 above. The gain tables use the signed "fix<7,0>" instead.
                RequestBuilder.WriteVector(3, 25, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet1);

                return this;
            }
            /// <summary>
            /// Set control for RollOff FIR filter roll off Gain Set 1
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogRollOffCompensationSet1">Range 0..64 in 1 dB steps </param>
            public virtual ChannelGain.Communication_3_1 SetFogRollOffCompensationSet1(uint vectorID, double fogRollOffCompensationSet1)
            {
                // This is the scaled element write for roll-off compensation. It keeps 25, 6 and
                // 48 in step with the reads.
                RequestBuilder.WriteVectorElement(3, 25, 6, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet1);

                return this;
            }

            /// <summary>
            /// Set control for RollOff FIR filter roll off Gain Set 1
            /// </summary>
            /// <param name="fogRollOffCompensationSet1">Range 0..64 in 1 dB steps </param>
            public virtual ChannelGain.Communication_3_1 SetRawFogRollOffCompensationSet1(IEnumerable<uint> fogRollOffCompensationSet1)
            {
                // This is the raw roll-off vector write, which is sent without the unsigned format
                // conversion.
                RequestBuilder.WriteRawVector(3, 25, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet1);

                return this;
            }
            /// <summary>
            ///  Set control for RollOff FIR filter roll off Gain Set 1
            /// </summary>
            /// <param name="vectorID">48 Elements</param>
            /// <param name="fogRollOffCompensationSet1">Range 0..64 in 1 dB steps </param>
            public virtual ChannelGain.Communication_3_1 SetRawFogRollOffCompensationSet1(uint vectorID, uint fogRollOffCompensationSet1)
            {
                // This is the raw element write for roll-off compensation. vectorID selects one of
                // the 48 entries.
                RequestBuilder.WriteRawVectorElement(3, 25, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet1);

                return this;
            }
            #endregion
        }
    }
}
