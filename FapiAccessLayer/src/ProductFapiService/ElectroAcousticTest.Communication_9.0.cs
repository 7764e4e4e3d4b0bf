/*
 * Queues requests for service 213, version 9.0, on the request builder given to the constructor.
 * Each public method makes exactly one builder call, passing the service ID, a parameter or
 * command index, a size and usually a FapiParameterType, and then returns the same instance so
 * that calls can be chained. Chained calls reach the builder in the order they are written.
 * Scalars use ReadScalar and WriteScalar, and vectors use the Read/Write Vector and VectorElement
 * calls. Setters that take a double pass a NumberParameter format, while the Raw setters pass a
 * uint unchanged. The Send methods build their BinaryArgument lists the same way Commands_9_0
 * does.
 */
using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        [ImplementsService(Name = "ElectroAcousticTest", ID = 213, Version = "9.0", IsReleased = true)]
        public partial class Communication_9_0 : FapiCommunication
        {
            /// <summary>
            /// Every request is queued on the builder passed here, which the base class exposes as
            /// RequestBuilder.
            /// </summary>
            public Communication_9_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Every method queues one request and returns this so calls can be chained. Arguments
            /// are the service 213 (as in ImplementsService), the parameter index, a size and a
            /// FapiParameterType. An index is unique only together with its type: 1 is
            /// AmplitudeMatchingResult here, but Gain under ClientInput.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetAmplitudeMatchingResult()
            {
                // No value comes back from this call. The method returns the communication object
                // itself, so the result of a read has to be taken from the builder side.
                RequestBuilder.ReadScalar(213, 1, 7, FapiParameterType.ClientOutputStatus);
                // Returning this rather than a new object means a chain such as
                // GetGain().GetFmmMean() queues both reads on the same builder, one after the
                // other.
                return this;
            }

            /// <summary>
            /// Index 12 is this output only under ClientOutputStatus; under ProductInput it is
            /// MatchingRefFrequency.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetArdPinValueInEAT()
            {
                // The size here is 8, but MatchingRefFrequency at the same index 12 uses size 2.
                // Sizes belong to the index and type pair, not to the index alone.
                RequestBuilder.ReadScalar(213, 12, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The Get and Set of one parameter must use the same index, size and type, here 0, 3
            /// and ClientInput.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetDeviceAcousticTestConfiguration()
            {
                // Index 0 under ClientOutputStatus is GainCalResult, with size 4 instead of 3.
                // Passing the wrong type would read a field of a different width.
                RequestBuilder.ReadScalar(213, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// This takes a versioned step object rather than a double, so no NumberParameter
            /// format is involved.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SetDeviceAcousticTestConfiguration(DeviceAcousticTestConfigurationStep_9_0 deviceAcousticTestConfiguration)
            {
                // This is the WriteScalar overload without a format argument. The step object goes
                // to the builder as given, and any encoding of it happens there.
                RequestBuilder.WriteScalar(213, 0, 3, FapiParameterType.ClientInput, deviceAcousticTestConfiguration);
                return this;
            }

            /// <summary>
            /// The whole-vector read passes 48 after the size 24; the element overload below passes
            /// the same 48.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetFmmFactVector()
            {
                // Index 16 is read as a whole vector with element size 24. The element overload
                // below adds a vectorID between the size and the 48.
                RequestBuilder.ReadVector(213, 16, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// vectorID picks one element and is handed on without a range check here.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetFmmFactVector(uint vectorID)
            {
                // The argument order is service, index, size, vectorID, 48, type. The vectorID
                // must not be swapped with the 48 that follows it.
                RequestBuilder.ReadVectorElement(213, 16, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// FmmMean is a scalar at index 4 under ClientOutputStatus. Index 4 under ClientInput
            /// is TrimTCoilSensitivity, with size 4.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetFmmMean()
            {
                RequestBuilder.ReadScalar(213, 4, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Gain is the only vector in this class that is read under ClientInput. Every other
            /// vector read uses ClientOutputStatus.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetGain()
            {
                // Element size 7 and the 48 must match those in both SetGain overloads, because
                // all four methods address the same field.
                RequestBuilder.ReadVector(213, 1, 7, 48, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Reads a single gain element. It uses the same index 1, size 7 and 48 as the
            /// whole-vector read above.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetGain(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 1, 7, vectorID, 48, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes every element the sequence yields, with the same index 1, size 7 and type as
            /// GetGain.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SetGain(IEnumerable<GainStep_9_0> gain)
            {
                // Unlike the element write and every vector read, this call passes no 48. Nothing
                // here bounds how many elements the sequence holds.
                RequestBuilder.WriteVector(213, 1, 7, FapiParameterType.ClientInput, gain);
                return this;
            }

            /// <summary>
            /// vectorID is not checked against the 48 passed alongside it.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SetGain(uint vectorID, GainStep_9_0 gain)
            {
                // The argument order mirrors ReadVectorElement, with the type and the value moved
                // to the end: service, index, size, vectorID, 48, type, value.
                RequestBuilder.WriteVectorElement(213, 1, 7, vectorID, 48, FapiParameterType.ClientInput, gain);
                return this;
            }

            /// <summary>
            /// GainCalResult is index 0 under ClientOutputStatus with size 4. Under ClientInput,
            /// index 0 is DeviceAcousticTestConfiguration with size 3.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetGainCalResult()
            {
                RequestBuilder.ReadScalar(213, 0, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The front and rear level meters sit at indexes 13 and 14, each with size 24. Index
            /// 13 under ProductInput is RefLevelTrimming instead.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelmeterHwspMicF()
            {
                RequestBuilder.ReadScalar(213, 13, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// This is the rear counterpart of GetLevelmeterHwspMicF, one index higher, with the
            /// same size and type.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelmeterHwspMicR()
            {
                RequestBuilder.ReadScalar(213, 14, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Index 9 read as a vector of size-24 elements. Index 9 under ProductInput is the
            /// scalar MicConnection, with size 3.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelMeterMicFVectorInEAT()
            {
                RequestBuilder.ReadVector(213, 9, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The element form for the front microphone vector. It passes the same index 9, size
            /// 24 and 48.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelMeterMicFVectorInEAT(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 9, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The rear microphone vector is index 10, one above the front one. Index 10 under
            /// ProductInput is TCoilConnected.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelMeterMicRVectorInEAT()
            {
                RequestBuilder.ReadVector(213, 10, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The element form for the rear microphone vector. The vectorID goes on to the builder
            /// unchanged.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelMeterMicRVectorInEAT(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 10, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The telecoil level meter is index 15. It is a scalar of size 24 like the other level
            /// meters, not a vector.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelMeterTCoil()
            {
                RequestBuilder.ReadScalar(213, 15, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The front microphone mean is index 5. Under ClientInput, index 5 is
            /// TrimReceiverEfficiency with size 6.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelMicFMean()
            {
                RequestBuilder.ReadScalar(213, 5, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The 1 kHz means use indexes 17 and 18. These are separate fields from the plain
            /// means at 5 and 6, not elements of them.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelMicFMean1kHz()
            {
                RequestBuilder.ReadScalar(213, 17, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The rear microphone mean is index 6. Under ClientInput, index 6 is
            /// TrimMagnitudeMatchingMic with size 7.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelMicRMean()
            {
                RequestBuilder.ReadScalar(213, 6, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The rear 1 kHz mean sits at index 18, one above the front mean at 17.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetLevelMicRMean1kHz()
            {
                RequestBuilder.ReadScalar(213, 18, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Shares index 12 with ArdPinValueInEAT. Only the ProductInput type tells them apart,
            /// so the type cannot be changed on its own.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetMatchingRefFrequency()
            {
                // This is a ProductInput field of size 2, so it uses a different type and size
                // from ArdPinValueInEAT at the same index.
                RequestBuilder.ReadScalar(213, 12, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetMatchingRefFrequency(MatchingRefFrequencyStep_9_0 matchingRefFrequency)
            {
                // A step object is written with no format, so it must match the Get above in index
                // 12, size 2 and ProductInput.
                RequestBuilder.WriteScalar(213, 12, 2, FapiParameterType.ProductInput, matchingRefFrequency);
                return this;
            }

            /// <summary>
            /// Index 9 under ProductInput; under ClientOutputStatus the same index is
            /// LevelMeterMicFVectorInEAT.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetMicConnection()
            {
                // MicConnection is a ProductInput scalar of size 3. It is read and written with
                // the same three values.
                RequestBuilder.ReadScalar(213, 9, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetMicConnection(MicConnectionStep_9_0 micConnection)
            {
                // The step is written as given. The index, size and type repeat those of
                // GetMicConnection.
                RequestBuilder.WriteScalar(213, 9, 3, FapiParameterType.ProductInput, micConnection);
                return this;
            }

            /// <summary>
            /// The phase matching results are indexes 2 and 3, size 7, under ClientOutputStatus.
            /// Under ClientInput, indexes 2 and 3 are the microphone sensitivity trims, with size
            /// 4.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetPhaseMatchingAmpResult()
            {
                RequestBuilder.ReadScalar(213, 2, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The microphone phase result is one index above the amplifier result. Both are read
            /// the same way.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetPhaseMatchingMicResult()
            {
                RequestBuilder.ReadScalar(213, 3, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RecLevel is index 11 under ClientOutputStatus. Index 11 under ProductInput is
            /// TCoilType, with size 1.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetRecLevel()
            {
                RequestBuilder.ReadScalar(213, 11, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetRefLevelTrimming()
            {
                // ReadScalar passes no NumberParameter, so any conversion of the read value back
                // to a double does not happen in this call.
                RequestBuilder.ReadScalar(213, 13, 10, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The double is encoded with "ufix&lt;10,3&gt;". Its first figure matches the size 10,
            /// so change both together.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SetRefLevelTrimming(double refLevelTrimming)
            {
                // A new NumberParameter is built on every call rather than shared. The double is
                // handed to the builder together with that format.
                RequestBuilder.WriteScalar(213, 13, 10, FapiParameterType.ProductInput, new NumberParameter("ufix<10,3>"), refLevelTrimming);
                return this;
            }

            /// <summary>
            /// Raw setters skip the number conversion. The caller passes an already encoded value,
            /// which must fit the size of 10.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SetRawRefLevelTrimming(uint refLevelTrimming)
            {
                // This writes the same index, size and type as SetRefLevelTrimming. Both setters
                // target one field, and whichever is queued later is written later.
                RequestBuilder.WriteRawScalar(213, 13, 10, FapiParameterType.ProductInput, refLevelTrimming);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetTCoilConnected()
            {
                // TCoilConnected and TCoilType are both ProductInput fields of size 1, at indexes
                // 10 and 11.
                RequestBuilder.ReadScalar(213, 10, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// A YesNoStep written with size 1.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SetTCoilConnected(YesNoStep tcoilConnected)
            {
                // Unlike the other step setters here, YesNoStep has no _9_0 suffix, so this method
                // uses a type that is not specific to this version.
                RequestBuilder.WriteScalar(213, 10, 1, FapiParameterType.ProductInput, tcoilConnected);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetTCoilType()
            {
                // This reads the single-width TCoilType field at ProductInput index 11.
                RequestBuilder.ReadScalar(213, 11, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetTCoilType(TCoilTypeStep_9_0 tcoilType)
            {
                // The versioned TCoilTypeStep_9_0 is written with no format. It must keep size 1
                // to match GetTCoilType.
                RequestBuilder.WriteScalar(213, 11, 1, FapiParameterType.ProductInput, tcoilType);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetTrimMagnitudeMatchingMic()
            {
                // The read uses index 6, size 7 and ClientInput. Both setters below must keep
                // these values.
                RequestBuilder.ReadScalar(213, 6, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Uses "fix&lt;7,6&gt;" rather than a "ufix" format. Its first figure again matches
            /// the size 7.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SetTrimMagnitudeMatchingMic(double trimMagnitudeMatchingMic)
            {
                // Builds the format anew for each call. The double is converted under "fix<7,6>",
                // not the "fix<7,0>" that the phase matching trims use.
                RequestBuilder.WriteScalar(213, 6, 7, FapiParameterType.ClientInput, new NumberParameter("fix<7,6>"), trimMagnitudeMatchingMic);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetRawTrimMagnitudeMatchingMic(uint trimMagnitudeMatchingMic)
            {
                // The raw form of the same field. A caller must supply a value already encoded the
                // way "fix<7,6>" would encode it.
                RequestBuilder.WriteRawScalar(213, 6, 7, FapiParameterType.ClientInput, trimMagnitudeMatchingMic);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetTrimMicFSensitivity()
            {
                // The front sensitivity trim is ClientInput index 2, with size 4.
                RequestBuilder.ReadScalar(213, 2, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The front and rear microphone trims and the telecoil trim all use "fix&lt;4,0&gt;"
            /// with size 4. Keep the three alike.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SetTrimMicFSensitivity(double trimMicFSensitivity)
            {
                // A new "fix<4,0>" NumberParameter is created for each write. The format figure 4
                // matches the size 4 passed before it.
                RequestBuilder.WriteScalar(213, 2, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), trimMicFSensitivity);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetRawTrimMicFSensitivity(uint trimMicFSensitivity)
            {
                // This writes the uint unchanged to index 2 with size 4, skipping the format
                // conversion.
                RequestBuilder.WriteRawScalar(213, 2, 4, FapiParameterType.ClientInput, trimMicFSensitivity);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetTrimMicRSensitivity()
            {
                // The rear sensitivity trim is index 3, one above the front trim. Its size and
                // type are the same.
                RequestBuilder.ReadScalar(213, 3, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetTrimMicRSensitivity(double trimMicRSensitivity)
            {
                // Uses the same "fix<4,0>" format as the front and telecoil trims.
                RequestBuilder.WriteScalar(213, 3, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), trimMicRSensitivity);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetRawTrimMicRSensitivity(uint trimMicRSensitivity)
            {
                // This is the raw write for index 3 with size 4.
                RequestBuilder.WriteRawScalar(213, 3, 4, FapiParameterType.ClientInput, trimMicRSensitivity);
                return this;
            }

            /// <summary>
            /// The two done flags (indexes 7 and 8) are read as ClientOutputStatus with size 2. The
            /// same indexes under ClientInput are the phase matching trims.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 GetTrimmingLevelDone()
            {
                // A done flag of size 2 at ClientOutputStatus index 7.
                RequestBuilder.ReadScalar(213, 7, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetTrimmingPhaseDone()
            {
                // The phase done flag sits at index 8 with the same size 2 as the level done flag.
                RequestBuilder.ReadScalar(213, 8, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetTrimPhaseMatchingAmp()
            {
                // The amplifier phase trim is ClientInput index 7, with size 7.
                RequestBuilder.ReadScalar(213, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Both phase matching trims use "fix&lt;7,0&gt;" with size 7.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SetTrimPhaseMatchingAmp(double trimPhaseMatchingAmp)
            {
                // The double is encoded with "fix<7,0>". Its first figure equals the size 7 passed
                // for index 7.
                RequestBuilder.WriteScalar(213, 7, 7, FapiParameterType.ClientInput, new NumberParameter("fix<7,0>"), trimPhaseMatchingAmp);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetRawTrimPhaseMatchingAmp(uint trimPhaseMatchingAmp)
            {
                // This is the raw write for index 7 with size 7, with no conversion.
                RequestBuilder.WriteRawScalar(213, 7, 7, FapiParameterType.ClientInput, trimPhaseMatchingAmp);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetTrimPhaseMatchingMic()
            {
                // The microphone phase trim is ClientInput index 8, with size 7.
                RequestBuilder.ReadScalar(213, 8, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetTrimPhaseMatchingMic(double trimPhaseMatchingMic)
            {
                // Uses the same "fix<7,0>" format and size as SetTrimPhaseMatchingAmp, at the next
                // index.
                RequestBuilder.WriteScalar(213, 8, 7, FapiParameterType.ClientInput, new NumberParameter("fix<7,0>"), trimPhaseMatchingMic);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetRawTrimPhaseMatchingMic(uint trimPhaseMatchingMic)
            {
                // This is the raw write for index 8 with size 7.
                RequestBuilder.WriteRawScalar(213, 8, 7, FapiParameterType.ClientInput, trimPhaseMatchingMic);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetTrimReceiverEfficiency()
            {
                // The receiver efficiency trim is ClientInput index 5, with size 6.
                RequestBuilder.ReadScalar(213, 5, 6, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// "fix&lt;6,0&gt;" matches the size 6 of this parameter.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SetTrimReceiverEfficiency(double trimReceiverEfficiency)
            {
                // It is the only trim here with size 6, so its format is the only one built with 6
                // as its first figure.
                RequestBuilder.WriteScalar(213, 5, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,0>"), trimReceiverEfficiency);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetRawTrimReceiverEfficiency(uint trimReceiverEfficiency)
            {
                // This is the raw write for index 5 with size 6. It must carry a value already in
                // the "fix<6,0>" encoding.
                RequestBuilder.WriteRawScalar(213, 5, 6, FapiParameterType.ClientInput, trimReceiverEfficiency);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 GetTrimTCoilSensitivity()
            {
                // The telecoil trim is ClientInput index 4, with size 4.
                RequestBuilder.ReadScalar(213, 4, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetTrimTCoilSensitivity(double trimTCoilSensitivity)
            {
                // It uses the "fix<4,0>" format shared with the two microphone sensitivity trims.
                RequestBuilder.WriteScalar(213, 4, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), trimTCoilSensitivity);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SetRawTrimTCoilSensitivity(uint trimTCoilSensitivity)
            {
                // This is the raw write for index 4 with size 4.
                RequestBuilder.WriteRawScalar(213, 4, 4, FapiParameterType.ClientInput, trimTCoilSensitivity);
                return this;
            }

            /// <summary>
            /// Encodes the same arguments as Commands_9_0.InsituServiceOnCommand. Keep the two in
            /// step when either changes.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SendInsituServiceOnCommand(CommandInput_IssClientStep_9_0 issClient, CommandInput_IssUseCaseStep_9_0 issUseCase)
            {
                // SendCommand takes the service and command index as separate arguments, where
                // Commands_9_0 wraps them in a NumericFapiCommandID. The argument list is built
                // inline here and not taken from Commands_9_0.
                RequestBuilder.SendCommand(
                    213,
                    0,
                    new FapiCommandParameters(
                        new BinaryArgument((uint)issClient.ID, 1),
                        new BinaryArgument((uint)issUseCase.ID, 1)));
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SendInsituServiceOffCommand()
            {
                // Command index 1 is sent with an empty FapiCommandParameters, not null, in the
                // same way as Commands_9_0.InsituServiceOffCommand.
                RequestBuilder.SendCommand(
                    213,
                    1,
                    new FapiCommandParameters(
                        ));
                return this;
            }

            /// <summary>
            /// Uses the same "ufix&lt;7,0&gt;" conversion and field widths 7 and 5 as
            /// Commands_9_0.PlayInsituToneCommand.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SendPlayInsituToneCommand(double toneLevel, CommandInput_ToneFrequencyStep_9_0 toneFrequency)
            {
                // The tone level is converted to a raw value before the command is queued. The
                // level comes first and the frequency step ID second, with widths 7 and 5.
                RequestBuilder.SendCommand(
                    213,
                    2,
                    new FapiCommandParameters(
                        new BinaryArgument(new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7),
                        new BinaryArgument((uint)toneFrequency.ID, 5)));
                return this;
            }

            public virtual ElectroAcousticTest.Communication_9_0 SendStopInsituToneCommand()
            {
                // The stop command is index 3 and carries no arguments.
                RequestBuilder.SendCommand(
                    213,
                    3,
                    new FapiCommandParameters(
                        ));
                return this;
            }

            /// <summary>
            /// Command index 4 with a 6-wide duration field, as in
            /// Commands_9_0.InsituToneTimeOnCommand.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_9_0 SendInsituToneTimeOnCommand(CommandInput_ToneDurationForTimeOnStep_9_0 toneDurationForTimeOn)
            {
                // The duration step ID is cast to uint before it goes into the 6-wide
                // BinaryArgument.
                RequestBuilder.SendCommand(
                    213,
                    4,
                    new FapiCommandParameters(
                        new BinaryArgument((uint)toneDurationForTimeOn.ID, 6)));
                // This returns the same instance, so a command can be chained with the reads and
                // writes above.
                return this;
            }
        }
    }
}
