/*
 * Builds read and write requests for the electro-acoustic test parameters by handing a fixed set
 * of identifiers to RequestBuilder, the builder shared by every method of this nested class. Each
 * method records exactly one request and returns the same Communication_2_0 instance, so callers
 * can chain several gets and sets, and the requests reach RequestBuilder in call order. Scalar
 * parameters use ReadScalar and WriteScalar. Vector parameters have whole-vector and
 * single-element variants. Format-coded numbers also get a double setter that passes a
 * NumberParameter format string, and a Raw setter that passes an uncoded uint. Getters only record
 * the read and return this, never the parameter value.
 */
using System.Collections.Generic;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ElectroAcousticTest : ProductFapiConfiguration.ElectroAcousticTest
    {
        public partial class Communication_2_0 : FapiCommunication
        {                      
                          
            /// <summary>
            /// Whole-vector read of the parameter at index 27. The trailing 4 is the element count.
            /// The triple 213, 27, 2 is repeated in all four methods for this parameter, so a
            /// change to any of these values has to be made in all four or the getters and setters
            /// will address different parameters.
            /// </summary>
            public virtual Communication_2_0 GetAgcoLowfreqFrequency()
            {
                RequestBuilder.ReadVector(213, 27, 2, 4, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Reads a single element: vectorID picks the element and is passed together with the
            /// full count 4. This method does no range check of vectorID against that count; it
            /// passes the value through as given.
            /// </summary>
            public virtual Communication_2_0 GetAgcoLowfreqFrequency(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 27, 2, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Whole-vector write of typed step values. Unlike the element setter, this call passes
            /// no element count, so the length of agcoLowfreqFrequency is the only size information
            /// RequestBuilder receives. The steps are handed over directly, with no NumberParameter
            /// format.
            /// </summary>
            public virtual Communication_2_0 SetAgcoLowfreqFrequency(IEnumerable<AgcoLowfreqFrequencyStep_2_0> agcoLowfreqFrequency)
            {
                RequestBuilder.WriteVector(213, 27, 2, FapiParameterType.ProductInput, agcoLowfreqFrequency);
                return this;
            }
            
            /// <summary>
            /// Element write. It takes the same index, third argument and count as the element
            /// read, followed by the value, so keep the count 4 in step with the two getters above.
            /// </summary>
            public virtual Communication_2_0 SetAgcoLowfreqFrequency(uint vectorID, AgcoLowfreqFrequencyStep_2_0 agcoLowfreqFrequency)
            {
                RequestBuilder.WriteVectorElement(213, 27, 2, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqFrequency);
                return this;
            }            
            /// <summary>
            /// Threshold is also a four-element vector, but it sits at index 26 with third argument
            /// 3, whereas the frequency vector uses 27 with 2. The two can't share constants even
            /// though their counts match.
            /// </summary>
            public virtual Communication_2_0 GetAgcoLowfreqThreshold()
            {
                RequestBuilder.ReadVector(213, 26, 3, 4, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Single-element read of the threshold vector; vectorID is forwarded unchanged
            /// alongside the count 4.
            /// </summary>
            public virtual Communication_2_0 GetAgcoLowfreqThreshold(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 26, 3, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Writes every threshold element from the enumerable in one request, using the same
            /// 213, 26, 3 triple as the getters.
            /// </summary>
            public virtual Communication_2_0 SetAgcoLowfreqThreshold(IEnumerable<AgcoLowfreqThresholdStep_2_0> agcoLowfreqThreshold)
            {
                RequestBuilder.WriteVector(213, 26, 3, FapiParameterType.ProductInput, agcoLowfreqThreshold);
                return this;
            }
            
            /// <summary>
            /// Writes one threshold element. The argument order is index, third argument, vectorID,
            /// count, parameter type, then the value, which matches the other element writers.
            /// </summary>
            public virtual Communication_2_0 SetAgcoLowfreqThreshold(uint vectorID, AgcoLowfreqThresholdStep_2_0 agcoLowfreqThreshold)
            {
                RequestBuilder.WriteVectorElement(213, 26, 3, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqThreshold);
                return this;
            }            
            /// <summary>
            /// Reserve is a two-element vector at index 76. The count 2 appears in the whole-vector
            /// read and in both element calls, and must stay in agreement across them.
            /// </summary>
            public virtual Communication_2_0 GetAgcoReserve()
            {
                RequestBuilder.ReadVector(213, 76, 2, 2, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Element read of the two-element reserve vector, so the only meaningful vectorID
            /// values are those below the count 2.
            /// </summary>
            public virtual Communication_2_0 GetAgcoReserve(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 76, 2, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Whole-vector write for the reserve. As with the other typed-step vectors, no
            /// NumberParameter is involved.
            /// </summary>
            public virtual Communication_2_0 SetAgcoReserve(IEnumerable<AgcoReserveStep_2_0> agcoReserve)
            {
                RequestBuilder.WriteVector(213, 76, 2, FapiParameterType.ProductInput, agcoReserve);
                return this;
            }
            
            public virtual Communication_2_0 SetAgcoReserve(uint vectorID, AgcoReserveStep_2_0 agcoReserve)
            {
                RequestBuilder.WriteVectorElement(213, 76, 2, vectorID, 2, FapiParameterType.ProductInput, agcoReserve);
                return this;
            }            
            /// <summary>
            /// A 16-element vector at index 36. Its third argument 7 equals the first number in the
            /// fix&lt;7,5&gt; format used by its setters. The same pairing holds for every
            /// format-coded parameter in this class: fix&lt;12,10&gt; goes with 12, ufix&lt;4,0&gt;
            /// with 4, fix&lt;6,0&gt; with 6, and fix&lt;7,0&gt; with 7. When adding one, keep the
            /// two numbers in agreement.
            /// </summary>
            public virtual Communication_2_0 GetAmixerDirUpper()
            {
                RequestBuilder.ReadVector(213, 36, 7, 16, FapiParameterType.ProductInput);
                return this;
            }            
            public virtual Communication_2_0 GetAmixerDirUpper(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 36, 7, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Double setter for the whole vector. The values go to RequestBuilder together with a
            /// NumberParameter built from the fix&lt;7,5&gt; format string, and that format governs
            /// how each double becomes the stored value. A new NumberParameter is created on every
            /// call.
            /// </summary>
            public virtual Communication_2_0 SetAmixerDirUpper(IEnumerable<double> amixerDirUpper)
            {
                RequestBuilder.WriteVector(213, 36, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,5>"), amixerDirUpper);
                return this;
            }
            
            /// <summary>
            /// Element form of the double setter. It carries the vectorID and the count 16 in
            /// addition to the same fix&lt;7,5&gt; format.
            /// </summary>
            public virtual Communication_2_0 SetAmixerDirUpper(uint vectorID, double amixerDirUpper)
            {
                RequestBuilder.WriteVectorElement(213, 36, 7, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<7,5>"), amixerDirUpper);
                return this;
            }
            
            /// <summary>
            /// Raw setter: the uints go to WriteRawVector without any NumberParameter, so this
            /// method applies no format conversion and callers must supply values already in stored
            /// form. For example, passing a value meant for the double setter here would be written
            /// unconverted.
            /// </summary>
            public virtual Communication_2_0 SetRawAmixerDirUpper(IEnumerable<uint> amixerDirUpper)
            {
                RequestBuilder.WriteRawVector(213, 36, 7, FapiParameterType.ProductInput, amixerDirUpper);
                return this;
            }
            
            /// <summary>
            /// Raw element write. It needs the count 16 just like the formatted element write, but
            /// takes a uint and has no format.
            /// </summary>
            public virtual Communication_2_0 SetRawAmixerDirUpper(uint vectorID, uint amixerDirUpper)
            {
                RequestBuilder.WriteRawVectorElement(213, 36, 7, vectorID, 16, FapiParameterType.ProductInput, amixerDirUpper);
                return this;
            }            
            /// <summary>
            /// Neighbours DirUpper at index 35 with the same third argument 7 and count 16. Its
            /// setters, however, take AmixerStatDirStep_2_0 values rather than doubles, so there is
            /// no format string and no Raw variant for it.
            /// </summary>
            public virtual Communication_2_0 GetAmixerStatDir()
            {
                RequestBuilder.ReadVector(213, 35, 7, 16, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Reads one of the 16 elements of the StatDir vector.
            /// </summary>
            public virtual Communication_2_0 GetAmixerStatDir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 35, 7, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Writes the whole StatDir vector from typed steps in a single request.
            /// </summary>
            public virtual Communication_2_0 SetAmixerStatDir(IEnumerable<AmixerStatDirStep_2_0> amixerStatDir)
            {
                RequestBuilder.WriteVector(213, 35, 7, FapiParameterType.ProductInput, amixerStatDir);
                return this;
            }
            
            /// <summary>
            /// Writes one StatDir element; the count 16 must match the getters.
            /// </summary>
            public virtual Communication_2_0 SetAmixerStatDir(uint vectorID, AmixerStatDirStep_2_0 amixerStatDir)
            {
                RequestBuilder.WriteVectorElement(213, 35, 7, vectorID, 16, FapiParameterType.ProductInput, amixerStatDir);
                return this;
            }            
            /// <summary>
            /// Scalar read: ReadScalar takes no count and no vectorID, only index 49, third
            /// argument 4 and the parameter type.
            /// </summary>
            public virtual Communication_2_0 GetAuxTCoilFelixGainPreAmpOut()
            {
                RequestBuilder.ReadScalar(213, 49, 4, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Writes the scalar at index 49 from a typed step value, using the same index and
            /// third argument as the read.
            /// </summary>
            public virtual Communication_2_0 SetAuxTCoilFelixGainPreAmpOut(AuxTCoilFelixGainPreAmpOutStep_2_0 auxTCoilFelixGainPreAmpOut)
            {
                RequestBuilder.WriteScalar(213, 49, 4, FapiParameterType.ProductInput, auxTCoilFelixGainPreAmpOut);
                return this;
            }            
            /// <summary>
            /// The five microphone biquad coefficients sit at indexes 55 to 59 in reverse name
            /// order: A2=55, A1=56, B2=57, B1=58 and B0=59. An index can't be inferred from name
            /// order. Each coefficient has a getter, a fix&lt;12,10&gt; double setter and a Raw
            /// setter.
            /// </summary>
            public virtual Communication_2_0 GetBiquadMicA1()
            {
                RequestBuilder.ReadScalar(213, 56, 12, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// SetBiquadMicA1 and SetRawBiquadMicA1 both target index 56 with third argument 12.
            /// The first goes through NumberParameter("fix&lt;12,10&gt;"); the second passes the
            /// uint unchanged. Using both in one chain records two writes to the same parameter,
            /// and the one called later reaches RequestBuilder last.
            /// </summary>
            public virtual Communication_2_0 SetBiquadMicA1(double biquadMicA1)
            {
                RequestBuilder.WriteScalar(213, 56, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicA1);
                return this;
            }
            
            /// <summary>
            /// Raw form of the A1 write; it takes a uint in stored form with no format.
            /// </summary>
            public virtual Communication_2_0 SetRawBiquadMicA1(uint biquadMicA1)
            {
                RequestBuilder.WriteRawScalar(213, 56, 12, FapiParameterType.ProductInput, biquadMicA1);
                return this;
            }            
            /// <summary>
            /// A2 lives at index 55, one below A1, despite its higher number.
            /// </summary>
            public virtual Communication_2_0 GetBiquadMicA2()
            {
                RequestBuilder.ReadScalar(213, 55, 12, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadMicA2(double biquadMicA2)
            {
                RequestBuilder.WriteScalar(213, 55, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicA2);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadMicA2(uint biquadMicA2)
            {
                RequestBuilder.WriteRawScalar(213, 55, 12, FapiParameterType.ProductInput, biquadMicA2);
                return this;
            }            
            /// <summary>
            /// B0 has the highest index of the microphone coefficients, 59.
            /// </summary>
            public virtual Communication_2_0 GetBiquadMicB0()
            {
                RequestBuilder.ReadScalar(213, 59, 12, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadMicB0(double biquadMicB0)
            {
                RequestBuilder.WriteScalar(213, 59, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB0);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadMicB0(uint biquadMicB0)
            {
                RequestBuilder.WriteRawScalar(213, 59, 12, FapiParameterType.ProductInput, biquadMicB0);
                return this;
            }            
            /// <summary>
            /// B1 is at 58, between B0 and B2.
            /// </summary>
            public virtual Communication_2_0 GetBiquadMicB1()
            {
                RequestBuilder.ReadScalar(213, 58, 12, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadMicB1(double biquadMicB1)
            {
                RequestBuilder.WriteScalar(213, 58, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB1);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadMicB1(uint biquadMicB1)
            {
                RequestBuilder.WriteRawScalar(213, 58, 12, FapiParameterType.ProductInput, biquadMicB1);
                return this;
            }            
            /// <summary>
            /// B2 is at 57, directly after A1 at 56.
            /// </summary>
            public virtual Communication_2_0 GetBiquadMicB2()
            {
                RequestBuilder.ReadScalar(213, 57, 12, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadMicB2(double biquadMicB2)
            {
                RequestBuilder.WriteScalar(213, 57, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB2);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadMicB2(uint biquadMicB2)
            {
                RequestBuilder.WriteRawScalar(213, 57, 12, FapiParameterType.ProductInput, biquadMicB2);
                return this;
            }            
            /// <summary>
            /// The microphone biquad enable is a one-value switch at index 53 taking
            /// YesNoLowercaseStep. The telecoil counterpart uses index 54 with the same step type,
            /// so the two enables sit next to each other rather than next to their coefficient
            /// blocks.
            /// </summary>
            public virtual Communication_2_0 GetBiquadMicGlobalEnable()
            {
                RequestBuilder.ReadScalar(213, 53, 1, FapiParameterType.ProductInput);
                return this;
            }            
            public virtual Communication_2_0 SetBiquadMicGlobalEnable(YesNoLowercaseStep biquadMicGlobalEnable)
            {
                RequestBuilder.WriteScalar(213, 53, 1, FapiParameterType.ProductInput, biquadMicGlobalEnable);
                return this;
            }            
            /// <summary>
            /// Input scaling at index 60 and output scaling at 61 use the ufix&lt;4,0&gt; format
            /// with third argument 4, not the fix&lt;12,10&gt; format of the coefficients. The
            /// double setters must therefore not be copied from the coefficient methods without
            /// changing the format string.
            /// </summary>
            public virtual Communication_2_0 GetBiquadMicScalingIn()
            {
                RequestBuilder.ReadScalar(213, 60, 4, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// The double is handed to RequestBuilder with a NumberParameter("ufix&lt;4,0&gt;");
            /// the Raw variant below skips that format.
            /// </summary>
            public virtual Communication_2_0 SetBiquadMicScalingIn(double biquadMicScalingIn)
            {
                RequestBuilder.WriteScalar(213, 60, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadMicScalingIn);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadMicScalingIn(uint biquadMicScalingIn)
            {
                RequestBuilder.WriteRawScalar(213, 60, 4, FapiParameterType.ProductInput, biquadMicScalingIn);
                return this;
            }            
            public virtual Communication_2_0 GetBiquadMicScalingOut()
            {
                RequestBuilder.ReadScalar(213, 61, 4, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadMicScalingOut(double biquadMicScalingOut)
            {
                RequestBuilder.WriteScalar(213, 61, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadMicScalingOut);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadMicScalingOut(uint biquadMicScalingOut)
            {
                RequestBuilder.WriteRawScalar(213, 61, 4, FapiParameterType.ProductInput, biquadMicScalingOut);
                return this;
            }            
            /// <summary>
            /// The telecoil biquad mirrors the microphone block exactly seven indexes higher:
            /// A2=62, A1=63, B2=64, B1=65, B0=66, then scaling in at 67 and out at 68. For example,
            /// microphone A1 at 56 plus 7 gives telecoil A1 at 63. Formats and third arguments are
            /// identical to the microphone side.
            /// </summary>
            public virtual Communication_2_0 GetBiquadTcoilA1()
            {
                RequestBuilder.ReadScalar(213, 63, 12, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadTcoilA1(double biquadTcoilA1)
            {
                RequestBuilder.WriteScalar(213, 63, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilA1);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadTcoilA1(uint biquadTcoilA1)
            {
                RequestBuilder.WriteRawScalar(213, 63, 12, FapiParameterType.ProductInput, biquadTcoilA1);
                return this;
            }            
            /// <summary>
            /// A2 at 62, mirroring microphone A2 at 55.
            /// </summary>
            public virtual Communication_2_0 GetBiquadTcoilA2()
            {
                RequestBuilder.ReadScalar(213, 62, 12, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadTcoilA2(double biquadTcoilA2)
            {
                RequestBuilder.WriteScalar(213, 62, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilA2);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadTcoilA2(uint biquadTcoilA2)
            {
                RequestBuilder.WriteRawScalar(213, 62, 12, FapiParameterType.ProductInput, biquadTcoilA2);
                return this;
            }            
            /// <summary>
            /// B0 at 66, mirroring microphone B0 at 59.
            /// </summary>
            public virtual Communication_2_0 GetBiquadTcoilB0()
            {
                RequestBuilder.ReadScalar(213, 66, 12, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadTcoilB0(double biquadTcoilB0)
            {
                RequestBuilder.WriteScalar(213, 66, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB0);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadTcoilB0(uint biquadTcoilB0)
            {
                RequestBuilder.WriteRawScalar(213, 66, 12, FapiParameterType.ProductInput, biquadTcoilB0);
                return this;
            }            
            /// <summary>
            /// B1 at 65, mirroring microphone B1 at 58.
            /// </summary>
            public virtual Communication_2_0 GetBiquadTcoilB1()
            {
                RequestBuilder.ReadScalar(213, 65, 12, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadTcoilB1(double biquadTcoilB1)
            {
                RequestBuilder.WriteScalar(213, 65, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB1);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadTcoilB1(uint biquadTcoilB1)
            {
                RequestBuilder.WriteRawScalar(213, 65, 12, FapiParameterType.ProductInput, biquadTcoilB1);
                return this;
            }            
            /// <summary>
            /// B2 at 64, mirroring microphone B2 at 57.
            /// </summary>
            public virtual Communication_2_0 GetBiquadTcoilB2()
            {
                RequestBuilder.ReadScalar(213, 64, 12, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadTcoilB2(double biquadTcoilB2)
            {
                RequestBuilder.WriteScalar(213, 64, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB2);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadTcoilB2(uint biquadTcoilB2)
            {
                RequestBuilder.WriteRawScalar(213, 64, 12, FapiParameterType.ProductInput, biquadTcoilB2);
                return this;
            }            
            /// <summary>
            /// The telecoil enable at 54 breaks the plus-seven pattern; the microphone enable is at
            /// 53, not 47.
            /// </summary>
            public virtual Communication_2_0 GetBiquadTcoilGlobalEnable()
            {
                RequestBuilder.ReadScalar(213, 54, 1, FapiParameterType.ProductInput);
                return this;
            }            
            public virtual Communication_2_0 SetBiquadTcoilGlobalEnable(YesNoLowercaseStep biquadTcoilGlobalEnable)
            {
                RequestBuilder.WriteScalar(213, 54, 1, FapiParameterType.ProductInput, biquadTcoilGlobalEnable);
                return this;
            }            
            /// <summary>
            /// Input scaling at 67, seven above the microphone input scaling at 60, with the same
            /// ufix&lt;4,0&gt; format.
            /// </summary>
            public virtual Communication_2_0 GetBiquadTcoilScalingIn()
            {
                RequestBuilder.ReadScalar(213, 67, 4, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadTcoilScalingIn(double biquadTcoilScalingIn)
            {
                RequestBuilder.WriteScalar(213, 67, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadTcoilScalingIn);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadTcoilScalingIn(uint biquadTcoilScalingIn)
            {
                RequestBuilder.WriteRawScalar(213, 67, 4, FapiParameterType.ProductInput, biquadTcoilScalingIn);
                return this;
            }            
            /// <summary>
            /// Output scaling at 68, seven above the microphone output scaling at 61.
            /// </summary>
            public virtual Communication_2_0 GetBiquadTcoilScalingOut()
            {
                RequestBuilder.ReadScalar(213, 68, 4, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_2_0 SetBiquadTcoilScalingOut(double biquadTcoilScalingOut)
            {
                RequestBuilder.WriteScalar(213, 68, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadTcoilScalingOut);
                return this;
            }
            
            public virtual Communication_2_0 SetRawBiquadTcoilScalingOut(uint biquadTcoilScalingOut)
            {
                RequestBuilder.WriteRawScalar(213, 68, 4, FapiParameterType.ProductInput, biquadTcoilScalingOut);
                return this;
            }            
            /// <summary>
            /// Per-program read of a ClientOutput parameter: the program number is appended as a
            /// trailing argument to ReadScalar, and this parameter has only a getter here.
            /// </summary>
            public virtual Communication_2_0 GetBroadbandGain(int program)
            {
                RequestBuilder.ReadScalar(213, 6, 6, FapiParameterType.ClientOutput, program);
                return this;
            }            
            /// <summary>
            /// Scalar at index 28 read and written through BroadbandMpoModeStep_2_0 values, with
            /// third argument 2.
            /// </summary>
            public virtual Communication_2_0 GetBroadbandMpoMode()
            {
                RequestBuilder.ReadScalar(213, 28, 2, FapiParameterType.ProductInput);
                return this;
            }            
            public virtual Communication_2_0 SetBroadbandMpoMode(BroadbandMpoModeStep_2_0 broadbandMpoMode)
            {
                RequestBuilder.WriteScalar(213, 28, 2, FapiParameterType.ProductInput, broadbandMpoMode);
                return this;
            }            
            /// <summary>
            /// One-value scalar at index 32; the setter takes BwncNotAvailableStep_2_0.
            /// </summary>
            public virtual Communication_2_0 GetBwncNotAvailable()
            {
                RequestBuilder.ReadScalar(213, 32, 1, FapiParameterType.ProductInput);
                return this;
            }            
            public virtual Communication_2_0 SetBwncNotAvailable(BwncNotAvailableStep_2_0 bwncNotAvailable)
            {
                RequestBuilder.WriteScalar(213, 32, 1, FapiParameterType.ProductInput, bwncNotAvailable);
                return this;
            }            
            /// <summary>
            /// Uses the ClientInput parameter type instead of ProductInput, at index 0 with third
            /// argument 3, and is not per program.
            /// </summary>
            public virtual Communication_2_0 GetDeviceAcousticTestConfiguration()
            {
                RequestBuilder.ReadScalar(213, 0, 3, FapiParameterType.ClientInput);
                return this;
            }            
            public virtual Communication_2_0 SetDeviceAcousticTestConfiguration(DeviceAcousticTestConfigurationStep_2_0 deviceAcousticTestConfiguration)
            {
                RequestBuilder.WriteScalar(213, 0, 3, FapiParameterType.ClientInput, deviceAcousticTestConfiguration);
                return this;
            }            
            /// <summary>
            /// Per-program ClientInput read; program follows the parameter type in the ReadScalar
            /// call.
            /// </summary>
            public virtual Communication_2_0 GetDirectionalCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(213, 20, 1, FapiParameterType.ClientInput, program);
                return this;
            }            
            /// <summary>
            /// The method takes the value first and program second, but WriteScalar receives
            /// program before the value. Keep this argument order if the call is edited, since the
            /// two are different types and reordering would change which overload is called.
            /// </summary>
            public virtual Communication_2_0 SetDirectionalCheckboxState(OnOffLowercaseStep directionalCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(213, 20, 1, FapiParameterType.ClientInput, program, directionalCheckboxState);
                return this;
            }            
            /// <summary>
            /// Six coefficient vectors, front 1 to 3 at indexes 11 to 13 and rear 1 to 3 at 14 to
            /// 16, share third argument 24 and count 48. They use the ClientOutputStatus type and
            /// only have getters in this class.
            /// </summary>
            public virtual Communication_2_0 GetFbcCoefficientFront1()
            {
                RequestBuilder.ReadVector(213, 11, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            /// <summary>
            /// vectorID selects one of the 48 front-1 elements and is forwarded unchanged.
            /// </summary>
            public virtual Communication_2_0 GetFbcCoefficientFront1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 11, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            public virtual Communication_2_0 GetFbcCoefficientFront2()
            {
                RequestBuilder.ReadVector(213, 12, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            public virtual Communication_2_0 GetFbcCoefficientFront2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 12, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            public virtual Communication_2_0 GetFbcCoefficientFront3()
            {
                RequestBuilder.ReadVector(213, 13, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            public virtual Communication_2_0 GetFbcCoefficientFront3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 13, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            /// <summary>
            /// Rear vectors continue the numbering straight after the front ones, so rear 1 is
            /// index 14.
            /// </summary>
            public virtual Communication_2_0 GetFbcCoefficientRear1()
            {
                RequestBuilder.ReadVector(213, 14, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            public virtual Communication_2_0 GetFbcCoefficientRear1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 14, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            public virtual Communication_2_0 GetFbcCoefficientRear2()
            {
                RequestBuilder.ReadVector(213, 15, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            public virtual Communication_2_0 GetFbcCoefficientRear2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 15, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            public virtual Communication_2_0 GetFbcCoefficientRear3()
            {
                RequestBuilder.ReadVector(213, 16, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            public virtual Communication_2_0 GetFbcCoefficientRear3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 16, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }            
            /// <summary>
            /// Scaling value read alongside the coefficient vectors: a ClientOutput scalar at index
            /// 10 with third argument 3, read without a program argument, unlike GetBroadbandGain.
            /// </summary>
            public virtual Communication_2_0 GetFbcCoefficientScaling()
            {
                RequestBuilder.ReadScalar(213, 10, 3, FapiParameterType.ClientOutput);
                return this;
            }            
            /// <summary>
            /// Trim offset at index 84, the highest index used in this class, coded with
            /// fix&lt;6,0&gt; and third argument 6.
            /// </summary>
            public virtual Communication_2_0 GetFelixWirelessFrTrimOffset()
            {
                RequestBuilder.ReadScalar(213, 84, 6, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Double setter through NumberParameter("fix&lt;6,0&gt;"); the Raw setter below writes
            /// the same index without a format.
            /// </summary>
            public virtual Communication_2_0 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
            {
                RequestBuilder.WriteScalar(213, 84, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), felixWirelessFrTrimOffset);
                return this;
            }
            
            public virtual Communication_2_0 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
            {
                RequestBuilder.WriteRawScalar(213, 84, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
                return this;
            }            
            /// <summary>
            /// The lower limit sits at index 38 and the upper limit at 37, so their index order is
            /// the reverse of their names. Both use third argument 2 and their own step types.
            /// </summary>
            public virtual Communication_2_0 GetFmmLimitLower()
            {
                RequestBuilder.ReadScalar(213, 38, 2, FapiParameterType.ProductInput);
                return this;
            }            
            public virtual Communication_2_0 SetFmmLimitLower(FmmLimitLowerStep_2_0 fmmLimitLower)
            {
                RequestBuilder.WriteScalar(213, 38, 2, FapiParameterType.ProductInput, fmmLimitLower);
                return this;
            }            
            /// <summary>
            /// Upper limit at 37, one below the lower limit.
            /// </summary>
            public virtual Communication_2_0 GetFmmLimitUpper()
            {
                RequestBuilder.ReadScalar(213, 37, 2, FapiParameterType.ProductInput);
                return this;
            }            
            public virtual Communication_2_0 SetFmmLimitUpper(FmmLimitUpperStep_2_0 fmmLimitUpper)
            {
                RequestBuilder.WriteScalar(213, 37, 2, FapiParameterType.ProductInput, fmmLimitUpper);
                return this;
            }            
            /// <summary>
            /// A 16-element vector at index 42 in fix&lt;12,10&gt; with third argument 12. Like
            /// AmixerDirUpper, it has whole and element setters in both double and Raw forms, six
            /// methods in all for one parameter.
            /// </summary>
            public virtual Communication_2_0 GetFmmMismatchFactor()
            {
                RequestBuilder.ReadVector(213, 42, 12, 16, FapiParameterType.ProductInput);
                return this;
            }            
            public virtual Communication_2_0 GetFmmMismatchFactor(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 42, 12, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Each double in the enumerable is written using the fix&lt;12,10&gt; format; there is
            /// no element count in this call.
            /// </summary>
            public virtual Communication_2_0 SetFmmMismatchFactor(IEnumerable<double> fmmMismatchFactor)
            {
                RequestBuilder.WriteVector(213, 42, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), fmmMismatchFactor);
                return this;
            }
            
            /// <summary>
            /// Element double write; carries vectorID, the count 16 and the same format.
            /// </summary>
            public virtual Communication_2_0 SetFmmMismatchFactor(uint vectorID, double fmmMismatchFactor)
            {
                RequestBuilder.WriteVectorElement(213, 42, 12, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), fmmMismatchFactor);
                return this;
            }
            
            /// <summary>
            /// Raw whole-vector write; the uints are passed with no format conversion.
            /// </summary>
            public virtual Communication_2_0 SetRawFmmMismatchFactor(IEnumerable<uint> fmmMismatchFactor)
            {
                RequestBuilder.WriteRawVector(213, 42, 12, FapiParameterType.ProductInput, fmmMismatchFactor);
                return this;
            }
            
            /// <summary>
            /// Raw element write at vectorID with count 16.
            /// </summary>
            public virtual Communication_2_0 SetRawFmmMismatchFactor(uint vectorID, uint fmmMismatchFactor)
            {
                RequestBuilder.WriteRawVectorElement(213, 42, 12, vectorID, 16, FapiParameterType.ProductInput, fmmMismatchFactor);
                return this;
            }            
            /// <summary>
            /// Per-program ClientOutput read at index 2 with third argument 3; the program number
            /// is passed as the last argument.
            /// </summary>
            public virtual Communication_2_0 GetFogFrequencyShapingIndex(int program)
            {
                RequestBuilder.ReadScalar(213, 2, 3, FapiParameterType.ClientOutput, program);
                return this;
            }            
            /// <summary>
            /// A 48-element vector at index 24 with third argument 7, matching the 7 in the
            /// fix&lt;7,0&gt; format its setter uses.
            /// </summary>
            public virtual Communication_2_0 GetFogFrequencyShapingSet1Dir()
            {
                RequestBuilder.ReadVector(213, 24, 7, 48, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Reads one element; vectorID is passed with the count 48 and not range-checked here.
            /// </summary>
            public virtual Communication_2_0 GetFogFrequencyShapingSet1Dir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 24, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }            
            /// <summary>
            /// Whole-vector write: the doubles go to RequestBuilder with
            /// NumberParameter("fix&lt;7,0&gt;"), and like the other whole-vector writes, it passes
            /// no element count, so the enumerable's length is the only size given.
            /// </summary>
            public virtual Communication_2_0 SetFogFrequencyShapingSet1Dir(IEnumerable<double> fogFrequencyShapingSet1Dir)
            {
                RequestBuilder.WriteVector(213, 24, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Dir);
                return this;
            }                   
        }
    }
}
