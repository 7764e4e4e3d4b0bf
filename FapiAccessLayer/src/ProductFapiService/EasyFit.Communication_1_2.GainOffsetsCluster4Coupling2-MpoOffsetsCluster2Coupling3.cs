/*
 * Builds a chain of read and write requests for numbered parameters of group 30 in the
 * ProductInput space by passing fixed address numbers to RequestBuilder, and every method returns
 * this so that calls can be chained. Most gain and MPO offset families have six methods: read the
 * whole vector, read one element, or write the whole vector or one element. A write takes either
 * doubles, converted with the "fix<6,0>" NumberParameter, or raw uint values that skip that
 * conversion. Each family has its own second argument, from 15 to 31, and IsEasyFitDevice is a
 * scalar at 2. The methods keep no state of their own, so RequestBuilder receives the operations
 * in the order the methods are called.
 */
using System.Collections.Generic;
using System.Numerics;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using StepType = System.UInt32;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;


namespace FapiAccessLayer.ProductFapiService
{
	public partial class EasyFit: FapiAccessLayer.ProductFapiConfiguration.EasyFit
	{
		public partial class Communication_1_2: FapiCommunication
		{
			/// <summary>
			/// Writes one element of the vector at group 30, index 15. vectorID picks the element
			/// and is forwarded unchanged, and 8 is the same value the gain reads pass beside it.
			/// The double goes with the fix&lt;6,0&gt; descriptor, so RequestBuilder does the
			/// conversion. For example, SetGainOffsetsCluster4Coupling2(3, 2.0) becomes
			/// WriteVectorElement(30, 15, 6, 3, 8, ProductInput, fix&lt;6,0&gt;, 2.0).
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster4Coupling2(uint 
				vectorID, double gainOffsetsCluster4Coupling2) {
				// Element calls put vectorID between the third argument and the 8. Every method of
				// one family must agree on 30, 15, 6 and 8, or a read and a write that share a
				// name would address different parameters.
				RequestBuilder.WriteVectorElement(30, 15, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling2);
				return this;
			}
			
			/// <summary>
			/// Raw whole-vector write: there is no NumberParameter and no 8, so each uint is handed
			/// to RequestBuilder as given. The caller must supply values already in the stored
			/// encoding, because nothing here converts them.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster4Coupling2(IEnumerable<uint> gainOffsetsCluster4Coupling2) {
				RequestBuilder.WriteRawVector(30, 15, 6, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling2);
				return this;
			}
			
			/// <summary>
			/// Raw single-element write: same address and 8 as the typed element setter above, but
			/// the uint skips the fix&lt;6,0&gt; conversion. This is the way to write an exact
			/// stored bit pattern.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster4Coupling2(uint 
				vectorID, uint gainOffsetsCluster4Coupling2) {
				RequestBuilder.WriteRawVectorElement(30, 15, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling2);
				return this;
			}
			
			/// <summary>
			/// Whole-vector read of index 16. The method only records the read through
			/// RequestBuilder and returns this, not the value, so the result must be taken from
			/// whatever RequestBuilder yields after the chain is processed.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster4Coupling3() {
				RequestBuilder.ReadVector(30, 16, 6, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Reads one element of index 16. It takes the same 8 as the whole read, with vectorID
			/// placed before it, as in the element writes.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster4Coupling3(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 16, 6, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Typed whole-vector write: every double in the sequence uses the one fix&lt;6,0&gt;
			/// descriptor. No count is passed, so the number of elements written comes from the
			/// enumerable itself.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster4Coupling3(IEnumerable<double> gainOffsetsCluster4Coupling3) {
				RequestBuilder.WriteVector(30, 16, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling3);
				return this;
			}
			
