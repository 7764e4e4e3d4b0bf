/*
 * Builds fluent read and write requests for EasyFit parameters: CrOffsets and GainOffsets vectors
 * for each cluster and coupling, plus three scalar settings. Every method passes RequestBuilder a
 * fixed serviceID of 30, a parameterID, a realm and a FapiParameterType, then returns the same
 * Communication_1_2 so calls can be chained. A vector parameter offers up to six forms: a
 * whole-vector read, an element read by vectorID, whole or element writes of doubles converted
 * through a NumberParameter format string, and whole or element raw writes of uint values that
 * skip that conversion. No method hands back the value it reads; it only records the request on
 * RequestBuilder. Entries are told apart by the parameterID together with realm and parameter
 * type, so parameterID 0 can serve two different scalars.
 */
using System.Collections.Generic;

using FapiAccessLayer;


namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
    {
        public partial class Communication_1_2 : FapiCommunication
        {
        #region CrOffsetsCluster6Coupling2
            /// <summary>
            /// Element read of the CrOffsets vector at parameterID 69, realm 6. vectorID selects
            /// the element and is forwarded without any range check in this method, and
            /// numberOfBytes 4 is the element width every CrOffsets element call in this file
            /// passes.
            /// </summary>
            public virtual Communication_1_2 GetCrOffsetsCluster6Coupling2(uint vectorID)
            {
                // The value read is not returned. Only the request is added to RequestBuilder, and
                // returning this lets the next Get or Set be chained onto the same object.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 69, realm: 6, vectorID: vectorID, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write from doubles. Each value is described by the "fix&lt;6,5&gt;"
            /// NumberParameter, the same format string the element setter below uses, so both write
            /// paths for parameterID 69 describe values the same way.
            /// </summary>
            public virtual Communication_1_2 SetCrOffsetsCluster6Coupling2(IEnumerable<double> crOffsetsCluster6Coupling2)
            {
                // Unlike the element calls, this passes no numberOfBytes; the format string is the
                // only encoding detail given. A new NumberParameter is built on each call, and the
                // enumerable's length is not compared with any vector size here.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 69, realm: 6, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling2, type: new NumberParameter("fix<6,5>"));
                return this;
            }

            /// <summary>
            /// Overload resolution picks this element setter when a uint index and one double are
            /// passed. For example, SetCrOffsetsCluster6Coupling2(2, 0.5) targets only element 2 of
            /// parameterID 69, not the whole vector.
            /// </summary>
            public virtual Communication_1_2 SetCrOffsetsCluster6Coupling2(uint vectorID, double crOffsetsCluster6Coupling2)
            {
                // The 4-byte width and the realm 6 / parameterID 69 address are the same values
                // the element read above passes, so a read with the same vectorID addresses the
                // element this call writes.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 69, realm: 6, vectorID: vectorID, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling2, type: new NumberParameter("fix<6,5>"));
                return this;
            }

            /// <summary>
            /// Raw counterpart of the whole-vector setter. It takes uint values and gives
            /// WriteRawVector no NumberParameter, so the values are passed as given instead of
            /// being converted from doubles through "fix&lt;6,5&gt;".
            /// </summary>
            public virtual Communication_1_2 SetRawCrOffsetsCluster6Coupling2(IEnumerable<uint> crOffsetsCluster6Coupling2)
            {
                // The separate SetRaw name keeps this apart from SetCrOffsetsCluster6Coupling2,
                // whose IEnumerable<double> form would otherwise differ from this one only by
                // element type.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 69, realm: 6, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Raw single-element write. One uint goes to the element at vectorID, with the same
            /// 4-byte width as the converted element write.
            /// </summary>
            public virtual Communication_1_2 SetRawCrOffsetsCluster6Coupling2(uint vectorID, uint crOffsetsCluster6Coupling2)
            {
                // Same address as the converted element write (serviceID 30, parameterID 69, realm
                // 6, ProductInput). The only difference is that the value skips the "fix<6,5>"
                // conversion.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 69, realm: 6, vectorID: vectorID, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling2);
                return this;
            }
            #endregion

            #region CrOffsetsCluster6Coupling3
            /// <summary>
            /// Whole-vector read of parameterID 70, the ID that follows Coupling2's 69. No vectorID
            /// is sent, so this request names no single element.
            /// </summary>
            public virtual Communication_1_2 GetCrOffsetsCluster6Coupling3()
            {
                // numberOfBytes 4 is the same value the element read of this parameter passes.
                // ReadVector is the whole-vector counterpart of ReadVectorElement.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 70, realm: 6, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// C# chooses this overload over the parameterless one only when a vectorID argument is
            /// supplied. Both overloads target parameterID 70 in realm 6.
            /// </summary>
            public virtual Communication_1_2 GetCrOffsetsCluster6Coupling3(uint vectorID)
            {
                // vectorID is forwarded unchanged. No bound is tested in this method, so any
                // out-of-range index is passed on to RequestBuilder as is.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 70, realm: 6, vectorID: vectorID, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes every element of parameterID 70 from doubles, using the "fix&lt;6,5&gt;"
            /// format that each CrOffsets setter in this file uses.
            /// </summary>
            public virtual Communication_1_2 SetCrOffsetsCluster6Coupling3(IEnumerable<double> crOffsetsCluster6Coupling3)
            {
                // The enumerable is handed to WriteVector as given. No count, null or empty check
                // happens here, so those cases are left to RequestBuilder.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 70, realm: 6, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling3, type: new NumberParameter("fix<6,5>"));
                return this;
            }

            /// <summary>
            /// Converted single-element write for parameterID 70. The double is described by the
            /// "fix&lt;6,5&gt;" NumberParameter before being placed at vectorID.
            /// </summary>
            public virtual Communication_1_2 SetCrOffsetsCluster6Coupling3(uint vectorID, double crOffsetsCluster6Coupling3)
            {
                // numberOfBytes 4 matches the element read for this parameter. Changing one width
                // without the other would make the read and write calls describe the element
                // differently.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 70, realm: 6, vectorID: vectorID, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling3, type: new NumberParameter("fix<6,5>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 70. The uint values go out without the
            /// NumberParameter conversion the double overload applies.
            /// </summary>
            public virtual Communication_1_2 SetRawCrOffsetsCluster6Coupling3(IEnumerable<uint> crOffsetsCluster6Coupling3)
            {
                // No numberOfBytes and no format are passed here, so nothing in this call
                // describes how each uint is sized.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 70, realm: 6, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling3);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 70. It takes one uint at vectorID and uses the
            /// same 4-byte width as the other element calls of this region.
            /// </summary>
            public virtual Communication_1_2 SetRawCrOffsetsCluster6Coupling3(uint vectorID, uint crOffsetsCluster6Coupling3)
            {
                // Matches the converted element write except for the missing NumberParameter,
                // which is what makes this a raw write.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 70, realm: 6, vectorID: vectorID, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling3);
                return this;
            }
            #endregion

            #region CrOffsetsCluster6Coupling4
            /// <summary>
            /// Whole-vector read for CrOffsets Cluster6 Coupling4 at parameterID 71. This continues
            /// the consecutive 69, 70, 71 numbering of the three CrOffsets regions.
            /// </summary>
            public virtual Communication_1_2 GetCrOffsetsCluster6Coupling4()
            {
                // Same realm 6, ProductInput type and 4-byte width as the other CrOffsets reads.
                // Only the parameterID changes from region to region.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 71, realm: 6, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 71. The uint vectorID overload is chosen whenever an
            /// index is passed.
            /// </summary>
            public virtual Communication_1_2 GetCrOffsetsCluster6Coupling4(uint vectorID)
            {
                // The read result stays with RequestBuilder; this method gives back only this, for
                // chaining.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 71, realm: 6, vectorID: vectorID, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 71 using "fix&lt;6,5&gt;". This differs
            /// from the GainOffsets setters further down, which use "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetCrOffsetsCluster6Coupling4(IEnumerable<double> crOffsetsCluster6Coupling4)
            {
                // Copying this line for a new parameter requires changing the parameterID. The
                // format string must also follow the family: "fix<6,5>" for CrOffsets and
                // "fix<6,0>" for GainOffsets in this file.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 71, realm: 6, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling4, type: new NumberParameter("fix<6,5>"));
                return this;
            }

            /// <summary>
            /// Converted single-element write for parameterID 71. The index and value types are
            /// uint and double, which sets this apart from the raw uint, uint overload.
            /// </summary>
            public virtual Communication_1_2 SetCrOffsetsCluster6Coupling4(uint vectorID, double crOffsetsCluster6Coupling4)
            {
                // The 4-byte width, "fix<6,5>" format and parameterID 71 must agree with the rest
                // of this region, or the element calls would describe the parameter differently.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 71, realm: 6, vectorID: vectorID, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling4, type: new NumberParameter("fix<6,5>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 71. It passes uint values through without any
            /// NumberParameter.
            /// </summary>
            public virtual Communication_1_2 SetRawCrOffsetsCluster6Coupling4(IEnumerable<uint> crOffsetsCluster6Coupling4)
            {
                // Like every whole-vector write in this file, it passes no numberOfBytes.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 71, realm: 6, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 71. It puts one uint at vectorID with the 4-byte
            /// element width.
            /// </summary>
            public virtual Communication_1_2 SetRawCrOffsetsCluster6Coupling4(uint vectorID, uint crOffsetsCluster6Coupling4)
            {
                // This is the last CrOffsets call. The regions below switch to other realms for
                // the scalars and to 8-byte elements for GainOffsets.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 71, realm: 6, vectorID: vectorID, numberOfBytes: 4, parameterType: FapiParameterType.ProductInput, value: crOffsetsCluster6Coupling4);
                return this;
            }
            #endregion

            #region CurrentEasyFitMasterGainPosition
            /// <summary>
            /// Only a read is offered for this parameter. Its type is ClientOutputStatus, unlike
            /// the ClientInput scalars that follow, and as a scalar it needs no vectorID or
            /// numberOfBytes.
            /// </summary>
            public virtual Communication_1_2 GetCurrentEasyFitMasterGainPosition()
            {
                // parameterID 0 is also used by EasyFitCluster. Realm 4 here against realm 3
                // there, plus the different parameter type, is what keeps the two requests apart.
                RequestBuilder.ReadScalar(serviceID: 30, parameterID: 0, realm: 4, parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            #endregion

            #region EasyFitCluster
            /// <summary>
            /// Scalar read at parameterID 0, realm 3, ClientInput. This is the same address that
            /// SetEasyFitCluster writes.
            /// </summary>
            public virtual Communication_1_2 GetEasyFitCluster()
            {
                // ReadScalar takes no byte count. Any width for this scalar is decided outside
                // this call.
                RequestBuilder.ReadScalar(serviceID: 30, parameterID: 0, realm: 3, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes an EasyFitClusterStep_1_2 rather than a number, so callers can only pass
            /// values of that type. No NumberParameter conversion is applied.
            /// </summary>
            public virtual Communication_1_2 SetEasyFitCluster(EasyFitClusterStep_1_2 easyFitCluster)
            {
                // The step value goes straight to WriteScalar at the same parameterID 0 and realm
                // 3 that GetEasyFitCluster reads, so a later read targets what this wrote.
                RequestBuilder.WriteScalar(serviceID: 30, parameterID: 0, realm: 3, parameterType: FapiParameterType.ClientInput, value: easyFitCluster);
                return this;
            }
            #endregion

            #region EasyFitCoupling
            /// <summary>
            /// Scalar read at parameterID 1, realm 2, ClientInput. It pairs with
            /// SetEasyFitCoupling, which uses the same address.
            /// </summary>
            public virtual Communication_1_2 GetEasyFitCoupling()
            {
                // Realm 2 differs from the cluster scalar's realm 3 and the master gain position's
                // realm 4. Each scalar in this file has its own realm.
                RequestBuilder.ReadScalar(serviceID: 30, parameterID: 1, realm: 2, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes an EasyFitCouplingStep_1_2, so only that type can be written to this scalar.
            /// The typed parameter stands in for a format string.
            /// </summary>
            public virtual Communication_1_2 SetEasyFitCoupling(EasyFitCouplingStep_1_2 easyFitCoupling)
            {
                // Like SetEasyFitCluster, this hands the typed value to WriteScalar with no
                // NumberParameter and no byte count.
                RequestBuilder.WriteScalar(serviceID: 30, parameterID: 1, realm: 2, parameterType: FapiParameterType.ClientInput, value: easyFitCoupling);
                return this;
            }
            #endregion

            #region GainOffsetsCluster1Coupling2
            /// <summary>
            /// GainOffsets vectors use 8-byte elements, twice the 4 bytes of the CrOffsets vectors.
            /// Their parameterIDs in this file follow 4 × cluster + coupling − 3; here 4 × 1 + 2 −
            /// 3 = 3.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster1Coupling2()
            {
                // Whole-vector read of parameterID 3 in realm 6. It passes numberOfBytes 8, the
                // same value every GainOffsets element call uses.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 3, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 3. vectorID is passed through without a range check.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster1Coupling2(uint vectorID)
            {
                // Only the request is recorded; the element's value reaches the caller through
                // something other than this method's return value.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 3, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write using "fix&lt;6,0&gt;". Every GainOffsets setter in
            /// this file uses that string, while the CrOffsets setters use "fix&lt;6,5&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster1Coupling2(IEnumerable<double> gainOffsetsCluster1Coupling2)
            {
                // No numberOfBytes is passed here, though the element setter passes 8. The
                // NumberParameter is the only encoding detail in this call.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 3, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling2, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted single-element write for parameterID 3. Passing a uint index plus a double
            /// selects this overload.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster1Coupling2(uint vectorID, double gainOffsetsCluster1Coupling2)
            {
                // Width 8 and format "fix<6,0>" match the other element calls of this region, so
                // reads and writes at one vectorID describe the element the same way.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 3, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling2, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Writes the raw value to gain offsets cluster 1 coupling 2 vector.
            /// </summary>
            /// <param name="gainOffsetsCluster1Coupling2">The raw value of gain offsets cluster 1 coupling 2 vector to be written.</param>
            /// <returns>
            /// Returns a reference to a .<see cref="T:FapiAccessLayer.ProductFapiService.EasyFit.Communication_1_2" />.
            /// </returns>
            public virtual Communication_1_2 SetRawGainOffsetsCluster1Coupling2(IEnumerable<uint> gainOffsetsCluster1Coupling2)
            {
                // Bypasses the "fix<6,0>" conversion. The uint values are handed to WriteRawVector
                // for parameterID 3 exactly as supplied.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 3, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// Writes the raw value to gain offsets cluster 1 coupling 2 vector for the specified vector ID.
            /// </summary>
            /// <param name="vectorID">The specific gain offsets cluster 1 coupling 2 vector element ID.</param>
            /// <param name="gainOffsetsCluster1Coupling2">The raw value of gain offsets cluster 1 coupling 2 vector to be written.</param>
            /// <returns>
            /// Returns a reference to a .<see cref="T:FapiAccessLayer.ProductFapiService.EasyFit.Communication_1_2" />.
            /// </returns>
            public virtual Communication_1_2 SetRawGainOffsetsCluster1Coupling2(uint vectorID, uint gainOffsetsCluster1Coupling2)
            {
                // Passes numberOfBytes 8 like the converted element write, while the value
                // parameter itself is a uint. Only the NumberParameter is left out.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 3, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling2);
                return this;
            }
            #endregion

            #region GainOffsetsCluster1Coupling3
            /// <summary>
            /// Whole-vector read of parameterID 4 (4 × 1 + 3 − 3). It shares realm 6 and the 8-byte
            /// width with the other GainOffsets reads.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster1Coupling3()
            {
                // The request names no element, unlike the vectorID overload below.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 4, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 4, chosen whenever a vectorID is supplied.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster1Coupling3(uint vectorID)
            {
                // vectorID is forwarded unchanged, with no bounds check in this method.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 4, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 4 using "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster1Coupling3(IEnumerable<double> gainOffsetsCluster1Coupling3)
            {
                // A new NumberParameter is created on each call. The enumerable is forwarded
                // without length, null or empty checks.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 4, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling3, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write. SetGainOffsetsCluster1Coupling3(0, 1.0), for example,
            /// targets only element 0 of parameterID 4.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster1Coupling3(uint vectorID, double gainOffsetsCluster1Coupling3)
            {
                // Same 8-byte width as the element read of this parameter, so both calls describe
                // the element the same way.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 4, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling3, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 4. The uint values skip the "fix&lt;6,0&gt;"
            /// conversion.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster1Coupling3(IEnumerable<uint> gainOffsetsCluster1Coupling3)
            {
                // Like the other whole-vector writes, this passes no numberOfBytes.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 4, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 4. It takes one uint at vectorID.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster1Coupling3(uint vectorID, uint gainOffsetsCluster1Coupling3)
            {
                // Identical to the converted element write apart from the missing NumberParameter.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 4, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling3);
                return this;
            }
            #endregion

            #region GainOffsetsCluster1Coupling4
            /// <summary>
            /// Whole-vector read of parameterID 5 (4 × 1 + 4 − 3), the last coupling of cluster 1.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster1Coupling4()
            {
                // 8-byte width and realm 6, ProductInput, as for every GainOffsets read in this
                // file.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 5, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 5. The index is not range-checked here.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster1Coupling4(uint vectorID)
            {
                // Returns this after recording the read, so calls can be chained.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 5, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 5 through "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster1Coupling4(IEnumerable<double> gainOffsetsCluster1Coupling4)
            {
                // Passes no numberOfBytes. The element setter of this region passes 8.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 5, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling4, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write for parameterID 5, selected by the uint index and double
            /// value arguments.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster1Coupling4(uint vectorID, double gainOffsetsCluster1Coupling4)
            {
                // The width and format must stay in step with the element read and the raw element
                // write of this region.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 5, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling4, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Writes the raw value to gain offsets cluster 1 coupling 4 vector.
            /// </summary>
            /// <param name="gainOffsetsCluster1Coupling4">The raw value of gain offsets cluster 1 coupling 4 vector to be written.</param>
            /// <returns>
            /// Returns a reference to a .<see cref="T:FapiAccessLayer.ProductFapiService.EasyFit.Communication_1_2" />.
            /// </returns>
            public virtual Communication_1_2 SetRawGainOffsetsCluster1Coupling4(IEnumerable<uint> gainOffsetsCluster1Coupling4)
            {
                // Raw whole-vector write for parameterID 5. The uint values are handed over
                // without a NumberParameter.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 5, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Writes the raw value to gain offsets cluster 1 coupling 4 vector for the specified vector ID.
            /// </summary>
            /// <param name="vectorID">The specific gain offsets cluster 1 coupling 4 vector element ID.</param>
            /// <param name="gainOffsetsCluster1Coupling4">The raw value of gain offsets cluster 1 coupling 4 vector to be written.</param>
            /// <returns>
            /// Returns a reference to a .<see cref="T:FapiAccessLayer.ProductFapiService.EasyFit.Communication_1_2" />.
            /// </returns>
            public virtual Communication_1_2 SetRawGainOffsetsCluster1Coupling4(uint vectorID, uint gainOffsetsCluster1Coupling4)
            {
                // Raw element write with the same 8-byte width and address as the converted
                // element write.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 5, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster1Coupling4);
                return this;
            }
            #endregion

            #region GainOffsetsCluster2Coupling1
            /// <summary>
            /// Cluster 2 starts at parameterID 6, since 4 × 2 + 1 − 3 = 6, directly after cluster 1
            /// coupling 4's 5.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster2Coupling1()
            {
                // Whole-vector read with the 8-byte width shared by all GainOffsets calls.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 6, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 6. vectorID is forwarded without a check.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster2Coupling1(uint vectorID)
            {
                // Only the request is added to RequestBuilder; no value comes back from this
                // method.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 6, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 6 with "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster2Coupling1(IEnumerable<double> gainOffsetsCluster2Coupling1)
            {
                // No byte count is given and the enumerable is not checked here.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 6, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling1, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write for parameterID 6 at vectorID.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster2Coupling1(uint vectorID, double gainOffsetsCluster2Coupling1)
            {
                // An 8-byte width here matches the element read, keeping both calls consistent for
                // the same index.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 6, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling1, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 6. The uint values skip the format
            /// conversion.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster2Coupling1(IEnumerable<uint> gainOffsetsCluster2Coupling1)
            {
                // Like the other whole-vector writes in this file, it omits numberOfBytes.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 6, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 6, one uint at vectorID.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster2Coupling1(uint vectorID, uint gainOffsetsCluster2Coupling1)
            {
                // Same address and width as the converted element write, without the
                // NumberParameter.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 6, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling1);
                return this;
            }
            #endregion

            #region GainOffsetsCluster2Coupling2
            /// <summary>
            /// parameterID 7 = 4 × 2 + 2 − 3, for cluster 2 coupling 2. This is a whole-vector
            /// read.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster2Coupling2()
            {
                // The request names no vectorID, so it is not tied to a single element.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 7, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 7, chosen when an index is passed.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster2Coupling2(uint vectorID)
            {
                // 8-byte width, as in every GainOffsets element call.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 7, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 7 with "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster2Coupling2(IEnumerable<double> gainOffsetsCluster2Coupling2)
            {
                // A new NumberParameter on each call and no numberOfBytes, as in the other vector
                // writes.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 7, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling2, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write. SetGainOffsetsCluster2Coupling2(3, 2.0) affects only
            /// element 3 of parameterID 7.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster2Coupling2(uint vectorID, double gainOffsetsCluster2Coupling2)
            {
                // The width and format match the rest of this region.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 7, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling2, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 7, with no conversion of the uint values.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster2Coupling2(IEnumerable<uint> gainOffsetsCluster2Coupling2)
            {
                // Passes no numberOfBytes.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 7, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 7.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster2Coupling2(uint vectorID, uint gainOffsetsCluster2Coupling2)
            {
                // The only difference from the converted element write is the missing
                // NumberParameter.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 7, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling2);
                return this;
            }
            #endregion
            #region GainOffsetsCluster2Coupling3
            /// <summary>
            /// parameterID 8 = 4 × 2 + 3 − 3. This is the whole-vector read for cluster 2 coupling
            /// 3.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster2Coupling3()
            {
                // Same realm 6, ProductInput and 8-byte width as the other GainOffsets reads.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 8, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 8. vectorID is forwarded unchanged.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster2Coupling3(uint vectorID)
            {
                // Records the read only; the caller gets this back, not a value.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 8, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 8 with "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster2Coupling3(IEnumerable<double> gainOffsetsCluster2Coupling3)
            {
                // The enumerable is passed as is, with no length or null check here.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 8, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling3, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write for parameterID 8.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster2Coupling3(uint vectorID, double gainOffsetsCluster2Coupling3)
            {
                // The 8-byte width keeps this in step with the element read of the same parameter.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 8, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling3, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 8.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster2Coupling3(IEnumerable<uint> gainOffsetsCluster2Coupling3)
            {
                // The uint values go to WriteRawVector with neither a format nor a byte count.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 8, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 8, one uint at vectorID.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster2Coupling3(uint vectorID, uint gainOffsetsCluster2Coupling3)
            {
                // Same 8-byte width and address as the converted element write.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 8, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling3);
                return this;
            }
            #endregion

            #region GainOffsetsCluster2Coupling4
            /// <summary>
            /// parameterID 9 = 4 × 2 + 4 − 3, closing cluster 2. This is the whole-vector read.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster2Coupling4()
            {
                // No vectorID, so the request covers the vector rather than one element.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 9, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 9.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster2Coupling4(uint vectorID)
            {
                // No index check happens here; vectorID is passed on as given.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 9, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 9 using "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster2Coupling4(IEnumerable<double> gainOffsetsCluster2Coupling4)
            {
                // Passes no numberOfBytes, unlike the element setter below.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 9, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling4, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write for parameterID 9.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster2Coupling4(uint vectorID, double gainOffsetsCluster2Coupling4)
            {
                // Width 8 and "fix<6,0>" match the other GainOffsets element writes.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 9, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling4, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 9.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster2Coupling4(IEnumerable<uint> gainOffsetsCluster2Coupling4)
            {
                // The uint values are not converted.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 9, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 9.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster2Coupling4(uint vectorID, uint gainOffsetsCluster2Coupling4)
            {
                // Same address as the converted element write, without a NumberParameter.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 9, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster2Coupling4);
                return this;
            }
            #endregion

            #region GainOffsetsCluster3Coupling1
            /// <summary>
            /// Cluster 3 begins at parameterID 10 = 4 × 3 + 1 − 3. This is the whole-vector read.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster3Coupling1()
            {
                // Uses the 8-byte width common to GainOffsets.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 10, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 10, chosen when a vectorID is passed.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster3Coupling1(uint vectorID)
            {
                // Only the request is recorded; the return value is this, for chaining.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 10, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 10 with "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster3Coupling1(IEnumerable<double> gainOffsetsCluster3Coupling1)
            {
                // A new NumberParameter per call, and no byte count for the whole vector.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 10, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling1, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write for parameterID 10.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster3Coupling1(uint vectorID, double gainOffsetsCluster3Coupling1)
            {
                // The 8-byte width matches the element read.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 10, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling1, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 10.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster3Coupling1(IEnumerable<uint> gainOffsetsCluster3Coupling1)
            {
                // The uint values bypass the format conversion.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 10, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 10.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster3Coupling1(uint vectorID, uint gainOffsetsCluster3Coupling1)
            {
                // Same width and address as the converted element write.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 10, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling1);
                return this;
            }
            #endregion

            #region GainOffsetsCluster3Coupling2
            /// <summary>
            /// parameterID 11 = 4 × 3 + 2 − 3. This is the whole-vector read for cluster 3 coupling
            /// 2.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster3Coupling2()
            {
                // Realm 6, ProductInput and an 8-byte width, as in each GainOffsets read.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 11, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 11. The index is forwarded without a check.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster3Coupling2(uint vectorID)
            {
                // No value is returned here; the read stays on RequestBuilder.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 11, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 11 with "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster3Coupling2(IEnumerable<double> gainOffsetsCluster3Coupling2)
            {
                // The enumerable is forwarded unchecked and no numberOfBytes is given.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 11, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling2, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write for parameterID 11.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster3Coupling2(uint vectorID, double gainOffsetsCluster3Coupling2)
            {
                // Width and format match this region's other element calls.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 11, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling2, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 11.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster3Coupling2(IEnumerable<uint> gainOffsetsCluster3Coupling2)
            {
                // No NumberParameter and no byte count are passed.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 11, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling2);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 11.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster3Coupling2(uint vectorID, uint gainOffsetsCluster3Coupling2)
            {
                // Same as the converted element write apart from the conversion.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 11, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling2);
                return this;
            }
            #endregion
                        #region GainOffsetsCluster3Coupling3
            /// <summary>
            /// parameterID 12 = 4 × 3 + 3 − 3. This is the whole-vector read for cluster 3 coupling
            /// 3.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster3Coupling3()
            {
                // The request names no element; the element overload follows.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 12, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 12.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster3Coupling3(uint vectorID)
            {
                // vectorID is passed on unchanged, with an 8-byte width.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 12, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 12 with "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster3Coupling3(IEnumerable<double> gainOffsetsCluster3Coupling3)
            {
                // No numberOfBytes is given for the whole vector.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 12, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling3, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write for parameterID 12.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster3Coupling3(uint vectorID, double gainOffsetsCluster3Coupling3)
            {
                // Keeps the 8-byte width used by the element read.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 12, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling3, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 12.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster3Coupling3(IEnumerable<uint> gainOffsetsCluster3Coupling3)
            {
                // The uint values are passed without conversion.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 12, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling3);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 12.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster3Coupling3(uint vectorID, uint gainOffsetsCluster3Coupling3)
            {
                // Same address and width as the converted element write.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 12, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling3);
                return this;
            }
            #endregion

            #region GainOffsetsCluster3Coupling4
            /// <summary>
            /// parameterID 13 = 4 × 3 + 4 − 3, closing cluster 3. This is the whole-vector read.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster3Coupling4()
            {
                // 8-byte width and realm 6, as for the other GainOffsets reads.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 13, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 13.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster3Coupling4(uint vectorID)
            {
                // No range check on vectorID here.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 13, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 13 with "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster3Coupling4(IEnumerable<double> gainOffsetsCluster3Coupling4)
            {
                // The enumerable is handed on unchecked.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 13, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling4, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write for parameterID 13.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster3Coupling4(uint vectorID, double gainOffsetsCluster3Coupling4)
            {
                // The width and format match the rest of this region.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 13, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling4, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 13.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster3Coupling4(IEnumerable<uint> gainOffsetsCluster3Coupling4)
            {
                // No conversion and no byte count.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 13, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling4);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 13.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster3Coupling4(uint vectorID, uint gainOffsetsCluster3Coupling4)
            {
                // Differs from the converted element write only by the missing NumberParameter.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 13, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster3Coupling4);
                return this;
            }
            #endregion

            #region GainOffsetsCluster4Coupling1
            /// <summary>
            /// Cluster 4 starts at parameterID 14 = 4 × 4 + 1 − 3. This is the whole-vector read.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster4Coupling1()
            {
                // Same 8-byte width as every GainOffsets read.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 14, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 14.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster4Coupling1(uint vectorID)
            {
                // vectorID is forwarded unchanged; the result is not returned.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 14, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 14 with "fix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster4Coupling1(IEnumerable<double> gainOffsetsCluster4Coupling1)
            {
                // No numberOfBytes and no enumerable checks here.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 14, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster4Coupling1, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Converted element write for parameterID 14.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster4Coupling1(uint vectorID, double gainOffsetsCluster4Coupling1)
            {
                // The 8-byte width matches the element read.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterID: 14, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster4Coupling1, type: new NumberParameter("fix<6,0>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for parameterID 14.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster4Coupling1(IEnumerable<uint> gainOffsetsCluster4Coupling1)
            {
                // The uint values are not converted.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterID: 14, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster4Coupling1);
                return this;
            }

            /// <summary>
            /// Raw element write for parameterID 14.
            /// </summary>
            public virtual Communication_1_2 SetRawGainOffsetsCluster4Coupling1(uint vectorID, uint gainOffsetsCluster4Coupling1)
            {
                // Same address and width as the converted element write.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterID: 14, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster4Coupling1);
                return this;
            }
            #endregion

            #region GainOffsetsCluster4Coupling2
            /// <summary>
            /// parameterID 15 = 4 × 4 + 2 − 3, the highest GainOffsets ID in this file. This is the
            /// whole-vector read.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster4Coupling2()
            {
                // Realm 6, ProductInput, 8-byte width.
                RequestBuilder.ReadVector(serviceID: 30, parameterID: 15, realm: 6, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameterID 15. vectorID is not range-checked here.
            /// </summary>
            public virtual Communication_1_2 GetGainOffsetsCluster4Coupling2(uint vectorID)
            {
                // Records the read on RequestBuilder and returns this.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterID: 15, realm: 6, vectorID: vectorID, numberOfBytes: 8, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for parameterID 15. The doubles are described by
            /// "fix&lt;6,0&gt;" like every other GainOffsets write.
            /// </summary>
            public virtual Communication_1_2 SetGainOffsetsCluster4Coupling2(IEnumerable<double> gainOffsetsCluster4Coupling2)
            {
                // No byte count is passed for the whole vector, and the enumerable is forwarded
                // without checks.
                RequestBuilder.WriteVector(serviceID: 30, parameterID: 15, realm: 6, parameterType: FapiParameterType.ProductInput, value: gainOffsetsCluster4Coupling2, type: new NumberParameter("fix<6,0>"));
                return this;
            }
            #endregion

        }
    }
    }
