/*
 * Builds read and write requests for two four-element vectors of service 30 in scope 6, method IDs
 * 47 and 48, by handing fixed identifiers to RequestBuilder. Each method returns this, so several
 * Get and Set calls can be chained. The double setters pass a "fix<6,0>" NumberParameter with the
 * values. The Raw setters pass uint values and no format. The settings viewer registers methods 47
 * and 48 as MpoOffsetsCluster6Coupling3 and MpoOffsetsCluster6Coupling4, so any renumbering has to
 * be made on both sides.
 */
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {
        public partial class Communication_1_0 : FapiCommunication
        {
            /// <summary>
            /// Writes a single raw uint element of method 47's vector. vectorID selects the slot
            /// out of the 4 given by vectorSize, and no NumberParameter is passed.
            /// </summary>
            public virtual Communication_1_0 SetRawMpoOffsetsCluster6Coupling3(uint vectorID, uint mpoOffsetsCluster6Coupling3)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 30u,
                    methodID: 47u,
                    scopeID: 6u,
                    vectorID: vectorID,
                    vectorSize: 4u,
                    fapiParameterType: FapiParameterType.ProductInput,
                    value: mpoOffsetsCluster6Coupling3);

                // Returning this lets the next Get or Set call be chained onto the same object.
                return this;
            }

            /// <summary>
            /// Reads the whole method-48 vector. The overload below reads only the element chosen
            /// by vectorID.
            /// </summary>
            public virtual Communication_1_0 GetMpoOffsetsCluster6Coupling4()
            {
                RequestBuilder.ReadVector(
                    serviceID: 30u,
                    methodID: 48u,
                    scopeID: 6u,
                    vectorSize: 4u,
                    fapiParameterType: FapiParameterType.ProductInput);

                return this;
            }

            public virtual Communication_1_0 GetMpoOffsetsCluster6Coupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 30u,
                    methodID: 48u,
                    scopeID: 6u,
                    vectorID: vectorID,
                    vectorSize: 4u,
                    fapiParameterType: FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Whole-vector write from doubles. Unlike the element and read calls, it passes no
            /// vectorSize argument.
            /// </summary>
            public virtual Communication_1_0 SetMpoOffsetsCluster6Coupling4(IEnumerable<double> mpoOffsetsCluster6Coupling4)
            {
                // "fix<6,0>" is the same format string the settings viewer registers for method
                // 48, so change both together.
                RequestBuilder.WriteVector(
                    serviceID: 30u,
                    methodID: 48u,
                    scopeID: 6u,
                    fapiParameterType: FapiParameterType.ProductInput,
                    valueType: new NumberParameter("fix<6,0>"),
                    value: mpoOffsetsCluster6Coupling4);

                return this;
            }

            /// <summary>
            /// Writes the single element at vectorID with the same method, scope, size and format
            /// as the calls above.
            /// </summary>
            public virtual Communication_1_0 SetMpoOffsetsCluster6Coupling4(uint vectorID, double mpoOffsetsCluster6Coupling4)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 30u,
                    methodID: 48u,
                    scopeID: 6u,
                    vectorID: vectorID,
                    vectorSize: 4u,
                    fapiParameterType: FapiParameterType.ProductInput,
                    valueType: new NumberParameter("fix<6,0>"),
                    value: mpoOffsetsCluster6Coupling4);

                return this;
            }

            /// <summary>
            /// Raw whole-vector write: uint values, no number format, and no vectorSize.
            /// </summary>
            public virtual Communication_1_0 SetRawMpoOffsetsCluster6Coupling4(IEnumerable<uint> mpoOffsetsCluster6Coupling4)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 30u,
                    methodID: 48u,
                    scopeID: 6u,
                    fapiParameterType: FapiParameterType.ProductInput,
                    value: mpoOffsetsCluster6Coupling4);

                return this;
            }

            /// <summary>
            /// Raw form of the element setter. It uses the same IDs and size 4, and passes a uint
            /// with no format.
            /// </summary>
            public virtual Communication_1_0 SetRawMpoOffsetsCluster6Coupling4(uint vectorID, uint mpoOffsetsCluster6Coupling4)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 30u,
                    methodID: 48u,
                    scopeID: 6u,
                    vectorID: vectorID,
                    vectorSize: 4u,
                    fapiParameterType: FapiParameterType.ProductInput,
                    value: mpoOffsetsCluster6Coupling4);

                return this;
            }
        }
    }
}
