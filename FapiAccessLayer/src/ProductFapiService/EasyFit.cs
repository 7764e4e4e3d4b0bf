/*
 * Describes the EasyFit FAPI service, ID 30, in two ways. Communication_1_0 has chainable getters
 * and setters, and each one adds a single read or write request to the builder passed to its
 * constructor. Parameters_1_0 is a static table that pairs each parameter's numeric ID with its
 * service-qualified name. Every request passes service 30 and the parameter number that
 * Parameters_1_0 gives under the same name, so CrOffsetsCluster1Coupling2 is 49 in both places.
 * Apart from that builder and the static descriptors, nothing here holds state.
 */
using System;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    ///     Interface wrapper to implement a server service based on the FAPI framework.
    /// </summary>
    public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
    {
        /// <summary>
        /// Names the service "EasyFit" with ID 30 and version 1.4. The 30 is the same service
        /// number that every RequestBuilder call and every NumericFapiParameterID in this class
        /// passes first, so changing it in one place makes them disagree. The nested
        /// Communication_1_0 is tagged separately with version 1.0.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("EasyFit", 30, new Version("1.4"));

        #region Fapi access layout

        /// <summary>
        ///     Definition of the interface of version 1.0
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.0", IsReleased = true)]
        public partial class Communication_1_0 : FapiCommunication
        {
            /// <summary>
            /// Hands the builder to FapiCommunication and keeps no field of its own. Every method
            /// below goes through the inherited RequestBuilder member, so the methods have no
            /// effect if the base stores nothing there.
            /// </summary>
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            { }

            /// <summary>
            /// Asks for the whole CrOffsetsCluster1Coupling2 vector in one request. The element
            /// overload below asks for just one entry of it.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetCrOffsetsCluster1Coupling2()
            {
                // 30 is the service and 49 is the number Parameters_1_0 gives
                // CrOffsetsCluster1Coupling2. The trailing 6 and 4 recur unchanged in every read
                // of this class, so only the parameter number tells the reads apart.
                RequestBuilder.ReadVector(30, 49, 6, 4, FapiParameterType.ProductInput);
                // Returning the same instance lets calls chain. For example,
                // comm.GetCrOffsetsCluster1Coupling2().GetCrOffsetsCluster1Coupling3() adds a read
                // for 49 and then one for 50 to the same builder.
                return this;
            }

            /// <summary>
            /// Reads a single entry of the vector, chosen by vectorID.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetCrOffsetsCluster1Coupling2(UInt32 vectorID)
            {
                // vectorID is inserted between the 6 and the 4, which is the only difference from
                // the whole-vector read. No bound is checked here, so any range check on vectorID
                // is left to ReadVectorElement.
                RequestBuilder.ReadVectorElement(30, 49, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes the whole vector from doubles. The sequence goes on untouched, so counting
            /// and enumerating it happen inside WriteVector rather than here, and a null or empty
            /// sequence reaches the builder unchanged.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetCrOffsetsCluster1Coupling2(System.Collections.Generic.IEnumerable<double> crOffsetsCluster1Coupling2)
            {
                // Each double is described by a NumberParameter built from the format "fix<6,5>",
                // and the same format appears in every double setter of this class. Unlike the
                // reads and element writes, this whole-vector call passes no 4.
                RequestBuilder.WriteVector(30, 49, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// Writes one double at position vectorID and leaves the rest of the vector out of the
            /// request.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetCrOffsetsCluster1Coupling2(UInt32 vectorID, double crOffsetsCluster1Coupling2)
            {
                // Uses the argument layout of the element read (30, 49, 6, vectorID, 4) with the
                // parameter type, number format and value added after it.
                RequestBuilder.WriteVectorElement(30, 49, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// Raw variant of the vector write. It takes uint values, and no NumberParameter is
            /// passed, so this code does no number formatting.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetRawCrOffsetsCluster1Coupling2(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster1Coupling2)
            {
                // Differs from the double overload only in dropping the format argument. Both
                // overloads send to parameter 49, so a caller can choose either one for the same
                // vector.
                RequestBuilder.WriteRawVector(30, 49, 6, FapiParameterType.ProductInput, crOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// Raw single-entry write. The uint goes to the builder as given, together with
            /// vectorID and the 4 used by the other element calls.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetRawCrOffsetsCluster1Coupling2(UInt32 vectorID, uint crOffsetsCluster1Coupling2)
            {
                // Mirrors the double element write with the NumberParameter argument taken out.
                RequestBuilder.WriteRawVectorElement(30, 49, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// Repeats the six-method pattern for CrOffsetsCluster1Coupling3, parameter 50. That is
            /// 49 + 1, because couplings within a cluster take consecutive numbers.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetCrOffsetsCluster1Coupling3()
            {
                // Only the 50 differs from the CrOffsetsCluster1Coupling2 read, so a copy-paste
                // slip in this number would silently read the neighbouring parameter.
                RequestBuilder.ReadVector(30, 50, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of parameter 50. vectorID is passed straight through, just as for
            /// 49.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetCrOffsetsCluster1Coupling3(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 50, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector double write to 50, using the same "fix&lt;6,5&gt;" format as parameter
            /// 49.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetCrOffsetsCluster1Coupling3(System.Collections.Generic.IEnumerable<double> crOffsetsCluster1Coupling3)
            {
                RequestBuilder.WriteVector(30, 50, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Single double written at vectorID of parameter 50.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetCrOffsetsCluster1Coupling3(UInt32 vectorID, double crOffsetsCluster1Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 50, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Raw uint vector write to 50, with no number format.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetRawCrOffsetsCluster1Coupling3(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster1Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 50, 6, FapiParameterType.ProductInput, crOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Raw uint single-entry write to 50.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetRawCrOffsetsCluster1Coupling3(UInt32 vectorID, uint crOffsetsCluster1Coupling3)
            {
                RequestBuilder.WriteRawVectorElement(30, 50, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Methods for CrOffsetsCluster1Coupling4, parameter 51 = 49 + 2. It is the last
            /// coupling of cluster 1, because cluster 1 starts at Coupling2 rather than Coupling1.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetCrOffsetsCluster1Coupling4()
            {
                // Same 6 and 4 as the other reads, with 51 as the parameter number.
                RequestBuilder.ReadVector(30, 51, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Entry read of 51, selected by vectorID.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetCrOffsetsCluster1Coupling4(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 51, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write to 51.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetCrOffsetsCluster1Coupling4(System.Collections.Generic.IEnumerable<double> crOffsetsCluster1Coupling4)
            {
                // The format string is repeated literally in each setter instead of being shared,
                // so changing it for one parameter means editing every setter that uses it.
                RequestBuilder.WriteVector(30, 51, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Double element write to 51 at vectorID.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetCrOffsetsCluster1Coupling4(UInt32 vectorID, double crOffsetsCluster1Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 51, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Raw vector write to 51.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetRawCrOffsetsCluster1Coupling4(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster1Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 51, 6, FapiParameterType.ProductInput, crOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Raw element write to 51.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetRawCrOffsetsCluster1Coupling4(UInt32 vectorID, uint crOffsetsCluster1Coupling4)
            {
                RequestBuilder.WriteRawVectorElement(30, 51, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Methods for CrOffsetsCluster2Coupling1, parameter 52. Cluster 2 starts at Coupling1
            /// and directly follows 51 because cluster 1 holds only three couplings (2 to 4).
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetCrOffsetsCluster2Coupling1()
            {
                // 52 follows the numbering 49 + 4·(cluster−1) + (coupling−2): 49 + 4·1 + (1−2) =
                // 52.
                RequestBuilder.ReadVector(30, 52, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Entry read of 52.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetCrOffsetsCluster2Coupling1(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 52, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write to 52.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetCrOffsetsCluster2Coupling1(System.Collections.Generic.IEnumerable<double> crOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteVector(30, 52, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Double element write to 52 at vectorID.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetCrOffsetsCluster2Coupling1(UInt32 vectorID, double crOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 52, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Raw vector write to 52.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetRawCrOffsetsCluster2Coupling1(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteRawVector(30, 52, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Raw element write to 52.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetRawCrOffsetsCluster2Coupling1(UInt32 vectorID, uint crOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteRawVectorElement(30, 52, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Methods for CrOffsetsCluster2Coupling2, parameter 53. By the same numbering, 49 +
            /// 4·(2−1) + (2−2) = 53.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetCrOffsetsCluster2Coupling2()
            {
                // Whole-vector read of 53, with the same trailing arguments as every other read.
                RequestBuilder.ReadVector(30, 53, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Entry read of 53 at vectorID.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetCrOffsetsCluster2Coupling2(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 53, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write to 53.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetCrOffsetsCluster2Coupling2(System.Collections.Generic.IEnumerable<double> crOffsetsCluster2Coupling2)
            {
                // Same "fix<6,5>" format as every other double write in this class.
                RequestBuilder.WriteVector(30, 53, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// Double element write to 53.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetCrOffsetsCluster2Coupling2(UInt32 vectorID, double crOffsetsCluster2Coupling2)
            {
                // Like every method here, it only adds the request and returns the instance, so
                // nothing in this class waits for or inspects a result.
                RequestBuilder.WriteVectorElement(30, 53, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling2);
                return this;
            }
        }
        #endregion

        /// <summary>
        ///     Referenceable set of parameter descriptors of the EasyFit service.
        /// </summary>
        public static class Parameters_1_0
        {
            /// <summary>
            /// Each descriptor joins a numeric ID (service 30, parameter number, parameter type)
            /// with a named ID (service name, parameter name). This entry's number 49 is the one
            /// that the Communication_1_0 methods of the same name pass to RequestBuilder.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster1Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 49, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling2"));

            /// <summary>
            /// Cr entries step by one per coupling, so Cluster1Coupling3 is 50.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster1Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 50, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling3"));

            /// <summary>
            /// Cluster1Coupling4 is 51, the last of the three cluster 1 entries.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster1Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 51, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling4"));

            /// <summary>
            /// Cluster 2 starts at Coupling1 with 52, so from here on each cluster holds four
            /// consecutive numbers.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster2Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 52, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling1"));

            public static readonly FapiParameter CrOffsetsCluster2Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 53, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling2"));

            /// <summary>
            /// Cr numbers follow 49 + 4·(cluster−1) + (coupling−2): Cluster2Coupling3 gives 49 + 4
            /// + 1 = 54.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster2Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 54, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling3"));

            public static readonly FapiParameter CrOffsetsCluster2Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 55, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling4"));

            /// <summary>
            /// Cluster 3 begins at 49 + 8 − 1 = 56.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster3Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 56, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling1"));

            public static readonly FapiParameter CrOffsetsCluster3Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 57, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling2"));

            public static readonly FapiParameter CrOffsetsCluster3Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 58, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling3"));

            public static readonly FapiParameter CrOffsetsCluster3Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 59, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling4"));

            /// <summary>
            /// Cluster4Coupling1 = 49 + 12 − 1 = 60.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster4Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 60, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling1"));

            public static readonly FapiParameter CrOffsetsCluster4Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 61, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling2"));

            public static readonly FapiParameter CrOffsetsCluster4Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 62, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling3"));

            public static readonly FapiParameter CrOffsetsCluster4Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 63, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling4"));

            /// <summary>
            /// Cluster5Coupling1 = 49 + 16 − 1 = 64.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster5Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 64, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling1"));

            public static readonly FapiParameter CrOffsetsCluster5Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 65, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling2"));

            public static readonly FapiParameter CrOffsetsCluster5Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 66, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling3"));

            public static readonly FapiParameter CrOffsetsCluster5Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 67, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling4"));

            /// <summary>
            /// Cluster6Coupling1 = 49 + 20 − 1 = 68.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster6Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 68, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling1"));

            public static readonly FapiParameter CrOffsetsCluster6Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 69, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling2"));

            public static readonly FapiParameter CrOffsetsCluster6Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 70, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling3"));

            /// <summary>
            /// Cluster6Coupling4 = 49 + 20 + 2 = 71. It is the highest number in the table and
            /// closes the 23-entry Cr family (3 entries for cluster 1 plus 4 for each of clusters 2
            /// to 6).
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster6Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 71, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling4"));

            /// <summary>
            /// EasyFitCluster and EasyFitCoupling take numbers 0 and 1 and are the only ClientInput
            /// descriptors. Every other entry is ProductInput, which is also the type that every
            /// Communication_1_0 request passes.
            /// </summary>
            public static readonly FapiParameter EasyFitCluster = new FapiParameter(new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("EasyFit", "EasyFitCluster"));

            /// <summary>
            /// Shares service 30 with the ProductInput entries, so the numeric ID is told apart
            /// only by its number and its ClientInput type.
            /// </summary>
            public static readonly FapiParameter EasyFitCoupling = new FapiParameter(new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("EasyFit", "EasyFitCoupling"));

            /// <summary>
            /// The Gain family uses the same layout as Cr but with base 3, so Cluster1Coupling2 is
            /// 3 + 0 + 0 = 3.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster1Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling2"));

            public static readonly FapiParameter GainOffsetsCluster1Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling3"));

            public static readonly FapiParameter GainOffsetsCluster1Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling4"));

            /// <summary>
            /// Cluster2Coupling1 = 3 + 4·1 + (1−2) = 6.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster2Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling1"));

            public static readonly FapiParameter GainOffsetsCluster2Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling2"));

            public static readonly FapiParameter GainOffsetsCluster2Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling3"));

            public static readonly FapiParameter GainOffsetsCluster2Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling4"));

            public static readonly FapiParameter GainOffsetsCluster3Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling1"));

            public static readonly FapiParameter GainOffsetsCluster3Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling2"));

            public static readonly FapiParameter GainOffsetsCluster3Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling3"));

            public static readonly FapiParameter GainOffsetsCluster3Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling4"));

            /// <summary>
            /// Cluster4Coupling1 = 3 + 12 − 1 = 14.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster4Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling1"));

            public static readonly FapiParameter GainOffsetsCluster4Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling2"));

            public static readonly FapiParameter GainOffsetsCluster4Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling3"));

            public static readonly FapiParameter GainOffsetsCluster4Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling4"));

            public static readonly FapiParameter GainOffsetsCluster5Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling1"));

            public static readonly FapiParameter GainOffsetsCluster5Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling2"));

            public static readonly FapiParameter GainOffsetsCluster5Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling3"));

            public static readonly FapiParameter GainOffsetsCluster5Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling4"));

            public static readonly FapiParameter GainOffsetsCluster6Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling1"));

            public static readonly FapiParameter GainOffsetsCluster6Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling2"));

            public static readonly FapiParameter GainOffsetsCluster6Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling3"));

            /// <summary>
            /// Cluster6Coupling4 = 3 + 20 + 2 = 25, the last Gain number. It sits directly below
            /// the Mpo base of 26.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster6Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling4"));

            /// <summary>
            /// Number 2 falls between the two ClientInput entries and the Gain family. Entries are
            /// listed alphabetically, not by number, so their position in the file says nothing
            /// about their ID.
            /// </summary>
            public static readonly FapiParameter IsEasyFitDevice = new FapiParameter(new NumericFapiParameterID(30, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "IsEasyFitDevice"));

            /// <summary>
            /// The Mpo family uses base 26 with the same layout, so Cluster1Coupling2 is 26.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster1Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling2"));

            public static readonly FapiParameter MpoOffsetsCluster1Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling3"));

            public static readonly FapiParameter MpoOffsetsCluster1Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling4"));

            /// <summary>
            /// Cluster2Coupling1 = 26 + 4 − 1 = 29.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster2Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling1"));

            public static readonly FapiParameter MpoOffsetsCluster2Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling2"));

            public static readonly FapiParameter MpoOffsetsCluster2Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling3"));

            public static readonly FapiParameter MpoOffsetsCluster2Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling4"));

            public static readonly FapiParameter MpoOffsetsCluster3Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling1"));

            public static readonly FapiParameter MpoOffsetsCluster3Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling2"));

            public static readonly FapiParameter MpoOffsetsCluster3Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 35, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling3"));

            public static readonly FapiParameter MpoOffsetsCluster3Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 36, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling4"));

            /// <summary>
            /// Cluster4Coupling1 = 26 + 12 − 1 = 37.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster4Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 37, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling1"));

            public static readonly FapiParameter MpoOffsetsCluster4Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 38, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling2"));

            public static readonly FapiParameter MpoOffsetsCluster4Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling3"));

            public static readonly FapiParameter MpoOffsetsCluster4Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 40, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling4"));

            public static readonly FapiParameter MpoOffsetsCluster5Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 41, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling1"));

            public static readonly FapiParameter MpoOffsetsCluster5Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 42, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling2"));

            public static readonly FapiParameter MpoOffsetsCluster5Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 43, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling3"));

            public static readonly FapiParameter MpoOffsetsCluster5Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 44, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling4"));

            /// <summary>
            /// Cluster6Coupling1 = 26 + 20 − 1 = 45.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster6Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 45, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling1"));

            public static readonly FapiParameter MpoOffsetsCluster6Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 46, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling2"));

            public static readonly FapiParameter MpoOffsetsCluster6Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 47, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling3"));

            /// <summary>
            /// Cluster6Coupling4 = 26 + 22 = 48, and 49 opens the Cr family. Across all 72
            /// descriptors each number from 0 to 71 is used exactly once, so a new entry needs a
            /// number outside that range to stay unique.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster6Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 48, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling4"));
        }
    }

}
