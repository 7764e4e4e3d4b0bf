/*
 * Adds chainable accessors to the nested Communication_1_2 class that hand read and write requests
 * for a run of vector parameters to RequestBuilder. A property can have up to six virtual methods:
 * a whole-vector read, a single-element read, scaled writes of a double sequence or of one double,
 * and raw writes of a uint sequence or of one uint. Every call for one property shares the leading
 * arguments 30 and 6. Only the second argument differs between properties, rising by one per
 * property from 31 to 47. Every method returns this, so calls chain and reach RequestBuilder in
 * the order they are written; none returns a read value itself.
 */
namespace FapiAccessLayer.ProductFapiService
{
	using System.Collections.Generic;
	
	

	public partial class EasyFit :
		FapiAccessLayer.ProductFapiConfiguration.EasyFit
	{

		public partial class Communication_1_2 :
			FapiCommunication
		{

			/// <summary>
			/// Scaled write of a whole double sequence for the property whose second argument is
			/// 31. It passes a NumberParameter built from the "fix&lt;6,0&gt;" format string, which
			/// is what separates it from the raw overload below.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster2Coupling3(IEnumerable<double> mpoOffsetsCluster2Coupling3)
			{
				// A new NumberParameter is created on each call rather than shared. The sequence
				// goes to WriteVector exactly as given, with no count, range or null check in this
				// method.
				RequestBuilder.WriteVector(30, 31, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling3);
				// Returning this instead of a result is what lets a caller chain further Get and
				// Set calls onto one request.
				return this;
			}

			/// <summary>
			/// Single-element scaled write. vectorID picks the element and is passed after the
			/// shared 30, 31, 6, followed by the same constant 4 that the element reads of these
			/// properties pass.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster2Coupling3(uint vectorID, double mpoOffsetsCluster2Coupling3)
			{
				// For example, SetMpoOffsetsCluster2Coupling3(1, 2.5) becomes
				// WriteVectorElement(30, 31, 6, 1, 4, ProductInput, NumberParameter, 2.5). No
				// range check on vectorID happens here.
				RequestBuilder.WriteVectorElement(30, 31, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling3);
				return this;
			}

			/// <summary>
			/// Raw counterpart of the sequence write: it takes uint values and passes no
			/// NumberParameter, so the numbers reach WriteRawVector exactly as the caller supplies
			/// them.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster2Coupling3(IEnumerable<uint> mpoOffsetsCluster2Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 31, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling3);
				return this;
			}

			/// <summary>
			/// Raw single-element write. Like the scaled element write, it passes vectorID and the
			/// constant 4, but it hands the uint straight through without a NumberParameter.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster2Coupling3(uint vectorID, uint mpoOffsetsCluster2Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 31, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling3);
				return this;
			}

			/// <summary>
			/// Requests the whole vector at second argument 32. Unlike the writes, ReadVector gets
			/// the 4 directly after 30, 32, 6, with no vectorID and no NumberParameter.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster2Coupling4()
			{
				RequestBuilder.ReadVector(30, 32, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				// The value read is not available from this return; the method yields the
				// communication object, not the data.
				return this;
			}

			/// <summary>
			/// Reads one element chosen by vectorID, using the argument order 30, 32, 6, vectorID,
			/// 4 that the element writes of this property also use.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster2Coupling4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 32, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 32. Values that need no NumberParameter handling
			/// belong in SetRawMpoOffsetsCluster2Coupling4 instead.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster2Coupling4(IEnumerable<double> mpoOffsetsCluster2Coupling4)
			{
				RequestBuilder.WriteVector(30, 32, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling4);
				return this;
			}

			/// <summary>
			/// For example, vectorID 3 with value 0.0 gives WriteVectorElement(30, 32, 6, 3, 4,
			/// ProductInput, NumberParameter, 0.0).
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster2Coupling4(uint vectorID, double mpoOffsetsCluster2Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 32, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling4);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 32 that bypasses the NumberParameter entirely.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster2Coupling4(IEnumerable<uint> mpoOffsetsCluster2Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 32, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling4);
				return this;
			}