			/// <summary>
			/// Typed element write for index 16. It uses the same descriptor as the whole-vector
			/// form, so a value written either way is converted alike.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster4Coupling3(uint 
				vectorID, double gainOffsetsCluster4Coupling3) {
				RequestBuilder.WriteVectorElement(30, 16, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling3);
				return this;
			}
			
			/// <summary>
			/// Raw whole-vector write for index 16. Because each element is a uint, mixing it with
			/// the typed setters of this family only works if the raw values use the stored
			/// encoding.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster4Coupling3(IEnumerable<uint> gainOffsetsCluster4Coupling3) {
				RequestBuilder.WriteRawVector(30, 16, 6, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling3);
				return this;
			}
			
			/// <summary>
			/// Raw element write for index 16. Its address tuple 30, 16, 6 with 8 must match the
			/// two element methods above.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster4Coupling3(uint 
				vectorID, uint gainOffsetsCluster4Coupling3) {
				RequestBuilder.WriteRawVectorElement(30, 16, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling3);
				return this;
			}
			
			/// <summary>
			/// Coupling4 of cluster 4 takes index 17. Gain indices here follow 15 + (cluster − 4) ×
			/// 4 + (coupling − 2), so Cluster4Coupling4 gives 15 + 0 + 2 = 17.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster4Coupling4() {
				RequestBuilder.ReadVector(30, 17, 6, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Element read for index 17. vectorID is forwarded unchanged and this is returned for
			/// chaining.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster4Coupling4(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 17, 6, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Whole-vector typed write for index 17. Like every gain setter it passes
			/// fix&lt;6,0&gt; and the double values in order.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster4Coupling4(IEnumerable<double> gainOffsetsCluster4Coupling4) {
				RequestBuilder.WriteVector(30, 17, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling4);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster4Coupling4(uint 
				vectorID, double gainOffsetsCluster4Coupling4) {
				RequestBuilder.WriteVectorElement(30, 17, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling4);
				return this;
			}
			
			/// <summary>
			/// Raw whole-vector write for index 17. No descriptor and no 8 are passed.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster4Coupling4(IEnumerable<uint> gainOffsetsCluster4Coupling4) {
				RequestBuilder.WriteRawVector(30, 17, 6, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling4);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster4Coupling4(uint 
				vectorID, uint gainOffsetsCluster4Coupling4) {
				RequestBuilder.WriteRawVectorElement(30, 17, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling4);
				return this;
			}
			
			/// <summary>
			/// Cluster 5 starts right after cluster 4's last coupling: 15 + (5 − 4) × 4 + (1 − 2) =
			/// 18. Each cluster takes four consecutive indices, so a new family must not reuse one
			/// of them.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster5Coupling1() {
				RequestBuilder.ReadVector(30, 18, 6, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster5Coupling1(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 18, 6, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster5Coupling1(IEnumerable<double> gainOffsetsCluster5Coupling1) {
				RequestBuilder.WriteVector(30, 18, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling1);
				return this;
			}
			
			/// <summary>
			/// Typed element write for index 18. The double is converted by RequestBuilder using
			/// fix&lt;6,0&gt;.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster5Coupling1(uint 
				vectorID, double gainOffsetsCluster5Coupling1) {
				RequestBuilder.WriteVectorElement(30, 18, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling1);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster5Coupling1(IEnumerable<uint> gainOffsetsCluster5Coupling1) {
				RequestBuilder.WriteRawVector(30, 18, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling1);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster5Coupling1(uint 
				vectorID, uint gainOffsetsCluster5Coupling1) {
				RequestBuilder.WriteRawVectorElement(30, 18, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling1);
				return this;
			}
			
			/// <summary>
			/// Cluster5Coupling2 maps to 15 + 4 + 0 = 19. The whole read passes the gain value 8
			/// beside it.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster5Coupling2() {
				RequestBuilder.ReadVector(30, 19, 6, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster5Coupling2(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 19, 6, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster5Coupling2(IEnumerable<double> gainOffsetsCluster5Coupling2) {
				RequestBuilder.WriteVector(30, 19, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling2);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster5Coupling2(uint 
				vectorID, double gainOffsetsCluster5Coupling2) {
				RequestBuilder.WriteVectorElement(30, 19, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling2);
				return this;
			}
			
			/// <summary>
			/// Raw whole-vector write for index 19. The uint values reach RequestBuilder as given,
			/// in enumeration order.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster5Coupling2(IEnumerable<uint> gainOffsetsCluster5Coupling2) {
				RequestBuilder.WriteRawVector(30, 19, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling2);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster5Coupling2(uint 
				vectorID, uint gainOffsetsCluster5Coupling2) {
				RequestBuilder.WriteRawVectorElement(30, 19, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling2);
				return this;
			}
			
			/// <summary>
			/// Worked case: Cluster5Coupling3 gives 15 + (5 − 4) × 4 + (3 − 2) = 20, which every
			/// method of this family passes as its second argument.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster5Coupling3() {
				RequestBuilder.ReadVector(30, 20, 6, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster5Coupling3(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 20, 6, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster5Coupling3(IEnumerable<double> gainOffsetsCluster5Coupling3) {
				RequestBuilder.WriteVector(30, 20, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling3);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster5Coupling3(uint 
				vectorID, double gainOffsetsCluster5Coupling3) {
				RequestBuilder.WriteVectorElement(30, 20, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling3);
				return this;
			}
			
			/// <summary>
			/// Raw whole-vector write for index 20. It pairs with the raw element write that
			/// follows, which adds vectorID and 8.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster5Coupling3(IEnumerable<uint> gainOffsetsCluster5Coupling3) {
				RequestBuilder.WriteRawVector(30, 20, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling3);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster5Coupling3(uint 
				vectorID, uint gainOffsetsCluster5Coupling3) {
				RequestBuilder.WriteRawVectorElement(30, 20, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling3);
				return this;
			}
			
			/// <summary>
			/// Cluster5Coupling4 is index 21 = 15 + 4 + 2, the last index of cluster 5.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster5Coupling4() {
				RequestBuilder.ReadVector(30, 21, 6, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster5Coupling4(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 21, 6, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster5Coupling4(IEnumerable<double> gainOffsetsCluster5Coupling4) {
				RequestBuilder.WriteVector(30, 21, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling4);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster5Coupling4(uint 
				vectorID, double gainOffsetsCluster5Coupling4) {
				RequestBuilder.WriteVectorElement(30, 21, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling4);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster5Coupling4(IEnumerable<uint> gainOffsetsCluster5Coupling4) {
				RequestBuilder.WriteRawVector(30, 21, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling4);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster5Coupling4(uint 
				vectorID, uint gainOffsetsCluster5Coupling4) {
				RequestBuilder.WriteRawVectorElement(30, 21, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling4);
				return this;
			}
			
			/// <summary>
			/// Cluster 6 continues the run: Cluster6Coupling1 gives 15 + 8 − 1 = 22. Reads return
			/// this rather than the values.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster6Coupling1() {
				RequestBuilder.ReadVector(30, 22, 6, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster6Coupling1(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 22, 6, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster6Coupling1(IEnumerable<double> gainOffsetsCluster6Coupling1) {
				RequestBuilder.WriteVector(30, 22, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling1);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster6Coupling1(uint 
				vectorID, double gainOffsetsCluster6Coupling1) {
				RequestBuilder.WriteVectorElement(30, 22, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling1);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster6Coupling1(IEnumerable<uint> gainOffsetsCluster6Coupling1) {
				RequestBuilder.WriteRawVector(30, 22, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling1);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster6Coupling1(uint 
				vectorID, uint gainOffsetsCluster6Coupling1) {
				RequestBuilder.WriteRawVectorElement(30, 22, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling1);
				return this;
			}
			
			/// <summary>
			/// Cluster6Coupling2 maps to index 23. It has the same six-method shape and the same
			/// third argument 6 and count 8 as the other gain families.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster6Coupling2() {
				RequestBuilder.ReadVector(30, 23, 6, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster6Coupling2(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 23, 6, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster6Coupling2(IEnumerable<double> gainOffsetsCluster6Coupling2) {
				RequestBuilder.WriteVector(30, 23, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling2);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster6Coupling2(uint 
				vectorID, double gainOffsetsCluster6Coupling2) {
				RequestBuilder.WriteVectorElement(30, 23, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling2);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster6Coupling2(IEnumerable<uint> gainOffsetsCluster6Coupling2) {
				RequestBuilder.WriteRawVector(30, 23, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling2);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster6Coupling2(uint 
				vectorID, uint gainOffsetsCluster6Coupling2) {
				RequestBuilder.WriteRawVectorElement(30, 23, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling2);
				return this;
			}
			
			/// <summary>
			/// Cluster6Coupling3 maps to index 24 = 15 + 8 + 1.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster6Coupling3() {
				RequestBuilder.ReadVector(30, 24, 6, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster6Coupling3(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 24, 6, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster6Coupling3(IEnumerable<double> gainOffsetsCluster6Coupling3) {
				RequestBuilder.WriteVector(30, 24, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling3);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster6Coupling3(uint 
				vectorID, double gainOffsetsCluster6Coupling3) {
				RequestBuilder.WriteVectorElement(30, 24, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling3);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster6Coupling3(IEnumerable<uint> gainOffsetsCluster6Coupling3) {
				RequestBuilder.WriteRawVector(30, 24, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling3);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster6Coupling3(uint 
				vectorID, uint gainOffsetsCluster6Coupling3) {
				RequestBuilder.WriteRawVectorElement(30, 24, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling3);
				return this;
			}
			
			/// <summary>
			/// Cluster6Coupling4 is index 25, the last gain index. The MPO families continue from
			/// 26, so the two groups of names never share a second argument.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster6Coupling4() {
				RequestBuilder.ReadVector(30, 25, 6, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetGainOffsetsCluster6Coupling4(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 25, 6, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster6Coupling4(IEnumerable<double> gainOffsetsCluster6Coupling4) {
				RequestBuilder.WriteVector(30, 25, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling4);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetGainOffsetsCluster6Coupling4(uint 
				vectorID, double gainOffsetsCluster6Coupling4) {
				RequestBuilder.WriteVectorElement(30, 25, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling4);
				return this;
			}
			
			/// <summary>
			/// Raw whole-vector write for index 25. The uint values are passed without the
			/// fix&lt;6,0&gt; conversion used by the typed setters of this family.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster6Coupling4(IEnumerable<uint> gainOffsetsCluster6Coupling4) {
				RequestBuilder.WriteRawVector(30, 25, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling4);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawGainOffsetsCluster6Coupling4(uint 
				vectorID, uint gainOffsetsCluster6Coupling4) {
				RequestBuilder.WriteRawVectorElement(30, 25, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling4);
				return this;
			}
			
			/// <summary>
			/// Scalar read at group 30, index 2. It passes 1 where the vector methods pass 6 and
			/// has no element count, since there is only one value.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetIsEasyFitDevice() {
				RequestBuilder.ReadScalar(30, 2, 1, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Writes the scalar at index 2 with a YesNoStep value and no NumberParameter, so the
			/// value's own type carries its encoding to RequestBuilder. The address 30, 2, 1 must
			/// match the getter above.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetIsEasyFitDevice(YesNoStep
				 isEasyFitDevice) {
				RequestBuilder.WriteScalar(30, 2, 1, FapiParameterType.ProductInput, isEasyFitDevice);
				return this;
			}
			
			/// <summary>
			/// MPO families pass 4 where gain families pass 8, in whole reads and in element reads
			/// and writes alike. Their indices follow 26 + (cluster − 1) × 4 + (coupling − 2), so
			/// Cluster1Coupling2 gives 26.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster1Coupling2() {
				RequestBuilder.ReadVector(30, 26, 6, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster1Coupling2(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 26, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Typed MPO whole-vector write. It uses the same fix&lt;6,0&gt; descriptor as the gain
			/// setters, and like every whole-vector write it passes no count.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster1Coupling2(IEnumerable<double> mpoOffsetsCluster1Coupling2) {
				RequestBuilder.WriteVector(30, 26, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling2);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster1Coupling2(uint 
				vectorID, double mpoOffsetsCluster1Coupling2) {
				RequestBuilder.WriteVectorElement(30, 26, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling2);
				return this;
			}
			
			/// <summary>
			/// Raw MPO whole-vector write for index 26. The uint values are forwarded as given.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster1Coupling2(IEnumerable<uint> mpoOffsetsCluster1Coupling2) {
				RequestBuilder.WriteRawVector(30, 26, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling2);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster1Coupling2(uint 
				vectorID, uint mpoOffsetsCluster1Coupling2) {
				RequestBuilder.WriteRawVectorElement(30, 26, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling2);
				return this;
			}
			
			/// <summary>
			/// Cluster1Coupling3 maps to 26 + 0 + 1 = 27. The element methods of this family pass 4
			/// after vectorID.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster1Coupling3() {
				RequestBuilder.ReadVector(30, 27, 6, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster1Coupling3(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster1Coupling3(IEnumerable<double> mpoOffsetsCluster1Coupling3) {
				RequestBuilder.WriteVector(30, 27, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling3);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster1Coupling3(uint 
				vectorID, double mpoOffsetsCluster1Coupling3) {
				RequestBuilder.WriteVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling3);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster1Coupling3(IEnumerable<uint> mpoOffsetsCluster1Coupling3) {
				RequestBuilder.WriteRawVector(30, 27, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling3);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster1Coupling3(uint 
				vectorID, uint mpoOffsetsCluster1Coupling3) {
				RequestBuilder.WriteRawVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling3);
				return this;
			}
			
			/// <summary>
			/// Cluster1Coupling4 maps to 26 + 0 + 2 = 28.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster1Coupling4() {
				RequestBuilder.ReadVector(30, 28, 6, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster1Coupling4(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster1Coupling4(IEnumerable<double> mpoOffsetsCluster1Coupling4) {
				RequestBuilder.WriteVector(30, 28, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling4);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster1Coupling4(uint 
				vectorID, double mpoOffsetsCluster1Coupling4) {
				RequestBuilder.WriteVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling4);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster1Coupling4(IEnumerable<uint> mpoOffsetsCluster1Coupling4) {
				RequestBuilder.WriteRawVector(30, 28, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling4);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster1Coupling4(uint 
				vectorID, uint mpoOffsetsCluster1Coupling4) {
				RequestBuilder.WriteRawVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling4);
				return this;
			}
			
			/// <summary>
			/// Cluster2Coupling1 maps to 26 + 4 − 1 = 29, the first MPO index of cluster 2.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster2Coupling1() {
				RequestBuilder.ReadVector(30, 29, 6, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster2Coupling1(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster2Coupling1(IEnumerable<double> mpoOffsetsCluster2Coupling1) {
				RequestBuilder.WriteVector(30, 29, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling1);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster2Coupling1(uint 
				vectorID, double mpoOffsetsCluster2Coupling1) {
				RequestBuilder.WriteVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling1);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster2Coupling1(IEnumerable<uint> mpoOffsetsCluster2Coupling1) {
				RequestBuilder.WriteRawVector(30, 29, 6, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling1);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster2Coupling1(uint 
				vectorID, uint mpoOffsetsCluster2Coupling1) {
				RequestBuilder.WriteRawVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling1);
				return this;
			}
			
			/// <summary>
			/// Cluster2Coupling2 maps to 26 + 4 + 0 = 30. The second argument is then equal to the
			/// group number 30 in the first argument, but the two have different roles in the call.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster2Coupling2() {
				RequestBuilder.ReadVector(30, 30, 6, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster2Coupling2(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster2Coupling2(IEnumerable<double> mpoOffsetsCluster2Coupling2) {
				RequestBuilder.WriteVector(30, 30, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling2);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster2Coupling2(uint 
				vectorID, double mpoOffsetsCluster2Coupling2) {
				RequestBuilder.WriteVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling2);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster2Coupling2(IEnumerable<uint> mpoOffsetsCluster2Coupling2) {
				RequestBuilder.WriteRawVector(30, 30, 6, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling2);
				return this;
			}
			
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster2Coupling2(uint 
				vectorID, uint mpoOffsetsCluster2Coupling2) {
				RequestBuilder.WriteRawVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling2);
				return this;
			}
			
			/// <summary>
			/// Cluster2Coupling3 maps to 26 + 4 + 1 = 31, the highest index in this class. Its
			/// whole read passes 4 like the other MPO reads.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster2Coupling3() {
				RequestBuilder.ReadVector(30, 31, 6, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Element read for index 31. vectorID is passed before the 4, and this is returned so
			/// that further requests can be chained.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster2Coupling3(uint vectorID) {
				RequestBuilder.ReadVectorElement(30, 31, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}
		}
	}
}
