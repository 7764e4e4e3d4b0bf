/*
 * Adds chainable read and write requests for the CurveRec2ccIndex0 to 2 vector parameters to a
 * FAPI request builder. The constructor hands the builder to FapiCommunication. Every method then
 * calls RequestBuilder and returns this, so several requests can be added in one fluent
 * expression. Each parameter has variants for the whole vector or for one element picked by
 * vectorID, and for scaled doubles or raw uint values. The numbers 53, 54 and 55 match the IDs
 * that Parameters_4_3 gives these names under service 41, all as ProductInput.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment
    {
        public partial class Communication_4_3 : FapiCommunication
        {
            /// <summary>
            /// The builder is passed straight to the base class, and every method below reaches it
            /// through RequestBuilder.
            /// </summary>
            public Communication_4_3(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            { }
            /// <summary>
            /// Whole-vector read of parameter 41/53. The constants 9 and 31 recur unchanged in the
            /// calls for this parameter, so change them together across all its variants.
            /// </summary>
            public virtual Communication_4_3 GetCurveRec2ccIndex0()
            {
                RequestBuilder.ReadVector(41, 53, 9, 31, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Reads only the element at vectorID, passing the same constants as the whole-vector
            /// read.
            /// </summary>
            public virtual Communication_4_3 GetCurveRec2ccIndex0(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 53, 9, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Each double is converted through the ufix&lt;9,2&gt; number format before it is
            /// written. A new NumberParameter is created on each call.
            /// </summary>
            public virtual Communication_4_3 SetCurveRec2ccIndex0(IEnumerable<double> curveRec2ccIndex0)
            {
                RequestBuilder.WriteVector(41, 53, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex0);
                return this;
            }
            /// <summary>
            /// Writes a single element at vectorID with the same ufix&lt;9,2&gt; conversion as the
            /// whole-vector setter.
            /// </summary>
            public virtual Communication_4_3 SetCurveRec2ccIndex0(uint vectorID, double curveRec2ccIndex0)
            {
                RequestBuilder.WriteVectorElement(41, 53, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex0);
                return this;
            }
            /// <summary>
            /// Raw writes skip the number format, so the uint values reach the builder as given.
            /// They must already be raw values, because no conversion happens here.
            /// </summary>
            public virtual Communication_4_3 SetRawCurveRec2ccIndex0(IEnumerable<uint> curveRec2ccIndex0)
            {
                RequestBuilder.WriteRawVector(41, 53, 9, FapiParameterType.ProductInput, curveRec2ccIndex0);
                return this;
            }
            public virtual Communication_4_3 SetRawCurveRec2ccIndex0(uint vectorID, uint curveRec2ccIndex0)
            {
                RequestBuilder.WriteRawVectorElement(41, 53, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex0);
                return this;
            }
            /// <summary>
            /// Same pattern as Index0, but for parameter 54. Only the parameter number differs
            /// between these method groups.
            /// </summary>
            public virtual Communication_4_3 GetCurveRec2ccIndex1()
            {
                RequestBuilder.ReadVector(41, 54, 9, 31, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_4_3 GetCurveRec2ccIndex1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 54, 9, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_4_3 SetCurveRec2ccIndex1(IEnumerable<double> curveRec2ccIndex1)
            {
                RequestBuilder.WriteVector(41, 54, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex1);
                return this;
            }
            public virtual Communication_4_3 SetCurveRec2ccIndex1(uint vectorID, double curveRec2ccIndex1)
            {
                RequestBuilder.WriteVectorElement(41, 54, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex1);
                return this;
            }
            public virtual Communication_4_3 SetRawCurveRec2ccIndex1(IEnumerable<uint> curveRec2ccIndex1)
            {
                RequestBuilder.WriteRawVector(41, 54, 9, FapiParameterType.ProductInput, curveRec2ccIndex1);
                return this;
            }
            public virtual Communication_4_3 SetRawCurveRec2ccIndex1(uint vectorID, uint curveRec2ccIndex1)
            {
                RequestBuilder.WriteRawVectorElement(41, 54, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex1);
                return this;
            }
            /// <summary>
            /// Same pattern again, for parameter 55.
            /// </summary>
            public virtual Communication_4_3 GetCurveRec2ccIndex2()
            {
                RequestBuilder.ReadVector(41, 55, 9, 31, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_4_3 GetCurveRec2ccIndex2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 55, 9, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_4_3 SetCurveRec2ccIndex2(IEnumerable<double> curveRec2ccIndex2)
            {
                RequestBuilder.WriteVector(41, 55, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex2);
                return this;
            }
            public virtual Communication_4_3 SetCurveRec2ccIndex2(uint vectorID, double curveRec2ccIndex2)
            {
                RequestBuilder.WriteVectorElement(41, 55, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex2);
                return this;
            }
            public virtual Communication_4_3 SetRawCurveRec2ccIndex2(IEnumerable<uint> curveRec2ccIndex2)
            {
                RequestBuilder.WriteRawVector(41, 55, 9, FapiParameterType.ProductInput, curveRec2ccIndex2);
                return this;
            }
        }
    }
}