			/// <summary>
			/// Both parameters are uint here, so the compiler cannot catch a swapped vectorID and
			/// value; the argument order matters.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster2Coupling4(uint vectorID, uint mpoOffsetsCluster2Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 32, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling4);
				return this;
			}

			/// <summary>
			/// Whole-vector read for the property at second argument 33. Nothing is cached in this
			/// class, so each call adds another read to RequestBuilder.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster3Coupling1()
			{
				RequestBuilder.ReadVector(30, 33, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 33. Calling it several times with the same vectorID adds a
			/// request each time, because no de-duplication happens in this method.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster3Coupling1(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 33, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled write of all values at index 33, using a NumberParameter built from the same
			/// format string as every scaled setter in this class.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster3Coupling1(IEnumerable<double> mpoOffsetsCluster3Coupling1)
			{
				RequestBuilder.WriteVector(30, 33, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling1);
				return this;
			}

			/// <summary>
			/// Writes one scaled element at index 33. The double overload is chosen over the
			/// sequence overload only when a vectorID is supplied first.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster3Coupling1(uint vectorID, double mpoOffsetsCluster3Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 33, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling1);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write at index 33, with uint values passed unconverted.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster3Coupling1(IEnumerable<uint> mpoOffsetsCluster3Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 33, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling1);
				return this;
			}

			/// <summary>
			/// Raw element write at index 33. The trailing uint is the value and the first is the
			/// element selector.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster3Coupling1(uint vectorID, uint mpoOffsetsCluster3Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 33, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling1);
				return this;
			}

			/// <summary>
			/// Reads the full vector at second argument 34, paired with the same 30 and 6 as its
			/// neighbours.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster3Coupling2()
			{
				RequestBuilder.ReadVector(30, 34, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 34, for example vectorID 0 gives ReadVectorElement(30, 34, 6,
			/// 0, 4, ProductInput).
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster3Coupling2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 34, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 34. Any conversion of the doubles is left to
			/// WriteVector and the NumberParameter it receives.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster3Coupling2(IEnumerable<double> mpoOffsetsCluster3Coupling2)
			{
				RequestBuilder.WriteVector(30, 34, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling2);
				return this;
			}

			/// <summary>
			/// For example, SetMpoOffsetsCluster3Coupling2(2, 1.5) passes 30, 34, 6, then 2, then
			/// 4, then ProductInput, the NumberParameter and 1.5.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster3Coupling2(uint vectorID, double mpoOffsetsCluster3Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 34, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling2);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 34. It lacks the NumberParameter argument that the
			/// scaled write carries.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster3Coupling2(IEnumerable<uint> mpoOffsetsCluster3Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 34, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling2);
				return this;
			}

			/// <summary>
			/// Raw element write at index 34, sharing the vectorID-then-4 order of the scaled
			/// element write.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster3Coupling2(uint vectorID, uint mpoOffsetsCluster3Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 34, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling2);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 35. The parameter type is ProductInput for
			/// reads as well as writes throughout this class.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster3Coupling3()
			{
				RequestBuilder.ReadVector(30, 35, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 35, selecting a single entry by vectorID.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster3Coupling3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 35, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 35.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster3Coupling3(IEnumerable<double> mpoOffsetsCluster3Coupling3)
			{
				RequestBuilder.WriteVector(30, 35, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling3);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 35. It creates its own NumberParameter rather than
			/// reusing the sequence writer's.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster3Coupling3(uint vectorID, double mpoOffsetsCluster3Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 35, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling3);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 35.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster3Coupling3(IEnumerable<uint> mpoOffsetsCluster3Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 35, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling3);
				return this;
			}

			/// <summary>
			/// Raw element write at index 35.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster3Coupling3(uint vectorID, uint mpoOffsetsCluster3Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 35, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling3);
				return this;
			}

			/// <summary>
			/// Reads the whole vector at second argument 36.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster3Coupling4()
			{
				RequestBuilder.ReadVector(30, 36, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 36, with vectorID placed between the shared 30, 36, 6 and the
			/// constant 4.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster3Coupling4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 36, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 36. An empty sequence is passed on as is, with no
			/// check in this method.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster3Coupling4(IEnumerable<double> mpoOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteVector(30, 36, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling4);
				return this;
			}

			/// <summary>
			/// Scaled single-element write at index 36.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster3Coupling4(uint vectorID, double mpoOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 36, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling4);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 36, passing no NumberParameter.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster3Coupling4(IEnumerable<uint> mpoOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 36, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling4);
				return this;
			}

			/// <summary>
			/// Raw single-element write at index 36.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster3Coupling4(uint vectorID, uint mpoOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 36, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling4);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 37, the first of the four consecutive indices
			/// 37 to 40 used by the Cluster4 methods.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster4Coupling1()
			{
				RequestBuilder.ReadVector(30, 37, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 37.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster4Coupling1(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 37, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 37.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster4Coupling1(IEnumerable<double> mpoOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteVector(30, 37, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling1);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 37. For example, vectorID 1 with -3.0 passes 30, 37,
			/// 6, 1, 4, ProductInput, NumberParameter, -3.0.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster4Coupling1(uint vectorID, double mpoOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 37, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling1);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 37.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster4Coupling1(IEnumerable<uint> mpoOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 37, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling1);
				return this;
			}

			/// <summary>
			/// Raw element write at index 37, with the value handed over without a NumberParameter.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster4Coupling1(uint vectorID, uint mpoOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 37, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling1);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 38.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster4Coupling2()
			{
				RequestBuilder.ReadVector(30, 38, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 38.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster4Coupling2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 38, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 38.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster4Coupling2(IEnumerable<double> mpoOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteVector(30, 38, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling2);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 38.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster4Coupling2(uint vectorID, double mpoOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 38, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling2);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 38.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster4Coupling2(IEnumerable<uint> mpoOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 38, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling2);
				return this;
			}

			/// <summary>
			/// Raw element write at index 38.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster4Coupling2(uint vectorID, uint mpoOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 38, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling2);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 39. Like every read here, it passes no value
			/// and no NumberParameter.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster4Coupling3()
			{
				RequestBuilder.ReadVector(30, 39, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 39.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster4Coupling3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 39, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 39.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster4Coupling3(IEnumerable<double> mpoOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteVector(30, 39, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling3);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 39.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster4Coupling3(uint vectorID, double mpoOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 39, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling3);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 39.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster4Coupling3(IEnumerable<uint> mpoOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 39, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling3);
				return this;
			}

			/// <summary>
			/// Raw element write at index 39.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster4Coupling3(uint vectorID, uint mpoOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 39, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling3);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 40, the last of the Cluster4 indices.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster4Coupling4()
			{
				RequestBuilder.ReadVector(30, 40, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 40.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster4Coupling4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 40, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 40.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster4Coupling4(IEnumerable<double> mpoOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteVector(30, 40, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling4);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 40.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster4Coupling4(uint vectorID, double mpoOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 40, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling4);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 40.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster4Coupling4(IEnumerable<uint> mpoOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 40, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling4);
				return this;
			}

			/// <summary>
			/// Raw element write at index 40.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster4Coupling4(uint vectorID, uint mpoOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 40, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling4);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 41, which begins the Cluster5 run of indices 41
			/// to 44.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster5Coupling1()
			{
				RequestBuilder.ReadVector(30, 41, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 41.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster5Coupling1(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 41, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 41.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster5Coupling1(IEnumerable<double> mpoOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteVector(30, 41, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling1);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 41.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster5Coupling1(uint vectorID, double mpoOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 41, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling1);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 41.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster5Coupling1(IEnumerable<uint> mpoOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 41, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling1);
				return this;
			}

			/// <summary>
			/// Raw element write at index 41.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster5Coupling1(uint vectorID, uint mpoOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 41, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling1);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 42.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster5Coupling2()
			{
				RequestBuilder.ReadVector(30, 42, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 42.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster5Coupling2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 42, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 42.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster5Coupling2(IEnumerable<double> mpoOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteVector(30, 42, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling2);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 42.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster5Coupling2(uint vectorID, double mpoOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 42, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling2);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 42.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster5Coupling2(IEnumerable<uint> mpoOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 42, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling2);
				return this;
			}

			/// <summary>
			/// Raw element write at index 42.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster5Coupling2(uint vectorID, uint mpoOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 42, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling2);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 43.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster5Coupling3()
			{
				RequestBuilder.ReadVector(30, 43, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 43.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster5Coupling3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 43, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 43.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster5Coupling3(IEnumerable<double> mpoOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteVector(30, 43, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling3);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 43.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster5Coupling3(uint vectorID, double mpoOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 43, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling3);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 43.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster5Coupling3(IEnumerable<uint> mpoOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 43, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling3);
				return this;
			}

			/// <summary>
			/// Raw element write at index 43.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster5Coupling3(uint vectorID, uint mpoOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 43, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling3);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 44, the last Cluster5 index.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster5Coupling4()
			{
				RequestBuilder.ReadVector(30, 44, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 44.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster5Coupling4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 44, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 44.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster5Coupling4(IEnumerable<double> mpoOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteVector(30, 44, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling4);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 44.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster5Coupling4(uint vectorID, double mpoOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 44, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling4);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 44.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster5Coupling4(IEnumerable<uint> mpoOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 44, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling4);
				return this;
			}

			/// <summary>
			/// Raw element write at index 44.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster5Coupling4(uint vectorID, uint mpoOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 44, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling4);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 45, the first Cluster6 index.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster6Coupling1()
			{
				RequestBuilder.ReadVector(30, 45, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 45.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster6Coupling1(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 45, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 45.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster6Coupling1(IEnumerable<double> mpoOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteVector(30, 45, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling1);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 45.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster6Coupling1(uint vectorID, double mpoOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 45, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling1);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 45.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster6Coupling1(IEnumerable<uint> mpoOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 45, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling1);
				return this;
			}

			/// <summary>
			/// Raw element write at index 45.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster6Coupling1(uint vectorID, uint mpoOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 45, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling1);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 46.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster6Coupling2()
			{
				RequestBuilder.ReadVector(30, 46, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at index 46.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster6Coupling2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 46, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scaled sequence write at index 46.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster6Coupling2(IEnumerable<double> mpoOffsetsCluster6Coupling2)
			{
				RequestBuilder.WriteVector(30, 46, 6, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling2);
				return this;
			}

			/// <summary>
			/// Scaled element write at index 46.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster6Coupling2(uint vectorID, double mpoOffsetsCluster6Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 46, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling2);
				return this;
			}

			/// <summary>
			/// Raw sequence write at index 46.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster6Coupling2(IEnumerable<uint> mpoOffsetsCluster6Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 46, 6, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling2);
				return this;
			}

			/// <summary>
			/// Raw element write at index 46.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster6Coupling2(uint vectorID, uint mpoOffsetsCluster6Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 46, 6, vectorID, 4, Contracts.Enums.FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling2);
				return this;
			}

			/// <summary>
			/// Whole-vector read at second argument 47, the highest index in this class. Like the
			/// other reads, it returns this rather than the data.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster6Coupling3()
			{
				RequestBuilder.ReadVector(30, 47, 6, 4, Contracts.Enums.FapiParameterType.ProductInput);
				return this;
			}

		}
	}
}
