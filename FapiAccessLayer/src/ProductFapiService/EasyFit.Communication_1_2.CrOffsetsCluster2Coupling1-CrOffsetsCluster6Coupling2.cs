/*
 * Turns named Get/Set calls for a block of vector parameters into RequestBuilder calls with fixed
 * numeric arguments. Every method passes 30 first and FapiParameterType.ProductInput as the type,
 * and only the second argument changes: it runs from 52 to 69 in the order the methods appear.
 * Each parameter has up to six forms: read the whole vector, read one element, write a whole
 * vector or one element from doubles through a NumberParameter with format "fix<6,5>", and write
 * raw UInt32 values without that conversion. Every method returns this, so several calls can be
 * chained on one instance.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
	{
		public partial class Communication_1_2: FapiCommunication 
		{

			/// <summary>
			/// Raw single-element write at address 52. The UInt32 goes to WriteRawVectorElement
			/// with no NumberParameter, so no "fix&lt;6,5&gt;" conversion happens here and the
			/// caller's value is passed on unchanged.
			/// </summary>
			public virtual Communication_1_2 SetRawCrOffsetsCluster2Coupling1(UInt32 vectorID, UInt32 crOffsetsCluster2Coupling1)
			{
				// This method does no range check of its own on vectorID. Any out-of-range or
				// duplicate index reaches WriteRawVectorElement exactly as given.
				RequestBuilder.WriteRawVectorElement(30, 52, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling1);
				// Returning this instead of a result is what allows chaining such as
				// GetCrOffsetsCluster2Coupling2().SetRawCrOffsetsCluster2Coupling3(...) on the
				// same object.
				return this;
			}

			/// <summary>
			/// Whole-vector read of address 53. Across this class the address follows 44 + 4 ×
			/// cluster + (coupling − 1). For example, Cluster2Coupling2 gives 44 + 8 + 1 = 53.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster2Coupling2()
			{
				// ReadVector takes the same trailing 4 as the element calls, while WriteVector and
				// WriteRawVector omit it. When editing, keep the argument order matched to each
				// RequestBuilder method.
				RequestBuilder.ReadVector(30, 53, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read at the same address as the whole-vector overload, with vectorID
			/// selecting one entry. C# picks this overload whenever an argument is supplied, since
			/// the other takes none.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster2Coupling2(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 53, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// The enumerable is handed straight to WriteVector without being counted or copied
			/// here. Its length and any null or empty input are therefore dealt with by
			/// RequestBuilder, not by this method.
			/// </summary>
			public virtual Communication_1_2 SetCrOffsetsCluster2Coupling2(IEnumerable<double> crOffsetsCluster2Coupling2)
			{
				// A new NumberParameter is built on each call. Every double-based write in this
				// class uses the same "fix<6,5>" string, so changing the format for one parameter
				// means editing both of its double setters.
				RequestBuilder.WriteVector(30, 53, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling2);
				return this;
			}

			/// <summary>
			/// Single-element double write. It uses the same address and format string as the
			/// whole-vector form, and adds vectorID and the trailing 4 the element calls share.
			/// </summary>
			public virtual Communication_1_2 SetCrOffsetsCluster2Coupling2(UInt32 vectorID, double crOffsetsCluster2Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 53, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling2);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write. The distinct SetRaw name keeps it apart from the double
			/// form, and an IEnumerable&lt;UInt32&gt; could not be passed as
			/// IEnumerable&lt;double&gt; anyway, because variance does not apply to value types.
			/// </summary>
			public virtual Communication_1_2 SetRawCrOffsetsCluster2Coupling2(IEnumerable<UInt32> crOffsetsCluster2Coupling2)
			{
				// All six forms of one parameter must use the same address. If one number is
				// mistyped, that form reads or writes a different parameter from its siblings,
				// with no error in this code.
				RequestBuilder.WriteRawVector(30, 53, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling2);
				return this;
			}

			/// <summary>
			/// Raw element write for address 53. It has the same shape as the raw element write for
			/// 52 at the top of the class.
			/// </summary>
			public virtual Communication_1_2 SetRawCrOffsetsCluster2Coupling2(UInt32 vectorID, UInt32 crOffsetsCluster2Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 53, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling2);
				return this;
			}

			/// <summary>
			/// Address 54 = 44 + 8 + 2 for Cluster2Coupling3.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster2Coupling3()
			{
				RequestBuilder.ReadVector(30, 54, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster2Coupling3(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 54, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Same structure as the 53 write: the values go through a fresh "fix&lt;6,5&gt;"
			/// NumberParameter, and only the address differs.
			/// </summary>
			public virtual Communication_1_2 SetCrOffsetsCluster2Coupling3(IEnumerable<double> crOffsetsCluster2Coupling3)
			{
				RequestBuilder.WriteVector(30, 54, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster2Coupling3(UInt32 vectorID, double crOffsetsCluster2Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 54, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling3);
				return this;
			}

			/// <summary>
			/// Raw vector write for 54. No NumberParameter is created, so raw values are not
			/// converted here.
			/// </summary>
			public virtual Communication_1_2 SetRawCrOffsetsCluster2Coupling3(IEnumerable<UInt32> crOffsetsCluster2Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 54, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster2Coupling3(UInt32 vectorID, UInt32 crOffsetsCluster2Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 54, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling3);
				return this;
			}

			/// <summary>
			/// Address 55 = 44 + 8 + 3 is the last of cluster 2. Each cluster takes four
			/// consecutive addresses, one per coupling 1 to 4.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster2Coupling4()
			{
				RequestBuilder.ReadVector(30, 55, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster2Coupling4(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Double vector write for 55. Like the other setters it adds nothing beyond the
			/// RequestBuilder call and the return of this.
			/// </summary>
			public virtual Communication_1_2 SetCrOffsetsCluster2Coupling4(IEnumerable<double> crOffsetsCluster2Coupling4)
			{
				RequestBuilder.WriteVector(30, 55, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling4);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster2Coupling4(UInt32 vectorID, double crOffsetsCluster2Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling4);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster2Coupling4(IEnumerable<UInt32> crOffsetsCluster2Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 55, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling4);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster2Coupling4(UInt32 vectorID, UInt32 crOffsetsCluster2Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling4);
				return this;
			}

			/// <summary>
			/// Cluster 3 starts at 56 = 44 + 12 + 0. This is four above cluster 2's start at 52,
			/// which is the step the address formula depends on.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster3Coupling1()
			{
				RequestBuilder.ReadVector(30, 56, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for 56. The vectorID overload pattern is identical for every parameter
			/// here.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster3Coupling1(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster3Coupling1(IEnumerable<double> crOffsetsCluster3Coupling1)
			{
				RequestBuilder.WriteVector(30, 56, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster3Coupling1(UInt32 vectorID, double crOffsetsCluster3Coupling1)
			{
				// The double value and vectorID go to WriteVectorElement unchanged. This method
				// does no rounding or clamping; any conversion to "fix<6,5>" happens inside the
				// NumberParameter and RequestBuilder path.
				RequestBuilder.WriteVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster3Coupling1(IEnumerable<UInt32> crOffsetsCluster3Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 56, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster3Coupling1(UInt32 vectorID, UInt32 crOffsetsCluster3Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling1);
				return this;
			}

			/// <summary>
			/// Address 57 = 44 + 12 + 1 for Cluster3Coupling2.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster3Coupling2()
			{
				RequestBuilder.ReadVector(30, 57, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster3Coupling2(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster3Coupling2(IEnumerable<double> crOffsetsCluster3Coupling2)
			{
				RequestBuilder.WriteVector(30, 57, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling2);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster3Coupling2(UInt32 vectorID, double crOffsetsCluster3Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling2);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster3Coupling2(IEnumerable<UInt32> crOffsetsCluster3Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 57, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling2);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster3Coupling2(UInt32 vectorID, UInt32 crOffsetsCluster3Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling2);
				return this;
			}

			/// <summary>
			/// Address 58 = 44 + 12 + 2 for Cluster3Coupling3.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster3Coupling3()
			{
				RequestBuilder.ReadVector(30, 58, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster3Coupling3(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster3Coupling3(IEnumerable<double> crOffsetsCluster3Coupling3)
			{
				RequestBuilder.WriteVector(30, 58, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster3Coupling3(UInt32 vectorID, double crOffsetsCluster3Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster3Coupling3(IEnumerable<UInt32> crOffsetsCluster3Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 58, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster3Coupling3(UInt32 vectorID, UInt32 crOffsetsCluster3Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling3);
				return this;
			}

			/// <summary>
			/// Address 59 = 44 + 12 + 3 closes cluster 3.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster3Coupling4()
			{
				RequestBuilder.ReadVector(30, 59, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster3Coupling4(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster3Coupling4(IEnumerable<double> crOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteVector(30, 59, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling4);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster3Coupling4(UInt32 vectorID, double crOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling4);
				return this;
			}

			/// <summary>
			/// Raw vector write for 59. As with every raw vector write here, it passes no element
			/// argument and no NumberParameter.
			/// </summary>
			public virtual Communication_1_2 SetRawCrOffsetsCluster3Coupling4(IEnumerable<UInt32> crOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 59, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling4);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster3Coupling4(UInt32 vectorID, UInt32 crOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling4);
				return this;
			}

			/// <summary>
			/// Cluster 4 starts at 60 = 44 + 16 + 0.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster4Coupling1()
			{
				RequestBuilder.ReadVector(30, 60, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster4Coupling1(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Because each setter is virtual, a subclass can replace one parameter's write while
			/// the chain still returns Communication_1_2 for the next call.
			/// </summary>
			public virtual Communication_1_2 SetCrOffsetsCluster4Coupling1(IEnumerable<double> crOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteVector(30, 60, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster4Coupling1(UInt32 vectorID, double crOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster4Coupling1(IEnumerable<UInt32> crOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 60, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster4Coupling1(UInt32 vectorID, UInt32 crOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling1);
				return this;
			}

			/// <summary>
			/// Address 61 = 44 + 16 + 1 for Cluster4Coupling2.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster4Coupling2()
			{
				RequestBuilder.ReadVector(30, 61, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster4Coupling2(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster4Coupling2(IEnumerable<double> crOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteVector(30, 61, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling2);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster4Coupling2(UInt32 vectorID, double crOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling2);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster4Coupling2(IEnumerable<UInt32> crOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 61, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling2);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster4Coupling2(UInt32 vectorID, UInt32 crOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling2);
				return this;
			}

			/// <summary>
			/// Address 62 = 44 + 16 + 2 for Cluster4Coupling3.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster4Coupling3()
			{
				RequestBuilder.ReadVector(30, 62, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster4Coupling3(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster4Coupling3(IEnumerable<double> crOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteVector(30, 62, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster4Coupling3(UInt32 vectorID, double crOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster4Coupling3(IEnumerable<UInt32> crOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 62, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster4Coupling3(UInt32 vectorID, UInt32 crOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling3);
				return this;
			}

			/// <summary>
			/// Address 63 = 44 + 16 + 3 closes cluster 4.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster4Coupling4()
			{
				RequestBuilder.ReadVector(30, 63, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster4Coupling4(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster4Coupling4(IEnumerable<double> crOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteVector(30, 63, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling4);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster4Coupling4(UInt32 vectorID, double crOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling4);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster4Coupling4(IEnumerable<UInt32> crOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 63, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling4);
				return this;
			}

			/// <summary>
			/// Raw element write for 63. The value passes through as UInt32, and vectorID is again
			/// forwarded without a check.
			/// </summary>
			public virtual Communication_1_2 SetRawCrOffsetsCluster4Coupling4(UInt32 vectorID, UInt32 crOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling4);
				return this;
			}

			/// <summary>
			/// Cluster 5 starts at 64 = 44 + 20 + 0.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster5Coupling1()
			{
				RequestBuilder.ReadVector(30, 64, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster5Coupling1(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster5Coupling1(IEnumerable<double> crOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteVector(30, 64, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster5Coupling1(UInt32 vectorID, double crOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster5Coupling1(IEnumerable<UInt32> crOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 64, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster5Coupling1(UInt32 vectorID, UInt32 crOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling1);
				return this;
			}

			/// <summary>
			/// Address 65 = 44 + 20 + 1 for Cluster5Coupling2.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster5Coupling2()
			{
				RequestBuilder.ReadVector(30, 65, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster5Coupling2(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster5Coupling2(IEnumerable<double> crOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteVector(30, 65, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling2);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster5Coupling2(UInt32 vectorID, double crOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling2);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster5Coupling2(IEnumerable<UInt32> crOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 65, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling2);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster5Coupling2(UInt32 vectorID, UInt32 crOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling2);
				return this;
			}

			/// <summary>
			/// Address 66 = 44 + 20 + 2 for Cluster5Coupling3.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster5Coupling3()
			{
				RequestBuilder.ReadVector(30, 66, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster5Coupling3(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster5Coupling3(IEnumerable<double> crOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteVector(30, 66, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster5Coupling3(UInt32 vectorID, double crOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster5Coupling3(IEnumerable<UInt32> crOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 66, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling3);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster5Coupling3(UInt32 vectorID, UInt32 crOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling3);
				return this;
			}

			/// <summary>
			/// Address 67 = 44 + 20 + 3 closes cluster 5.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster5Coupling4()
			{
				RequestBuilder.ReadVector(30, 67, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster5Coupling4(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster5Coupling4(IEnumerable<double> crOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteVector(30, 67, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling4);
				return this;
			}

			/// <summary>
			/// Element double write for 67. It uses the same "fix&lt;6,5&gt;" format as the
			/// matching whole-vector setter, so both paths take the same NumberParameter settings.
			/// </summary>
			public virtual Communication_1_2 SetCrOffsetsCluster5Coupling4(UInt32 vectorID, double crOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling4);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster5Coupling4(IEnumerable<UInt32> crOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 67, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling4);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster5Coupling4(UInt32 vectorID, UInt32 crOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling4);
				return this;
			}

			/// <summary>
			/// Cluster 6 starts at 68 = 44 + 24 + 0.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster6Coupling1()
			{
				RequestBuilder.ReadVector(30, 68, 6, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 GetCrOffsetsCluster6Coupling1(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_2 SetCrOffsetsCluster6Coupling1(IEnumerable<double> crOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteVector(30, 68, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling1);
				return this;
			}

			/// <summary>
			/// Element double write for 68, with the same argument order as every other
			/// WriteVectorElement call: address, the shared 6, vectorID, 4, type, format, value.
			/// </summary>
			public virtual Communication_1_2 SetCrOffsetsCluster6Coupling1(UInt32 vectorID, double crOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster6Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster6Coupling1(IEnumerable<UInt32> crOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 68, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling1);
				return this;
			}

			public virtual Communication_1_2 SetRawCrOffsetsCluster6Coupling1(UInt32 vectorID, UInt32 crOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 68, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling1);
				return this;
			}

			/// <summary>
			/// Address 69 = 44 + 24 + 1 for Cluster6Coupling2, the highest address used in this
			/// class body.
			/// </summary>
			public virtual Communication_1_2 GetCrOffsetsCluster6Coupling2()
			{
				// The same ReadVector argument pattern as every other whole-vector read. Only the
				// address changes from parameter to parameter.
				RequestBuilder.ReadVector(30, 69, 6, 4, FapiParameterType.ProductInput);
				return this;
			}
		}
	}
}
