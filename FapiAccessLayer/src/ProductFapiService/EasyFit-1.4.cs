#pragma warning disable
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Service for EasyFit application in version 1.4
    /// </summary>
    public partial class EasyFit : ProductFapiConfiguration.EasyFit
    {
        /// <summary>Communication service used to connect with the hearing aid.</summary>
        public partial class Communication_1_4 : FapiCommunication
        {
            #region get/set MPO offsets Coupling 3 cluster 5
            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 3 of cluster 5.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster5Coupling3(uint vectorID)
            {
                // Service 30, function 43 and result parameter 6 select this cluster 5 coupling 3
                // block. The element read assumes a 4-element vector, so vectorID is expected to
                // address one of those four entries. Unlike the later blocks, this one has no
                // whole-vector read overload.
                RequestBuilder.ReadVectorElement(serviceID: 30u, functionID: 43u, resultParameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffsets for coupling index 3 of cluster 5.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster5Coupling3(IEnumerable<double> mpoOffsetsCluster5Coupling3)
            {
                // The values are written with the "fix<6,0>" description, which turns each double
                // into the stored fixed-point form. All setters in this block must keep this
                // description, service 30, function 43 and parameter index 6 together, or they
                // would write to a different parameter than the one the getter reads.
                RequestBuilder.WriteVector(serviceID: 30u, functionID: 43u, parameterIndex: 6u, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), values: mpoOffsetsCluster5Coupling3);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffset for coupling index 3 of cluster 5.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster5Coupling3(uint vectorID, double mpoOffsetsCluster5Coupling3)
            {
                // Writes one entry of the 4-element vector. vectorSize here must agree with the 4u
                // used by the reads of the same function, or the element would be placed against a
                // different layout.
                RequestBuilder.WriteVectorElement(serviceID: 30u, functionID: 43u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), value: mpoOffsetsCluster5Coupling3);
                return this;
            }

            /// <summary>
            /// Sequence for writing raw values of the data of the MPOoffsets for coupling index 3 of cluster 5.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster5Coupling3(IEnumerable<uint> mpoOffsetsCluster5Coupling3)
            {
                // Raw values go out unconverted, with no number description attached. Each entry
                // must therefore already be in the "fix<6,0>" raw encoding.
                RequestBuilder.WriteRawVector(serviceID: 30u, functionID: 43u, parameterIndex: 6u, type: FapiParameterType.ProductInput, rawValues: mpoOffsetsCluster5Coupling3);
                return this;
            }

            /// <summary>
            /// Sequence for writing a raw value of a MPOoffset for coupling index 3 of cluster 5.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster5Coupling3(uint vectorID, uint mpoOffsetsCluster5Coupling3)
            {
                // The value is sent unchanged, so it must already be in raw form. The vectorID
                // follows the same 4-element layout as the scaled element write.
                RequestBuilder.WriteRawVectorElement(serviceID: 30u, functionID: 43u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, rawValue: mpoOffsetsCluster5Coupling3);
                return this;
            }
            #endregion get/set MPO offsets Coupling 3 cluster 5

            #region get/set MPO offsets Coupling 4 cluster 5
            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 4 of cluster 5.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster5Coupling4()
            {
                // The positional arguments are service 30, function 44, parameter 6 and a vector
                // size of 4. They must stay in step with the named-argument calls below, which use
                // the same function ID.
                RequestBuilder.ReadVector(30u, 44u, 6u, 4u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 4 of cluster 5.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster5Coupling4(uint vectorID)
            {
                // Reads only the entry at vectorID within the 4-element vector of function 44.
                RequestBuilder.ReadVectorElement(serviceID: 30u, functionID: 44u, resultParameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffsets for coupling index 4 of cluster 5.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster5Coupling4(IEnumerable<double> mpoOffsetsCluster5Coupling4)
            {
                // Uses the same "fix<6,0>" scaling as the other offset vectors. Only the function
                // ID (44) separates coupling 4 from coupling 3 of cluster 5.
                RequestBuilder.WriteVector(serviceID: 30u, functionID: 44u, parameterIndex: 6u, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), values: mpoOffsetsCluster5Coupling4);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffset for coupling index 4 of cluster 5.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster5Coupling4(uint vectorID, double mpoOffsetsCluster5Coupling4)
            {
                // The element write for function 44 keeps the 4-element size used by its reads.
                RequestBuilder.WriteVectorElement(serviceID: 30u, functionID: 44u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), value: mpoOffsetsCluster5Coupling4);
                return this;
            }

            /// <summary>
            /// Sequence for writing raw values of the data of the MPOoffsets for coupling index 4 of cluster 5.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster5Coupling4(IEnumerable<uint> mpoOffsetsCluster5Coupling4)
            {
                // The raw vector for function 44 is not scaled here, so callers convert the values
                // first.
                RequestBuilder.WriteRawVector(serviceID: 30u, functionID: 44u, parameterIndex: 6u, type: FapiParameterType.ProductInput, rawValues: mpoOffsetsCluster5Coupling4);
                return this;
            }

            /// <summary>
            /// Sequence for writing a raw value of a MPOoffset for coupling index 4 of cluster 5.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster5Coupling4(uint vectorID, uint mpoOffsetsCluster5Coupling4)
            {
                // The raw element is written at vectorID in the 4-element vector of function 44.
                RequestBuilder.WriteRawVectorElement(serviceID: 30u, functionID: 44u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, rawValue: mpoOffsetsCluster5Coupling4);
                return this;
            }
            #endregion get/set MPO offsets Coupling 4 cluster 5

            #region get/set MPO offsets Coupling 1 cluster 6
            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 1 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster6Coupling1()
            {
                // Cluster 6 continues the same function sequence: coupling 1 uses function 45,
                // after cluster 5 coupling 4 at 44. The service and parameter index stay the same.
                RequestBuilder.ReadVector(30u, 45u, 6u, 4u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 1 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster6Coupling1(uint vectorID)
            {
                // Reads a single element of the 4-element vector of function 45.
                RequestBuilder.ReadVectorElement(serviceID: 30u, functionID: 45u, resultParameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffsets for coupling index 1 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster6Coupling1(IEnumerable<double> mpoOffsetsCluster6Coupling1)
            {
                // Function 45 is written with the same "fix<6,0>" scaling as the cluster 5
                // vectors.
                RequestBuilder.WriteVector(serviceID: 30u, functionID: 45u, parameterIndex: 6u, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), values: mpoOffsetsCluster6Coupling1);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffset for coupling index 1 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster6Coupling1(uint vectorID, double mpoOffsetsCluster6Coupling1)
            {
                // Writes one scaled element of function 45 with vector size 4.
                RequestBuilder.WriteVectorElement(serviceID: 30u, functionID: 45u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), value: mpoOffsetsCluster6Coupling1);
                return this;
            }

            /// <summary>
            /// Sequence for writing raw values of the data of the MPOoffsets for coupling index 1 of cluster 6.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster6Coupling1(IEnumerable<uint> mpoOffsetsCluster6Coupling1)
            {
                // The raw write for function 45 bypasses scaling.
                RequestBuilder.WriteRawVector(serviceID: 30u, functionID: 45u, parameterIndex: 6u, type: FapiParameterType.ProductInput, rawValues: mpoOffsetsCluster6Coupling1);
                return this;
            }

            /// <summary>
            /// Sequence for writing a raw value of a MPOoffset for coupling index 1 of cluster 6.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster6Coupling1(uint vectorID, uint mpoOffsetsCluster6Coupling1)
            {
                // Raw element write for function 45. The value must already be encoded.
                RequestBuilder.WriteRawVectorElement(serviceID: 30u, functionID: 45u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, rawValue: mpoOffsetsCluster6Coupling1);
                return this;
            }
            #endregion get/set MPO offsets Coupling 1 cluster 6

            #region get/set MPO offsets Coupling 2 cluster 6
            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 2 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster6Coupling2()
            {
                // Coupling 2 of cluster 6 maps to function 46.
                RequestBuilder.ReadVector(30u, 46u, 6u, 4u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 2 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster6Coupling2(uint vectorID)
            {
                // Element read for function 46, using the same 4-element layout.
                RequestBuilder.ReadVectorElement(serviceID: 30u, functionID: 46u, resultParameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffsets for coupling index 2 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster6Coupling2(IEnumerable<double> mpoOffsetsCluster6Coupling2)
            {
                // Writes the whole vector of function 46 in "fix<6,0>" format.
                RequestBuilder.WriteVector(serviceID: 30u, functionID: 46u, parameterIndex: 6u, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), values: mpoOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffset for coupling index 2 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster6Coupling2(uint vectorID, double mpoOffsetsCluster6Coupling2)
            {
                // Scaled element write for function 46.
                RequestBuilder.WriteVectorElement(serviceID: 30u, functionID: 46u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), value: mpoOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Sequence for writing raw values of the data of the MPOoffsets for coupling index 2 of cluster 6.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster6Coupling2(IEnumerable<uint> mpoOffsetsCluster6Coupling2)
            {
                // Raw vector write for function 46, with no conversion applied.
                RequestBuilder.WriteRawVector(serviceID: 30u, functionID: 46u, parameterIndex: 6u, type: FapiParameterType.ProductInput, rawValues: mpoOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Sequence for writing a raw value of a MPOoffset for coupling index 2 of cluster 6.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster6Coupling2(uint vectorID, uint mpoOffsetsCluster6Coupling2)
            {
                // Raw element write for function 46 at vectorID.
                RequestBuilder.WriteRawVectorElement(serviceID: 30u, functionID: 46u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, rawValue: mpoOffsetsCluster6Coupling2);
                return this;
            }
            #endregion get/set MPO offsets Coupling 2 cluster 6

            #region get/set MPO offsets Coupling 3 cluster 6
            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 3 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster6Coupling3()
            {
                // Coupling 3 of cluster 6 maps to function 47.
                RequestBuilder.ReadVector(30u, 47u, 6u, 4u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 3 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster6Coupling3(uint vectorID)
            {
                // Element read for function 47 with vector size 4.
                RequestBuilder.ReadVectorElement(serviceID: 30u, functionID: 47u, resultParameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffsets for coupling index 3 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster6Coupling3(IEnumerable<double> mpoOffsetsCluster6Coupling3)
            {
                // Writes the whole vector of function 47 in "fix<6,0>" format.
                RequestBuilder.WriteVector(serviceID: 30u, functionID: 47u, parameterIndex: 6u, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), values: mpoOffsetsCluster6Coupling3);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffset for coupling index 3 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster6Coupling3(uint vectorID, double mpoOffsetsCluster6Coupling3)
            {
                // Scaled element write for function 47.
                RequestBuilder.WriteVectorElement(serviceID: 30u, functionID: 47u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), value: mpoOffsetsCluster6Coupling3);
                return this;
            }

            /// <summary>
            /// Sequence for writing raw values of the data of the MPOoffsets for coupling index 3 of cluster 6.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster6Coupling3(IEnumerable<uint> mpoOffsetsCluster6Coupling3)
            {
                // Raw vector write for function 47. Callers supply pre-converted values.
                RequestBuilder.WriteRawVector(serviceID: 30u, functionID: 47u, parameterIndex: 6u, type: FapiParameterType.ProductInput, rawValues: mpoOffsetsCluster6Coupling3);
                return this;
            }

            /// <summary>
            /// Sequence for writing a raw value of a MPOoffset for coupling index 3 of cluster 6.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster6Coupling3(uint vectorID, uint mpoOffsetsCluster6Coupling3)
            {
                // Raw element write for function 47.
                RequestBuilder.WriteRawVectorElement(serviceID: 30u, functionID: 47u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, rawValue: mpoOffsetsCluster6Coupling3);
                return this;
            }
            #endregion get/set MPO offsets Coupling 3 cluster 6

            #region get/set MPO offsets Coupling 4 cluster 6
            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 4 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster6Coupling4()
            {
                // Coupling 4 of cluster 6 maps to function 48, the last offset block on service
                // 30.
                RequestBuilder.ReadVector(30u, 48u, 6u, 4u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for reading the MPOoffsets for coupling index 4 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 GetMpoOffsetsCluster6Coupling4(uint vectorID)
            {
                // Element read for function 48 with vector size 4.
                RequestBuilder.ReadVectorElement(serviceID: 30u, functionID: 48u, resultParameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffsets for coupling index 4 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster6Coupling4(IEnumerable<double> mpoOffsetsCluster6Coupling4)
            {
                // Writes the whole vector of function 48 in "fix<6,0>" format.
                RequestBuilder.WriteVector(serviceID: 30u, functionID: 48u, parameterIndex: 6u, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), values: mpoOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// Sequence for writing the MPOoffset for coupling index 4 of cluster 6.
            /// </summary>
            public virtual Communication_1_4 SetMpoOffsetsCluster6Coupling4(uint vectorID, double mpoOffsetsCluster6Coupling4)
            {
                // Scaled element write for function 48.
                RequestBuilder.WriteVectorElement(serviceID: 30u, functionID: 48u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, parameterDescription: new NumberParameter(description: "fix<6,0>"), value: mpoOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// Sequence for writing raw values of the data of the MPOoffsets for coupling index 4 of cluster 6.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster6Coupling4(IEnumerable<uint> mpoOffsetsCluster6Coupling4)
            {
                // Raw vector write for function 48, with no conversion applied.
                RequestBuilder.WriteRawVector(serviceID: 30u, functionID: 48u, parameterIndex: 6u, type: FapiParameterType.ProductInput, rawValues: mpoOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// Sequence for writing a raw value of a MPOoffset for coupling index 4 of cluster 6.
            /// Convert the values to raw values first by calling the ConvertValueToRawValue method.
            /// </summary>
            public virtual Communication_1_4 SetRawMpoOffsetsCluster6Coupling4(uint vectorID, uint mpoOffsetsCluster6Coupling4)
            {
                // Raw element write for function 48.
                RequestBuilder.WriteRawVectorElement(serviceID: 30u, functionID: 48u, parameterIndex: 6u, vectorID: vectorID, vectorSize: 4, type: FapiParameterType.ProductInput, rawValue: mpoOffsetsCluster6Coupling4);
                return this;
            }
            #endregion get/set MPO offsets Coupling 4 cluster 6

            #region SendSetEasyFitMasterGainCommand
            /// <summary>
            /// Sends the set easy fit master gain command.
            /// </summary>
            /// <param name="emgPosition">The emg position.</param>
            public virtual Communication_1_4 SendSetEasyFitMasterGainCommand(double emgPosition)
            {
                // The position is packed into a single 4-unit argument using the "fix<4,0>" format
                // rather than the "fix<6,0>" format of the offset vectors, so it must fit that
                // narrower range before conversion. The conversion is done here, so callers pass a
                // scaled double and never a raw value.
                RequestBuilder.SendCommand(30u, 0u, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new NumberParameter("fix<4,0>").ConvertDoubleToRawValue(emgPosition), 4u) }));
                return this;
            }
            #endregion SendSetEasyFitMasterGainCommand

            #region SendSetEasyFitCtrlsToDefaultCommand
            /// <summary>
            /// Sends the set easy fit ctrls to default command.
            /// </summary>
            public virtual Communication_1_4 SendSetEasyFitCtrlsToDefaultCommand()
            {
                // Command 1 on service 30 takes no arguments, so an empty argument array is sent
                // rather than null. Function IDs 0 and 1 are commands, while the offset parameters
                // start at 43.
                RequestBuilder.SendCommand(30u, 1u, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
            #endregion SendSetEasyFitCtrlsToDefaultCommand
        }
    }
}
#pragma warning restore
