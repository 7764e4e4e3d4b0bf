/*
 * Builds read and write requests for a run of offset vectors, one per cluster and coupling pair,
 * by forwarding each call to RequestBuilder with fixed numeric identifiers. A pair can have a
 * whole-vector read, a single-element read, converted writes that take doubles and pass a
 * NumberParameter built from the "fix<6,5>" string, and raw writes that pass uint values with no
 * NumberParameter. From one pair to the next, only the second identifier changes, rising by one
 * from 53 to 69 in the order the methods appear. The values 30, 6 and
 * FapiParameterType.ProductInput are the same in every call. Each method returns the same
 * Communication_1_0 instance, so reads and writes can be chained in one expression, and
 * RequestBuilder receives them in the order they are written.
 */
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
    {
        public partial class Communication_1_0 : FapiCommunication
        {
            /// <summary>
            /// Raw whole-vector write for identifier 53. The uint values reach WriteRawVector
            /// unchanged, with no NumberParameter, so this method converts nothing. Whatever
            /// encoding the values need must already be in them when they are passed in.
            /// </summary>
            public virtual Communication_1_0 SetRawCrOffsetsCluster2Coupling2(IEnumerable<uint> crOffsetsCluster2Coupling2)
            {
                // The sequence is passed on as one argument. This method does not enumerate, count
                // or copy it, so any check on its length or content rests with WriteRawVector.
                // Whole-vector writes pass neither a vectorID nor the 4 that element calls carry.
                this.RequestBuilder.WriteRawVector(30, 53, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling2);
                // Returning this is what allows chaining, for example
                // SetRawCrOffsetsCluster2Coupling2(values).GetCrOffsetsCluster2Coupling3(). An
                // override of this virtual method should keep returning a Communication_1_0, or
                // such chains stop compiling.
                return this;
            }

            /// <summary>
            /// Single-element raw overload. It has the same name as the sequence overload, and C#
            /// picks it when a uint and a single uint are passed instead of an
            /// IEnumerable&lt;uint&gt;.
            /// </summary>
            public virtual Communication_1_0 SetRawCrOffsetsCluster2Coupling2(uint vectorID, uint crOffsetsCluster2Coupling2)
            {
                // vectorID is forwarded with no range check in this method, so an out-of-range
                // value is not caught here. The 4 after vectorID appears in every element call and
                // every whole-vector read in this file, but never in a whole-vector write. Keep
                // that layout when adding an accessor.
                this.RequestBuilder.WriteRawVectorElement(30, 53, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// A getter that returns this rather than data. The read for identifier 54 is only
            /// handed to RequestBuilder, and this call produces no offset values of its own.
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster2Coupling3()
            {
                // Identifier 54 follows the 53 used for Cluster2Coupling2. Each later coupling in
                // the names adds one, so Cluster2Coupling4 uses 55 and Cluster3Coupling1 continues
                // at 56.
                this.RequestBuilder.ReadVector(30, 54, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// With no argument, the whole-vector read is called. With one uint argument, this
            /// element read is called instead. So GetCrOffsetsCluster2Coupling3() and
            /// GetCrOffsetsCluster2Coupling3(0) hand RequestBuilder different requests.
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster2Coupling3(uint vectorID)
            {
                // Matches the whole-vector read above in 30, 54, 6, the trailing 4 and
                // ProductInput. The only difference is that vectorID is inserted before the 4 and
                // ReadVectorElement is called.
                this.RequestBuilder.ReadVectorElement(30, 54, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write. The doubles go to WriteVector together with a
            /// NumberParameter, so RequestBuilder gets a description of how to convert them.
            /// SetRawCrOffsetsCluster2Coupling3 reaches the same identifier without one.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster2Coupling3(IEnumerable<double> crOffsetsCluster2Coupling3)
            {
                // A new NumberParameter is built from the "fix<6,5>" string on every call, and no
                // instance is shared between methods. Changing the format for one pair therefore
                // means editing both of its double setters, and every other pair keeps its own
                // copy of the string.
                this.RequestBuilder.WriteVector(30, 54, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// Element write taking a double. Unlike SetRawCrOffsetsCluster2Coupling3(uint, uint),
            /// it has a distinct signature and passes a NumberParameter, so a double argument
            /// selects the converting path.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster2Coupling3(uint vectorID, double crOffsetsCluster2Coupling3)
            {
                // The argument order differs from WriteVector: vectorID and 4 come before the
                // parameter type, and the NumberParameter comes just before the value. Swapping
                // vectorID and the value would still compile when both are whole numbers, so check
                // the order when copying this line.
                this.RequestBuilder.WriteVectorElement(30, 54, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// Raw counterpart of SetCrOffsetsCluster2Coupling3(IEnumerable&lt;double&gt;) for the
            /// same identifier 54. It differs only in the element type and in passing no
            /// NumberParameter.
            /// </summary>
            public virtual Communication_1_0 SetRawCrOffsetsCluster2Coupling3(IEnumerable<uint> crOffsetsCluster2Coupling3)
            {
                // Same identifiers as the converted write above. A raw and a converted write to
                // one pair therefore address the same target, and chaining both sends two requests
                // for it, in call order.
                this.RequestBuilder.WriteRawVector(30, 54, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// Raw single-element write for identifier 54. The uint value is forwarded as it
            /// stands.
            /// </summary>
            public virtual Communication_1_0 SetRawCrOffsetsCluster2Coupling3(uint vectorID, uint crOffsetsCluster2Coupling3)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 54, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// Identifier 55, which is one above Cluster2Coupling3. This is the last coupling of
            /// cluster 2 in this file.
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster2Coupling4()
            {
                // Whole-vector reads take no vectorID but still pass the 4. Only the second
                // argument separates this read from those of the other pairs.
                this.RequestBuilder.ReadVector(30, 55, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster2Coupling4(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The converted write for identifier 55 follows the same pattern as the one for 54:
            /// WriteVector, ProductInput and a new "fix&lt;6,5&gt;" NumberParameter.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster2Coupling4(IEnumerable<double> crOffsetsCluster2Coupling4)
            {
                this.RequestBuilder.WriteVector(30, 55, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// Element write for identifier 55. vectorID and the double are forwarded in that order
            /// after 30, 55, 6, with the 4 between them.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster2Coupling4(uint vectorID, double crOffsetsCluster2Coupling4)
            {
                this.RequestBuilder.WriteVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for identifier 55. No conversion object is created, so this
            /// overload does less work per call than the double overload.
            /// </summary>
            public virtual Communication_1_0 SetRawCrOffsetsCluster2Coupling4(IEnumerable<uint> crOffsetsCluster2Coupling4)
            {
                this.RequestBuilder.WriteRawVector(30, 55, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling4);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster2Coupling4(uint vectorID, uint crOffsetsCluster2Coupling4)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// Cluster 3 starts at 56. Across the pairs shown, the second argument equals 4 ×
            /// cluster + coupling + 43. For cluster 3, coupling 1 that is 12 + 1 + 43 = 56, and for
            /// cluster 2, coupling 2 it is 8 + 2 + 43 = 53.
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster3Coupling1()
            {
                // Whole-vector read for identifier 56, with the same fixed arguments as every
                // other read in this file.
                this.RequestBuilder.ReadVector(30, 56, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster3Coupling1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted write for identifier 56. Each call brings its own NumberParameter, so two
            /// calls never share a conversion object.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster3Coupling1(IEnumerable<double> crOffsetsCluster3Coupling1)
            {
                this.RequestBuilder.WriteVector(30, 56, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// Element write for identifier 56. Nothing here validates vectorID or the double; both
            /// go to WriteVectorElement as given.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster3Coupling1(uint vectorID, double crOffsetsCluster3Coupling1)
            {
                this.RequestBuilder.WriteVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for identifier 56. The enumerable is passed on without being
            /// materialised, so a lazy sequence is evaluated, if at all, inside WriteRawVector or
            /// later.
            /// </summary>
            public virtual Communication_1_0 SetRawCrOffsetsCluster3Coupling1(IEnumerable<uint> crOffsetsCluster3Coupling1)
            {
                this.RequestBuilder.WriteRawVector(30, 56, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling1);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster3Coupling1(uint vectorID, uint crOffsetsCluster3Coupling1)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// Identifier 57 is cluster 3, coupling 2 (12 + 2 + 43 = 57).
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster3Coupling2()
            {
                this.RequestBuilder.ReadVector(30, 57, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster3Coupling2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted write for identifier 57. It uses the double overload and the
            /// NumberParameter, like every converted setter here.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster3Coupling2(IEnumerable<double> crOffsetsCluster3Coupling2)
            {
                this.RequestBuilder.WriteVector(30, 57, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling2);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster3Coupling2(uint vectorID, double crOffsetsCluster3Coupling2)
            {
                this.RequestBuilder.WriteVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling2);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for identifier 57.
            /// </summary>
            public virtual Communication_1_0 SetRawCrOffsetsCluster3Coupling2(IEnumerable<uint> crOffsetsCluster3Coupling2)
            {
                this.RequestBuilder.WriteRawVector(30, 57, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling2);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster3Coupling2(uint vectorID, uint crOffsetsCluster3Coupling2)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling2);
                return this;
            }

            /// <summary>
            /// Identifier 58 is cluster 3, coupling 3 (12 + 3 + 43 = 58).
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster3Coupling3()
            {
                this.RequestBuilder.ReadVector(30, 58, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster3Coupling3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster3Coupling3(IEnumerable<double> crOffsetsCluster3Coupling3)
            {
                this.RequestBuilder.WriteVector(30, 58, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling3);
                return this;
            }

            /// <summary>
            /// Element write for identifier 58. The vectorID comes first, so calling it with a
            /// whole-number value as the second argument still selects this overload rather than
            /// the sequence overload.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster3Coupling3(uint vectorID, double crOffsetsCluster3Coupling3)
            {
                this.RequestBuilder.WriteVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling3);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster3Coupling3(IEnumerable<uint> crOffsetsCluster3Coupling3)
            {
                this.RequestBuilder.WriteRawVector(30, 58, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling3);
                return this;
            }

            /// <summary>
            /// Raw element write for identifier 58, calling WriteRawVectorElement with the same 4
            /// as the converted element write.
            /// </summary>
            public virtual Communication_1_0 SetRawCrOffsetsCluster3Coupling3(uint vectorID, uint crOffsetsCluster3Coupling3)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling3);
                return this;
            }

            /// <summary>
            /// Identifier 59 is cluster 3, coupling 4 (12 + 4 + 43 = 59), the last coupling of
            /// cluster 3.
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster3Coupling4()
            {
                this.RequestBuilder.ReadVector(30, 59, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster3Coupling4(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted write for identifier 59. Changing the format string here affects only this
            /// whole-vector setter, not the element setter below.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster3Coupling4(IEnumerable<double> crOffsetsCluster3Coupling4)
            {
                this.RequestBuilder.WriteVector(30, 59, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling4);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster3Coupling4(uint vectorID, double crOffsetsCluster3Coupling4)
            {
                this.RequestBuilder.WriteVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling4);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster3Coupling4(IEnumerable<uint> crOffsetsCluster3Coupling4)
            {
                this.RequestBuilder.WriteRawVector(30, 59, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling4);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster3Coupling4(uint vectorID, uint crOffsetsCluster3Coupling4)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling4);
                return this;
            }

            /// <summary>
            /// Cluster 4 starts at 60 (16 + 1 + 43 = 60). The step of four per cluster holds from
            /// cluster 2 through cluster 6 in this file.
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster4Coupling1()
            {
                this.RequestBuilder.ReadVector(30, 60, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster4Coupling1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted write for identifier 60, repeating the fixed 30, 6 and ProductInput
            /// arguments.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster4Coupling1(IEnumerable<double> crOffsetsCluster4Coupling1)
            {
                this.RequestBuilder.WriteVector(30, 60, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling1);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster4Coupling1(uint vectorID, double crOffsetsCluster4Coupling1)
            {
                this.RequestBuilder.WriteVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling1);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster4Coupling1(IEnumerable<uint> crOffsetsCluster4Coupling1)
            {
                this.RequestBuilder.WriteRawVector(30, 60, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling1);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster4Coupling1(uint vectorID, uint crOffsetsCluster4Coupling1)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling1);
                return this;
            }

            /// <summary>
            /// Identifier 61 is cluster 4, coupling 2 (16 + 2 + 43 = 61).
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster4Coupling2()
            {
                this.RequestBuilder.ReadVector(30, 61, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster4Coupling2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster4Coupling2(IEnumerable<double> crOffsetsCluster4Coupling2)
            {
                this.RequestBuilder.WriteVector(30, 61, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling2);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster4Coupling2(uint vectorID, double crOffsetsCluster4Coupling2)
            {
                this.RequestBuilder.WriteVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling2);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster4Coupling2(IEnumerable<uint> crOffsetsCluster4Coupling2)
            {
                this.RequestBuilder.WriteRawVector(30, 61, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling2);
                return this;
            }

            /// <summary>
            /// Raw element write for identifier 61, passing vectorID, 4 and the uint value through
            /// unchanged.
            /// </summary>
            public virtual Communication_1_0 SetRawCrOffsetsCluster4Coupling2(uint vectorID, uint crOffsetsCluster4Coupling2)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling2);
                return this;
            }

            /// <summary>
            /// Identifier 62 is cluster 4, coupling 3 (16 + 3 + 43 = 62).
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster4Coupling3()
            {
                this.RequestBuilder.ReadVector(30, 62, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster4Coupling3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster4Coupling3(IEnumerable<double> crOffsetsCluster4Coupling3)
            {
                this.RequestBuilder.WriteVector(30, 62, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling3);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster4Coupling3(uint vectorID, double crOffsetsCluster4Coupling3)
            {
                this.RequestBuilder.WriteVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling3);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster4Coupling3(IEnumerable<uint> crOffsetsCluster4Coupling3)
            {
                this.RequestBuilder.WriteRawVector(30, 62, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling3);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster4Coupling3(uint vectorID, uint crOffsetsCluster4Coupling3)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling3);
                return this;
            }

            /// <summary>
            /// Identifier 63 is cluster 4, coupling 4 (16 + 4 + 43 = 63).
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster4Coupling4()
            {
                this.RequestBuilder.ReadVector(30, 63, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster4Coupling4(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster4Coupling4(IEnumerable<double> crOffsetsCluster4Coupling4)
            {
                this.RequestBuilder.WriteVector(30, 63, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling4);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster4Coupling4(uint vectorID, double crOffsetsCluster4Coupling4)
            {
                this.RequestBuilder.WriteVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling4);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster4Coupling4(IEnumerable<uint> crOffsetsCluster4Coupling4)
            {
                this.RequestBuilder.WriteRawVector(30, 63, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling4);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster4Coupling4(uint vectorID, uint crOffsetsCluster4Coupling4)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling4);
                return this;
            }

            /// <summary>
            /// Cluster 5 starts at 64 (20 + 1 + 43 = 64).
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster5Coupling1()
            {
                this.RequestBuilder.ReadVector(30, 64, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster5Coupling1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster5Coupling1(IEnumerable<double> crOffsetsCluster5Coupling1)
            {
                this.RequestBuilder.WriteVector(30, 64, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling1);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster5Coupling1(uint vectorID, double crOffsetsCluster5Coupling1)
            {
                this.RequestBuilder.WriteVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling1);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster5Coupling1(IEnumerable<uint> crOffsetsCluster5Coupling1)
            {
                this.RequestBuilder.WriteRawVector(30, 64, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling1);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster5Coupling1(uint vectorID, uint crOffsetsCluster5Coupling1)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling1);
                return this;
            }

            /// <summary>
            /// Identifier 65 is cluster 5, coupling 2 (20 + 2 + 43 = 65).
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster5Coupling2()
            {
                this.RequestBuilder.ReadVector(30, 65, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster5Coupling2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster5Coupling2(IEnumerable<double> crOffsetsCluster5Coupling2)
            {
                this.RequestBuilder.WriteVector(30, 65, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling2);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster5Coupling2(uint vectorID, double crOffsetsCluster5Coupling2)
            {
                this.RequestBuilder.WriteVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling2);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster5Coupling2(IEnumerable<uint> crOffsetsCluster5Coupling2)
            {
                this.RequestBuilder.WriteRawVector(30, 65, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling2);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster5Coupling2(uint vectorID, uint crOffsetsCluster5Coupling2)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling2);
                return this;
            }

            /// <summary>
            /// Identifier 66 is cluster 5, coupling 3 (20 + 3 + 43 = 66).
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster5Coupling3()
            {
                this.RequestBuilder.ReadVector(30, 66, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster5Coupling3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster5Coupling3(IEnumerable<double> crOffsetsCluster5Coupling3)
            {
                this.RequestBuilder.WriteVector(30, 66, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling3);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster5Coupling3(uint vectorID, double crOffsetsCluster5Coupling3)
            {
                this.RequestBuilder.WriteVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling3);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster5Coupling3(IEnumerable<uint> crOffsetsCluster5Coupling3)
            {
                this.RequestBuilder.WriteRawVector(30, 66, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling3);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster5Coupling3(uint vectorID, uint crOffsetsCluster5Coupling3)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling3);
                return this;
            }

            /// <summary>
            /// Identifier 67 is cluster 5, coupling 4 (20 + 4 + 43 = 67).
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster5Coupling4()
            {
                this.RequestBuilder.ReadVector(30, 67, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster5Coupling4(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster5Coupling4(IEnumerable<double> crOffsetsCluster5Coupling4)
            {
                this.RequestBuilder.WriteVector(30, 67, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling4);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster5Coupling4(uint vectorID, double crOffsetsCluster5Coupling4)
            {
                this.RequestBuilder.WriteVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling4);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster5Coupling4(IEnumerable<uint> crOffsetsCluster5Coupling4)
            {
                this.RequestBuilder.WriteRawVector(30, 67, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling4);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster5Coupling4(uint vectorID, uint crOffsetsCluster5Coupling4)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling4);
                return this;
            }

            /// <summary>
            /// Cluster 6 starts at 68 (24 + 1 + 43 = 68).
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster6Coupling1()
            {
                this.RequestBuilder.ReadVector(30, 68, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster6Coupling1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster6Coupling1(IEnumerable<double> crOffsetsCluster6Coupling1)
            {
                this.RequestBuilder.WriteVector(30, 68, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling1);
                return this;
            }

            public virtual Communication_1_0 SetCrOffsetsCluster6Coupling1(uint vectorID, double crOffsetsCluster6Coupling1)
            {
                this.RequestBuilder.WriteVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling1);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster6Coupling1(IEnumerable<uint> crOffsetsCluster6Coupling1)
            {
                this.RequestBuilder.WriteRawVector(30, 68, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling1);
                return this;
            }

            public virtual Communication_1_0 SetRawCrOffsetsCluster6Coupling1(uint vectorID, uint crOffsetsCluster6Coupling1)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling1);
                return this;
            }

            /// <summary>
            /// Identifier 69 is cluster 6, coupling 2 (24 + 2 + 43 = 69), the highest second
            /// argument used in this file.
            /// </summary>
            public virtual Communication_1_0 GetCrOffsetsCluster6Coupling2()
            {
                this.RequestBuilder.ReadVector(30, 69, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_1_0 GetCrOffsetsCluster6Coupling2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for identifier 69, with the same new NumberParameter
            /// per call as the other pairs.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster6Coupling2(IEnumerable<double> crOffsetsCluster6Coupling2)
            {
                this.RequestBuilder.WriteVector(30, 69, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Element write for identifier 69. As elsewhere, the double and vectorID are forwarded
            /// without any checks in this method.
            /// </summary>
            public virtual Communication_1_0 SetCrOffsetsCluster6Coupling2(uint vectorID, double crOffsetsCluster6Coupling2)
            {
                this.RequestBuilder.WriteVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for identifier 69. It is the last method of the class in this
            /// file, and its uint sequence goes to WriteRawVector unchanged.
            /// </summary>
            public virtual Communication_1_0 SetRawCrOffsetsCluster6Coupling2(IEnumerable<uint> crOffsetsCluster6Coupling2)
            {
                // Same 30, 69, 6 and ProductInput arguments as the converted write, so the raw and
                // converted paths for this pair address one target.
                this.RequestBuilder.WriteRawVector(30, 69, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling2);
                return this;
            }
        }
    }
}
