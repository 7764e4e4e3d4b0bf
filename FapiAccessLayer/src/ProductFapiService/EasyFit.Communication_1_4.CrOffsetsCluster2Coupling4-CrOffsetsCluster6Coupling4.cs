/*
 * Builds read and write requests for a contiguous run of vector-valued product inputs by handing
 * fixed addressing arguments to RequestBuilder and returning the same Communication_1_4 instance,
 * so calls can be chained. Each name gets up to six members: a whole-vector read, a single-element
 * read, whole-vector and single-element writes of doubles encoded through a NumberParameter built
 * from "fix<6,5>", and whole-vector and single-element raw writes of uint values that skip that
 * parameter. The members keep no state of their own and touch only RequestBuilder, so requests
 * reach it in the order the caller makes the calls. Names differ only in the second argument,
 * which rises by one per name from 55 to 71.
 */
namespace FapiAccessLayer.ProductFapiService {
   public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit {
      public partial class Communication_1_4 : FapiCommunication {
         /// <summary>
         /// Reads the whole vector stored at the lowest address in this run (55). Like every getter
         /// here, it returns this rather than any data, so the value read is not available from
         /// this call's return and callers can keep chaining further requests.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster2Coupling4() {
            RequestBuilder.ReadVector(30, 55, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Reads a single element. vectorID is forwarded unchanged as the fourth argument, between
         /// the 6 and the 4 that the whole-vector read passes back to back. Because vectorID is a
         /// uint it can never be negative, and no upper bound is checked here, so any range check
         /// has to happen inside RequestBuilder or later.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster2Coupling4(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Writes a whole vector of doubles. The sequence is passed through without being
         /// enumerated, counted or null-checked here, so an empty or null argument reaches
         /// RequestBuilder exactly as given. Unlike the element write, this call passes no 4 and no
         /// index.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster2Coupling4(System.Collections.Generic.IEnumerable<double> crOffsetsCluster2Coupling4) {
            RequestBuilder.WriteVector(30, 55, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling4);
            return this;
         }
         /// <summary>
         /// Writes one double at vectorID. It uses the same leading arguments as the element read,
         /// followed by the NumberParameter and the value. A new NumberParameter is created on
         /// every call instead of a shared instance being reused.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster2Coupling4(uint vectorID, double crOffsetsCluster2Coupling4) {
            RequestBuilder.WriteVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling4);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write: it takes uint values and passes no NumberParameter, so the
         /// "fix&lt;6,5&gt;" descriptor used by the double overload plays no part in these values.
         /// Both overloads target the same address (30, 55, 6) and the same
         /// FapiParameterType.ProductInput.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster2Coupling4(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster2Coupling4) {
            RequestBuilder.WriteRawVector(30, 55, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling4);
            return this;
         }
         /// <summary>
         /// Raw single-element write. Its argument order matches the double element write minus the
         /// NumberParameter, so switching between the two forms changes only how the value is
         /// carried, not where it is written.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster2Coupling4(uint vectorID, uint crOffsetsCluster2Coupling4) {
            RequestBuilder.WriteRawVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling4);
            return this;
         }
         /// <summary>
         /// Address 56 starts the Cluster3 names. The second argument follows 4 × cluster +
         /// coupling + 43, so Cluster3Coupling1 gives 12 + 1 + 43 = 56 and Cluster2Coupling4 gives
         /// 8 + 4 + 43 = 55. This keeps the addresses contiguous across the cluster boundary.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster3Coupling1() {
            RequestBuilder.ReadVector(30, 56, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at address 56. For example, GetCrOffsetsCluster3Coupling1(3) becomes
         /// ReadVectorElement(30, 56, 6, 3, 4, ProductInput).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster3Coupling1(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 56. The order of the elements in the enumerable is the
         /// only positional information passed, because no index accompanies the sequence.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster3Coupling1(System.Collections.Generic.IEnumerable<double> crOffsetsCluster3Coupling1) {
            RequestBuilder.WriteVector(30, 56, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling1);
            return this;
         }
         /// <summary>
         /// Element write at 56. vectorID and the double are separate arguments, so writing several
         /// elements takes one call, and one request to RequestBuilder, per element.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster3Coupling1(uint vectorID, double crOffsetsCluster3Coupling1) {
            RequestBuilder.WriteVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling1);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 56. Since it shares the setter name prefix with its double
         /// counterpart but uses the SetRaw prefix and uint elements, overload resolution never
         /// mixes the two forms.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster3Coupling1(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster3Coupling1) {
            RequestBuilder.WriteRawVector(30, 56, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling1);
            return this;
         }
         /// <summary>
         /// Raw element write at 56. It shares the 4 used by the element read and the element
         /// double write, which every single-element call in this file passes after vectorID.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster3Coupling1(uint vectorID, uint crOffsetsCluster3Coupling1) {
            RequestBuilder.WriteRawVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling1);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 57 (4 × 3 + 2 + 43). A chain such as
         /// GetCrOffsetsCluster3Coupling2().SetCrOffsetsCluster3Coupling3(values) hands
         /// RequestBuilder two requests in that order: the read with 57 and then the write with 58.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster3Coupling2() {
            RequestBuilder.ReadVector(30, 57, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 57. The method only forwards vectorID and does no bounds handling of
         /// its own.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster3Coupling2(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 57, encoded through the "fix&lt;6,5&gt;" NumberParameter.
         /// How doubles that fall outside that format are handled is left to RequestBuilder and
         /// NumberParameter.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster3Coupling2(System.Collections.Generic.IEnumerable<double> crOffsetsCluster3Coupling2) {
            RequestBuilder.WriteVector(30, 57, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling2);
            return this;
         }
         /// <summary>
         /// Element double write at 57. It passes the same addressing prefix (30, 57, 6) as the
         /// whole-vector write, with vectorID and 4 inserted before the parameter type.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster3Coupling2(uint vectorID, double crOffsetsCluster3Coupling2) {
            RequestBuilder.WriteVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling2);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 57. The uint values are forwarded as-is, with no format
         /// object involved.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster3Coupling2(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster3Coupling2) {
            RequestBuilder.WriteRawVector(30, 57, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling2);
            return this;
         }
         /// <summary>
         /// Raw element write at 57.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster3Coupling2(uint vectorID, uint crOffsetsCluster3Coupling2) {
            RequestBuilder.WriteRawVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling2);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 58 (4 × 3 + 3 + 43). Being virtual, this method, like every
         /// member here, can be replaced by an override in a derived class, and callers holding the
         /// base type then get the override's request.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster3Coupling3() {
            RequestBuilder.ReadVector(30, 58, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 58. For example, vectorID 0 produces ReadVectorElement(30, 58, 6, 0, 4,
         /// ProductInput).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster3Coupling3(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 58. Because the return value is this, a caller can follow
         /// it directly with the matching getter to request a read-back in the same chain.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster3Coupling3(System.Collections.Generic.IEnumerable<double> crOffsetsCluster3Coupling3) {
            RequestBuilder.WriteVector(30, 58, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling3);
            return this;
         }
         /// <summary>
         /// Element double write at 58.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster3Coupling3(uint vectorID, double crOffsetsCluster3Coupling3) {
            RequestBuilder.WriteVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling3);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 58.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster3Coupling3(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster3Coupling3) {
            RequestBuilder.WriteRawVector(30, 58, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling3);
            return this;
         }
         /// <summary>
         /// Raw element write at 58.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster3Coupling3(uint vectorID, uint crOffsetsCluster3Coupling3) {
            RequestBuilder.WriteRawVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling3);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 59, the last of the Cluster3 names (4 × 3 + 4 + 43 = 59).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster3Coupling4() {
            RequestBuilder.ReadVector(30, 59, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 59.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster3Coupling4(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 59. The third argument stays 6 and the parameter type
         /// stays ProductInput for every name in this run; only the second argument changes.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster3Coupling4(System.Collections.Generic.IEnumerable<double> crOffsetsCluster3Coupling4) {
            RequestBuilder.WriteVector(30, 59, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling4);
            return this;
         }
         /// <summary>
         /// Element double write at 59.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster3Coupling4(uint vectorID, double crOffsetsCluster3Coupling4) {
            RequestBuilder.WriteVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling4);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 59.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster3Coupling4(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster3Coupling4) {
            RequestBuilder.WriteRawVector(30, 59, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling4);
            return this;
         }
         /// <summary>
         /// Raw element write at 59.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster3Coupling4(uint vectorID, uint crOffsetsCluster3Coupling4) {
            RequestBuilder.WriteRawVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling4);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 60, the first Cluster4 address: 4 × 4 + 1 + 43 = 60, one past
         /// Cluster3Coupling4.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster4Coupling1() {
            RequestBuilder.ReadVector(30, 60, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 60.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster4Coupling1(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 60. Reusing a single IEnumerable for several setters
         /// passes the same sequence object to each request without copying it here.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster4Coupling1(System.Collections.Generic.IEnumerable<double> crOffsetsCluster4Coupling1) {
            RequestBuilder.WriteVector(30, 60, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling1);
            return this;
         }
         /// <summary>
         /// Element double write at 60.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster4Coupling1(uint vectorID, double crOffsetsCluster4Coupling1) {
            RequestBuilder.WriteVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling1);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 60.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster4Coupling1(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster4Coupling1) {
            RequestBuilder.WriteRawVector(30, 60, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling1);
            return this;
         }
         /// <summary>
         /// Raw element write at 60.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster4Coupling1(uint vectorID, uint crOffsetsCluster4Coupling1) {
            RequestBuilder.WriteRawVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling1);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 61 (4 × 4 + 2 + 43).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster4Coupling2() {
            RequestBuilder.ReadVector(30, 61, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 61.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster4Coupling2(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 61.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster4Coupling2(System.Collections.Generic.IEnumerable<double> crOffsetsCluster4Coupling2) {
            RequestBuilder.WriteVector(30, 61, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling2);
            return this;
         }
         /// <summary>
         /// Element double write at 61.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster4Coupling2(uint vectorID, double crOffsetsCluster4Coupling2) {
            RequestBuilder.WriteVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling2);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 61.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster4Coupling2(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster4Coupling2) {
            RequestBuilder.WriteRawVector(30, 61, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling2);
            return this;
         }
         /// <summary>
         /// Raw element write at 61.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster4Coupling2(uint vectorID, uint crOffsetsCluster4Coupling2) {
            RequestBuilder.WriteRawVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling2);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 62 (4 × 4 + 3 + 43).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster4Coupling3() {
            RequestBuilder.ReadVector(30, 62, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 62.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster4Coupling3(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 62.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster4Coupling3(System.Collections.Generic.IEnumerable<double> crOffsetsCluster4Coupling3) {
            RequestBuilder.WriteVector(30, 62, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling3);
            return this;
         }
         /// <summary>
         /// Element double write at 62.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster4Coupling3(uint vectorID, double crOffsetsCluster4Coupling3) {
            RequestBuilder.WriteVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling3);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 62.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster4Coupling3(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster4Coupling3) {
            RequestBuilder.WriteRawVector(30, 62, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling3);
            return this;
         }
         /// <summary>
         /// Raw element write at 62.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster4Coupling3(uint vectorID, uint crOffsetsCluster4Coupling3) {
            RequestBuilder.WriteRawVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling3);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 63, the last Cluster4 address (4 × 4 + 4 + 43 = 63).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster4Coupling4() {
            RequestBuilder.ReadVector(30, 63, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 63.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster4Coupling4(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 63.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster4Coupling4(System.Collections.Generic.IEnumerable<double> crOffsetsCluster4Coupling4) {
            RequestBuilder.WriteVector(30, 63, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling4);
            return this;
         }
         /// <summary>
         /// Element double write at 63.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster4Coupling4(uint vectorID, double crOffsetsCluster4Coupling4) {
            RequestBuilder.WriteVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling4);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 63.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster4Coupling4(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster4Coupling4) {
            RequestBuilder.WriteRawVector(30, 63, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling4);
            return this;
         }
         /// <summary>
         /// Raw element write at 63.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster4Coupling4(uint vectorID, uint crOffsetsCluster4Coupling4) {
            RequestBuilder.WriteRawVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling4);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 64, the first Cluster5 address: 4 × 5 + 1 + 43 = 64.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster5Coupling1() {
            RequestBuilder.ReadVector(30, 64, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 64. Passing the same vectorID twice in a chain simply produces two
         /// identical requests, because nothing here tracks what has already been requested.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster5Coupling1(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 64.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster5Coupling1(System.Collections.Generic.IEnumerable<double> crOffsetsCluster5Coupling1) {
            RequestBuilder.WriteVector(30, 64, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling1);
            return this;
         }
         /// <summary>
         /// Element double write at 64.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster5Coupling1(uint vectorID, double crOffsetsCluster5Coupling1) {
            RequestBuilder.WriteVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling1);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 64.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster5Coupling1(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster5Coupling1) {
            RequestBuilder.WriteRawVector(30, 64, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling1);
            return this;
         }
         /// <summary>
         /// Raw element write at 64.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster5Coupling1(uint vectorID, uint crOffsetsCluster5Coupling1) {
            RequestBuilder.WriteRawVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling1);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 65 (4 × 5 + 2 + 43).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster5Coupling2() {
            RequestBuilder.ReadVector(30, 65, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 65.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster5Coupling2(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 65.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster5Coupling2(System.Collections.Generic.IEnumerable<double> crOffsetsCluster5Coupling2) {
            RequestBuilder.WriteVector(30, 65, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling2);
            return this;
         }
         /// <summary>
         /// Element double write at 65.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster5Coupling2(uint vectorID, double crOffsetsCluster5Coupling2) {
            RequestBuilder.WriteVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling2);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 65.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster5Coupling2(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster5Coupling2) {
            RequestBuilder.WriteRawVector(30, 65, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling2);
            return this;
         }
         /// <summary>
         /// Raw element write at 65.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster5Coupling2(uint vectorID, uint crOffsetsCluster5Coupling2) {
            RequestBuilder.WriteRawVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling2);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 66 (4 × 5 + 3 + 43).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster5Coupling3() {
            RequestBuilder.ReadVector(30, 66, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 66.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster5Coupling3(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 66.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster5Coupling3(System.Collections.Generic.IEnumerable<double> crOffsetsCluster5Coupling3) {
            RequestBuilder.WriteVector(30, 66, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling3);
            return this;
         }
         /// <summary>
         /// Element double write at 66.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster5Coupling3(uint vectorID, double crOffsetsCluster5Coupling3) {
            RequestBuilder.WriteVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling3);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 66.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster5Coupling3(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster5Coupling3) {
            RequestBuilder.WriteRawVector(30, 66, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling3);
            return this;
         }
         /// <summary>
         /// Raw element write at 66.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster5Coupling3(uint vectorID, uint crOffsetsCluster5Coupling3) {
            RequestBuilder.WriteRawVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling3);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 67, the last Cluster5 address (4 × 5 + 4 + 43 = 67).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster5Coupling4() {
            RequestBuilder.ReadVector(30, 67, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 67.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster5Coupling4(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 67.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster5Coupling4(System.Collections.Generic.IEnumerable<double> crOffsetsCluster5Coupling4) {
            RequestBuilder.WriteVector(30, 67, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling4);
            return this;
         }
         /// <summary>
         /// Element double write at 67.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster5Coupling4(uint vectorID, double crOffsetsCluster5Coupling4) {
            RequestBuilder.WriteVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling4);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 67.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster5Coupling4(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster5Coupling4) {
            RequestBuilder.WriteRawVector(30, 67, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling4);
            return this;
         }
         /// <summary>
         /// Raw element write at 67.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster5Coupling4(uint vectorID, uint crOffsetsCluster5Coupling4) {
            RequestBuilder.WriteRawVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling4);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 68, the first Cluster6 address: 4 × 6 + 1 + 43 = 68.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster6Coupling1() {
            RequestBuilder.ReadVector(30, 68, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 68.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster6Coupling1(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 68.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster6Coupling1(System.Collections.Generic.IEnumerable<double> crOffsetsCluster6Coupling1) {
            RequestBuilder.WriteVector(30, 68, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling1);
            return this;
         }
         /// <summary>
         /// Element double write at 68.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster6Coupling1(uint vectorID, double crOffsetsCluster6Coupling1) {
            RequestBuilder.WriteVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling1);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 68.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster6Coupling1(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster6Coupling1) {
            RequestBuilder.WriteRawVector(30, 68, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling1);
            return this;
         }
         /// <summary>
         /// Raw element write at 68.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster6Coupling1(uint vectorID, uint crOffsetsCluster6Coupling1) {
            RequestBuilder.WriteRawVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling1);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 69 (4 × 6 + 2 + 43).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster6Coupling2() {
            RequestBuilder.ReadVector(30, 69, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 69.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster6Coupling2(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 69.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster6Coupling2(System.Collections.Generic.IEnumerable<double> crOffsetsCluster6Coupling2) {
            RequestBuilder.WriteVector(30, 69, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling2);
            return this;
         }
         /// <summary>
         /// Element double write at 69.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster6Coupling2(uint vectorID, double crOffsetsCluster6Coupling2) {
            RequestBuilder.WriteVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling2);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 69.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster6Coupling2(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster6Coupling2) {
            RequestBuilder.WriteRawVector(30, 69, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling2);
            return this;
         }
         /// <summary>
         /// Raw element write at 69.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster6Coupling2(uint vectorID, uint crOffsetsCluster6Coupling2) {
            RequestBuilder.WriteRawVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling2);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 70 (4 × 6 + 3 + 43).
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster6Coupling3() {
            RequestBuilder.ReadVector(30, 70, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 70.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster6Coupling3(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 70, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Whole-vector double write at 70.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster6Coupling3(System.Collections.Generic.IEnumerable<double> crOffsetsCluster6Coupling3) {
            RequestBuilder.WriteVector(30, 70, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling3);
            return this;
         }
         /// <summary>
         /// Element double write at 70.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster6Coupling3(uint vectorID, double crOffsetsCluster6Coupling3) {
            RequestBuilder.WriteVectorElement(30, 70, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling3);
            return this;
         }
         /// <summary>
         /// Raw whole-vector write at 70.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster6Coupling3(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster6Coupling3) {
            RequestBuilder.WriteRawVector(30, 70, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling3);
            return this;
         }
         /// <summary>
         /// Raw element write at 70.
         /// </summary>
         public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster6Coupling3(uint vectorID, uint crOffsetsCluster6Coupling3) {
            RequestBuilder.WriteRawVectorElement(30, 70, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling3);
            return this;
         }
         /// <summary>
         /// Reads the whole vector at 71, the highest address in this run: 4 × 6 + 4 + 43 = 71. It
         /// is the end of the 55 to 71 sequence, 17 names in all.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster6Coupling4() {
            RequestBuilder.ReadVector(30, 71, 6, 4, FapiParameterType.ProductInput);
            return this;
         }
         /// <summary>
         /// Element read at 71. For example, GetCrOffsetsCluster6Coupling4(5) becomes
         /// ReadVectorElement(30, 71, 6, 5, 4, ProductInput) and returns this for further chaining.
         /// </summary>
         public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster6Coupling4(uint vectorID) {
            RequestBuilder.ReadVectorElement(30, 71, 6, vectorID, 4, FapiParameterType.ProductInput);
            return this;
         }
      }
   }
}
