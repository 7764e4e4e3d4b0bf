/*
 * Builds requests that read and write EasyFit settings: offset vectors for each cluster and
 * coupling, plus a few scalar values for cluster, coupling and test-setting override. Each method
 * passes a fixed set of numeric identifiers and a FapiParameterType to the shared RequestBuilder.
 * Writes also pass the value. Each method then returns this, so several reads and writes can be
 * chained on one Communication_1_3. Vector parameters come in up to six forms: read the whole
 * vector, read one element, and write the whole vector or one element either as doubles converted
 * through a NumberParameter format or as raw uint values. Get methods return the communication
 * object, not the value read.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {
        public partial class Communication_1_3 : FapiCommunication
        {
            /// <summary>
            /// Writes the whole crOffsetsCluster5Coupling4 vector from doubles. The identifier
            /// triple (30, 67, 6) must match the one in the other methods for this parameter;
            /// otherwise its reads and writes would no longer target the same identifiers.
            /// </summary>
            public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster5Coupling4(IEnumerable<double> crOffsetsCluster5Coupling4)
            {
                // A new NumberParameter with format string fix<6,5> is built on every call and
                // handed to WriteVector with the caller's sequence. The sequence is not checked
                // here for null or length. Example: passing {0.5, -1.25} calls WriteVector(30, 67,
                // 6, ProductInput, fix<6,5>, {0.5, -1.25}).
                this.RequestBuilder.WriteVector(30, 67, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling4);
                return this;
            }

            /// <summary>
            /// Writes the single element chosen by vectorID. Unlike the whole-vector write, the
            /// element call also carries the trailing 4 that the crOffsets read methods pass.
            /// </summary>
            public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster5Coupling4(uint vectorID, double crOffsetsCluster5Coupling4)
            {
                // The argument order differs from WriteVector: vectorID and 4 sit between the
                // identifier triple and the parameter type. Because both are integers, swapping
                // them still compiles but builds a different request.
                this.RequestBuilder.WriteVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling4);
                return this;
            }

            /// <summary>
            /// Raw variant. The uint values go to WriteRawVector with no NumberParameter, so no
            /// conversion from double happens in this class. The caller supplies the values already
            /// in their final uint form.
            /// </summary>
            public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster5Coupling4(IEnumerable<uint> crOffsetsCluster5Coupling4)
            {
                this.RequestBuilder.WriteRawVector(30, 67, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling4);
                return this;
            }

            /// <summary>
            /// Raw element write. Together with the converted element write, it lets one element be
            /// set either from a double or from a uint.
            /// </summary>
            public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster5Coupling4(uint vectorID, uint crOffsetsCluster5Coupling4)
            {
                // Uses the same (vectorID, 4) pair as the converted element write; only the value
                // path differs, since no format string is involved.
                this.RequestBuilder.WriteRawVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling4);
                return this;
            }

            /// <summary>
            /// Get crOffsetsCluster6Coupling1
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster6Coupling1()
            {
                // Only queues the read. The method returns the communication object, not the
                // vector. For crOffsetsCluster6Coupling1 the second identifier rises from 67 to
                // 68, while 30, 6 and the trailing 4 stay the same.
                this.RequestBuilder.ReadVector(30, 68, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get crOffsetsCluster6Coupling1
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster6Coupling1(uint vectorID)
            {
                // vectorID is forwarded as given; this method does no range check on it. For
                // example, vectorID 2 calls ReadVectorElement(30, 68, 6, 2, 4, ProductInput).
                this.RequestBuilder.ReadVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster6Coupling1(IEnumerable<double> crOffsetsCluster6Coupling1)
            {
                // Same shape as the Cluster5Coupling4 vector write. Only the second identifier,
                // 68, changes, along with the fix<6,5> conversion of the caller's doubles.
                this.RequestBuilder.WriteVector(30, 68, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster6Coupling1(uint vectorID, double crOffsetsCluster6Coupling1)
            {
                // Element write for identifier 68. The trailing 4 must equal the one in the
                // matching element read so both address the same element layout.
                this.RequestBuilder.WriteVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster6Coupling1(IEnumerable<uint> crOffsetsCluster6Coupling1)
            {
                // Raw whole-vector write for identifier 68. Values pass through as uint, with no
                // format string.
                this.RequestBuilder.WriteRawVector(30, 68, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster6Coupling1(uint vectorID, uint crOffsetsCluster6Coupling1)
            {
                // Raw element write for identifier 68, with vectorID and 4 in the same positions
                // as in the converted element write.
                this.RequestBuilder.WriteRawVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling1);
                return this;
            }

            /// <summary>
            /// Get crOffsetsCluster6Coupling2
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster6Coupling2()
            {
                // Read of crOffsetsCluster6Coupling2 uses second identifier 69. Each crOffsets
                // parameter here is one above the previous, from 67 to 71, which gives a quick
                // check when editing.
                this.RequestBuilder.ReadVector(30, 69, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get crOffsetsCluster6Coupling2
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster6Coupling2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster6Coupling2(IEnumerable<double> crOffsetsCluster6Coupling2)
            {
                // Whole-vector write for identifier 69. The fix<6,5> string is what separates
                // these crOffsets writes from the gainOffsets writes further on.
                this.RequestBuilder.WriteVector(30, 69, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster6Coupling2(uint vectorID, double crOffsetsCluster6Coupling2)
            {
                // Element write for identifier 69. As elsewhere, the element number is whatever
                // vectorID the caller gives, unchecked here.
                this.RequestBuilder.WriteVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster6Coupling2(IEnumerable<uint> crOffsetsCluster6Coupling2)
            {
                // Raw write for identifier 69. No double-to-fixed conversion happens, so
                // out-of-format values are not caught in this class.
                this.RequestBuilder.WriteRawVector(30, 69, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster6Coupling2(uint vectorID, uint crOffsetsCluster6Coupling2)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Get crOffsetsCluster6Coupling3
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster6Coupling3()
            {
                // Read of crOffsetsCluster6Coupling3 with second identifier 70. The call only adds
                // a request and yields no data.
                this.RequestBuilder.ReadVector(30, 70, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get crOffsetsCluster6Coupling3
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster6Coupling3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 70, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster6Coupling3(IEnumerable<double> crOffsetsCluster6Coupling3)
            {
                // Whole-vector write for identifier 70. An empty sequence is passed on to
                // WriteVector as is, with no length check in this method.
                this.RequestBuilder.WriteVector(30, 70, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster6Coupling3(uint vectorID, double crOffsetsCluster6Coupling3)
            {
                // Element write for identifier 70. Example: vectorID 0 and value 1.5 call
                // WriteVectorElement(30, 70, 6, 0, 4, ProductInput, fix<6,5>, 1.5).
                this.RequestBuilder.WriteVectorElement(30, 70, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster6Coupling3(IEnumerable<uint> crOffsetsCluster6Coupling3)
            {
                this.RequestBuilder.WriteRawVector(30, 70, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster6Coupling3(uint vectorID, uint crOffsetsCluster6Coupling3)
            {
                // Raw element write for identifier 70, with the trailing 4 kept in step with the
                // reads.
                this.RequestBuilder.WriteRawVectorElement(30, 70, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling3);
                return this;
            }

            /// <summary>
            /// Get crOffsetsCluster6Coupling4
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster6Coupling4()
            {
                // Read of crOffsetsCluster6Coupling4 uses 71, the highest crOffsets identifier
                // among these methods.
                this.RequestBuilder.ReadVector(30, 71, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get crOffsetsCluster6Coupling4
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster6Coupling4(uint vectorID)
            {
                // Element read for identifier 71. As with every Get here, the method returns this,
                // not the element value.
                this.RequestBuilder.ReadVectorElement(30, 71, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster6Coupling4(IEnumerable<double> crOffsetsCluster6Coupling4)
            {
                // Whole-vector write for identifier 71 through a new fix<6,5> NumberParameter.
                this.RequestBuilder.WriteVector(30, 71, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster6Coupling4(uint vectorID, double crOffsetsCluster6Coupling4)
            {
                this.RequestBuilder.WriteVectorElement(30, 71, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster6Coupling4(IEnumerable<uint> crOffsetsCluster6Coupling4)
            {
                // Raw whole-vector write for identifier 71. The uint sequence is handed over
                // without inspection.
                this.RequestBuilder.WriteRawVector(30, 71, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster6Coupling4(uint vectorID, uint crOffsetsCluster6Coupling4)
            {
                // Raw element write for identifier 71. This ends the crOffsets group; the next
                // methods are scalars.
                this.RequestBuilder.WriteRawVectorElement(30, 71, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// This value is read through FapiParameterType.ClientOutputStatus, the only use of
            /// that type in these methods. Only a read is offered for it here.
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetCurrentEasyFitMasterGainPosition()
            {
                // Shares the second identifier 0 with GetEasyFitCluster but differs in the third
                // number (4 versus 3) and in the parameter type. So the whole tuple, not one
                // number, tells these scalars apart.
                this.RequestBuilder.ReadScalar(30, 0, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Scalar read of the value that SetEasyFitCluster writes.
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetEasyFitCluster()
            {
                // Uses (30, 0, 3, ClientInput), exactly the tuple in SetEasyFitCluster; keep the
                // two in step when editing either one.
                this.RequestBuilder.ReadScalar(30, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes an EasyFitClusterStep_1_3 rather than a number, so the compiler limits callers
            /// to that type.
            /// </summary>
            public virtual EasyFit.Communication_1_3 SetEasyFitCluster(EasyFitClusterStep_1_3 easyFitCluster)
            {
                // The step value goes to WriteScalar directly. Unlike the vector setters, no
                // NumberParameter format is involved.
                this.RequestBuilder.WriteScalar(30, 0, 3, FapiParameterType.ClientInput, easyFitCluster);
                return this;
            }

            /// <summary>
            /// Scalar read paired with SetEasyFitCoupling.
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetEasyFitCoupling()
            {
                // Tuple (30, 1, 2, ClientInput); SetEasyFitCoupling uses exactly the same tuple.
                this.RequestBuilder.ReadScalar(30, 1, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes an EasyFitCouplingStep_1_3 value, typed like the cluster setter.
            /// </summary>
            public virtual EasyFit.Communication_1_3 SetEasyFitCoupling(EasyFitCouplingStep_1_3 easyFitCoupling)
            {
                // Passed to WriteScalar unchanged, with the same tuple as the read.
                this.RequestBuilder.WriteScalar(30, 1, 2, FapiParameterType.ClientInput, easyFitCoupling);
                return this;
            }

            /// <summary>
            /// Get easyFitTestSettingOverride
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetEasyFitTestSettingOverride()
            {
                // Second identifier 72 directly follows the crOffsets range that ends at 71, but
                // this is a ClientInput scalar, not a ProductInput vector.
                this.RequestBuilder.ReadScalar(30, 72, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The value is an OnOffStep, written through the same tuple that the read above uses.
            /// </summary>
            public virtual EasyFit.Communication_1_3 SetEasyFitTestSettingOverride(OnOffStep easyFitTestSettingOverride)
            {
                // Tuple (30, 72, 1, ClientInput), identical to GetEasyFitTestSettingOverride.
                this.RequestBuilder.WriteScalar(30, 72, 1, FapiParameterType.ClientInput, easyFitTestSettingOverride);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster1Coupling2
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster1Coupling2()
            {
                // gainOffsets parameters differ from the crOffsets ones in three ways: the second
                // identifier runs from 3 to 13, the trailing element argument is 8 instead of 4,
                // and the format string is fix<6,0> instead of fix<6,5>.
                this.RequestBuilder.ReadVector(30, 3, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster1Coupling2
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster1Coupling2(uint vectorID)
            {
                // Element read for identifier 3, with the trailing 8 used by every gainOffsets
                // element call.
                this.RequestBuilder.ReadVectorElement(30, 3, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write of gainOffsetsCluster1Coupling2 from doubles.
            /// </summary>
            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster1Coupling2(IEnumerable<double> gainOffsetsCluster1Coupling2)
            {
                // Example: {2, -3} calls WriteVector(30, 3, 6, ProductInput, fix<6,0>, {2, -3}).
                // The sequence is not checked for null or size here.
                this.RequestBuilder.WriteVector(30, 3, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster1Coupling2(uint vectorID, double gainOffsetsCluster1Coupling2)
            {
                // Element write for identifier 3. vectorID and 8 sit before the parameter type, as
                // in the element read.
                this.RequestBuilder.WriteVectorElement(30, 3, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster1Coupling2(IEnumerable<uint> gainOffsetsCluster1Coupling2)
            {
                // Raw write for identifier 3. The uint values bypass the fix<6,0> NumberParameter
                // entirely.
                this.RequestBuilder.WriteRawVector(30, 3, 6, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster1Coupling2(uint vectorID, uint gainOffsetsCluster1Coupling2)
            {
                // Raw element write for identifier 3, matching the converted element write except
                // for the value path.
                this.RequestBuilder.WriteRawVectorElement(30, 3, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster1Coupling3
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster1Coupling3()
            {
                // Read of gainOffsetsCluster1Coupling3, identifier 4. Each gainOffsets parameter
                // here is one above the last, from 3 up to 13.
                this.RequestBuilder.ReadVector(30, 4, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster1Coupling3
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster1Coupling3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 4, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster1Coupling3(IEnumerable<double> gainOffsetsCluster1Coupling3)
            {
                // Whole-vector write for identifier 4 with the fix<6,0> format.
                this.RequestBuilder.WriteVector(30, 4, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster1Coupling3(uint vectorID, double gainOffsetsCluster1Coupling3)
            {
                this.RequestBuilder.WriteVectorElement(30, 4, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster1Coupling3(IEnumerable<uint> gainOffsetsCluster1Coupling3)
            {
                this.RequestBuilder.WriteRawVector(30, 4, 6, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster1Coupling3(uint vectorID, uint gainOffsetsCluster1Coupling3)
            {
                // Raw element write for identifier 4; the trailing 8 must stay equal to the one in
                // the reads.
                this.RequestBuilder.WriteRawVectorElement(30, 4, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster1Coupling4
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster1Coupling4()
            {
                // Read of gainOffsetsCluster1Coupling4, identifier 5. It only adds a request and
                // returns this.
                this.RequestBuilder.ReadVector(30, 5, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster1Coupling4
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster1Coupling4(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 5, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster1Coupling4(IEnumerable<double> gainOffsetsCluster1Coupling4)
            {
                // Whole-vector write for identifier 5. The double values are converted through a
                // new fix<6,0> NumberParameter.
                this.RequestBuilder.WriteVector(30, 5, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster1Coupling4(uint vectorID, double gainOffsetsCluster1Coupling4)
            {
                this.RequestBuilder.WriteVectorElement(30, 5, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster1Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster1Coupling4(IEnumerable<uint> gainOffsetsCluster1Coupling4)
            {
                this.RequestBuilder.WriteRawVector(30, 5, 6, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster1Coupling4(uint vectorID, uint gainOffsetsCluster1Coupling4)
            {
                // Raw element write for identifier 5. vectorID is forwarded unchecked.
                this.RequestBuilder.WriteRawVectorElement(30, 5, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster2Coupling1
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster2Coupling1()
            {
                // Read of gainOffsetsCluster2Coupling1, identifier 6. The numbering continues
                // straight from Cluster1Coupling4 at 5.
                this.RequestBuilder.ReadVector(30, 6, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster2Coupling1
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster2Coupling1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 6, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster2Coupling1(IEnumerable<double> gainOffsetsCluster2Coupling1)
            {
                // Whole-vector write for identifier 6; an empty sequence is passed on as is.
                this.RequestBuilder.WriteVector(30, 6, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster2Coupling1(uint vectorID, double gainOffsetsCluster2Coupling1)
            {
                this.RequestBuilder.WriteVectorElement(30, 6, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster2Coupling1(IEnumerable<uint> gainOffsetsCluster2Coupling1)
            {
                this.RequestBuilder.WriteRawVector(30, 6, 6, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster2Coupling1(uint vectorID, uint gainOffsetsCluster2Coupling1)
            {
                // Raw element write for identifier 6, with the same (vectorID, 8) pair as the
                // reads.
                this.RequestBuilder.WriteRawVectorElement(30, 6, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster2Coupling2
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster2Coupling2()
            {
                // Read of gainOffsetsCluster2Coupling2, identifier 7.
                this.RequestBuilder.ReadVector(30, 7, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster2Coupling2
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster2Coupling2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 7, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster2Coupling2(IEnumerable<double> gainOffsetsCluster2Coupling2)
            {
                // Whole-vector write for identifier 7 through fix<6,0>.
                this.RequestBuilder.WriteVector(30, 7, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster2Coupling2(uint vectorID, double gainOffsetsCluster2Coupling2)
            {
                this.RequestBuilder.WriteVectorElement(30, 7, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster2Coupling2(IEnumerable<uint> gainOffsetsCluster2Coupling2)
            {
                this.RequestBuilder.WriteRawVector(30, 7, 6, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster2Coupling2(uint vectorID, uint gainOffsetsCluster2Coupling2)
            {
                // Raw element write for identifier 7. The uint value is written without
                // conversion.
                this.RequestBuilder.WriteRawVectorElement(30, 7, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster2Coupling3
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster2Coupling3()
            {
                // Read of gainOffsetsCluster2Coupling3, identifier 8. Here the second identifier
                // and the trailing element argument are both 8, so take care not to swap them.
                this.RequestBuilder.ReadVector(30, 8, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster2Coupling3
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster2Coupling3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 8, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster2Coupling3(IEnumerable<double> gainOffsetsCluster2Coupling3)
            {
                // Whole-vector write for identifier 8 with the fix<6,0> format.
                this.RequestBuilder.WriteVector(30, 8, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster2Coupling3(uint vectorID, double gainOffsetsCluster2Coupling3)
            {
                this.RequestBuilder.WriteVectorElement(30, 8, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster2Coupling3(IEnumerable<uint> gainOffsetsCluster2Coupling3)
            {
                this.RequestBuilder.WriteRawVector(30, 8, 6, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster2Coupling3(uint vectorID, uint gainOffsetsCluster2Coupling3)
            {
                this.RequestBuilder.WriteRawVectorElement(30, 8, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster2Coupling4
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster2Coupling4()
            {
                // Read of gainOffsetsCluster2Coupling4, identifier 9.
                this.RequestBuilder.ReadVector(30, 9, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster2Coupling4
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster2Coupling4(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 9, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster2Coupling4(IEnumerable<double> gainOffsetsCluster2Coupling4)
            {
                // Whole-vector write for identifier 9. The call is identical to the other
                // gainOffsets writes except for that number.
                this.RequestBuilder.WriteVector(30, 9, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster2Coupling4(uint vectorID, double gainOffsetsCluster2Coupling4)
            {
                this.RequestBuilder.WriteVectorElement(30, 9, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster2Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster2Coupling4(IEnumerable<uint> gainOffsetsCluster2Coupling4)
            {
                this.RequestBuilder.WriteRawVector(30, 9, 6, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster2Coupling4(uint vectorID, uint gainOffsetsCluster2Coupling4)
            {
                // Raw element write for identifier 9. Example: vectorID 1 and value 5 call
                // WriteRawVectorElement(30, 9, 6, 1, 8, ProductInput, 5).
                this.RequestBuilder.WriteRawVectorElement(30, 9, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster3Coupling1
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster3Coupling1()
            {
                // Read of gainOffsetsCluster3Coupling1, identifier 10.
                this.RequestBuilder.ReadVector(30, 10, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster3Coupling1
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster3Coupling1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 10, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster3Coupling1(IEnumerable<double> gainOffsetsCluster3Coupling1)
            {
                // Whole-vector write for identifier 10 through fix<6,0>.
                this.RequestBuilder.WriteVector(30, 10, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster3Coupling1(uint vectorID, double gainOffsetsCluster3Coupling1)
            {
                this.RequestBuilder.WriteVectorElement(30, 10, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster3Coupling1(IEnumerable<uint> gainOffsetsCluster3Coupling1)
            {
                this.RequestBuilder.WriteRawVector(30, 10, 6, FapiParameterType.ProductInput, gainOffsetsCluster3Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster3Coupling1(uint vectorID, uint gainOffsetsCluster3Coupling1)
            {
                // Raw element write for identifier 10, with vectorID and 8 in the usual positions.
                this.RequestBuilder.WriteRawVectorElement(30, 10, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster3Coupling2
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster3Coupling2()
            {
                // Read of gainOffsetsCluster3Coupling2, identifier 11.
                this.RequestBuilder.ReadVector(30, 11, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster3Coupling2
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster3Coupling2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 11, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster3Coupling2(IEnumerable<double> gainOffsetsCluster3Coupling2)
            {
                // Whole-vector write for identifier 11. The caller's doubles are converted by the
                // NumberParameter, not here.
                this.RequestBuilder.WriteVector(30, 11, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster3Coupling2(uint vectorID, double gainOffsetsCluster3Coupling2)
            {
                this.RequestBuilder.WriteVectorElement(30, 11, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster3Coupling2(IEnumerable<uint> gainOffsetsCluster3Coupling2)
            {
                this.RequestBuilder.WriteRawVector(30, 11, 6, FapiParameterType.ProductInput, gainOffsetsCluster3Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster3Coupling2(uint vectorID, uint gainOffsetsCluster3Coupling2)
            {
                // Raw element write for identifier 11, with no conversion.
                this.RequestBuilder.WriteRawVectorElement(30, 11, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster3Coupling2);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster3Coupling3
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster3Coupling3()
            {
                // Read of gainOffsetsCluster3Coupling3, identifier 12.
                this.RequestBuilder.ReadVector(30, 12, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster3Coupling3
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster3Coupling3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(30, 12, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster3Coupling3(IEnumerable<double> gainOffsetsCluster3Coupling3)
            {
                // Whole-vector write for identifier 12 with the fix<6,0> format.
                this.RequestBuilder.WriteVector(30, 12, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster3Coupling3(uint vectorID, double gainOffsetsCluster3Coupling3)
            {
                this.RequestBuilder.WriteVectorElement(30, 12, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster3Coupling3(IEnumerable<uint> gainOffsetsCluster3Coupling3)
            {
                this.RequestBuilder.WriteRawVector(30, 12, 6, FapiParameterType.ProductInput, gainOffsetsCluster3Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster3Coupling3(uint vectorID, uint gainOffsetsCluster3Coupling3)
            {
                // Raw element write for identifier 12. The trailing 8 matches the reads for this
                // parameter.
                this.RequestBuilder.WriteRawVectorElement(30, 12, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster3Coupling3);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster3Coupling4
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster3Coupling4()
            {
                // Read of gainOffsetsCluster3Coupling4, identifier 13, the highest gainOffsets
                // identifier among these methods.
                this.RequestBuilder.ReadVector(30, 13, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get gainOffsetsCluster3Coupling4
            /// </summary>
            public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster3Coupling4(uint vectorID)
            {
                // Element read for identifier 13. vectorID is forwarded as given, and the value is
                // not returned by this method.
                this.RequestBuilder.ReadVectorElement(30, 13, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for identifier 13. Like every setter here, it returns this so
            /// more reads or writes can follow in the same chain.
            /// </summary>
            public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster3Coupling4(IEnumerable<double> gainOffsetsCluster3Coupling4)
            {
                // Uses the same triple (30, 13, 6) as the two reads above, with fix<6,0>
                // converting the doubles.
                this.RequestBuilder.WriteVector(30, 13, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling4);
                return this;
            }
        }
    }
}
