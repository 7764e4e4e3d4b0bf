/*
 * Builds read and write requests for sixteen vector parameters, MpoOffsetsCluster2Coupling1
 * through MpoOffsetsCluster5Coupling4, inside the partial nested class EasyFit.Communication_1_3.
 * Each method makes a single call on RequestBuilder and returns the same instance, so callers can
 * chain gets and sets onto one builder. Set methods come in four forms: a whole vector or one
 * element, each taking either Double values with a NumberParameter made from "fix<6,0>" or raw
 * UInt32 values with no NumberParameter. Get methods read either the whole vector or one element.
 * From one parameter to the next, only the second argument changes, rising from 29 to 44 in name
 * order; 30, 6 and FapiParameterType.ProductInput stay fixed.
 */
namespace FapiAccessLayer.ProductFapiService
{
	#pragma warning disable 1591
	
	using System;
	using System.Collections.Generic;
	using System.Numerics;

	public partial class EasyFit : ProductFapiConfiguration.EasyFit
	{
		/// <summary>
		/// Represents all meta information relevant to implementing the related feature; Version 1.3.
		/// </summary>
		public partial class Communication_1_3 : FapiCommunication
		{
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster2Coupling1(IEnumerable<Double> mpoOffsetsCluster2Coupling1)
			{
				// The second argument, 29, is this parameter's place in the 29 to 44 run. The
				// Double values travel with a NumberParameter built from "fix<6,0>". This
				// whole-vector write passes no 4 after the 6, while ReadVector does.
				RequestBuilder.WriteVector(30, 29, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster2Coupling1);

				// Returning this lets calls chain, for example
				// SetMpoOffsetsCluster2Coupling1(a).GetMpoOffsetsCluster2Coupling2(). Both calls
				// then land on the same RequestBuilder, in the order they are written.
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster2Coupling1(UInt32 vectorID, Double mpoOffsetsCluster2Coupling1)
			{
				// Every element call in this file uses the argument order 30, parameter number, 6,
				// vectorID, 4. A new NumberParameter is created on each call, so no format object
				// is shared between requests.
				RequestBuilder.WriteVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster2Coupling1);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster2Coupling1(IEnumerable<UInt32> mpoOffsetsCluster2Coupling1)
			{
				// The raw whole-vector form gives the UInt32 values straight to RequestBuilder. No
				// NumberParameter takes part, unlike the Double overload at the same address 30,
				// 29, 6.
				RequestBuilder.WriteRawVector(30, 29, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster2Coupling1);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster2Coupling1(UInt32 vectorID, UInt32 mpoOffsetsCluster2Coupling1)
			{
				// The raw element form keeps the same 30, 29, 6, vectorID, 4 order as the Double
				// element form. Switching between the two changes only the method called and drops
				// the NumberParameter.
				RequestBuilder.WriteRawVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster2Coupling1);

				return this;
			}

			/// <summary>
			/// This reads the whole MpoOffsetsCluster2Coupling2 vector. Like the other getters, it
			/// returns this, so a read can be queued in the same chain as writes.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster2Coupling2()
			{
				// The second argument, 30, matches the four set methods of this parameter below.
				// If a getter's number drifted from its setters' number, it would read a different
				// parameter than the one they write.
				RequestBuilder.ReadVector(30, 30, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// This overload does not call the whole-vector GetMpoOffsetsCluster2Coupling2. Both
			/// are virtual and each calls RequestBuilder directly, so overriding one leaves the
			/// other unchanged.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster2Coupling2(UInt32 vectorID)
			{
				// vectorID goes to ReadVectorElement unchanged, between the fixed 6 and 4, in the
				// same slot the element setters use.
				RequestBuilder.ReadVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster2Coupling2(IEnumerable<Double> mpoOffsetsCluster2Coupling2)
			{
				// Same Double write as for Coupling1, with 30 as the parameter number instead of
				// 29. The numbers step by one per coupling within a cluster.
				RequestBuilder.WriteVector(30, 30, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster2Coupling2);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster2Coupling2(UInt32 vectorID, Double mpoOffsetsCluster2Coupling2)
			{
				// The element value is a single Double, paired with its own NumberParameter made
				// from "fix<6,0>". vectorID picks the element and is not changed here.
				RequestBuilder.WriteVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster2Coupling2);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster2Coupling2(IEnumerable<UInt32> mpoOffsetsCluster2Coupling2)
			{
				// The raw vector form sends IEnumerable<UInt32> as given. Any conversion between
				// Double and the raw values is left to the caller, because this method makes none.
				RequestBuilder.WriteRawVector(30, 30, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster2Coupling2);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster2Coupling2(UInt32 vectorID, UInt32 mpoOffsetsCluster2Coupling2)
			{
				// The raw element write shares the parameter number 30 with
				// GetMpoOffsetsCluster2Coupling2, so a raw write and a read of the same vectorID
				// refer to the same element.
				RequestBuilder.WriteRawVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster2Coupling2);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster2Coupling3()
			{
				// Coupling3 of cluster 2 uses 31. Worked rule for the file: number = 29 + 4 ×
				// (cluster − 2) + (coupling − 1), so 29 + 0 + 2 = 31.
				RequestBuilder.ReadVector(30, 31, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster2Coupling3(UInt32 vectorID)
			{
				// This reads one element of the parameter numbered 31. The trailing 4 and
				// FapiParameterType.ProductInput are the same as in every read in this file.
				RequestBuilder.ReadVectorElement(30, 31, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster2Coupling3(IEnumerable<Double> mpoOffsetsCluster2Coupling3)
			{
				// Writes the full Coupling3 vector as Doubles through the "fix<6,0>"
				// NumberParameter. As with the other vector writes, no count argument is passed.
				RequestBuilder.WriteVector(30, 31, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster2Coupling3);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster2Coupling3(UInt32 vectorID, Double mpoOffsetsCluster2Coupling3)
			{
				// This Double element write differs from the one at 31's raw counterpart only in
				// taking a Double and a NumberParameter.
				RequestBuilder.WriteVectorElement(30, 31, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster2Coupling3);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster2Coupling3(IEnumerable<UInt32> mpoOffsetsCluster2Coupling3)
			{
				// The raw vector write for number 31 passes the UInt32 sequence unchanged to
				// WriteRawVector.
				RequestBuilder.WriteRawVector(30, 31, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster2Coupling3);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster2Coupling3(UInt32 vectorID, UInt32 mpoOffsetsCluster2Coupling3)
			{
				// Each call adds one request to RequestBuilder. Calling this twice with the same
				// vectorID makes two calls; this method does not merge them.
				RequestBuilder.WriteRawVectorElement(30, 31, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster2Coupling3);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster2Coupling4()
			{
				// Coupling4 of cluster 2 uses 32, the last number of cluster 2: 29 + 0 + 3 = 32.
				RequestBuilder.ReadVector(30, 32, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster2Coupling4(UInt32 vectorID)
			{
				// This reads one element of number 32. The vectorID form and the whole-vector form
				// are separate virtual methods with no shared code.
				RequestBuilder.ReadVectorElement(30, 32, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster2Coupling4(IEnumerable<Double> mpoOffsetsCluster2Coupling4)
			{
				// Writes the whole vector of number 32 from Doubles, using a freshly made
				// NumberParameter.
				RequestBuilder.WriteVector(30, 32, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster2Coupling4);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster2Coupling4(UInt32 vectorID, Double mpoOffsetsCluster2Coupling4)
			{
				// Element write for number 32. The fixed values sit in the same positions as in
				// every WriteVectorElement call here, so only the 32 marks it as this parameter.
				RequestBuilder.WriteVectorElement(30, 32, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster2Coupling4);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster2Coupling4(IEnumerable<UInt32> mpoOffsetsCluster2Coupling4)
			{
				// Raw vector write for number 32. Like the other raw methods, it has no
				// NumberParameter argument.
				RequestBuilder.WriteRawVector(30, 32, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster2Coupling4);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster2Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster2Coupling4(UInt32 vectorID, UInt32 mpoOffsetsCluster2Coupling4)
			{
				// Raw element write for number 32. It returns this, so further requests can follow
				// in the same chain.
				RequestBuilder.WriteRawVectorElement(30, 32, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster2Coupling4);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster3Coupling1()
			{
				// Cluster 3 starts at 33, right after cluster 2's 32: 29 + 4 × 1 + 0 = 33. The
				// cluster change shows only in this argument; 30, 6 and 4 are unchanged.
				RequestBuilder.ReadVector(30, 33, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster3Coupling1(UInt32 vectorID)
			{
				// Reads one element of number 33. vectorID sits after the 6, as in all element
				// calls.
				RequestBuilder.ReadVectorElement(30, 33, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster3Coupling1(IEnumerable<Double> mpoOffsetsCluster3Coupling1)
			{
				// Double vector write for number 33, with the same "fix<6,0>" NumberParameter text
				// as every Double write in this file.
				RequestBuilder.WriteVector(30, 33, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster3Coupling1);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster3Coupling1(UInt32 vectorID, Double mpoOffsetsCluster3Coupling1)
			{
				// Double element write for number 33. A new NumberParameter is created per call,
				// matching the whole-vector form.
				RequestBuilder.WriteVectorElement(30, 33, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster3Coupling1);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster3Coupling1(IEnumerable<UInt32> mpoOffsetsCluster3Coupling1)
			{
				// Raw vector write for number 33. It passes the UInt32 sequence directly, with no
				// format object.
				RequestBuilder.WriteRawVector(30, 33, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster3Coupling1);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster3Coupling1(UInt32 vectorID, UInt32 mpoOffsetsCluster3Coupling1)
			{
				// Raw element write for number 33, keeping the shared argument order of 30,
				// number, 6, vectorID, 4.
				RequestBuilder.WriteRawVectorElement(30, 33, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster3Coupling1);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster3Coupling2()
			{
				// Cluster 3, coupling 2: 29 + 4 + 1 = 34. The getter and the four setters below
				// all use 34.
				RequestBuilder.ReadVector(30, 34, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster3Coupling2(UInt32 vectorID)
			{
				// Reads one element of number 34 and returns this for chaining.
				RequestBuilder.ReadVectorElement(30, 34, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster3Coupling2(IEnumerable<Double> mpoOffsetsCluster3Coupling2)
			{
				// Double vector write for number 34. The values go to RequestBuilder together with
				// the NumberParameter.
				RequestBuilder.WriteVector(30, 34, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster3Coupling2);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster3Coupling2(UInt32 vectorID, Double mpoOffsetsCluster3Coupling2)
			{
				// Double element write for number 34. Only the second argument separates it from
				// its cluster 3 neighbours.
				RequestBuilder.WriteVectorElement(30, 34, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster3Coupling2);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster3Coupling2(IEnumerable<UInt32> mpoOffsetsCluster3Coupling2)
			{
				// Raw vector write for number 34, without a NumberParameter.
				RequestBuilder.WriteRawVector(30, 34, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster3Coupling2);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster3Coupling2(UInt32 vectorID, UInt32 mpoOffsetsCluster3Coupling2)
			{
				// Raw element write for number 34, with vectorID passed unchanged.
				RequestBuilder.WriteRawVectorElement(30, 34, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster3Coupling2);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster3Coupling3()
			{
				// Cluster 3, coupling 3: 29 + 4 + 2 = 35.
				RequestBuilder.ReadVector(30, 35, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster3Coupling3(UInt32 vectorID)
			{
				// Reads one element of number 35. The trailing 4 matches the 4 passed by the
				// element setters.
				RequestBuilder.ReadVectorElement(30, 35, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster3Coupling3(IEnumerable<Double> mpoOffsetsCluster3Coupling3)
			{
				// Double vector write for number 35.
				RequestBuilder.WriteVector(30, 35, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster3Coupling3);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster3Coupling3(UInt32 vectorID, Double mpoOffsetsCluster3Coupling3)
			{
				// Double element write for number 35, again with its own NumberParameter made from
				// "fix<6,0>".
				RequestBuilder.WriteVectorElement(30, 35, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster3Coupling3);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster3Coupling3(IEnumerable<UInt32> mpoOffsetsCluster3Coupling3)
			{
				// Raw vector write for number 35. The caller gives UInt32 values.
				RequestBuilder.WriteRawVector(30, 35, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster3Coupling3);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster3Coupling3(UInt32 vectorID, UInt32 mpoOffsetsCluster3Coupling3)
			{
				// Raw element write for number 35.
				RequestBuilder.WriteRawVectorElement(30, 35, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster3Coupling3);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster3Coupling4()
			{
				// Cluster 3, coupling 4: 29 + 4 + 3 = 36, the last number of cluster 3.
				RequestBuilder.ReadVector(30, 36, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster3Coupling4(UInt32 vectorID)
			{
				// Reads one element of number 36.
				RequestBuilder.ReadVectorElement(30, 36, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster3Coupling4(IEnumerable<Double> mpoOffsetsCluster3Coupling4)
			{
				// Double vector write for number 36.
				RequestBuilder.WriteVector(30, 36, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster3Coupling4);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster3Coupling4(UInt32 vectorID, Double mpoOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 36, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster3Coupling4);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster3Coupling4(IEnumerable<UInt32> mpoOffsetsCluster3Coupling4)
			{
				// Raw vector write for number 36. It pairs with the Double form above, which adds
				// a NumberParameter.
				RequestBuilder.WriteRawVector(30, 36, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster3Coupling4);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster3Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster3Coupling4(UInt32 vectorID, UInt32 mpoOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 36, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster3Coupling4);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster4Coupling1()
			{
				// Cluster 4 begins at 37: 29 + 8 + 0 = 37.
				RequestBuilder.ReadVector(30, 37, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster4Coupling1(UInt32 vectorID)
			{
				// Reads one element of number 37. Like every getter here, it only adds a request
				// and returns this.
				RequestBuilder.ReadVectorElement(30, 37, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster4Coupling1(IEnumerable<Double> mpoOffsetsCluster4Coupling1)
			{
				// Double vector write for number 37.
				RequestBuilder.WriteVector(30, 37, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster4Coupling1);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster4Coupling1(UInt32 vectorID, Double mpoOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 37, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster4Coupling1);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster4Coupling1(IEnumerable<UInt32> mpoOffsetsCluster4Coupling1)
			{
				// Raw vector write for number 37.
				RequestBuilder.WriteRawVector(30, 37, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster4Coupling1);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster4Coupling1(UInt32 vectorID, UInt32 mpoOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 37, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster4Coupling1);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster4Coupling2()
			{
				// Cluster 4, coupling 2 uses 38: 29 + 8 + 1.
				RequestBuilder.ReadVector(30, 38, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster4Coupling2(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 38, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster4Coupling2(IEnumerable<Double> mpoOffsetsCluster4Coupling2)
			{
				// Double vector write for number 38.
				RequestBuilder.WriteVector(30, 38, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster4Coupling2);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster4Coupling2(UInt32 vectorID, Double mpoOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 38, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster4Coupling2);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster4Coupling2(IEnumerable<UInt32> mpoOffsetsCluster4Coupling2)
			{
				// Raw vector write for number 38.
				RequestBuilder.WriteRawVector(30, 38, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster4Coupling2);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster4Coupling2(UInt32 vectorID, UInt32 mpoOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 38, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster4Coupling2);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster4Coupling3()
			{
				// Worked case: cluster 4, coupling 3 gives 29 + 4 × (4 − 2) + (3 − 1) = 39, the
				// value used by this getter and its setters.
				RequestBuilder.ReadVector(30, 39, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster4Coupling3(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 39, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster4Coupling3(IEnumerable<Double> mpoOffsetsCluster4Coupling3)
			{
				// Double vector write for number 39.
				RequestBuilder.WriteVector(30, 39, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster4Coupling3);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster4Coupling3(UInt32 vectorID, Double mpoOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 39, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster4Coupling3);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster4Coupling3(IEnumerable<UInt32> mpoOffsetsCluster4Coupling3)
			{
				// Raw vector write for number 39.
				RequestBuilder.WriteRawVector(30, 39, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster4Coupling3);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster4Coupling3(UInt32 vectorID, UInt32 mpoOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 39, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster4Coupling3);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster4Coupling4()
			{
				// Cluster 4, coupling 4: 29 + 8 + 3 = 40.
				RequestBuilder.ReadVector(30, 40, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster4Coupling4(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 40, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster4Coupling4(IEnumerable<Double> mpoOffsetsCluster4Coupling4)
			{
				// Double vector write for number 40.
				RequestBuilder.WriteVector(30, 40, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster4Coupling4);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster4Coupling4(UInt32 vectorID, Double mpoOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 40, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster4Coupling4);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster4Coupling4(IEnumerable<UInt32> mpoOffsetsCluster4Coupling4)
			{
				// Raw vector write for number 40.
				RequestBuilder.WriteRawVector(30, 40, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster4Coupling4);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster4Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster4Coupling4(UInt32 vectorID, UInt32 mpoOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 40, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster4Coupling4);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster5Coupling1()
			{
				// Cluster 5 begins at 41: 29 + 12 + 0 = 41.
				RequestBuilder.ReadVector(30, 41, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster5Coupling1(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 41, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster5Coupling1(IEnumerable<Double> mpoOffsetsCluster5Coupling1)
			{
				// Double vector write for number 41.
				RequestBuilder.WriteVector(30, 41, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster5Coupling1);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster5Coupling1(UInt32 vectorID, Double mpoOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 41, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster5Coupling1);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster5Coupling1(IEnumerable<UInt32> mpoOffsetsCluster5Coupling1)
			{
				// Raw vector write for number 41.
				RequestBuilder.WriteRawVector(30, 41, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster5Coupling1);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling1.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster5Coupling1(UInt32 vectorID, UInt32 mpoOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 41, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster5Coupling1);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster5Coupling2()
			{
				// Cluster 5, coupling 2 uses 42.
				RequestBuilder.ReadVector(30, 42, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster5Coupling2(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 42, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster5Coupling2(IEnumerable<Double> mpoOffsetsCluster5Coupling2)
			{
				// Double vector write for number 42.
				RequestBuilder.WriteVector(30, 42, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster5Coupling2);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster5Coupling2(UInt32 vectorID, Double mpoOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 42, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster5Coupling2);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster5Coupling2(IEnumerable<UInt32> mpoOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 42, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster5Coupling2);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling2.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster5Coupling2(UInt32 vectorID, UInt32 mpoOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 42, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster5Coupling2);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster5Coupling3()
			{
				// Cluster 5, coupling 3 uses 43.
				RequestBuilder.ReadVector(30, 43, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster5Coupling3(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 43, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster5Coupling3(IEnumerable<Double> mpoOffsetsCluster5Coupling3)
			{
				// Double vector write for number 43.
				RequestBuilder.WriteVector(30, 43, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster5Coupling3);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster5Coupling3(UInt32 vectorID, Double mpoOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 43, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster5Coupling3);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster5Coupling3(IEnumerable<UInt32> mpoOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 43, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster5Coupling3);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling3.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster5Coupling3(UInt32 vectorID, UInt32 mpoOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 43, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster5Coupling3);

				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster5Coupling4()
			{
				// Cluster 5, coupling 4: 29 + 12 + 3 = 44, the highest number used in this file.
				RequestBuilder.ReadVector(30, 44, 6, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster5Coupling4(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 44, 6, vectorID, 4, FapiParameterType.@ProductInput);
			
				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster5Coupling4(IEnumerable<Double> mpoOffsetsCluster5Coupling4)
			{
				// Double vector write for number 44, with the same "fix<6,0>" NumberParameter as
				// all the others.
				RequestBuilder.WriteVector(30, 44, 6, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster5Coupling4);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster5Coupling4(UInt32 vectorID, Double mpoOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 44, 6, vectorID, 4, FapiParameterType.@ProductInput, new NumberParameter(@"fix<6,0>"), mpoOffsetsCluster5Coupling4);

				return this;
			}
			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster5Coupling4(IEnumerable<UInt32> mpoOffsetsCluster5Coupling4)
			{
				// Raw vector write for number 44. The UInt32 values go straight to WriteRawVector.
				RequestBuilder.WriteRawVector(30, 44, 6, FapiParameterType.@ProductInput, mpoOffsetsCluster5Coupling4);

				return this;
			}

			/// <summary>
			/// Set request for parameter MpoOffsetsCluster5Coupling4.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster5Coupling4(UInt32 vectorID, UInt32 mpoOffsetsCluster5Coupling4)
			{
				// Raw element write for number 44. It returns this like every method here, so the
				// chain can go on.
				RequestBuilder.WriteRawVectorElement(30, 44, 6, vectorID, 4, FapiParameterType.@ProductInput, mpoOffsetsCluster5Coupling4);

				return this;
			}
		}
	}
}
