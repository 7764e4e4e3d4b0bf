/*
 * Adds chainable accessors to the nested Communication_3_3 request class for a group of vector
 * parameters. Each parameter has a fixed address triple whose first value is always 3 and third
 * value is always 7, and whose middle value picks the parameter. Get overloads record a read of
 * the whole vector or of one element. Set overloads take doubles and pass them with a
 * NumberParameter built from "fix<7,0>", while SetRaw overloads take uint values and pass them
 * without that converter. Every method only calls RequestBuilder and returns the same instance, so
 * several reads and writes can be chained in one expression.
 */
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class ChannelGain : FapiAccessLayer.ProductFapiConfiguration.ChannelGain
	{
		public partial class Communication_3_3 : FapiCommunication
		{
			/// <summary>
			/// Writes the vector at middle value 31 in raw form. The uint sequence reaches
			/// WriteRawVector unchanged, with no NumberParameter, so the values must already be in
			/// the encoded form that call expects. Nothing here checks how many values there are or
			/// their range.
			/// </summary>
			public virtual Communication_3_3 SetRawEasyFitCriticalGainCoupling2(IEnumerable<uint> easyFitCriticalGainCoupling2)
			{
				RequestBuilder.WriteRawVector(3, 31, 7, FapiParameterType.ProductInput, easyFitCriticalGainCoupling2);
				return this;
			}

			/// <summary>
			/// Raw write of one element. vectorID is passed straight through as the index and is
			/// followed by the constant 48. This method validates nothing, so any vectorID reaches
			/// WriteRawVectorElement exactly as given.
			/// </summary>
			public virtual Communication_3_3 SetRawEasyFitCriticalGainCoupling2(uint vectorID, uint easyFitCriticalGainCoupling2)
			{
				RequestBuilder.WriteRawVectorElement(3, 31, 7, vectorID, 48, FapiParameterType.ProductInput, easyFitCriticalGainCoupling2);
				return this;
			}

			/// <summary>
			/// Records a read of the whole vector at 3, 32, 7, passing 48 after the triple just as
			/// the element calls do. The return value is the instance itself, not the data, so the
			/// values read cannot come from this call's result.
			/// </summary>
			public virtual Communication_3_3 GetEasyFitCriticalGainCoupling3()
			{
				RequestBuilder.ReadVector(3, 32, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// For the same vectorID, this hands RequestBuilder the same first five arguments as
			/// SetEasyFitCriticalGainCoupling3(uint, double). A read and a write of one element
			/// therefore use identical addressing.
			/// </summary>
			public virtual Communication_3_3 GetEasyFitCriticalGainCoupling3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 32, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Converted whole-vector write. The doubles go to WriteVector with a NumberParameter
			/// built from "fix&lt;7,0&gt;", which is created anew on every call and not kept by
			/// this class. Unlike the element form and the whole-vector read, this call passes no
			/// 48.
			/// </summary>
			public virtual Communication_3_3 SetEasyFitCriticalGainCoupling3(IEnumerable<double> easyFitCriticalGainCoupling3)
			{
				RequestBuilder.WriteVector(3, 32, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), easyFitCriticalGainCoupling3);
				return this;
			}

			/// <summary>
			/// Worked example: SetEasyFitCriticalGainCoupling3(2, 5.0) becomes
			/// WriteVectorElement(3, 32, 7, 2, 48, ProductInput, converter, 5.0). Only the index
			/// and the value change from one call to the next.
			/// </summary>
			public virtual Communication_3_3 SetEasyFitCriticalGainCoupling3(uint vectorID, double easyFitCriticalGainCoupling3)
			{
				RequestBuilder.WriteVectorElement(3, 32, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), easyFitCriticalGainCoupling3);
				return this;
			}

			/// <summary>
			/// Raw counterpart of the converted write at the same address 3, 32, 7. The uint values
			/// skip NumberParameter, so use this overload only when the values are already encoded.
			/// Passing plain numbers here bypasses the converter that the double overload supplies.
			/// </summary>
			public virtual Communication_3_3 SetRawEasyFitCriticalGainCoupling3(IEnumerable<uint> easyFitCriticalGainCoupling3)
			{
				RequestBuilder.WriteRawVector(3, 32, 7, FapiParameterType.ProductInput, easyFitCriticalGainCoupling3);
				return this;
			}

			/// <summary>
			/// Single raw element at 3, 32, 7. The argument order matches WriteVectorElement,
			/// except that no converter sits between the parameter type and the value.
			/// </summary>
			public virtual Communication_3_3 SetRawEasyFitCriticalGainCoupling3(uint vectorID, uint easyFitCriticalGainCoupling3)
			{
				RequestBuilder.WriteRawVectorElement(3, 32, 7, vectorID, 48, FapiParameterType.ProductInput, easyFitCriticalGainCoupling3);
				return this;
			}

			/// <summary>
			/// The three coupling groups differ only in the middle value: 31, 32 and 33. Changing
			/// one group means editing that number in all of its overloads together. A mismatch
			/// would give a read and its write different addresses.
			/// </summary>
			public virtual Communication_3_3 GetEasyFitCriticalGainCoupling4()
			{
				RequestBuilder.ReadVector(3, 33, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Because every method returns this,
			/// GetEasyFitCriticalGainCoupling4(0).GetEasyFitCriticalGainCoupling4(1) makes two
			/// ReadVectorElement calls on the same RequestBuilder, first for index 0 and then for
			/// index 1.
			/// </summary>
			public virtual Communication_3_3 GetEasyFitCriticalGainCoupling4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 33, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Every read and write in this class passes FapiParameterType.ProductInput. None of
			/// these accessors reaches any other parameter type.
			/// </summary>
			public virtual Communication_3_3 SetEasyFitCriticalGainCoupling4(IEnumerable<double> easyFitCriticalGainCoupling4)
			{
				RequestBuilder.WriteVector(3, 33, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), easyFitCriticalGainCoupling4);
				return this;
			}

			/// <summary>
			/// Element write at 3, 33, 7 with the converter. This method passes the double through
			/// unchanged, so any rounding or range handling of the value is left to the code it
			/// calls.
			/// </summary>
			public virtual Communication_3_3 SetEasyFitCriticalGainCoupling4(uint vectorID, double easyFitCriticalGainCoupling4)
			{
				RequestBuilder.WriteVectorElement(3, 33, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), easyFitCriticalGainCoupling4);
				return this;
			}

			/// <summary>
			/// The sequence is handed on as the same IEnumerable reference and is not enumerated by
			/// this method. A lazily built sequence is therefore evaluated only by WriteRawVector,
			/// not here.
			/// </summary>
			public virtual Communication_3_3 SetRawEasyFitCriticalGainCoupling4(IEnumerable<uint> easyFitCriticalGainCoupling4)
			{
				RequestBuilder.WriteRawVector(3, 33, 7, FapiParameterType.ProductInput, easyFitCriticalGainCoupling4);
				return this;
			}

			/// <summary>
			/// Raw element write at 3, 33, 7. The uint is passed through unchanged along with the
			/// index and 48.
			/// </summary>
			public virtual Communication_3_3 SetRawEasyFitCriticalGainCoupling4(uint vectorID, uint easyFitCriticalGainCoupling4)
			{
				RequestBuilder.WriteRawVectorElement(3, 33, 7, vectorID, 48, FapiParameterType.ProductInput, easyFitCriticalGainCoupling4);
				return this;
			}

			/// <summary>
			/// Set 1 uses middle values 5 through 9, in the order Omni 5, SpatialOmni 6, Dir 7,
			/// Tcoil 8 and Dai 9. The methods are listed alphabetically, so their order in the file
			/// does not follow those numbers. This read covers the whole set 1 Dai vector.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet1Dai()
			{
				RequestBuilder.ReadVector(3, 9, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read of set 1 Dai. As in every element call, vectorID sits between the
			/// address triple and 48.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet1Dai(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 9, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Writes the whole set 1 Dai vector from doubles. An empty sequence is passed on as it
			/// is; this method neither rejects it nor substitutes defaults.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet1Dai(IEnumerable<double> fogFrequencyShapingSet1Dai)
			{
				RequestBuilder.WriteVector(3, 9, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Dai);
				return this;
			}

			/// <summary>
			/// Updates one element of set 1 Dai. To change many elements, the IEnumerable overload
			/// makes a single WriteVector call, whereas this overload needs one call per element.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet1Dai(uint vectorID, double fogFrequencyShapingSet1Dai)
			{
				RequestBuilder.WriteVectorElement(3, 9, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Dai);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for set 1 Dai. The uint values are not converted.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet1Dai(IEnumerable<uint> fogFrequencyShapingSet1Dai)
			{
				RequestBuilder.WriteRawVector(3, 9, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet1Dai);
				return this;
			}

			/// <summary>
			/// Raw single-element write for set 1 Dai, using the same address and index arguments
			/// as the element read.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet1Dai(uint vectorID, uint fogFrequencyShapingSet1Dai)
			{
				RequestBuilder.WriteRawVectorElement(3, 9, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet1Dai);
				return this;
			}

			/// <summary>
			/// The triple 3, 7, 7 follows the usual pattern. The middle 7 selects set 1 Dir, and
			/// the trailing 7 is the constant shared by every call in this class.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet1Dir()
			{
				RequestBuilder.ReadVector(3, 7, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read of set 1 Dir. The index is taken as given and is not checked against
			/// any length.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet1Dir(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 7, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Converted write of the whole set 1 Dir vector, with a fresh "fix&lt;7,0&gt;"
			/// converter.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet1Dir(IEnumerable<double> fogFrequencyShapingSet1Dir)
			{
				RequestBuilder.WriteVector(3, 7, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Dir);
				return this;
			}

			/// <summary>
			/// Single-element converted write for set 1 Dir.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet1Dir(uint vectorID, double fogFrequencyShapingSet1Dir)
			{
				RequestBuilder.WriteVectorElement(3, 7, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Dir);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for set 1 Dir.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet1Dir(IEnumerable<uint> fogFrequencyShapingSet1Dir)
			{
				RequestBuilder.WriteRawVector(3, 7, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet1Dir);
				return this;
			}

			/// <summary>
			/// Raw element write for set 1 Dir.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet1Dir(uint vectorID, uint fogFrequencyShapingSet1Dir)
			{
				RequestBuilder.WriteRawVectorElement(3, 7, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet1Dir);
				return this;
			}

			/// <summary>
			/// Set 1 Omni has the lowest middle value among the shaping sets, 5. This method reads
			/// the whole vector.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet1Omni()
			{
				RequestBuilder.ReadVector(3, 5, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read of set 1 Omni.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet1Omni(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 5, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Converted whole-vector write for set 1 Omni.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet1Omni(IEnumerable<double> fogFrequencyShapingSet1Omni)
			{
				RequestBuilder.WriteVector(3, 5, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Omni);
				return this;
			}

			/// <summary>
			/// Converted element write for set 1 Omni.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet1Omni(uint vectorID, double fogFrequencyShapingSet1Omni)
			{
				RequestBuilder.WriteVectorElement(3, 5, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Omni);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for set 1 Omni.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet1Omni(IEnumerable<uint> fogFrequencyShapingSet1Omni)
			{
				RequestBuilder.WriteRawVector(3, 5, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet1Omni);
				return this;
			}

			/// <summary>
			/// Raw element write for set 1 Omni.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet1Omni(uint vectorID, uint fogFrequencyShapingSet1Omni)
			{
				RequestBuilder.WriteRawVectorElement(3, 5, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet1Omni);
				return this;
			}

			/// <summary>
			/// Set 1 SpatialOmni sits at middle value 6, between Omni and Dir. This method reads
			/// the whole vector.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet1SpatialOmni()
			{
				RequestBuilder.ReadVector(3, 6, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read of set 1 SpatialOmni.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet1SpatialOmni(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 6, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Converted whole-vector write for set 1 SpatialOmni.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet1SpatialOmni(IEnumerable<double> fogFrequencyShapingSet1SpatialOmni)
			{
				RequestBuilder.WriteVector(3, 6, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1SpatialOmni);
				return this;
			}

			/// <summary>
			/// Converted element write for set 1 SpatialOmni.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet1SpatialOmni(uint vectorID, double fogFrequencyShapingSet1SpatialOmni)
			{
				RequestBuilder.WriteVectorElement(3, 6, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1SpatialOmni);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for set 1 SpatialOmni.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet1SpatialOmni(IEnumerable<uint> fogFrequencyShapingSet1SpatialOmni)
			{
				RequestBuilder.WriteRawVector(3, 6, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet1SpatialOmni);
				return this;
			}

			/// <summary>
			/// Raw element write for set 1 SpatialOmni.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet1SpatialOmni(uint vectorID, uint fogFrequencyShapingSet1SpatialOmni)
			{
				RequestBuilder.WriteRawVectorElement(3, 6, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet1SpatialOmni);
				return this;
			}

			/// <summary>
			/// Set 1 Tcoil uses middle value 8. This method reads the whole vector.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet1Tcoil()
			{
				RequestBuilder.ReadVector(3, 8, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read of set 1 Tcoil.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet1Tcoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 8, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Converted whole-vector write for set 1 Tcoil.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet1Tcoil(IEnumerable<double> fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteVector(3, 8, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Tcoil);
				return this;
			}

			/// <summary>
			/// Converted element write for set 1 Tcoil.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet1Tcoil(uint vectorID, double fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteVectorElement(3, 8, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Tcoil);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for set 1 Tcoil.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet1Tcoil(IEnumerable<uint> fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteRawVector(3, 8, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet1Tcoil);
				return this;
			}

			/// <summary>
			/// Raw element write for set 1 Tcoil.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet1Tcoil(uint vectorID, uint fogFrequencyShapingSet1Tcoil)
			{
				RequestBuilder.WriteRawVectorElement(3, 8, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet1Tcoil);
				return this;
			}

			/// <summary>
			/// Each kind in set 2 sits 5 above its set 1 counterpart: Dai 9 becomes 14, Dir 7
			/// becomes 12, Omni 5 becomes 10, SpatialOmni 6 becomes 11 and Tcoil 8 becomes 13. Keep
			/// that offset when editing these numbers.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet2Dai()
			{
				RequestBuilder.ReadVector(3, 14, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read of set 2 Dai.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet2Dai(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 14, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Converted whole-vector write for set 2 Dai.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet2Dai(IEnumerable<double> fogFrequencyShapingSet2Dai)
			{
				RequestBuilder.WriteVector(3, 14, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Dai);
				return this;
			}

			/// <summary>
			/// Converted element write for set 2 Dai.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet2Dai(uint vectorID, double fogFrequencyShapingSet2Dai)
			{
				RequestBuilder.WriteVectorElement(3, 14, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Dai);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for set 2 Dai.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet2Dai(IEnumerable<uint> fogFrequencyShapingSet2Dai)
			{
				RequestBuilder.WriteRawVector(3, 14, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Dai);
				return this;
			}

			/// <summary>
			/// Raw element write for set 2 Dai.
			/// </summary>
			public virtual Communication_3_3 SetRawFogFrequencyShapingSet2Dai(uint vectorID, uint fogFrequencyShapingSet2Dai)
			{
				RequestBuilder.WriteRawVectorElement(3, 14, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Dai);
				return this;
			}

			/// <summary>
			/// Whole-vector read of set 2 Dir at 3, 12, 7.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet2Dir()
			{
				RequestBuilder.ReadVector(3, 12, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 GetFogFrequencyShapingSet2Dir(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 12, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet2Dir(IEnumerable<double> fogFrequencyShapingSet2Dir)
			{
				RequestBuilder.WriteVector(3, 12, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Dir);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet2Dir(uint vectorID, double fogFrequencyShapingSet2Dir)
			{
				RequestBuilder.WriteVectorElement(3, 12, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Dir);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet2Dir(IEnumerable<uint> fogFrequencyShapingSet2Dir)
			{
				RequestBuilder.WriteRawVector(3, 12, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Dir);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet2Dir(uint vectorID, uint fogFrequencyShapingSet2Dir)
			{
				RequestBuilder.WriteRawVectorElement(3, 12, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Dir);
				return this;
			}

			/// <summary>
			/// Whole-vector read of set 2 Omni at 3, 10, 7, the first value of the set 2 range.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet2Omni()
			{
				RequestBuilder.ReadVector(3, 10, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 GetFogFrequencyShapingSet2Omni(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 10, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet2Omni(IEnumerable<double> fogFrequencyShapingSet2Omni)
			{
				RequestBuilder.WriteVector(3, 10, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Omni);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet2Omni(uint vectorID, double fogFrequencyShapingSet2Omni)
			{
				RequestBuilder.WriteVectorElement(3, 10, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Omni);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet2Omni(IEnumerable<uint> fogFrequencyShapingSet2Omni)
			{
				RequestBuilder.WriteRawVector(3, 10, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Omni);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet2Omni(uint vectorID, uint fogFrequencyShapingSet2Omni)
			{
				RequestBuilder.WriteRawVectorElement(3, 10, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Omni);
				return this;
			}

			/// <summary>
			/// Whole-vector read of set 2 SpatialOmni at 3, 11, 7.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet2SpatialOmni()
			{
				RequestBuilder.ReadVector(3, 11, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 GetFogFrequencyShapingSet2SpatialOmni(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 11, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet2SpatialOmni(IEnumerable<double> fogFrequencyShapingSet2SpatialOmni)
			{
				RequestBuilder.WriteVector(3, 11, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2SpatialOmni);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet2SpatialOmni(uint vectorID, double fogFrequencyShapingSet2SpatialOmni)
			{
				RequestBuilder.WriteVectorElement(3, 11, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2SpatialOmni);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet2SpatialOmni(IEnumerable<uint> fogFrequencyShapingSet2SpatialOmni)
			{
				RequestBuilder.WriteRawVector(3, 11, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2SpatialOmni);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet2SpatialOmni(uint vectorID, uint fogFrequencyShapingSet2SpatialOmni)
			{
				RequestBuilder.WriteRawVectorElement(3, 11, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2SpatialOmni);
				return this;
			}

			/// <summary>
			/// Whole-vector read of set 2 Tcoil at 3, 13, 7.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet2Tcoil()
			{
				RequestBuilder.ReadVector(3, 13, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 GetFogFrequencyShapingSet2Tcoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet2Tcoil(IEnumerable<double> fogFrequencyShapingSet2Tcoil)
			{
				RequestBuilder.WriteVector(3, 13, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Tcoil);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet2Tcoil(uint vectorID, double fogFrequencyShapingSet2Tcoil)
			{
				RequestBuilder.WriteVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet2Tcoil);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet2Tcoil(IEnumerable<uint> fogFrequencyShapingSet2Tcoil)
			{
				RequestBuilder.WriteRawVector(3, 13, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Tcoil);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet2Tcoil(uint vectorID, uint fogFrequencyShapingSet2Tcoil)
			{
				RequestBuilder.WriteRawVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Tcoil);
				return this;
			}

			/// <summary>
			/// Set 3 continues the offset of 5: Dai 14 becomes 19, Dir 12 becomes 17, Omni 10
			/// becomes 15 and SpatialOmni 11 becomes 16. This method reads the whole set 3 Dai
			/// vector.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet3Dai()
			{
				RequestBuilder.ReadVector(3, 19, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 GetFogFrequencyShapingSet3Dai(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 19, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet3Dai(IEnumerable<double> fogFrequencyShapingSet3Dai)
			{
				RequestBuilder.WriteVector(3, 19, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Dai);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet3Dai(uint vectorID, double fogFrequencyShapingSet3Dai)
			{
				RequestBuilder.WriteVectorElement(3, 19, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Dai);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet3Dai(IEnumerable<uint> fogFrequencyShapingSet3Dai)
			{
				RequestBuilder.WriteRawVector(3, 19, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Dai);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet3Dai(uint vectorID, uint fogFrequencyShapingSet3Dai)
			{
				RequestBuilder.WriteRawVectorElement(3, 19, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Dai);
				return this;
			}

			/// <summary>
			/// Whole-vector read of set 3 Dir at 3, 17, 7.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet3Dir()
			{
				RequestBuilder.ReadVector(3, 17, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 GetFogFrequencyShapingSet3Dir(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 17, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet3Dir(IEnumerable<double> fogFrequencyShapingSet3Dir)
			{
				RequestBuilder.WriteVector(3, 17, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Dir);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet3Dir(uint vectorID, double fogFrequencyShapingSet3Dir)
			{
				RequestBuilder.WriteVectorElement(3, 17, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Dir);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet3Dir(IEnumerable<uint> fogFrequencyShapingSet3Dir)
			{
				RequestBuilder.WriteRawVector(3, 17, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Dir);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet3Dir(uint vectorID, uint fogFrequencyShapingSet3Dir)
			{
				RequestBuilder.WriteRawVectorElement(3, 17, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Dir);
				return this;
			}

			/// <summary>
			/// Whole-vector read of set 3 Omni at 3, 15, 7.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet3Omni()
			{
				RequestBuilder.ReadVector(3, 15, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 GetFogFrequencyShapingSet3Omni(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 15, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet3Omni(IEnumerable<double> fogFrequencyShapingSet3Omni)
			{
				RequestBuilder.WriteVector(3, 15, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Omni);
				return this;
			}

			public virtual Communication_3_3 SetFogFrequencyShapingSet3Omni(uint vectorID, double fogFrequencyShapingSet3Omni)
			{
				RequestBuilder.WriteVectorElement(3, 15, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Omni);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet3Omni(IEnumerable<uint> fogFrequencyShapingSet3Omni)
			{
				RequestBuilder.WriteRawVector(3, 15, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Omni);
				return this;
			}

			public virtual Communication_3_3 SetRawFogFrequencyShapingSet3Omni(uint vectorID, uint fogFrequencyShapingSet3Omni)
			{
				RequestBuilder.WriteRawVectorElement(3, 15, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Omni);
				return this;
			}

			/// <summary>
			/// Whole-vector read of set 3 SpatialOmni at 3, 16, 7.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet3SpatialOmni()
			{
				RequestBuilder.ReadVector(3, 16, 7, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read of set 3 SpatialOmni. It uses the same index and 48 arguments as every
			/// other element call.
			/// </summary>
			public virtual Communication_3_3 GetFogFrequencyShapingSet3SpatialOmni(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(3, 16, 7, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Converted whole-vector write for set 3 SpatialOmni. Like every Set overload, it
			/// builds its own "fix&lt;7,0&gt;" NumberParameter and returns this for chaining.
			/// </summary>
			public virtual Communication_3_3 SetFogFrequencyShapingSet3SpatialOmni(IEnumerable<double> fogFrequencyShapingSet3SpatialOmni)
			{
				RequestBuilder.WriteVector(3, 16, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3SpatialOmni);
				return this;
			}
		}
	}

}
