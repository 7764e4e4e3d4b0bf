/*
 * A builder contract whose read, write and command calls end in Serialize, which returns a
 * FapiRequest. Reads and writes come in scalar, whole-vector and single-vector-element forms, and
 * each has an overload that adds an int program or program slot. A write's value arrives as a
 * Step, as a double with a NumberParameter format, or as a raw uint. Every parameter is addressed
 * by a service ID plus either an index and offset or a parameter ID and bit size, and is tagged
 * with a FapiParameterType. SetPersistenceScope takes a ParameterPersistency value.
 */
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer
{
    public interface IFapiRequestBuilder
    {
        /// <summary>
        /// Takes one of ReadOnly, StoreOnly, ActivateOnly or StoreAndActivate.
        /// </summary>
        void SetPersistenceScope(ParameterPersistency parameterPersistence);

        void ReadScalar(uint serviceID, uint index, uint offset, FapiParameterType type);

        /// <summary>
        /// Same as the previous overload, with an int programSlot added.
        /// </summary>
        void ReadScalar(uint serviceID, uint index, uint offset, FapiParameterType type, int programSlot);

        /// <summary>
        /// Vector reads pass element bit size and element count, where scalar reads pass an index
        /// and offset.
        /// </summary>
        void ReadVector(uint serviceID, uint parameterID, uint bitSize, uint numberOfVectorElements, FapiParameterType parameterType);

        void ReadVector(uint serviceID, uint parameterID, uint bitSize, uint numberOfVectorElements, FapiParameterType parameterType, int programSlot);

        /// <summary>
        /// vectorID picks one element, while numberOfVectorElements is still passed alongside it.
        /// </summary>
        void ReadVectorElement(uint serviceID, uint parameterID, uint bitSize, uint vectorID, uint numberOfVectorElements, FapiParameterType parameterType);

        void ReadVectorElement(uint serviceID, uint parameterID, uint bitSize, uint vectorID, uint numberOfVectorElements, FapiParameterType parameterType, int programSlot);

        /// <summary>
        /// Writes a Step value. The next overload takes parameterID and bitSize in place of index
        /// and offset, and adds a program.
        /// </summary>
        void WriteScalar(uint serviceID, uint index, uint offset, FapiParameterType type, Step value);

        void WriteScalar(uint serviceID, uint parameterID, uint bitSize, FapiParameterType parameterType, int program, Step step);

        /// <summary>
        /// Number-formatted writes pair a NumberParameter with a double value.
        /// </summary>
        void WriteScalar(uint serviceID, uint index, uint offset, FapiParameterType type, NumberParameter value, double rawValue);

        void WriteScalar(uint serviceID, uint parameterID, uint bitSize, FapiParameterType parameterType, NumberParameter numberFormat, int program, double value);

        /// <summary>
        /// Raw writes pass the value as a uint, with no Step or NumberParameter.
        /// </summary>
        void WriteRawScalar(uint serviceID, uint index, uint offset, FapiParameterType type, uint rawValue);

        void WriteRawScalar(uint serviceID, uint parameterID, uint bitSize, FapiParameterType parameterType, int program, uint value);

        /// <summary>
        /// Vector writes take an IEnumerable of Step, double or uint values.
        /// </summary>
        void WriteVector(uint serviceID, uint parameterID, uint bitSize, FapiParameterType parameterType, IEnumerable<Step> steps);

        void WriteVector(uint serviceID, uint parameterID, uint bitSize, FapiParameterType parameterType, int program, IEnumerable<Step> steps);

        void WriteVector(uint serviceID, uint parameterID, uint bitSize, FapiParameterType parameterType, NumberParameter numberFormat, IEnumerable<double> values);

        void WriteVector(uint serviceID, uint parameterID, uint bitSize, FapiParameterType parameterType, NumberParameter numberFormat, int program, IEnumerable<double> values);

        void WriteRawVector(uint serviceID, uint parameterID, uint bitSize, FapiParameterType parameterType, IEnumerable<uint> values);

        void WriteRawVector(uint serviceID, uint parameterID, uint bitSize, FapiParameterType parameterType, int program, IEnumerable<uint> values);

        /// <summary>
        /// Element writes combine ReadVectorElement's vectorID and element count with the value
        /// forms of scalar writes.
        /// </summary>
        void WriteVectorElement(uint serviceID, uint parameterID, uint bitSize, uint vectorID, uint numberOfVectorElements, FapiParameterType parameterType, Step step);

        void WriteVectorElement(uint serviceID, uint parameterID, uint bitSize, uint vectorID, uint numberOfVectorElements, FapiParameterType parameterType, int program, Step step);

        void WriteVectorElement(uint serviceID, uint parameterID, uint bitSize, uint vectorID, uint numberOfVectorElements, FapiParameterType parameterType, NumberParameter numberFormat, double value);

        void WriteVectorElement(uint serviceID, uint parameterID, uint bitSize, uint vectorID, uint numberOfVectorElements, FapiParameterType parameterType, NumberParameter numberFormat, int program, double value);

        void WriteRawVectorElement(uint serviceID, uint parameterID, uint bitSize, uint vectorID, uint numberOfVectorElements, FapiParameterType parameterType, uint value);

        void WriteRawVectorElement(uint serviceID, uint parameterID, uint bitSize, uint vectorID, uint numberOfVectorElements, FapiParameterType parameterType, int program, uint value);

        /// <summary>
        /// Commands take only a service ID, an index and FapiCommandParameters, with no parameter
        /// type or program.
        /// </summary>
        void SendCommand(uint serviceID, uint index, FapiCommandParameters parameters);

        /// <summary>
        /// Produces the FapiRequest for this builder.
        /// </summary>
        FapiRequest Serialize();
    }
}
