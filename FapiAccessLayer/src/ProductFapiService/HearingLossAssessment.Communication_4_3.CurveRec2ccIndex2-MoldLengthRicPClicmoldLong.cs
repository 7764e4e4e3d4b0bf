/*
 * Builds read and write requests for parameters of service 41. Each method passes a fixed service
 * ID, parameter ID and bit width to the shared RequestBuilder, plus an element count for vector
 * element access, and returns this so calls can be chained. Every parameter gets a family of
 * overloads: whole-vector and single-element reads, scaled writes that take Double values with a
 * NumberParameter format, and raw writes that take UInt32 values already in stored form. Most
 * parameters are 31-element ProductInput vectors; the rest are two scalars, a 4-element enum
 * vector, a 13-element level vector, and a ClientOutput vector that shares parameter ID 0 with a
 * ProductInput scalar. No method hands back data itself, and the builder receives the calls in the
 * order the chain makes them.
 */
using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment
    {
        public partial class Communication_4_3 : FapiCommunication
        {
            /// <summary>
            /// rec2ccIndex2
            /// </summary>
            /// <summary>
            /// SetRawCurveRec2ccIndex2
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex2">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex2(UInt32 vectorID, UInt32 curveRec2ccIndex2)
            {
                // Writes one element of the rec2ccIndex2 curve, parameter 55, as a raw code. No
                // NumberParameter is passed, so the UInt32 reaches the builder unscaled. A 9-bit
                // field has 512 codes, 0 to 511. This method does not compare the value with that
                // limit, so a larger number is passed on as given. Size 31 goes along with
                // vectorID so the builder knows the length of the vector being indexed.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 55U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex2);
                // Returning the same instance lets a caller chain calls, for example
                // SetRawCurveRec2ccIndex2(0, 10).GetCurveRec2ccIndex3(). Each call reaches
                // RequestBuilder before the next method in the chain runs, so the chain order is
                // the order the builder sees.
                return this;
            }
            /// <summary>
            /// rec2ccIndex3
            /// </summary>
            /// <summary>
            /// GetCurveRec2ccIndex3
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetCurveRec2ccIndex3()
            {
                // Reads the whole rec2ccIndex3 curve, parameter 56, which is described as 31
                // elements of 9 bits each. The method returns this rather than the value it reads,
                // so the result has to be taken from whatever RequestBuilder produces for the
                // chain.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 56U, typeBitLength: 9U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetCurveRec2ccIndex3
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetCurveRec2ccIndex3(UInt32 vectorID)
            {
                // Single-element form of the read above. It uses the same parameter ID, width and
                // size, and vectorID picks one of the 31 entries. Because vectorID is a UInt32 it
                // cannot be negative. This method checks no upper bound, so an index of 31 or more
                // reaches ReadVectorElement unchanged.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 56U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetCurveRec2ccIndex3
            /// </summary>
            /// <param name="curveRec2ccIndex3">[dB_SPL, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetCurveRec2ccIndex3(IEnumerable<Double> curveRec2ccIndex3)
            {
                // Scaled write of the whole curve. The Double values go to the builder together
                // with a NumberParameter built from the format string, and that object turns each
                // value into its 9-bit code; this method does no conversion. No size is passed, so
                // the number of elements written follows the enumerable the caller supplies, not a
                // fixed 31.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 56U, typeBitLength: 9U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: curveRec2ccIndex3, parameter: new NumberParameter("ufix<9,2>"));
                return this;
            }

            /// <summary>
            /// SetCurveRec2ccIndex3
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex3">[dB_SPL, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetCurveRec2ccIndex3(UInt32 vectorID, Double curveRec2ccIndex3)
            {
                // Writes one scaled element at vectorID. The leading number in the format string
                // equals typeBitLength 9. Changing either one without the other would make the
                // declared field width and the encoding disagree.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 56U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex3, parameter: new NumberParameter("ufix<9,2>"));
                return this;
            }

            /// <summary>
            /// SetRawCurveRec2ccIndex3
            /// </summary>
            /// <param name="curveRec2ccIndex3">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex3(IEnumerable<UInt32> curveRec2ccIndex3)
            {
                // Raw write of the whole Index3 vector. Each UInt32 is passed through without a
                // NumberParameter, so the caller must already hold encoded codes, such as values
                // earlier read in raw form. Like the scaled vector write, it passes no size.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 56U, typeBitLength: 9U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: curveRec2ccIndex3);
                return this;
            }

            /// <summary>
            /// SetRawCurveRec2ccIndex3
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex3">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex3(UInt32 vectorID, UInt32 curveRec2ccIndex3)
            {
                // Raw element write. It shares parameter ID 56 and width 9 with the scaled
                // overloads, so a raw write and a scaled write to the same index in one chain both
                // reach the builder, the later one after the earlier.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 56U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex3);
                return this;
            }
            /// <summary>
            /// rec2ccIndex4
            /// </summary>
            /// <summary>
            /// GetCurveRec2ccIndex4
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetCurveRec2ccIndex4()
            {
                // Index4 repeats the Index3 layout on parameter 57. From Index2 to Index7 the ID
                // is 53 plus the index, so Index4 gives 57 and Index7 gives 60. The mapping exists
                // only in these literal values; nothing computes it.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 57U, typeBitLength: 9U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetCurveRec2ccIndex4
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetCurveRec2ccIndex4(UInt32 vectorID)
            {
                // Element read of the Index4 curve. vectorID selects an entry within the size of
                // 31 passed with it, and is forwarded unchecked.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 57U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetCurveRec2ccIndex4
            /// </summary>
            /// <param name="curveRec2ccIndex4">[dB_SPL, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetCurveRec2ccIndex4(IEnumerable<Double> curveRec2ccIndex4)
            {
                // Whole-vector scaled write of Index4. A new NumberParameter is built on every
                // call. Any value outside what the format can hold is handled inside
                // NumberParameter or the builder, not here.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 57U, typeBitLength: 9U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: curveRec2ccIndex4, parameter: new NumberParameter("ufix<9,2>"));
                return this;
            }

            /// <summary>
            /// SetCurveRec2ccIndex4
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex4">[dB_SPL, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetCurveRec2ccIndex4(UInt32 vectorID, Double curveRec2ccIndex4)
            {
                // Scaled element write for Index4. Here size 31 is passed, while the whole-vector
                // write passes none, so in this class the length travels only with element access.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 57U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex4, parameter: new NumberParameter("ufix<9,2>"));
                return this;
            }

            /// <summary>
            /// SetRawCurveRec2ccIndex4
            /// </summary>
            /// <param name="curveRec2ccIndex4">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex4(IEnumerable<UInt32> curveRec2ccIndex4)
            {
                // Raw vector write for Index4. This method does not test the enumerable for null
                // or emptiness; a null reference or an empty sequence goes to WriteRawVector as
                // given.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 57U, typeBitLength: 9U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: curveRec2ccIndex4);
                return this;
            }

            /// <summary>
            /// SetRawCurveRec2ccIndex4
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex4">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex4(UInt32 vectorID, UInt32 curveRec2ccIndex4)
            {
                // Raw element write for Index4. With 9 bits, raw codes run from 0 to 511; the
                // UInt32 parameter could carry far more, and no narrowing happens here.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 57U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex4);
                return this;
            }
            /// <summary>
            /// rec2ccIndex5
            /// </summary>
            /// <summary>
            /// GetCurveRec2ccIndex5
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetCurveRec2ccIndex5()
            {
                // Reads the whole Index5 curve, parameter 58, with the same 9-bit, 31-element
                // shape as the other rec2cc curves. A caller reading all five curves would chain
                // five such calls, one per parameter ID from 56 to 60.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 58U, typeBitLength: 9U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetCurveRec2ccIndex5
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetCurveRec2ccIndex5(UInt32 vectorID)
            {
                // Element read of Index5. The index is forwarded unchanged. An out-of-range index
                // such as 40 is passed to ReadVectorElement, and its outcome is decided there.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 58U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetCurveRec2ccIndex5
            /// </summary>
            /// <param name="curveRec2ccIndex5">[dB_SPL, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetCurveRec2ccIndex5(IEnumerable<Double> curveRec2ccIndex5)
            {
                // Scaled whole-vector write of Index5. If the caller passes a lazy sequence, such
                // as a LINQ query, WriteVector decides when it is enumerated. Changing the source
                // before that point could change what is written.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 58U, typeBitLength: 9U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: curveRec2ccIndex5, parameter: new NumberParameter("ufix<9,2>"));
                return this;
            }

            /// <summary>
            /// SetCurveRec2ccIndex5
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex5">[dB_SPL, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetCurveRec2ccIndex5(UInt32 vectorID, Double curveRec2ccIndex5)
            {
                // Scaled element write of Index5. Only one Double crosses here, so writing a
                // single point of the curve avoids resending the other 30 entries.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 58U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex5, parameter: new NumberParameter("ufix<9,2>"));
                return this;
            }

            /// <summary>
            /// SetRawCurveRec2ccIndex5
            /// </summary>
            /// <param name="curveRec2ccIndex5">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex5(IEnumerable<UInt32> curveRec2ccIndex5)
            {
                // Raw whole-vector write of Index5. The values must already be in the stored 9-bit
                // form, because nothing here applies the format used by the scaled overloads.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 58U, typeBitLength: 9U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: curveRec2ccIndex5);
                return this;
            }

            /// <summary>
            /// SetRawCurveRec2ccIndex5
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex5">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex5(UInt32 vectorID, UInt32 curveRec2ccIndex5)
            {
                // Raw element write of Index5 with the same parameter ID, width and size as the
                // element read, so a raw value read from an index can be written back to that same
                // index.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 58U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex5);
                return this;
            }
            /// <summary>
            /// rec2ccIndex6
            /// </summary>
            /// <summary>
            /// GetCurveRec2ccIndex6
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetCurveRec2ccIndex6()
            {
                // Whole-vector read of Index6, parameter 59. The call records nothing on this
                // object beyond what RequestBuilder does, so calling it twice in a chain reaches
                // the builder twice.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 59U, typeBitLength: 9U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetCurveRec2ccIndex6
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetCurveRec2ccIndex6(UInt32 vectorID)
            {
                // Element read of Index6. vectorID is combined with size 31 in the builder call,
                // so the length the builder receives does not come from any earlier whole-vector
                // read.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 59U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetCurveRec2ccIndex6
            /// </summary>
            /// <param name="curveRec2ccIndex6">[dB_SPL, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetCurveRec2ccIndex6(IEnumerable<Double> curveRec2ccIndex6)
            {
                // Scaled whole-vector write of Index6. The format string is repeated literally in
                // every rec2cc setter, so a change to the encoding has to be made in each
                // overload.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 59U, typeBitLength: 9U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: curveRec2ccIndex6, parameter: new NumberParameter("ufix<9,2>"));
                return this;
            }

            /// <summary>
            /// SetCurveRec2ccIndex6
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex6">[dB_SPL, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetCurveRec2ccIndex6(UInt32 vectorID, Double curveRec2ccIndex6)
            {
                // Scaled element write of Index6 at vectorID. It uses the same NumberParameter
                // format as the whole-vector write, so one value is encoded the same way by either
                // path.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 59U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex6, parameter: new NumberParameter("ufix<9,2>"));
                return this;
            }

            /// <summary>
            /// SetRawCurveRec2ccIndex6
            /// </summary>
            /// <param name="curveRec2ccIndex6">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex6(IEnumerable<UInt32> curveRec2ccIndex6)
            {
                // Raw whole-vector write of Index6. No size is given, so a sequence shorter or
                // longer than 31 is passed on as it is.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 59U, typeBitLength: 9U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: curveRec2ccIndex6);
                return this;
            }

            /// <summary>
            /// SetRawCurveRec2ccIndex6
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex6">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex6(UInt32 vectorID, UInt32 curveRec2ccIndex6)
            {
                // Raw element write of Index6. For example, writing code 511 uses all nine bits,
                // and 512 would need a tenth, which the field width does not give.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 59U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex6);
                return this;
            }
            /// <summary>
            /// rec2ccIndex7
            /// </summary>
            /// <summary>
            /// GetCurveRec2ccIndex7
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetCurveRec2ccIndex7()
            {
                // Whole-vector read of Index7, parameter 60, the highest ID in the rec2cc run. The
                // next IDs, 61 to 64, are used by the maximum-level vectors below.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 60U, typeBitLength: 9U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetCurveRec2ccIndex7
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetCurveRec2ccIndex7(UInt32 vectorID)
            {
                // Element read of Index7 at vectorID, with the length 31 supplied alongside it.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 60U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetCurveRec2ccIndex7
            /// </summary>
            /// <param name="curveRec2ccIndex7">[dB_SPL, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetCurveRec2ccIndex7(IEnumerable<Double> curveRec2ccIndex7)
            {
                // Scaled whole-vector write of Index7, the last curve with the 9-bit format. All
                // six rec2cc curves share width, size and format, and differ only in parameter ID.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 60U, typeBitLength: 9U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: curveRec2ccIndex7, parameter: new NumberParameter("ufix<9,2>"));
                return this;
            }

            /// <summary>
            /// SetCurveRec2ccIndex7
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex7">[dB_SPL, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetCurveRec2ccIndex7(UInt32 vectorID, Double curveRec2ccIndex7)
            {
                // Scaled element write of Index7. The Double is passed unchanged; rounding to the
                // nearest representable step is left to NumberParameter.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 60U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex7, parameter: new NumberParameter("ufix<9,2>"));
                return this;
            }

            /// <summary>
            /// SetRawCurveRec2ccIndex7
            /// </summary>
            /// <param name="curveRec2ccIndex7">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex7(IEnumerable<UInt32> curveRec2ccIndex7)
            {
                // Raw whole-vector write of Index7. Mixing raw and scaled writes on one curve is
                // possible because both target parameter 60 with width 9.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 60U, typeBitLength: 9U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: curveRec2ccIndex7);
                return this;
            }

            /// <summary>
            /// SetRawCurveRec2ccIndex7
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="curveRec2ccIndex7">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawCurveRec2ccIndex7(UInt32 vectorID, UInt32 curveRec2ccIndex7)
            {
                // Raw element write of Index7 at vectorID.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 60U, typeBitLength: 9U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: curveRec2ccIndex7);
                // The chain can continue from here into the availability flag or any other
                // parameter of the same service.
                return this;
            }
            /// <summary>
            /// Indicates if the hearing loss assessment is available
            /// </summary>
            /// <summary>
            /// GetHearingLossAssessmentAvailable
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetHearingLossAssessmentAvailable()
            {
                // Reads the availability flag, parameter 0, as a 1-bit ProductInput scalar.
                // Parameter 0 is also used under ClientOutput by the max-level curve read further
                // down, and the fapiParameterType is what tells the two apart.
                RequestBuilder.ReadScalar(serviceID: 41U, parameterID: 0U, typeBitLength: 1U, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetHearingLossAssessmentAvailable
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetHearingLossAssessmentAvailable(ProductFapiConfiguration.HearingLossAssessment.HearingLossAssessmentAvailableStep_4_3 hearingLossAssessmentAvailable)
            {
                // Writes the flag from a HearingLossAssessmentAvailableStep_4_3 value. No
                // NumberParameter is passed, so the builder receives the enum itself. A 1-bit
                // field holds the codes 0 and 1 only, so an enum member whose underlying value is
                // above 1 cannot be stored in it.
                RequestBuilder.WriteScalar(serviceID: 41U, parameterID: 0U, typeBitLength: 1U, fapiParameterType: FapiParameterType.ProductInput, parameterValue: hearingLossAssessmentAvailable);
                return this;
            }

            /// <summary>
            /// hlaGainOffsetForLowLevels
            /// </summary>
            /// <summary>
            /// GetHlaGainOffsetForLowLevels
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetHlaGainOffsetForLowLevels()
            {
                // Scalar read of the low-level gain offset, parameter 65, 8 bits wide. Scalar
                // calls pass neither vectorID nor size.
                RequestBuilder.ReadScalar(serviceID: 41U, parameterID: 65U, typeBitLength: 8U, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetHlaGainOffsetForLowLevels
            /// </summary>
            /// <param name="hlaGainOffsetForLowLevels">[dB_SPL, 1] -128 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetHlaGainOffsetForLowLevels(Double hlaGainOffsetForLowLevels)
            {
                // Scaled scalar write. The 8-bit field gives 256 codes, the same count as the
                // documented span from -128 to 127. Fractional or out-of-range Doubles are handled
                // inside NumberParameter or WriteScalar, not here.
                RequestBuilder.WriteScalar(serviceID: 41U, parameterID: 65U, typeBitLength: 8U, fapiParameterType: FapiParameterType.ProductInput, parameterValue: hlaGainOffsetForLowLevels, parameter: new NumberParameter("fix<8,0>"));
                return this;
            }

            /// <summary>
            /// SetRawHlaGainOffsetForLowLevels
            /// </summary>
            /// <param name="hlaGainOffsetForLowLevels">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawHlaGainOffsetForLowLevels(UInt32 hlaGainOffsetForLowLevels)
            {
                // Raw scalar write of the stored 8-bit code. UInt32 has no sign, so a negative
                // offset can be sent here only in whatever encoded form the field uses, never as a
                // negative number.
                RequestBuilder.WriteRawScalar(serviceID: 41U, parameterID: 65U, typeBitLength: 8U, fapiParameterType: FapiParameterType.ProductInput, parameterValue: hlaGainOffsetForLowLevels);
                return this;
            }
            /// <summary>
            /// hlaToneFrequencies
            /// </summary>
            /// <summary>
            /// GetHlaToneFrequencies
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetHlaToneFrequencies()
            {
                // Reads all tone-frequency entries, parameter 67, each 4 bits wide. This vector
                // has 4 elements, not the 31 used by the curves.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 67U, typeBitLength: 4U, size: 4, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetHlaToneFrequencies
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetHlaToneFrequencies(UInt32 vectorID)
            {
                // Element read of a tone frequency. The size passed is 4, so the index refers to a
                // 4-entry vector, and any value is forwarded unchecked.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 67U, typeBitLength: 4U, vectorID: vectorID, size: 4, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetHlaToneFrequencies
            /// </summary>
            /// <param name="hlaToneFrequencies">Hearing Loss Assessment Tone Frequencies</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetHlaToneFrequencies(IEnumerable<ProductFapiConfiguration.HearingLossAssessment.HlaToneFrequenciesStep_4_3> hlaToneFrequencies)
            {
                // Writes the tone frequencies as HlaToneFrequenciesStep_4_3 values with neither a
                // NumberParameter nor a size, so the enum values go to the builder directly. Four
                // bits give 16 possible codes per entry.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 67U, typeBitLength: 4U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: hlaToneFrequencies);
                return this;
            }

            /// <summary>
            /// SetHlaToneFrequencies
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="hlaToneFrequencies">Hearing Loss Assessment Tone Frequencies</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetHlaToneFrequencies(UInt32 vectorID, ProductFapiConfiguration.HearingLossAssessment.HlaToneFrequenciesStep_4_3 hlaToneFrequencies)
            {
                // Writes one tone-frequency entry. Unlike the whole-vector write it passes size 4.
                // There is no raw overload in this family, so entries are written only as enum
                // values.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 67U, typeBitLength: 4U, vectorID: vectorID, size: 4, fapiParameterType: FapiParameterType.ProductInput, parameterValue: hlaToneFrequencies);
                return this;
            }
            /// <summary>
            /// hlaToneLevels
            /// </summary>
            /// <summary>
            /// GetHlaToneLevels
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetHlaToneLevels()
            {
                // Reads the tone levels, parameter 66, as 13 elements of 8 bits. The levels use ID
                // 66 and the frequencies 67, although the frequencies come first in this file.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 66U, typeBitLength: 8U, size: 13, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetHlaToneLevels
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetHlaToneLevels(UInt32 vectorID)
            {
                // Element read of a tone level. The accompanying size is 13, so this vector is
                // longer than the frequency vector but shorter than the curves.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 66U, typeBitLength: 8U, vectorID: vectorID, size: 13, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetHlaToneLevels
            /// </summary>
            /// <param name="hlaToneLevels">[dB_SPL, 1] -128 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetHlaToneLevels(IEnumerable<Double> hlaToneLevels)
            {
                // Scaled write of all tone levels. It uses the same format string as the gain
                // offset, so each level is encoded like that scalar. The element count follows the
                // enumerable, not the fixed 13.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 66U, typeBitLength: 8U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: hlaToneLevels, parameter: new NumberParameter("fix<8,0>"));
                return this;
            }

            /// <summary>
            /// SetHlaToneLevels
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="hlaToneLevels">[dB_SPL, 1] -128 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetHlaToneLevels(UInt32 vectorID, Double hlaToneLevels)
            {
                // Scaled write of one tone level at vectorID, with the 13-element size supplied.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 66U, typeBitLength: 8U, vectorID: vectorID, size: 13, fapiParameterType: FapiParameterType.ProductInput, parameterValue: hlaToneLevels, parameter: new NumberParameter("fix<8,0>"));
                return this;
            }

            /// <summary>
            /// SetRawHlaToneLevels
            /// </summary>
            /// <param name="hlaToneLevels">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawHlaToneLevels(IEnumerable<UInt32> hlaToneLevels)
            {
                // Raw write of all tone levels. As with the offset, a negative level can be given
                // here only in encoded form, because the values are UInt32.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 66U, typeBitLength: 8U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: hlaToneLevels);
                return this;
            }

            /// <summary>
            /// SetRawHlaToneLevels
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="hlaToneLevels">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawHlaToneLevels(UInt32 vectorID, UInt32 hlaToneLevels)
            {
                // Raw write of one tone level. An 8-bit field holds codes 0 to 255, and larger
                // UInt32 values are passed on unchanged.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 66U, typeBitLength: 8U, vectorID: vectorID, size: 13, fapiParameterType: FapiParameterType.ProductInput, parameterValue: hlaToneLevels);
                return this;
            }

            /// <summary>
            /// Max Output for HL Curve
            /// </summary>
            /// <summary>
            /// GetMaxLevelHlCurve
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMaxLevelHlCurve()
            {
                // Reads the maximum-output curve for the hearing-loss curve. It is the one
                // ClientOutput parameter in this file, with ID 0, 10 bits and 31 elements. Both
                // accessors for it are reads; a 10-bit field has 1024 possible codes.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 0U, typeBitLength: 10U, size: 31, fapiParameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// GetMaxLevelHlCurve
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMaxLevelHlCurve(UInt32 vectorID)
            {
                // Element read of the ClientOutput curve. Because the type is ClientOutput, this
                // reads a different parameter from the ProductInput flag that also uses ID 0.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 0U, typeBitLength: 10U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// maxLevelSplRicHp
            /// </summary>
            /// <summary>
            /// GetMaxLevelSplRicHp
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMaxLevelSplRicHp()
            {
                // Reads the Hp maximum SPL vector, parameter 64. The four maxLevelSplRic vectors
                // use IDs 61 to 64 and share 7-bit width and 31 elements. A 7-bit field has 128
                // codes, matching the documented 0 to 127.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 64U, typeBitLength: 7U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetMaxLevelSplRicHp
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMaxLevelSplRicHp(UInt32 vectorID)
            {
                // Element read of the Hp vector, with vectorID forwarded unchecked and size 31
                // supplied.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 64U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetMaxLevelSplRicHp
            /// </summary>
            /// <param name="maxLevelSplRicHp">[dB_SPL, 1] 0 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMaxLevelSplRicHp(IEnumerable<Double> maxLevelSplRicHp)
            {
                // Scaled write of the Hp vector. The format's leading 7 matches typeBitLength, and
                // NumberParameter converts each Double.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 64U, typeBitLength: 7U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: maxLevelSplRicHp, parameter: new NumberParameter("ufix<7,0>"));
                return this;
            }

            /// <summary>
            /// SetMaxLevelSplRicHp
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="maxLevelSplRicHp">[dB_SPL, 1] 0 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMaxLevelSplRicHp(UInt32 vectorID, Double maxLevelSplRicHp)
            {
                // Scaled element write of the Hp vector. A value of 127 is the top of the
                // documented range; anything above it is handled by NumberParameter or the
                // builder.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 64U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: maxLevelSplRicHp, parameter: new NumberParameter("ufix<7,0>"));
                return this;
            }

            /// <summary>
            /// SetRawMaxLevelSplRicHp
            /// </summary>
            /// <param name="maxLevelSplRicHp">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMaxLevelSplRicHp(IEnumerable<UInt32> maxLevelSplRicHp)
            {
                // Raw write of the whole Hp vector. The values must be codes from 0 to 127 to fit
                // 7 bits, which this method does not check.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 64U, typeBitLength: 7U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: maxLevelSplRicHp);
                return this;
            }

            /// <summary>
            /// SetRawMaxLevelSplRicHp
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="maxLevelSplRicHp">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMaxLevelSplRicHp(UInt32 vectorID, UInt32 maxLevelSplRicHp)
            {
                // Raw element write of the Hp vector at vectorID.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 64U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: maxLevelSplRicHp);
                return this;
            }
            /// <summary>
            /// maxLevelSplRicM
            /// </summary>
            /// <summary>
            /// GetMaxLevelSplRicM
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMaxLevelSplRicM()
            {
                // Reads the M variant, parameter 62. It has the same shape as Hp and differs only
                // in ID, so confusing 62 with 64 would silently target the other vector.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 62U, typeBitLength: 7U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetMaxLevelSplRicM
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMaxLevelSplRicM(UInt32 vectorID)
            {
                // Element read of the M vector at vectorID.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 62U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetMaxLevelSplRicM
            /// </summary>
            /// <param name="maxLevelSplRicM">[dB_SPL, 1] 0 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMaxLevelSplRicM(IEnumerable<Double> maxLevelSplRicM)
            {
                // Scaled whole-vector write of the M vector. The enumerable is passed on without a
                // null or length check.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 62U, typeBitLength: 7U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: maxLevelSplRicM, parameter: new NumberParameter("ufix<7,0>"));
                return this;
            }

            /// <summary>
            /// SetMaxLevelSplRicM
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="maxLevelSplRicM">[dB_SPL, 1] 0 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMaxLevelSplRicM(UInt32 vectorID, Double maxLevelSplRicM)
            {
                // Scaled element write of the M vector at vectorID.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 62U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: maxLevelSplRicM, parameter: new NumberParameter("ufix<7,0>"));
                return this;
            }

            /// <summary>
            /// SetRawMaxLevelSplRicM
            /// </summary>
            /// <param name="maxLevelSplRicM">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMaxLevelSplRicM(IEnumerable<UInt32> maxLevelSplRicM)
            {
                // Raw whole-vector write of the M vector with no format and no size.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 62U, typeBitLength: 7U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: maxLevelSplRicM);
                return this;
            }

            /// <summary>
            /// SetRawMaxLevelSplRicM
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="maxLevelSplRicM">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMaxLevelSplRicM(UInt32 vectorID, UInt32 maxLevelSplRicM)
            {
                // Raw element write of the M vector. Codes above 127 do not fit the 7-bit field,
                // and no check is made here.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 62U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: maxLevelSplRicM);
                return this;
            }
            /// <summary>
            /// maxLevelSplRicP
            /// </summary>
            /// <summary>
            /// GetMaxLevelSplRicP
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMaxLevelSplRicP()
            {
                // Reads the P variant, parameter 63, which sits between M (62) and Hp (64) in ID
                // order.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 63U, typeBitLength: 7U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetMaxLevelSplRicP
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMaxLevelSplRicP(UInt32 vectorID)
            {
                // Element read of the P vector at vectorID.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 63U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetMaxLevelSplRicP
            /// </summary>
            /// <param name="maxLevelSplRicP">[dB_SPL, 1] 0 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMaxLevelSplRicP(IEnumerable<Double> maxLevelSplRicP)
            {
                // Scaled whole-vector write of the P vector. A new NumberParameter is built per
                // call, so one call's encoding settings do not carry over to the next.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 63U, typeBitLength: 7U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: maxLevelSplRicP, parameter: new NumberParameter("ufix<7,0>"));
                return this;
            }

            /// <summary>
            /// SetMaxLevelSplRicP
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="maxLevelSplRicP">[dB_SPL, 1] 0 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMaxLevelSplRicP(UInt32 vectorID, Double maxLevelSplRicP)
            {
                // Scaled element write of the P vector at vectorID with size 31.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 63U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: maxLevelSplRicP, parameter: new NumberParameter("ufix<7,0>"));
                return this;
            }

            /// <summary>
            /// SetRawMaxLevelSplRicP
            /// </summary>
            /// <param name="maxLevelSplRicP">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMaxLevelSplRicP(IEnumerable<UInt32> maxLevelSplRicP)
            {
                // Raw whole-vector write of the P vector.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 63U, typeBitLength: 7U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: maxLevelSplRicP);
                return this;
            }

            /// <summary>
            /// SetRawMaxLevelSplRicP
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="maxLevelSplRicP">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMaxLevelSplRicP(UInt32 vectorID, UInt32 maxLevelSplRicP)
            {
                // Raw element write of the P vector at vectorID.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 63U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: maxLevelSplRicP);
                return this;
            }
            /// <summary>
            /// maxLevelSplRicSorNoRic
            /// </summary>
            /// <summary>
            /// GetMaxLevelSplRicSorNoRic
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMaxLevelSplRicSorNoRic()
            {
                // Reads the SorNoRic variant, parameter 61, the lowest ID of the four
                // maximum-level vectors, with the same 7-bit, 31-element shape.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 61U, typeBitLength: 7U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetMaxLevelSplRicSorNoRic
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMaxLevelSplRicSorNoRic(UInt32 vectorID)
            {
                // Element read of the SorNoRic vector at vectorID.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 61U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetMaxLevelSplRicSorNoRic
            /// </summary>
            /// <param name="maxLevelSplRicSorNoRic">[dB_SPL, 1] 0 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMaxLevelSplRicSorNoRic(IEnumerable<Double> maxLevelSplRicSorNoRic)
            {
                // Scaled whole-vector write of the SorNoRic vector. Values are encoded by
                // NumberParameter, so a value of 90.0 becomes its raw code without this method
                // computing anything.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 61U, typeBitLength: 7U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: maxLevelSplRicSorNoRic, parameter: new NumberParameter("ufix<7,0>"));
                return this;
            }

            /// <summary>
            /// SetMaxLevelSplRicSorNoRic
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="maxLevelSplRicSorNoRic">[dB_SPL, 1] 0 - 127</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMaxLevelSplRicSorNoRic(UInt32 vectorID, Double maxLevelSplRicSorNoRic)
            {
                // Scaled element write of the SorNoRic vector at vectorID.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 61U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: maxLevelSplRicSorNoRic, parameter: new NumberParameter("ufix<7,0>"));
                return this;
            }

            /// <summary>
            /// SetRawMaxLevelSplRicSorNoRic
            /// </summary>
            /// <param name="maxLevelSplRicSorNoRic">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMaxLevelSplRicSorNoRic(IEnumerable<UInt32> maxLevelSplRicSorNoRic)
            {
                // Raw whole-vector write of the SorNoRic vector.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 61U, typeBitLength: 7U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: maxLevelSplRicSorNoRic);
                return this;
            }

            /// <summary>
            /// SetRawMaxLevelSplRicSorNoRic
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="maxLevelSplRicSorNoRic">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMaxLevelSplRicSorNoRic(UInt32 vectorID, UInt32 maxLevelSplRicSorNoRic)
            {
                // Raw element write of the SorNoRic vector, the last of the maximum-level setters.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 61U, typeBitLength: 7U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: maxLevelSplRicSorNoRic);
                return this;
            }
            /// <summary>
            /// moldLengthEarmoldDefault
            /// </summary>
            /// <summary>
            /// GetMoldLengthEarmoldDefault
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthEarmoldDefault()
            {
                // Reads the default earmold length vector, parameter 47. The mold-length vectors
                // are 6 bits wide and 31 elements long, and their values are in millimetres
                // according to the parameter docs.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 47U, typeBitLength: 6U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetMoldLengthEarmoldDefault
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthEarmoldDefault(UInt32 vectorID)
            {
                // Element read of the default mold length at vectorID.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 47U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetMoldLengthEarmoldDefault
            /// </summary>
            /// <param name="moldLengthEarmoldDefault">[mm, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthEarmoldDefault(IEnumerable<Double> moldLengthEarmoldDefault)
            {
                // Scaled write of the default mold lengths. The format string differs from the
                // maximum-level one, so these millimetre values are encoded differently from the
                // SPL values even though both go through NumberParameter.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 47U, typeBitLength: 6U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: moldLengthEarmoldDefault, parameter: new NumberParameter("ufix<6,2>"));
                return this;
            }

            /// <summary>
            /// SetMoldLengthEarmoldDefault
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="moldLengthEarmoldDefault">[mm, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthEarmoldDefault(UInt32 vectorID, Double moldLengthEarmoldDefault)
            {
                // Scaled element write of the default mold length at vectorID.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 47U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: moldLengthEarmoldDefault, parameter: new NumberParameter("ufix<6,2>"));
                return this;
            }

            /// <summary>
            /// SetRawMoldLengthEarmoldDefault
            /// </summary>
            /// <param name="moldLengthEarmoldDefault">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMoldLengthEarmoldDefault(IEnumerable<UInt32> moldLengthEarmoldDefault)
            {
                // Raw write of the default mold lengths. A 6-bit field holds codes 0 to 63 only,
                // and this method does not enforce that.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 47U, typeBitLength: 6U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: moldLengthEarmoldDefault);
                return this;
            }

            /// <summary>
            /// SetRawMoldLengthEarmoldDefault
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="moldLengthEarmoldDefault">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMoldLengthEarmoldDefault(UInt32 vectorID, UInt32 moldLengthEarmoldDefault)
            {
                // Raw element write of the default mold length. For example, code 63 fills all six
                // bits, and 64 would not fit.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 47U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: moldLengthEarmoldDefault);
                return this;
            }
            /// <summary>
            /// moldLengthEarmoldLong
            /// </summary>
            /// <summary>
            /// GetMoldLengthEarmoldLong
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthEarmoldLong()
            {
                // Reads the long earmold length vector, parameter 48, the ID after the default
                // one.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 48U, typeBitLength: 6U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetMoldLengthEarmoldLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthEarmoldLong(UInt32 vectorID)
            {
                // Element read of the long mold length at vectorID.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 48U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetMoldLengthEarmoldLong
            /// </summary>
            /// <param name="moldLengthEarmoldLong">[mm, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthEarmoldLong(IEnumerable<Double> moldLengthEarmoldLong)
            {
                // Scaled write of the long mold lengths with the same 6-bit format as the default
                // vector.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 48U, typeBitLength: 6U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: moldLengthEarmoldLong, parameter: new NumberParameter("ufix<6,2>"));
                return this;
            }

            /// <summary>
            /// SetMoldLengthEarmoldLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="moldLengthEarmoldLong">[mm, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthEarmoldLong(UInt32 vectorID, Double moldLengthEarmoldLong)
            {
                // Scaled element write of the long mold length at vectorID.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 48U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: moldLengthEarmoldLong, parameter: new NumberParameter("ufix<6,2>"));
                return this;
            }

            /// <summary>
            /// SetRawMoldLengthEarmoldLong
            /// </summary>
            /// <param name="moldLengthEarmoldLong">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMoldLengthEarmoldLong(IEnumerable<UInt32> moldLengthEarmoldLong)
            {
                // Raw write of the long mold lengths; the values must already be 6-bit codes.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 48U, typeBitLength: 6U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: moldLengthEarmoldLong);
                return this;
            }

            /// <summary>
            /// SetRawMoldLengthEarmoldLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="moldLengthEarmoldLong">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMoldLengthEarmoldLong(UInt32 vectorID, UInt32 moldLengthEarmoldLong)
            {
                // Raw element write of the long mold length at vectorID.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 48U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: moldLengthEarmoldLong);
                return this;
            }
            /// <summary>
            /// moldLengthEarmoldSPLong
            /// </summary>
            /// <summary>
            /// GetMoldLengthEarmoldSPLong
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthEarmoldSPLong()
            {
                // Reads the SPLong mold length vector, parameter 52. The mold-length IDs are not
                // in name order: 47, 48, 52, 50 and 51 appear here in that sequence, so each
                // method has to keep its own literal.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 52U, typeBitLength: 6U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetMoldLengthEarmoldSPLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthEarmoldSPLong(UInt32 vectorID)
            {
                // Element read of the SPLong mold length at vectorID.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 52U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetMoldLengthEarmoldSPLong
            /// </summary>
            /// <param name="moldLengthEarmoldSPLong">[mm, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthEarmoldSPLong(IEnumerable<Double> moldLengthEarmoldSPLong)
            {
                // Scaled write of the SPLong mold lengths.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 52U, typeBitLength: 6U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: moldLengthEarmoldSPLong, parameter: new NumberParameter("ufix<6,2>"));
                return this;
            }

            /// <summary>
            /// SetMoldLengthEarmoldSPLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="moldLengthEarmoldSPLong">[mm, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthEarmoldSPLong(UInt32 vectorID, Double moldLengthEarmoldSPLong)
            {
                // Scaled element write of the SPLong mold length at vectorID.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 52U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: moldLengthEarmoldSPLong, parameter: new NumberParameter("ufix<6,2>"));
                return this;
            }

            /// <summary>
            /// SetRawMoldLengthEarmoldSPLong
            /// </summary>
            /// <param name="moldLengthEarmoldSPLong">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMoldLengthEarmoldSPLong(IEnumerable<UInt32> moldLengthEarmoldSPLong)
            {
                // Raw write of the SPLong mold lengths.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 52U, typeBitLength: 6U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: moldLengthEarmoldSPLong);
                return this;
            }

            /// <summary>
            /// SetRawMoldLengthEarmoldSPLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="moldLengthEarmoldSPLong">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMoldLengthEarmoldSPLong(UInt32 vectorID, UInt32 moldLengthEarmoldSPLong)
            {
                // Raw element write of the SPLong mold length at vectorID.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 52U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: moldLengthEarmoldSPLong);
                return this;
            }
            /// <summary>
            /// moldLengthRicMClicmoldLong
            /// </summary>
            /// <summary>
            /// GetMoldLengthRicMClicmoldLong
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthRicMClicmoldLong()
            {
                // Reads the RicMClicmoldLong length vector, parameter 50, with the same 6-bit,
                // 31-element layout as the other mold vectors.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 50U, typeBitLength: 6U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetMoldLengthRicMClicmoldLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthRicMClicmoldLong(UInt32 vectorID)
            {
                // Element read of the RicMClicmoldLong length at vectorID.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 50U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetMoldLengthRicMClicmoldLong
            /// </summary>
            /// <param name="moldLengthRicMClicmoldLong">[mm, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthRicMClicmoldLong(IEnumerable<Double> moldLengthRicMClicmoldLong)
            {
                // Scaled write of the RicMClicmoldLong lengths.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 50U, typeBitLength: 6U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: moldLengthRicMClicmoldLong, parameter: new NumberParameter("ufix<6,2>"));
                return this;
            }

            /// <summary>
            /// SetMoldLengthRicMClicmoldLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="moldLengthRicMClicmoldLong">[mm, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthRicMClicmoldLong(UInt32 vectorID, Double moldLengthRicMClicmoldLong)
            {
                // Scaled element write of the RicMClicmoldLong length at vectorID.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 50U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: moldLengthRicMClicmoldLong, parameter: new NumberParameter("ufix<6,2>"));
                return this;
            }

            /// <summary>
            /// SetRawMoldLengthRicMClicmoldLong
            /// </summary>
            /// <param name="moldLengthRicMClicmoldLong">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMoldLengthRicMClicmoldLong(IEnumerable<UInt32> moldLengthRicMClicmoldLong)
            {
                // Raw write of the RicMClicmoldLong lengths.
                RequestBuilder.WriteRawVector(serviceID: 41U, parameterID: 50U, typeBitLength: 6U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: moldLengthRicMClicmoldLong);
                return this;
            }

            /// <summary>
            /// SetRawMoldLengthRicMClicmoldLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="moldLengthRicMClicmoldLong">[uint64,1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetRawMoldLengthRicMClicmoldLong(UInt32 vectorID, UInt32 moldLengthRicMClicmoldLong)
            {
                // Raw element write of the RicMClicmoldLong length at vectorID.
                RequestBuilder.WriteRawVectorElement(serviceID: 41U, parameterID: 50U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: moldLengthRicMClicmoldLong);
                return this;
            }
            /// <summary>
            /// moldLengthRicPClicmoldLong
            /// </summary>
            /// <summary>
            /// GetMoldLengthRicPClicmoldLong
            /// </summary>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthRicPClicmoldLong()
            {
                // Reads the RicPClicmoldLong length vector, parameter 51, next to the RicM
                // variant's 50.
                RequestBuilder.ReadVector(serviceID: 41U, parameterID: 51U, typeBitLength: 6U, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetMoldLengthRicPClicmoldLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthRicPClicmoldLong(UInt32 vectorID)
            {
                // Element read of the RicPClicmoldLong length at vectorID.
                RequestBuilder.ReadVectorElement(serviceID: 41U, parameterID: 51U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// SetMoldLengthRicPClicmoldLong
            /// </summary>
            /// <param name="moldLengthRicPClicmoldLong">[mm, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthRicPClicmoldLong(IEnumerable<Double> moldLengthRicPClicmoldLong)
            {
                // Scaled write of the RicPClicmoldLong lengths. As with the other mold vectors,
                // the element count follows the enumerable passed in.
                RequestBuilder.WriteVector(serviceID: 41U, parameterID: 51U, typeBitLength: 6U, fapiParameterType: FapiParameterType.ProductInput, parameterValues: moldLengthRicPClicmoldLong, parameter: new NumberParameter("ufix<6,2>"));
                return this;
            }

            /// <summary>
            /// SetMoldLengthRicPClicmoldLong
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="moldLengthRicPClicmoldLong">[mm, 1]</param>
            /// <returns>HearingLossAssessment.Communication_4_3</returns>
            public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthRicPClicmoldLong(UInt32 vectorID, Double moldLengthRicPClicmoldLong)
            {
                // Scaled element write of the RicPClicmoldLong length at vectorID with size 31.
                // Like every method in this class, it returns this afterwards, so the chain can
                // continue.
                RequestBuilder.WriteVectorElement(serviceID: 41U, parameterID: 51U, typeBitLength: 6U, vectorID: vectorID, size: 31, fapiParameterType: FapiParameterType.ProductInput, parameterValue: moldLengthRicPClicmoldLong, parameter: new NumberParameter("ufix<6,2>"));
                return this;
            }
        }
    }
}
