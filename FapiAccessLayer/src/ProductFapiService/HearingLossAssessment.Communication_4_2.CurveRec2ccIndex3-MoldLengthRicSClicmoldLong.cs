using FapiAccessLayer.ProductFapiConfiguration;
using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// All products with the function block Hearing Loss Assessment shall be able to take over target
    /// curves into the personalization list of the hearing aid, this for selected fitting rationales.
    /// (The freedom to select only one fitting rationale simulates the different underlying fitting
    /// philosophies.)
    /// </summary>
    public partial class HearingLossAssessment : FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment
    {
        #region Product Communication 4.2

        /// <summary>
        /// This class provides access to the specific communication parameters for version
        /// 4.2 of the current function block.
        /// </summary>
        public partial class Communication_4_2 : FapiCommunication
        {
            #region Vector access methods



            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="curveRec2ccIndex3"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawCurveRec2ccIndex3(UInt32 vectorID, UInt32 curveRec2ccIndex3)
            {
                // Every call in this class starts with 41, the function block number shared by all
                // Hearing Loss Assessment parameters. The next arguments are the parameter
                // address, then the bit width. Element calls add the element index and the vector
                // length. The parameter type comes last, followed by the value when writing.
                this.RequestBuilder.WriteRawVectorElement(41, 56, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex3);
                // Each method only adds a request to RequestBuilder and returns this, so several
                // reads and writes can be chained into one request before it is sent elsewhere.
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetCurveRec2ccIndex4()
            {
                // The curve vectors occupy consecutive addresses 56 to 60, one per index, each 9
                // bits wide with 31 elements. A new index must take a free address so it does not
                // overwrite another curve.
                this.RequestBuilder.ReadVector(41, 57, 9, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetCurveRec2ccIndex4(UInt32 vectorID)
            {
                // vectorID selects one element out of the 31. The length 31 is passed along with
                // it, and this class does not check the index against that length.
                this.RequestBuilder.ReadVectorElement(41, 57, 9, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="curveRec2ccIndex4"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetCurveRec2ccIndex4(IEnumerable<double> curveRec2ccIndex4)
            {
                // "ufix<9,2>" is the scaling format for curve values, and its leading 9 matches
                // the bit width argument. The whole-vector write passes no element count, so the
                // length comes from the supplied sequence.
                this.RequestBuilder.WriteVector(41, 57, 9, FapiParameterType.ProductInput, new NumberParameter(@"ufix<9,2>"), curveRec2ccIndex4);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="curveRec2ccIndex4"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetCurveRec2ccIndex4(UInt32 vectorID, double curveRec2ccIndex4)
            {
                // The element write converts one double with the same "ufix<9,2>" format as the
                // whole-vector write, so single and bulk writes of a curve are encoded alike.
                this.RequestBuilder.WriteVectorElement(41, 57, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<9,2>"), curveRec2ccIndex4);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="curveRec2ccIndex4"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawCurveRec2ccIndex4(IEnumerable<UInt32> curveRec2ccIndex4)
            {
                // Raw writes skip the NumberParameter conversion and send the UInt32 values
                // unchanged. Each value has to fit the 9-bit width.
                this.RequestBuilder.WriteRawVector(41, 57, 9, FapiParameterType.ProductInput, curveRec2ccIndex4);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="curveRec2ccIndex4"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawCurveRec2ccIndex4(UInt32 vectorID, UInt32 curveRec2ccIndex4)
            {
                // Same address and length as the scaled element write, but the value goes out
                // unconverted.
                this.RequestBuilder.WriteRawVectorElement(41, 57, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex4);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetCurveRec2ccIndex5()
            {
                // Index 5 curve at address 58, with the same 9-bit width and 31-element layout as
                // the other curves.
                this.RequestBuilder.ReadVector(41, 58, 9, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetCurveRec2ccIndex5(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 58, 9, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="curveRec2ccIndex5"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetCurveRec2ccIndex5(IEnumerable<double> curveRec2ccIndex5)
            {
                // Same "ufix<9,2>" format as the other curve vectors.
                this.RequestBuilder.WriteVector(41, 58, 9, FapiParameterType.ProductInput, new NumberParameter(@"ufix<9,2>"), curveRec2ccIndex5);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="curveRec2ccIndex5"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetCurveRec2ccIndex5(UInt32 vectorID, double curveRec2ccIndex5)
            {
                this.RequestBuilder.WriteVectorElement(41, 58, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<9,2>"), curveRec2ccIndex5);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="curveRec2ccIndex5"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawCurveRec2ccIndex5(IEnumerable<UInt32> curveRec2ccIndex5)
            {
                this.RequestBuilder.WriteRawVector(41, 58, 9, FapiParameterType.ProductInput, curveRec2ccIndex5);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="curveRec2ccIndex5"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawCurveRec2ccIndex5(UInt32 vectorID, UInt32 curveRec2ccIndex5)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 58, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex5);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetCurveRec2ccIndex6()
            {
                // Index 6 curve at address 59.
                this.RequestBuilder.ReadVector(41, 59, 9, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetCurveRec2ccIndex6(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 59, 9, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="curveRec2ccIndex6"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetCurveRec2ccIndex6(IEnumerable<double> curveRec2ccIndex6)
            {
                this.RequestBuilder.WriteVector(41, 59, 9, FapiParameterType.ProductInput, new NumberParameter(@"ufix<9,2>"), curveRec2ccIndex6);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="curveRec2ccIndex6"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetCurveRec2ccIndex6(UInt32 vectorID, double curveRec2ccIndex6)
            {
                this.RequestBuilder.WriteVectorElement(41, 59, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<9,2>"), curveRec2ccIndex6);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="curveRec2ccIndex6"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawCurveRec2ccIndex6(IEnumerable<UInt32> curveRec2ccIndex6)
            {
                this.RequestBuilder.WriteRawVector(41, 59, 9, FapiParameterType.ProductInput, curveRec2ccIndex6);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="curveRec2ccIndex6"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawCurveRec2ccIndex6(UInt32 vectorID, UInt32 curveRec2ccIndex6)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 59, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex6);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetCurveRec2ccIndex7()
            {
                // Index 7 curve at address 60, the last of the curve block. Address 61 is taken by
                // the first maximum-level vector.
                this.RequestBuilder.ReadVector(41, 60, 9, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetCurveRec2ccIndex7(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 60, 9, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="curveRec2ccIndex7"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetCurveRec2ccIndex7(IEnumerable<double> curveRec2ccIndex7)
            {
                this.RequestBuilder.WriteVector(41, 60, 9, FapiParameterType.ProductInput, new NumberParameter(@"ufix<9,2>"), curveRec2ccIndex7);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="curveRec2ccIndex7"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetCurveRec2ccIndex7(UInt32 vectorID, double curveRec2ccIndex7)
            {
                this.RequestBuilder.WriteVectorElement(41, 60, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<9,2>"), curveRec2ccIndex7);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="curveRec2ccIndex7"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawCurveRec2ccIndex7(IEnumerable<UInt32> curveRec2ccIndex7)
            {
                this.RequestBuilder.WriteRawVector(41, 60, 9, FapiParameterType.ProductInput, curveRec2ccIndex7);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="curveRec2ccIndex7"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawCurveRec2ccIndex7(UInt32 vectorID, UInt32 curveRec2ccIndex7)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 60, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex7);
                return this;
            }

            #endregion

            #region Scalar access methods


            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetHearingLossAssessmentAvailable()
            {
                // Availability is a 1-bit scalar at address 0 of function block 41. It is read and
                // written as HearingLossAssessmentAvailableStep_4_2, so there is no scaled or raw
                // numeric form.
                this.RequestBuilder.ReadScalar(41, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="hearingLossAssessmentAvailable"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetHearingLossAssessmentAvailable(HearingLossAssessment.HearingLossAssessmentAvailableStep_4_2 hearingLossAssessmentAvailable)
            {
                // The enum is cast to its base Step type for the builder. Values outside the
                // enum's defined members are still passed on as they are.
                this.RequestBuilder.WriteScalar(41, 0, 1, FapiParameterType.ProductInput, hearingLossAssessmentAvailable);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetHlaGainOffsetForLowLevels()
            {
                // The gain offset is at address 65, between the maximum-level vectors (61 to 64)
                // and the tone levels (66).
                this.RequestBuilder.ReadScalar(41, 65, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="hlaGainOffsetForLowLevels"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetHlaGainOffsetForLowLevels(double hlaGainOffsetForLowLevels)
            {
                // The gain offset is an 8-bit scalar using the same "fix<8,0>" format as the tone
                // levels. Width 8 and the format's leading 8 must stay equal.
                this.RequestBuilder.WriteScalar(41, 65, 8, FapiParameterType.ProductInput, new NumberParameter(@"fix<8,0>"), hlaGainOffsetForLowLevels);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="hlaGainOffsetForLowLevels"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawHlaGainOffsetForLowLevels(UInt32 hlaGainOffsetForLowLevels)
            {
                // The raw form passes the UInt32 through without the "fix<8,0>" conversion. The
                // caller must supply the device's own encoding, limited to the 8-bit width.
                this.RequestBuilder.WriteRawScalar(41, 65, 8, FapiParameterType.ProductInput, hlaGainOffsetForLowLevels);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetHlaToneFrequencies()
            {
                // Tone frequencies are a vector of 4 elements, each 4 bits wide, and are passed as
                // HlaToneFrequenciesStep_4_2 values, not numbers. Because they are steps, there is
                // no NumberParameter format and no raw setter for this vector. The length 4 in
                // this call must match the 4 used in the element overloads.
                this.RequestBuilder.ReadVector(41, 67, 4, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetHlaToneFrequencies(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 67, 4, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="hlaToneFrequencies"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetHlaToneFrequencies(IEnumerable<HearingLossAssessment.HlaToneFrequenciesStep_4_2> hlaToneFrequencies)
            {
                // The cast to IEnumerable<Step> reuses the caller's sequence as a sequence of the
                // base step type. The whole-vector write gets no element count, so the number of
                // values written depends on how many the caller supplies.
                this.RequestBuilder.WriteVector(41, 67, 4, FapiParameterType.ProductInput, hlaToneFrequencies);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="hlaToneFrequencies"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetHlaToneFrequencies(UInt32 vectorID, HearingLossAssessment.HlaToneFrequenciesStep_4_2 hlaToneFrequencies)
            {
                // The element count 4 here is the same as the vector length in
                // GetHlaToneFrequencies. If one changes, the other must change with it.
                this.RequestBuilder.WriteVectorElement(41, 67, 4, vectorID, 4, FapiParameterType.ProductInput, hlaToneFrequencies);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetHlaToneLevels()
            {
                // Tone levels are 13 elements of 8 bits each, at address 66. That sits between the
                // gain offset at 65 and the tone frequencies at 67. The 13 must match the count in
                // the element overloads below.
                this.RequestBuilder.ReadVector(41, 66, 8, 13, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetHlaToneLevels(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 66, 8, vectorID, 13, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="hlaToneLevels"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetHlaToneLevels(IEnumerable<double> hlaToneLevels)
            {
                // "fix<8,0>" is used only for tone levels and the low-level gain offset. Every
                // other scaled value in this class uses a "ufix" format. Its first number, 8,
                // matches the width argument of this call.
                this.RequestBuilder.WriteVector(41, 66, 8, FapiParameterType.ProductInput, new NumberParameter(@"fix<8,0>"), hlaToneLevels);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="hlaToneLevels"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetHlaToneLevels(UInt32 vectorID, double hlaToneLevels)
            {
                // The element count 13 matches the tone level vector length used by the reads.
                this.RequestBuilder.WriteVectorElement(41, 66, 8, vectorID, 13, FapiParameterType.ProductInput, new NumberParameter(@"fix<8,0>"), hlaToneLevels);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="hlaToneLevels"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawHlaToneLevels(IEnumerable<UInt32> hlaToneLevels)
            {
                // Raw tone levels go out unconverted and must fit in 8 bits.
                this.RequestBuilder.WriteRawVector(41, 66, 8, FapiParameterType.ProductInput, hlaToneLevels);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="hlaToneLevels"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawHlaToneLevels(UInt32 vectorID, UInt32 hlaToneLevels)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 66, 8, vectorID, 13, FapiParameterType.ProductInput, hlaToneLevels);
                return this;
            }


            #endregion

            #region FittingMemory access methods

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMaxLevelHlCurve()
            {
                // This is the only call here that uses FapiParameterType.ClientOutput, and the
                // only one with width 10. Address 0 is also used by HearingLossAssessmentAvailable
                // under ProductInput, so the parameter type is part of what tells the two apart.
                // Keep both the address and the type when editing either one. This class only
                // reads this curve and has no setter for it.
                this.RequestBuilder.ReadVector(41, 0, 10, 31, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMaxLevelHlCurve(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 0, 10, vectorID, 31, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMaxLevelSplRicHp()
            {
                // The maximum output level vectors are at addresses 61 to 64: SorNoRic 61, M 62, P
                // 63, Hp 64. Each is 7 bits wide with 31 elements.
                this.RequestBuilder.ReadVector(41, 64, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMaxLevelSplRicHp(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 64, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="maxLevelSplRicHp"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMaxLevelSplRicHp(IEnumerable<double> maxLevelSplRicHp)
            {
                // "ufix<7,0>" goes with width 7. Changing one without the other would encode
                // values with the wrong width.
                this.RequestBuilder.WriteVector(41, 64, 7, FapiParameterType.ProductInput, new NumberParameter(@"ufix<7,0>"), maxLevelSplRicHp);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="maxLevelSplRicHp"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMaxLevelSplRicHp(UInt32 vectorID, double maxLevelSplRicHp)
            {
                // The element write passes length 31, matching the reads of this vector.
                this.RequestBuilder.WriteVectorElement(41, 64, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<7,0>"), maxLevelSplRicHp);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="maxLevelSplRicHp"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMaxLevelSplRicHp(IEnumerable<UInt32> maxLevelSplRicHp)
            {
                // Raw values go out unconverted and must fit in 7 bits.
                this.RequestBuilder.WriteRawVector(41, 64, 7, FapiParameterType.ProductInput, maxLevelSplRicHp);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="maxLevelSplRicHp"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMaxLevelSplRicHp(UInt32 vectorID, UInt32 maxLevelSplRicHp)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 64, 7, vectorID, 31, FapiParameterType.ProductInput, maxLevelSplRicHp);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMaxLevelSplRicM()
            {
                // M variant, address 62.
                this.RequestBuilder.ReadVector(41, 62, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMaxLevelSplRicM(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 62, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="maxLevelSplRicM"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMaxLevelSplRicM(IEnumerable<double> maxLevelSplRicM)
            {
                this.RequestBuilder.WriteVector(41, 62, 7, FapiParameterType.ProductInput, new NumberParameter(@"ufix<7,0>"), maxLevelSplRicM);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="maxLevelSplRicM"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMaxLevelSplRicM(UInt32 vectorID, double maxLevelSplRicM)
            {
                this.RequestBuilder.WriteVectorElement(41, 62, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<7,0>"), maxLevelSplRicM);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="maxLevelSplRicM"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMaxLevelSplRicM(IEnumerable<UInt32> maxLevelSplRicM)
            {
                this.RequestBuilder.WriteRawVector(41, 62, 7, FapiParameterType.ProductInput, maxLevelSplRicM);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="maxLevelSplRicM"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMaxLevelSplRicM(UInt32 vectorID, UInt32 maxLevelSplRicM)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 62, 7, vectorID, 31, FapiParameterType.ProductInput, maxLevelSplRicM);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMaxLevelSplRicP()
            {
                // P variant, address 63.
                this.RequestBuilder.ReadVector(41, 63, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMaxLevelSplRicP(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 63, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="maxLevelSplRicP"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMaxLevelSplRicP(IEnumerable<double> maxLevelSplRicP)
            {
                this.RequestBuilder.WriteVector(41, 63, 7, FapiParameterType.ProductInput, new NumberParameter(@"ufix<7,0>"), maxLevelSplRicP);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="maxLevelSplRicP"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMaxLevelSplRicP(UInt32 vectorID, double maxLevelSplRicP)
            {
                this.RequestBuilder.WriteVectorElement(41, 63, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<7,0>"), maxLevelSplRicP);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="maxLevelSplRicP"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMaxLevelSplRicP(IEnumerable<UInt32> maxLevelSplRicP)
            {
                this.RequestBuilder.WriteRawVector(41, 63, 7, FapiParameterType.ProductInput, maxLevelSplRicP);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="maxLevelSplRicP"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMaxLevelSplRicP(UInt32 vectorID, UInt32 maxLevelSplRicP)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 63, 7, vectorID, 31, FapiParameterType.ProductInput, maxLevelSplRicP);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMaxLevelSplRicSorNoRic()
            {
                // SorNoRic variant, address 61, directly after the curve block.
                this.RequestBuilder.ReadVector(41, 61, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMaxLevelSplRicSorNoRic(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 61, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="maxLevelSplRicSorNoRic"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMaxLevelSplRicSorNoRic(IEnumerable<double> maxLevelSplRicSorNoRic)
            {
                this.RequestBuilder.WriteVector(41, 61, 7, FapiParameterType.ProductInput, new NumberParameter(@"ufix<7,0>"), maxLevelSplRicSorNoRic);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="maxLevelSplRicSorNoRic"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMaxLevelSplRicSorNoRic(UInt32 vectorID, double maxLevelSplRicSorNoRic)
            {
                this.RequestBuilder.WriteVectorElement(41, 61, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<7,0>"), maxLevelSplRicSorNoRic);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="maxLevelSplRicSorNoRic"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMaxLevelSplRicSorNoRic(IEnumerable<UInt32> maxLevelSplRicSorNoRic)
            {
                this.RequestBuilder.WriteRawVector(41, 61, 7, FapiParameterType.ProductInput, maxLevelSplRicSorNoRic);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="maxLevelSplRicSorNoRic"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMaxLevelSplRicSorNoRic(UInt32 vectorID, UInt32 maxLevelSplRicSorNoRic)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 61, 7, vectorID, 31, FapiParameterType.ProductInput, maxLevelSplRicSorNoRic);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthEarmoldDefault()
            {
                // Mould length vectors are at addresses 47 to 52, each 6 bits wide with 31
                // elements: EarmoldDefault 47, EarmoldLong 48, RicS 49, RicM 50, RicP 51,
                // EarmoldSPLong 52. The three Ric addresses do not follow the order of the methods
                // in this file, so look up each address by its name.
                this.RequestBuilder.ReadVector(41, 47, 6, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthEarmoldDefault(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 47, 6, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthEarmoldDefault"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthEarmoldDefault(IEnumerable<double> moldLengthEarmoldDefault)
            {
                // "ufix<6,2>" is the mould length format, and its leading 6 matches the width
                // argument.
                this.RequestBuilder.WriteVector(41, 47, 6, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthEarmoldDefault);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthEarmoldDefault"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthEarmoldDefault(UInt32 vectorID, double moldLengthEarmoldDefault)
            {
                // The element write passes length 31, the same as the mould length reads.
                this.RequestBuilder.WriteVectorElement(41, 47, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthEarmoldDefault);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthEarmoldDefault"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMoldLengthEarmoldDefault(IEnumerable<UInt32> moldLengthEarmoldDefault)
            {
                // Raw mould lengths bypass "ufix<6,2>" and must fit in 6 bits.
                this.RequestBuilder.WriteRawVector(41, 47, 6, FapiParameterType.ProductInput, moldLengthEarmoldDefault);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthEarmoldDefault"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMoldLengthEarmoldDefault(UInt32 vectorID, UInt32 moldLengthEarmoldDefault)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 47, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthEarmoldDefault);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthEarmoldLong()
            {
                // EarmoldLong, address 48.
                this.RequestBuilder.ReadVector(41, 48, 6, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthEarmoldLong(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 48, 6, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthEarmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthEarmoldLong(IEnumerable<double> moldLengthEarmoldLong)
            {
                this.RequestBuilder.WriteVector(41, 48, 6, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthEarmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthEarmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthEarmoldLong(UInt32 vectorID, double moldLengthEarmoldLong)
            {
                this.RequestBuilder.WriteVectorElement(41, 48, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthEarmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthEarmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMoldLengthEarmoldLong(IEnumerable<UInt32> moldLengthEarmoldLong)
            {
                this.RequestBuilder.WriteRawVector(41, 48, 6, FapiParameterType.ProductInput, moldLengthEarmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthEarmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMoldLengthEarmoldLong(UInt32 vectorID, UInt32 moldLengthEarmoldLong)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 48, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthEarmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthEarmoldSPLong()
            {
                // EarmoldSPLong, address 52, the highest of the mould length addresses.
                this.RequestBuilder.ReadVector(41, 52, 6, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthEarmoldSPLong(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 52, 6, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthEarmoldSPLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthEarmoldSPLong(IEnumerable<double> moldLengthEarmoldSPLong)
            {
                this.RequestBuilder.WriteVector(41, 52, 6, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthEarmoldSPLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthEarmoldSPLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthEarmoldSPLong(UInt32 vectorID, double moldLengthEarmoldSPLong)
            {
                this.RequestBuilder.WriteVectorElement(41, 52, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthEarmoldSPLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthEarmoldSPLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMoldLengthEarmoldSPLong(IEnumerable<UInt32> moldLengthEarmoldSPLong)
            {
                this.RequestBuilder.WriteRawVector(41, 52, 6, FapiParameterType.ProductInput, moldLengthEarmoldSPLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthEarmoldSPLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMoldLengthEarmoldSPLong(UInt32 vectorID, UInt32 moldLengthEarmoldSPLong)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 52, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthEarmoldSPLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthRicMClicmoldLong()
            {
                // RicM clic mould, address 50.
                this.RequestBuilder.ReadVector(41, 50, 6, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthRicMClicmoldLong(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 50, 6, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthRicMClicmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthRicMClicmoldLong(IEnumerable<double> moldLengthRicMClicmoldLong)
            {
                this.RequestBuilder.WriteVector(41, 50, 6, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthRicMClicmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthRicMClicmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthRicMClicmoldLong(UInt32 vectorID, double moldLengthRicMClicmoldLong)
            {
                this.RequestBuilder.WriteVectorElement(41, 50, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthRicMClicmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthRicMClicmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMoldLengthRicMClicmoldLong(IEnumerable<UInt32> moldLengthRicMClicmoldLong)
            {
                this.RequestBuilder.WriteRawVector(41, 50, 6, FapiParameterType.ProductInput, moldLengthRicMClicmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthRicMClicmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMoldLengthRicMClicmoldLong(UInt32 vectorID, UInt32 moldLengthRicMClicmoldLong)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 50, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthRicMClicmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthRicPClicmoldLong()
            {
                // RicP clic mould, address 51.
                this.RequestBuilder.ReadVector(41, 51, 6, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthRicPClicmoldLong(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 51, 6, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthRicPClicmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthRicPClicmoldLong(IEnumerable<double> moldLengthRicPClicmoldLong)
            {
                this.RequestBuilder.WriteVector(41, 51, 6, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthRicPClicmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthRicPClicmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthRicPClicmoldLong(UInt32 vectorID, double moldLengthRicPClicmoldLong)
            {
                this.RequestBuilder.WriteVectorElement(41, 51, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthRicPClicmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthRicPClicmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMoldLengthRicPClicmoldLong(IEnumerable<UInt32> moldLengthRicPClicmoldLong)
            {
                this.RequestBuilder.WriteRawVector(41, 51, 6, FapiParameterType.ProductInput, moldLengthRicPClicmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthRicPClicmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetRawMoldLengthRicPClicmoldLong(UInt32 vectorID, UInt32 moldLengthRicPClicmoldLong)
            {
                this.RequestBuilder.WriteRawVectorElement(41, 51, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthRicPClicmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthRicSClicmoldLong()
            {
                // RicS clic mould, address 49. It falls between EarmoldLong at 48 and RicM at 50.
                this.RequestBuilder.ReadVector(41, 49, 6, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 GetMoldLengthRicSClicmoldLong(UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41, 49, 6, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="moldLengthRicSClicmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthRicSClicmoldLong(IEnumerable<double> moldLengthRicSClicmoldLong)
            {
                // Same "ufix<6,2>" format and width 6 as the other mould length vectors.
                this.RequestBuilder.WriteVector(41, 49, 6, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthRicSClicmoldLong);
                return this;
            }

            /// <summary>
            /// ************
            /// **** This code is auto generated, manual changes will be lost.
            /// ************
            /// </summary>
            /// <param name="vectorID"></param>
            /// <param name="moldLengthRicSClicmoldLong"></param>
            /// <returns></returns>
            public virtual HearingLossAssessment.Communication_4_2 SetMoldLengthRicSClicmoldLong(UInt32 vectorID, double moldLengthRicSClicmoldLong)
            {
                this.RequestBuilder.WriteVectorElement(41, 49, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter(@"ufix<6,2>"), moldLengthRicSClicmoldLong);
                return this;
            }
 
            #endregion
        }

        #endregion
    }
}
