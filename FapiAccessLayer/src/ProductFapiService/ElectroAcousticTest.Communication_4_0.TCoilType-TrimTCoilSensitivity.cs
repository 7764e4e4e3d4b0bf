/*
 * Builds chained read and write requests for one group of device parameters by calling
 * RequestBuilder. Each method only passes fixed addressing arguments, a FapiParameterType and the
 * caller's value to RequestBuilder, then returns this so several requests can be chained on one
 * instance. Trim values come in sets of three methods: a read, a double write that supplies a
 * NumberParameter format string, and a raw uint write without one. Each set must use the same
 * numeric arguments in all three methods, or its reads and writes will not refer to the same
 * parameter.
 */
using System.Collections.Generic;
using System.Diagnostics.Contracts;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Specific FAPI communication class of ElectroAcousticTest
    /// </summary>
    public partial class ElectroAcousticTest : ProductFapiConfiguration.ElectroAcousticTest
    {
        /// <summary>
        /// Service class for the specific version of ElectroAcousticTest
        /// </summary>
        public partial class Communication_4_0 : FapiCommunication
        {
            /// <summary>
            /// Writes the step value as a ProductInput scalar with no NumberParameter, unlike the
            /// ClientInput trim setters below.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetTCoilType(TCoilTypeStep_4_0 tcoilType)
            {
                RequestBuilder.WriteScalar (213, 22, 1, FapiParameterType.ProductInput, tcoilType);
                return this;
            }

            /// <summary>
            /// Reads the whole vector; the 20 passed here is also passed by the single-element read
            /// and write, but not by SetTinnitusFrequencyShapingSet1 for a whole sequence.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 GetTinnitusFrequencyShapingSet1()
            {
                RequestBuilder.ReadVector (213, 44, 5, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Same vector as the parameterless overload, narrowed by vectorID; no range check on
            /// vectorID is done here.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 GetTinnitusFrequencyShapingSet1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement (213, 44, 5, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes the whole sequence in one request; how many items it may hold is not checked
            /// here.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetTinnitusFrequencyShapingSet1(IEnumerable<TinnitusFrequencyShapingSet1Step_4_0> tinnitusFrequencyShapingSet1)
            {
                RequestBuilder.WriteVector (213, 44, 5, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet1);
                return this;
            }

            /// <summary>
            /// Writes one element chosen by vectorID and leaves the rest of the vector to
            /// RequestBuilder's handling.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetTinnitusFrequencyShapingSet1(uint vectorID, TinnitusFrequencyShapingSet1Step_4_0 tinnitusFrequencyShapingSet1)
            {
                RequestBuilder.WriteVectorElement (213, 44, 5, vectorID, 20, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet1);
                return this;
            }

            /// <summary>
            /// Returns this, not the value, so the read result has to be taken from wherever
            /// RequestBuilder delivers it.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 GetTrimMagnitudeMatchingMic()
            {
                RequestBuilder.ReadScalar (213, 6, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The double is passed with the format string "fix&lt;7,6&gt;"; its leading number
            /// matches the third argument, 7, as in every double setter here, so change them
            /// together.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetTrimMagnitudeMatchingMic(double trimMagnitudeMatchingMic)
            {
                RequestBuilder.WriteScalar (213, 6, 7, FapiParameterType.ClientInput, new NumberParameter("fix<7,6>"), trimMagnitudeMatchingMic);
                return this;
            }

            /// <summary>
            /// Takes an already-encoded uint and skips the NumberParameter, so the caller must
            /// supply a value in the parameter's stored form.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetRawTrimMagnitudeMatchingMic(uint trimMagnitudeMatchingMic)
            {
                RequestBuilder.WriteRawScalar (213, 6, 7, FapiParameterType.ClientInput, trimMagnitudeMatchingMic);
                return this;
            }

            /// <summary>
            /// Shares 3 and 4 with the two setters that follow.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 GetTrimMicFSensitivity()
            {
                RequestBuilder.ReadScalar (213, 3, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The format "fix&lt;4,0&gt;" keeps the leading number in step with the third
            /// argument, 4.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetTrimMicFSensitivity(double trimMicFSensitivity)
            {
                RequestBuilder.WriteScalar (213, 3, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), trimMicFSensitivity);
                return this;
            }

            /// <summary>
            /// Raw counterpart of SetTrimMicFSensitivity; no conversion is made from a double.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetRawTrimMicFSensitivity(uint trimMicFSensitivity)
            {
                RequestBuilder.WriteRawScalar (213, 3, 4, FapiParameterType.ClientInput, trimMicFSensitivity);
                return this;
            }

            /// <summary>
            /// Uses 48 where the F microphone trim uses 3; the third argument, 4, is the same for
            /// both.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 GetTrimMicRSensitivity()
            {
                RequestBuilder.ReadScalar (213, 48, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Same format string as SetTrimMicFSensitivity, since both use 4 as the third
            /// argument.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetTrimMicRSensitivity(double trimMicRSensitivity)
            {
                RequestBuilder.WriteScalar (213, 48, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), trimMicRSensitivity);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_4_0 SetRawTrimMicRSensitivity(uint trimMicRSensitivity)
            {
                RequestBuilder.WriteRawScalar (213, 48, 4, FapiParameterType.ClientInput, trimMicRSensitivity);
                return this;
            }

            /// <summary>
            /// Shares 7 and 5 with the double and raw setters below.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 GetTrimPhaseMatchingAmp()
            {
                RequestBuilder.ReadScalar (213, 7, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// "fix&lt;5,0&gt;" matches the third argument, 5.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetTrimPhaseMatchingAmp(double trimPhaseMatchingAmp)
            {
                RequestBuilder.WriteScalar (213, 7, 5, FapiParameterType.ClientInput, new NumberParameter("fix<5,0>"), trimPhaseMatchingAmp);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_4_0 SetRawTrimPhaseMatchingAmp(uint trimPhaseMatchingAmp)
            {
                RequestBuilder.WriteRawScalar (213, 7, 5, FapiParameterType.ClientInput, trimPhaseMatchingAmp);
                return this;
            }

            /// <summary>
            /// Shares 8 and 6 with the two setters below.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 GetTrimPhaseMatchingMic()
            {
                RequestBuilder.ReadScalar (213, 8, 6, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// "fix&lt;6,0&gt;" matches the third argument, 6.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetTrimPhaseMatchingMic(double trimPhaseMatchingMic)
            {
                RequestBuilder.WriteScalar (213, 8, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,0>"), trimPhaseMatchingMic);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_4_0 SetRawTrimPhaseMatchingMic(uint trimPhaseMatchingMic)
            {
                RequestBuilder.WriteRawScalar (213, 8, 6, FapiParameterType.ClientInput, trimPhaseMatchingMic);
                return this;
            }

            /// <summary>
            /// Uses the same third argument, 6, as the phase-matching microphone trim, but a
            /// different second argument, 5.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 GetTrimReceiverEfficiency()
            {
                RequestBuilder.ReadScalar (213, 5, 6, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Same format string as SetTrimPhaseMatchingMic because the third argument is also 6.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetTrimReceiverEfficiency(double trimReceiverEfficiency)
            {
                RequestBuilder.WriteScalar (213, 5, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,0>"), trimReceiverEfficiency);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_4_0 SetRawTrimReceiverEfficiency(uint trimReceiverEfficiency)
            {
                RequestBuilder.WriteRawScalar (213, 5, 6, FapiParameterType.ClientInput, trimReceiverEfficiency);
                return this;
            }

            /// <summary>
            /// Shares 4 and 4 with the two setters below; the first 4 is the second argument, the
            /// second is the third.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 GetTrimTCoilSensitivity()
            {
                RequestBuilder.ReadScalar (213, 4, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ElectroAcousticTest.Communication_4_0 SetTrimTCoilSensitivity(double trimTCoilSensitivity)
            {
                // "fix<4,0>" matches the third argument, 4, as in the microphone sensitivity
                // setters.
                RequestBuilder.WriteScalar (213, 4, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), trimTCoilSensitivity);
                return this;
            }

            /// <summary>
            /// Raw form of SetTrimTCoilSensitivity; the uint goes straight to WriteRawScalar.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_4_0 SetRawTrimTCoilSensitivity(uint trimTCoilSensitivity)
            {
                RequestBuilder.WriteRawScalar (213, 4, 4, FapiParameterType.ClientInput, trimTCoilSensitivity);
                return this;
            }
        }
    }
}
