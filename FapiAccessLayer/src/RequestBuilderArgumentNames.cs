/*
 * Lets generated service classes call the request builder with named arguments in their own
 * naming. Each extension method forwards its arguments, in unchanged order, to the builder member
 * of the same name. When the builder has an instance overload these arguments fit, C# picks it
 * before any extension method, so positional calls never reach here. Only a call whose argument
 * names match this naming binds to these methods. The classes are internal, so only code in this
 * assembly can use them.
 */
using System.Collections.Generic;

namespace FapiAccessLayer
{
    // Service classes generated at different times name the arguments of the request builder
    // differently; each class below takes one such naming and hands the call on unchanged.
    /// <summary>The argument names the ChannelGain 3.1 service classes use.</summary>
    internal static class RequestNamesChannelgainService
    {
        /// <summary>
        /// The names service, parameter, setType, parameterType and program are what let a named
        /// call bind here. The body passes the values on by position: ReadScalar(service: 1,
        /// parameter: 2, setType: 3, parameterType: t, program: 0) becomes builder.ReadScalar(1, 2,
        /// 3, t, 0). Renaming a parameter stops generated calls that use the old name from binding
        /// here.
        /// </summary>
        public static void ReadScalar(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, FapiParameterType parameterType, int program) => builder.ReadScalar(service, parameter, setType, parameterType, program);
        /// <summary>
        /// Each read comes with and without a trailing int program. A named call that gives
        /// program: picks the second overload, and one that leaves it out picks the first. Both
        /// forward to the builder overload of the same shape.
        /// </summary>
        public static void ReadVector(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, uint protocolSize, FapiParameterType parameterType) => builder.ReadVector(service, parameter, setType, protocolSize, parameterType);
        public static void ReadVector(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, uint protocolSize, FapiParameterType parameterType, int program) => builder.ReadVector(service, parameter, setType, protocolSize, parameterType, program);
        /// <summary>
        /// In every class here the fourth argument of an element read or write is the element index
        /// (vectorID, vectorId or vectorElementID). What the names say of the other positions
        /// differs between namings, but the builder only ever sees positions.
        /// </summary>
        public static void ReadVectorElement(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, uint vectorID, uint protocolSize, FapiParameterType parameterType) => builder.ReadVectorElement(service, parameter, setType, vectorID, protocolSize, parameterType);
        public static void ReadVectorElement(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, uint vectorID, uint protocolSize, FapiParameterType parameterType, int program) => builder.ReadVectorElement(service, parameter, setType, vectorID, protocolSize, parameterType, program);
        /// <summary>
        /// Raw forms take the values as uint. WriteVector and WriteVectorElement take doubles
        /// together with a NumberParameter. In every write method here, the value or data written
        /// is the last argument.
        /// </summary>
        public static void WriteRawVector(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, FapiParameterType parameterType, IEnumerable<uint> data) => builder.WriteRawVector(service, parameter, setType, parameterType, data);
        public static void WriteRawVector(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, FapiParameterType parameterType, int program, IEnumerable<uint> data) => builder.WriteRawVector(service, parameter, setType, parameterType, program, data);
        /// <summary>
        /// Here the overload with program is declared first. Declaration order has no effect on
        /// binding; only the arguments a call gives decide which overload it reaches.
        /// </summary>
        public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, uint vectorID, uint protocolSize, FapiParameterType parameterType, int program, uint scalar) => builder.WriteRawVectorElement(service, parameter, setType, vectorID, protocolSize, parameterType, program, scalar);
        public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, uint vectorID, uint protocolSize, FapiParameterType parameterType, uint scalar) => builder.WriteRawVectorElement(service, parameter, setType, vectorID, protocolSize, parameterType, scalar);
        /// <summary>
        /// The NumberParameter parameterConversionInformation goes on to the builder untouched, and
        /// nothing here converts the doubles.
        /// </summary>
        public static void WriteVector(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, FapiParameterType parameterType, NumberParameter parameterConversionInformation, IEnumerable<double> data) => builder.WriteVector(service, parameter, setType, parameterType, parameterConversionInformation, data);
        public static void WriteVector(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, FapiParameterType parameterType, NumberParameter parameterConversionInformation, int program, IEnumerable<double> data) => builder.WriteVector(service, parameter, setType, parameterType, parameterConversionInformation, program, data);
        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, uint vectorID, uint protocolSize, FapiParameterType parameterType, NumberParameter parameterConversionInformation, double scalar) => builder.WriteVectorElement(service, parameter, setType, vectorID, protocolSize, parameterType, parameterConversionInformation, scalar);
        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint service, uint parameter, uint setType, uint vectorID, uint protocolSize, FapiParameterType parameterType, NumberParameter parameterConversionInformation, int program, double scalar) => builder.WriteVectorElement(service, parameter, setType, vectorID, protocolSize, parameterType, parameterConversionInformation, program, scalar);
    }

    /// <summary>The argument names the EasyFit 1.0 service classes use.</summary>
    internal static class RequestNamesEasyFit_1_0
    {
        /// <summary>
        /// This naming declares no scalar forms and no program overloads. A scalar call, or one
        /// naming program:, written with serviceID, methodID and scopeID has nothing to bind to
        /// here.
        /// </summary>
        public static void ReadVector(this IFapiRequestBuilder builder, uint serviceID, uint methodID, uint scopeID, uint vectorSize, FapiParameterType fapiParameterType) => builder.ReadVector(serviceID, methodID, scopeID, vectorSize, fapiParameterType);
        public static void ReadVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint methodID, uint scopeID, uint vectorID, uint vectorSize, FapiParameterType fapiParameterType) => builder.ReadVectorElement(serviceID, methodID, scopeID, vectorID, vectorSize, fapiParameterType);
        /// <summary>
        /// Here the data argument is named value, even though it carries the whole vector.
        /// </summary>
        public static void WriteRawVector(this IFapiRequestBuilder builder, uint serviceID, uint methodID, uint scopeID, FapiParameterType fapiParameterType, IEnumerable<uint> value) => builder.WriteRawVector(serviceID, methodID, scopeID, fapiParameterType, value);
        public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint methodID, uint scopeID, uint vectorID, uint vectorSize, FapiParameterType fapiParameterType, uint value) => builder.WriteRawVectorElement(serviceID, methodID, scopeID, vectorID, vectorSize, fapiParameterType, value);
        /// <summary>
        /// valueType is the NumberParameter. Only its name differs from ChannelGain's
        /// parameterConversionInformation.
        /// </summary>
        public static void WriteVector(this IFapiRequestBuilder builder, uint serviceID, uint methodID, uint scopeID, FapiParameterType fapiParameterType, NumberParameter valueType, IEnumerable<double> value) => builder.WriteVector(serviceID, methodID, scopeID, fapiParameterType, valueType, value);
        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint methodID, uint scopeID, uint vectorID, uint vectorSize, FapiParameterType fapiParameterType, NumberParameter valueType, double value) => builder.WriteVectorElement(serviceID, methodID, scopeID, vectorID, vectorSize, fapiParameterType, valueType, value);
    }

    /// <summary>The argument names the HearingLossAssessment 4.3 service classes use.</summary>
    internal static class RequestNamesHearingLossAssessment_4_3ElementId
    {
        /// <summary>
        /// In this naming the third position is named vectorSize and the fourth maxVectorId. So
        /// ReadVector(serviceId: 1, elementId: 2, vectorSize: 8, maxVectorId: 3, parameterType: t)
        /// forwards builder.ReadVector(1, 2, 8, 3, t). That is the same call EasyFit_1_0 makes with
        /// scopeID: 8 and vectorSize: 3.
        /// </summary>
        public static void ReadVector(this IFapiRequestBuilder builder, uint serviceId, uint elementId, uint vectorSize, uint maxVectorId, FapiParameterType parameterType) => builder.ReadVector(serviceId, elementId, vectorSize, maxVectorId, parameterType);
        public static void ReadVectorElement(this IFapiRequestBuilder builder, uint serviceId, uint elementId, uint vectorSize, uint vectorId, uint maxVectorId, FapiParameterType parameterType) => builder.ReadVectorElement(serviceId, elementId, vectorSize, vectorId, maxVectorId, parameterType);
        /// <summary>
        /// SendCommand appears only here and in the SignalRouting naming. Its command parameters
        /// travel as one FapiCommandParameters object, passed on as is.
        /// </summary>
        public static void SendCommand(this IFapiRequestBuilder builder, uint serviceId, uint commandId, FapiCommandParameters commandParameters) => builder.SendCommand(serviceId, commandId, commandParameters);
        /// <summary>
        /// WriteRawVector has no element index, so the fourth argument is the parameter type and
        /// the data follows it.
        /// </summary>
        public static void WriteRawVector(this IFapiRequestBuilder builder, uint serviceId, uint elementId, uint vectorSize, FapiParameterType parameterType, IEnumerable<uint> writeValue) => builder.WriteRawVector(serviceId, elementId, vectorSize, parameterType, writeValue);
        public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint serviceId, uint elementId, uint vectorSize, uint vectorId, uint maxVectorId, FapiParameterType parameterType, uint writeValue) => builder.WriteRawVectorElement(serviceId, elementId, vectorSize, vectorId, maxVectorId, parameterType, writeValue);
        public static void WriteVector(this IFapiRequestBuilder builder, uint serviceId, uint elementId, uint vectorSize, FapiParameterType parameterType, NumberParameter parameter, IEnumerable<double> writeValue) => builder.WriteVector(serviceId, elementId, vectorSize, parameterType, parameter, writeValue);
        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceId, uint elementId, uint vectorSize, uint vectorId, uint maxVectorId, FapiParameterType parameterType, NumberParameter parameter, double writeValue) => builder.WriteVectorElement(serviceId, elementId, vectorSize, vectorId, maxVectorId, parameterType, parameter, writeValue);
    }

    /// <summary>The argument names the EasyFit 1.2 service classes use.</summary>
    internal static class RequestNamesEasyFit_1_2Realm
    {
        /// <summary>
        /// realm takes the third position, which other namings call setType, scopeID, typeBitLength
        /// and so on. The builder receives it by position just the same. numberOfBytes takes the
        /// size position.
        /// </summary>
        public static void ReadScalar(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint realm, FapiParameterType parameterType) => builder.ReadScalar(serviceID, parameterID, realm, parameterType);
        public static void ReadVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint realm, uint numberOfBytes, FapiParameterType parameterType) => builder.ReadVector(serviceID, parameterID, realm, numberOfBytes, parameterType);
        public static void ReadVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint realm, uint vectorID, uint numberOfBytes, FapiParameterType parameterType) => builder.ReadVectorElement(serviceID, parameterID, realm, vectorID, numberOfBytes, parameterType);
        public static void WriteRawVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint realm, FapiParameterType parameterType, IEnumerable<uint> value) => builder.WriteRawVector(serviceID, parameterID, realm, parameterType, value);
        public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint realm, uint vectorID, uint numberOfBytes, FapiParameterType parameterType, uint value) => builder.WriteRawVectorElement(serviceID, parameterID, realm, vectorID, numberOfBytes, parameterType, value);
        /// <summary>
        /// This overload takes a Step, such as an instance of an EnumStep subclass, and forwards it
        /// unchanged. This naming has no double overload of WriteScalar.
        /// </summary>
        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint realm, FapiParameterType parameterType, Step value) => builder.WriteScalar(serviceID, parameterID, realm, parameterType, value);
        public static void WriteVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint realm, FapiParameterType parameterType, NumberParameter type, IEnumerable<double> value) => builder.WriteVector(serviceID, parameterID, realm, parameterType, type, value);
        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint realm, uint vectorID, uint numberOfBytes, FapiParameterType parameterType, NumberParameter type, double value) => builder.WriteVectorElement(serviceID, parameterID, realm, vectorID, numberOfBytes, parameterType, type, value);
    }

    /// <summary>The argument names the EasyFit 1.2 (second naming) service classes use.</summary>
    internal static class RequestNamesEasyFit_1_2ParameterNumber
    {
        /// <summary>
        /// This naming and the Realm one use identical parameter types for every method they both
        /// declare. So the argument names are all that tells a named call which class to use. Two
        /// classes with the same names and the same types would make such calls ambiguous.
        /// </summary>
        public static void ReadVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterNumber, uint parameterLength, uint vectorLength, FapiParameterType fapiParameterType) => builder.ReadVector(serviceID, parameterNumber, parameterLength, vectorLength, fapiParameterType);
        public static void ReadVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterNumber, uint parameterLength, uint vectorID, uint vectorLength, FapiParameterType fapiParameterType) => builder.ReadVectorElement(serviceID, parameterNumber, parameterLength, vectorID, vectorLength, fapiParameterType);
        /// <summary>
        /// Here the data is named values, where other namings say data, value, writeValue or
        /// parameterValues.
        /// </summary>
        public static void WriteRawVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterNumber, uint parameterLength, FapiParameterType fapiParameterType, IEnumerable<uint> values) => builder.WriteRawVector(serviceID, parameterNumber, parameterLength, fapiParameterType, values);
        public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterNumber, uint parameterLength, uint vectorID, uint vectorLength, FapiParameterType fapiParameterType, uint value) => builder.WriteRawVectorElement(serviceID, parameterNumber, parameterLength, vectorID, vectorLength, fapiParameterType, value);
        public static void WriteVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterNumber, uint parameterLength, FapiParameterType fapiParameterType, NumberParameter targetNumberParameterType, IEnumerable<double> values) => builder.WriteVector(serviceID, parameterNumber, parameterLength, fapiParameterType, targetNumberParameterType, values);
        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterNumber, uint parameterLength, uint vectorID, uint vectorLength, FapiParameterType fapiParameterType, NumberParameter targetNumberParameterType, double value) => builder.WriteVectorElement(serviceID, parameterNumber, parameterLength, vectorID, vectorLength, fapiParameterType, targetNumberParameterType, value);
    }

    /// <summary>The argument names the QaParameters 2.0 service classes use.</summary>
    internal static class RequestNamesQaParameters_2_0
    {
        /// <summary>
        /// service__id and element__id are used exactly as written, so a named call must spell them
        /// with both underscores to bind here. This naming has only scalar forms.
        /// </summary>
        public static void ReadScalar(this IFapiRequestBuilder builder, uint service__id, uint element__id, uint length, FapiParameterType type) => builder.ReadScalar(service__id, element__id, length, type);
        /// <summary>
        /// The raw form writes a uint. The WriteScalar overloads below take either a double with
        /// its NumberParameter or a Step. The types of the arguments a call gives decide between
        /// them.
        /// </summary>
        public static void WriteRawScalar(this IFapiRequestBuilder builder, uint service__id, uint element__id, uint length, FapiParameterType type, uint value) => builder.WriteRawScalar(service__id, element__id, length, type, value);
        public static void WriteScalar(this IFapiRequestBuilder builder, uint service__id, uint element__id, uint length, FapiParameterType type, NumberParameter numberParameter, double value) => builder.WriteScalar(service__id, element__id, length, type, numberParameter, value);
        public static void WriteScalar(this IFapiRequestBuilder builder, uint service__id, uint element__id, uint length, FapiParameterType type, Step step) => builder.WriteScalar(service__id, element__id, length, type, step);
    }

    /// <summary>The argument names the HearingLossAssessment 4.3 (second naming) service classes use.</summary>
    internal static class RequestNamesHearingLossAssessment_4_3TypeBitLength
    {
        /// <summary>
        /// This naming has the widest set of forms here: scalar and vector, each with raw, double
        /// and Step values. typeBitLength holds the third position throughout, and size the fifth
        /// in the element forms.
        /// </summary>
        public static void ReadScalar(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, FapiParameterType fapiParameterType) => builder.ReadScalar(serviceID, parameterID, typeBitLength, fapiParameterType);
        public static void ReadVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, uint size, FapiParameterType fapiParameterType) => builder.ReadVector(serviceID, parameterID, typeBitLength, size, fapiParameterType);
        public static void ReadVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, uint vectorID, uint size, FapiParameterType fapiParameterType) => builder.ReadVectorElement(serviceID, parameterID, typeBitLength, vectorID, size, fapiParameterType);
        public static void WriteRawScalar(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, FapiParameterType fapiParameterType, uint parameterValue) => builder.WriteRawScalar(serviceID, parameterID, typeBitLength, fapiParameterType, parameterValue);
        public static void WriteRawVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, FapiParameterType fapiParameterType, IEnumerable<uint> parameterValues) => builder.WriteRawVector(serviceID, parameterID, typeBitLength, fapiParameterType, parameterValues);
        public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, uint vectorID, uint size, FapiParameterType fapiParameterType, uint parameterValue) => builder.WriteRawVectorElement(serviceID, parameterID, typeBitLength, vectorID, size, fapiParameterType, parameterValue);
        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, FapiParameterType fapiParameterType, NumberParameter parameter, double parameterValue) => builder.WriteScalar(serviceID, parameterID, typeBitLength, fapiParameterType, parameter, parameterValue);
        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, FapiParameterType fapiParameterType, Step parameterValue) => builder.WriteScalar(serviceID, parameterID, typeBitLength, fapiParameterType, parameterValue);
        /// <summary>
        /// This is the only WriteVector here that takes an IEnumerable&lt;Step&gt;. The overload
        /// below takes doubles with a NumberParameter, and the type of the data argument picks
        /// between the two.
        /// </summary>
        public static void WriteVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, FapiParameterType fapiParameterType, IEnumerable<Step> parameterValues) => builder.WriteVector(serviceID, parameterID, typeBitLength, fapiParameterType, parameterValues);
        public static void WriteVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, FapiParameterType fapiParameterType, NumberParameter parameter, IEnumerable<double> parameterValues) => builder.WriteVector(serviceID, parameterID, typeBitLength, fapiParameterType, parameter, parameterValues);
        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, uint vectorID, uint size, FapiParameterType fapiParameterType, NumberParameter parameter, double parameterValue) => builder.WriteVectorElement(serviceID, parameterID, typeBitLength, vectorID, size, fapiParameterType, parameter, parameterValue);
        /// <summary>
        /// Step form of the element write. As in the double form above it, vectorID is the fourth
        /// argument and size the fifth.
        /// </summary>
        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint typeBitLength, uint vectorID, uint size, FapiParameterType fapiParameterType, Step parameterValue) => builder.WriteVectorElement(serviceID, parameterID, typeBitLength, vectorID, size, fapiParameterType, parameterValue);
    }

    /// <summary>The argument names the SignalRouting 4.1 service classes use.</summary>
    internal static class RequestNamesSignalRouting_4_1
    {
        /// <summary>
        /// Several methods here come with and without int program. In the scalar writes, program
        /// sits just before the value. For example, WriteRawScalar(serviceID: 1, requestID: 2,
        /// itemID: 3, type: t, program: 0, value: 5) forwards builder.WriteRawScalar(1, 2, 3, t, 0,
        /// 5).
        /// </summary>
        public static void ReadScalar(this IFapiRequestBuilder builder, uint serviceID, uint requestID, uint itemID, FapiParameterType type) => builder.ReadScalar(serviceID, requestID, itemID, type);
        public static void ReadScalar(this IFapiRequestBuilder builder, uint serviceID, uint requestID, uint itemID, FapiParameterType type, int program) => builder.ReadScalar(serviceID, requestID, itemID, type, program);
        /// <summary>
        /// Under this naming ReadVector and ReadVectorElement exist only with program, so a named
        /// call using these names must give program:.
        /// </summary>
        public static void ReadVector(this IFapiRequestBuilder builder, uint serviceID, uint requestID, uint itemID, uint vectorSize, FapiParameterType type, int program) => builder.ReadVector(serviceID, requestID, itemID, vectorSize, type, program);
        public static void ReadVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint requestID, uint itemID, uint vectorElementID, uint vectorSize, FapiParameterType type, int program) => builder.ReadVectorElement(serviceID, requestID, itemID, vectorElementID, vectorSize, type, program);
        /// <summary>
        /// The second argument is named requestID, as in the other methods here, but there is no
        /// itemID.
        /// </summary>
        public static void SendCommand(this IFapiRequestBuilder builder, uint serviceID, uint requestID, FapiCommandParameters commandParameters) => builder.SendCommand(serviceID, requestID, commandParameters);
        public static void WriteRawScalar(this IFapiRequestBuilder builder, uint serviceID, uint requestID, uint itemID, FapiParameterType type, int program, uint value) => builder.WriteRawScalar(serviceID, requestID, itemID, type, program, value);
        public static void WriteRawScalar(this IFapiRequestBuilder builder, uint serviceID, uint requestID, uint itemID, FapiParameterType type, uint value) => builder.WriteRawScalar(serviceID, requestID, itemID, type, value);
        /// <summary>
        /// Here argumentValue is the NumberParameter and objectValue is the double written. These
        /// names follow no other naming, so a call must match them exactly.
        /// </summary>
        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceID, uint requestID, uint itemID, FapiParameterType type, NumberParameter argumentValue, double objectValue) => builder.WriteScalar(serviceID, requestID, itemID, type, argumentValue, objectValue);
        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceID, uint requestID, uint itemID, FapiParameterType type, NumberParameter argumentValue, int program, double objectValue) => builder.WriteScalar(serviceID, requestID, itemID, type, argumentValue, program, objectValue);
        /// <summary>
        /// Step form, with neither a NumberParameter nor a program overload under this naming.
        /// </summary>
        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceID, uint requestID, uint itemID, FapiParameterType type, Step argumentValue) => builder.WriteScalar(serviceID, requestID, itemID, type, argumentValue);
    }
}
