using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {
        /// <summary>
        /// This class provides communication (get/set) methods
        /// for the given product FAPI service version.
        /// </summary>
        public partial class Communication_1_3 : FapiCommunication
        {
            /// <summary>
            /// Creates a read FAPI request for the 
            /// "mpoOffsetsCluster6Coupling1"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 GetMpoOffsetsCluster6Coupling1()
            {
                // Reads the whole vector of parameter 45 in service 30, the same ID the viewer
                // exposes as MpoOffsetsCluster6Coupling1. Returning this lets several requests be
                // chained on one builder.
                RequestBuilder.ReadVector(30, 45, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-element variant of the read above. It addresses one entry by vectorID within
            /// the same parameter 45 and passes the same 6 and 4 arguments, so both overloads must
            /// keep these values in step.
            /// </summary>
            public virtual Communication_1_3 GetMpoOffsetsCluster6Coupling1(uint vectorID)
            {
                // Only one element is requested. Which vectorID values are valid is decided by the
                // request builder and the device, not checked here.
                RequestBuilder.ReadVectorElement(30, 45, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Creates a write FAPI request for the 
            /// "mpoOffsetsCluster6Coupling1"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 SetMpoOffsetsCluster6Coupling1(IEnumerable<double> mpoOffsetsCluster6Coupling1)
            {
                // The double values are converted with the "fix<6,0>" format. This must stay
                // identical to the format the viewer uses to decode parameter 45, or a written
                // value would not read back as the same number.
                RequestBuilder.WriteVector(30, 45, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling1);
                return this;
            }

            /// <summary>
            /// Writes a single element of parameter 45. It uses the same "fix&lt;6,0&gt;"
            /// conversion as the whole-vector write, so element and vector writes of one value
            /// produce the same result.
            /// </summary>
            public virtual Communication_1_3 SetMpoOffsetsCluster6Coupling1(uint vectorID, double mpoOffsetsCluster6Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 45, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling1);
                return this;
            }

            /// <summary>
            /// Creates a write raw FAPI request for the 
            /// "mpoOffsetsCluster6Coupling1"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 SetRawMpoOffsetsCluster6Coupling1(IEnumerable<uint> mpoOffsetsCluster6Coupling1)
            {
                // Raw variant: the uint values go to the builder without any NumberParameter
                // conversion. The caller must supply values already in the device's encoding.
                RequestBuilder.WriteRawVector(30, 45, 6, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling1);
                return this;
            }

            /// <summary>
            /// Raw single-element write to parameter 45. No conversion is applied, unlike the
            /// double overload above.
            /// </summary>
            public virtual Communication_1_3 SetRawMpoOffsetsCluster6Coupling1(uint vectorID, uint mpoOffsetsCluster6Coupling1)
            {
                RequestBuilder.WriteRawVectorElement(30, 45, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling1);
                return this;
            }

            /// <summary>
            /// Creates a read FAPI request for the 
            /// "mpoOffsetsCluster6Coupling2"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 GetMpoOffsetsCluster6Coupling2()
            {
                // Coupling 2 of cluster 6 is parameter 46, one above coupling 1. The MPO IDs run
                // in order of cluster, then coupling.
                RequestBuilder.ReadVector(30, 46, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_3 GetMpoOffsetsCluster6Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 46, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Creates a write FAPI request for the 
            /// "mpoOffsetsCluster6Coupling2"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 SetMpoOffsetsCluster6Coupling2(IEnumerable<double> mpoOffsetsCluster6Coupling2)
            {
                // Uses the same "fix<6,0>" format as the viewer's MpoOffsetsCluster6Coupling2
                // accessor, which also reads ID 46.
                RequestBuilder.WriteVector(30, 46, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling2);
                return this;
            }

            public virtual Communication_1_3 SetMpoOffsetsCluster6Coupling2(uint vectorID, double mpoOffsetsCluster6Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 46, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Creates a write raw FAPI request for the 
            /// "mpoOffsetsCluster6Coupling2"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 SetRawMpoOffsetsCluster6Coupling2(IEnumerable<uint> mpoOffsetsCluster6Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 46, 6, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling2);
                return this;
            }

            public virtual Communication_1_3 SetRawMpoOffsetsCluster6Coupling2(uint vectorID, uint mpoOffsetsCluster6Coupling2)
            {
                RequestBuilder.WriteRawVectorElement(30, 46, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Creates a read FAPI request for the 
            /// "mpoOffsetsCluster6Coupling3"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 GetMpoOffsetsCluster6Coupling3()
            {
                // Coupling 3 of cluster 6 is parameter 47.
                RequestBuilder.ReadVector(30, 47, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_3 GetMpoOffsetsCluster6Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 47, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Creates a write FAPI request for the 
            /// "mpoOffsetsCluster6Coupling3"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 SetMpoOffsetsCluster6Coupling3(IEnumerable<double> mpoOffsetsCluster6Coupling3)
            {
                // Uses the same "fix<6,0>" format as the viewer's accessor for ID 47.
                RequestBuilder.WriteVector(30, 47, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling3);
                return this;
            }

            public virtual Communication_1_3 SetMpoOffsetsCluster6Coupling3(uint vectorID, double mpoOffsetsCluster6Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 47, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling3);
                return this;
            }

            /// <summary>
            /// Creates a write raw FAPI request for the 
            /// "mpoOffsetsCluster6Coupling3"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 SetRawMpoOffsetsCluster6Coupling3(IEnumerable<uint> mpoOffsetsCluster6Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 47, 6, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling3);
                return this;
            }

            public virtual Communication_1_3 SetRawMpoOffsetsCluster6Coupling3(uint vectorID, uint mpoOffsetsCluster6Coupling3)
            {
                RequestBuilder.WriteRawVectorElement(30, 47, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling3);
                return this;
            }

            /// <summary>
            /// Creates a read FAPI request for the 
            /// "mpoOffsetsCluster6Coupling4"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 GetMpoOffsetsCluster6Coupling4()
            {
                // Coupling 4 of cluster 6 is parameter 48, the last MPO ID. The viewer's C/R
                // offsets start right after it, at 49.
                RequestBuilder.ReadVector(30, 48, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_3 GetMpoOffsetsCluster6Coupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 48, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Creates a write FAPI request for the 
            /// "mpoOffsetsCluster6Coupling4"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 SetMpoOffsetsCluster6Coupling4(IEnumerable<double> mpoOffsetsCluster6Coupling4)
            {
                // Uses the same "fix<6,0>" format as the viewer's accessor for ID 48.
                RequestBuilder.WriteVector(30, 48, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling4);
                return this;
            }

            public virtual Communication_1_3 SetMpoOffsetsCluster6Coupling4(uint vectorID, double mpoOffsetsCluster6Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 48, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// Creates a write raw FAPI request for the 
            /// "mpoOffsetsCluster6Coupling4"
            /// FAPI parameter.
            /// Note: set on the DA/SP
            /// </summary>
            public virtual Communication_1_3 SetRawMpoOffsetsCluster6Coupling4(IEnumerable<uint> mpoOffsetsCluster6Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 48, 6, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling4);
                return this;
            }

            public virtual Communication_1_3 SetRawMpoOffsetsCluster6Coupling4(uint vectorID, uint mpoOffsetsCluster6Coupling4)
            {
                RequestBuilder.WriteRawVectorElement(30, 48, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// Creates a write FAPI request for the 
            /// "SetEasyFitMasterGainCommand"
            /// FAPI command.
            /// </summary>
            public virtual Communication_1_3 SendSetEasyFitMasterGainCommand(double emgPosition)
            {
                // Command 0 of service 30. The position is converted with "fix<4,0>", the same
                // format the viewer uses for CurrentEasyFitMasterGainPosition, so a sent position
                // and the reported one use one encoding. Command IDs are separate from parameter
                // IDs of the same number.
                RequestBuilder.SendCommand(30, 0, new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new NumberParameter("fix<4,0>").ConvertDoubleToRawValue(emgPosition), 4) }));
                return this;
            }

            /// <summary>
            /// Creates a write FAPI request for the 
            /// "SetEasyFitCtrlsToDefaultCommand"
            /// FAPI command.
            /// </summary>
            public virtual Communication_1_3 SendSetEasyFitCtrlsToDefaultCommand()
            {
                // Command 1 takes no arguments, so an empty argument array is passed rather than
                // null.
                RequestBuilder.SendCommand(30, 1, new FapiCommandParameters(
                    new BinaryArgument[0]));
                return this;
            }

        }
    }
}
