/*
 * Exposes chainable read and write calls for a set of vector parameters, each addressed by three
 * numbers handed to RequestBuilder: 41 for every parameter here, then a second number that differs
 * per parameter, then 7 for the VentCorrection parameters and 8 for the VentOut ones. Most
 * parameters get six forms: read the whole vector, read one element, write a whole vector of
 * doubles, write one double, and write raw uint values for the whole vector or for one element.
 * The double writes pass a NumberParameter built from a format string along with the values, while
 * the raw writes pass the uint values with no such descriptor. Every method only calls
 * RequestBuilder once and returns the same Communication_4_2 instance, so the order of the
 * caller's chained calls is the order in which RequestBuilder receives them.
 */
using System.Collections.Generic;
using FapiAccessLayer;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class HearingLossAssessment : FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment
	{
		public partial class Communication_4_2 : FapiCommunication
		{
			/// <summary>
			/// Writes the whole VentCorrectionOpen vector, addressed by 41, 46, 7, from raw uint
			/// values; no NumberParameter is passed, so the values reach RequestBuilder as given,
			/// and an empty or null sequence is forwarded unchanged without any check in this
			/// method.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionOpen(IEnumerable<uint> ventCorrectionOpen)
			{
				// Unlike the ReadVector calls below, the whole-vector writes pass no 31 and no
				// vectorID; only the parameter type and the values follow the three identifiers.
				RequestBuilder.WriteRawVector(
                    41,
                    46,
                    7,
					FapiParameterType.ProductInput,
					ventCorrectionOpen);
				
				// Returning this lets calls be chained, for example
				// SetRawVentCorrectionOpen(values).GetVentCorrectionShort0d8mm(), with each call
				// reaching RequestBuilder in the order written.
				return this;
			}

			/// <summary>
			/// Writes one raw uint at position vectorID of the same vector (41, 46, 7); vectorID is
			/// not range-checked here, so any limit on it is enforced, if at all, inside
			/// RequestBuilder.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionOpen(uint vectorID, uint ventCorrectionOpen)
			{
				// Element calls take the three identifiers, then vectorID, then 31, then the
				// parameter type; vectorID and 31 are both uint, so swapping them would still
				// compile but address a different element.
				RequestBuilder.WriteRawVectorElement(
                    41,
                    46,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventCorrectionOpen);
				
				return this;
			}

			/// <summary>
			/// Reads the whole VentCorrectionShort0d8mm vector, addressed by 41, 32, 7; the method
			/// itself returns no data, only this, so the read result has to be obtained through
			/// RequestBuilder's own results.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort0d8mm()
			{
				// ReadVector gets 31 between the identifiers and the parameter type, the same 31
				// that the element calls place right after vectorID.
				RequestBuilder.ReadVector(
                    41,
                    32,
                    7,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Reads one element chosen by vectorID; the other arguments match the whole-vector
			/// read, so both forms address the same vector.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort0d8mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    32,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Writes the whole vector from doubles together with a NumberParameter built from
			/// "fix&lt;7,2&gt;"; SetRawVentCorrectionShort0d8mm writes the same vector from uint
			/// values and passes no descriptor.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort0d8mm(IEnumerable<double> ventCorrectionShort0d8mm)
			{
				// A new NumberParameter instance is created on every call instead of being kept in
				// a field, so this class holds no descriptor state between writes.
				RequestBuilder.WriteVector(
                    41,
                    32,
                    7,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort0d8mm);
				
				return this;
			}

			/// <summary>
			/// Writes one double at vectorID with the same "fix&lt;7,2&gt;" descriptor as the
			/// whole-vector write, so element and vector writes describe the value identically.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort0d8mm(uint vectorID, double ventCorrectionShort0d8mm)
			{
				// The descriptor goes between the parameter type and the value, one position later
				// than the values argument of the raw element write.
				RequestBuilder.WriteVectorElement(
                    41,
                    32,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort0d8mm);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector counterpart of the double writer above, for the same identifiers
			/// 41, 32, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort0d8mm(IEnumerable<uint> ventCorrectionShort0d8mm)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    32,
                    7,
					FapiParameterType.ProductInput,
					ventCorrectionShort0d8mm);
				
				return this;
			}

			/// <summary>
			/// Because the raw and double forms have different names, a call such as
			/// SetVentCorrectionShort0d8mm(2, 5) widens the int 5 to 5.0 and takes the descriptor
			/// path; only a call to this method sends 5 as a raw uint.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort0d8mm(uint vectorID, uint ventCorrectionShort0d8mm)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    32,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventCorrectionShort0d8mm);
				
				return this;
			}

			/// <summary>
			/// VentCorrectionShort1d0mm uses second identifier 34; its six methods repeat the 0d8mm
			/// pattern with only that number changed.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort1d0mm()
			{
				// Whole-vector read of 41, 34, 7, with the same 31 as every other read in this
				// file.
				RequestBuilder.ReadVector(
                    41,
                    34,
                    7,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read; vectorID is a uint, so a negative index cannot be passed, and an index
			/// past the vector's end is not rejected in this method.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort1d0mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    34,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// The double sequence is passed on without being copied or converted here; any
			/// conversion to the descriptor's format happens after the call leaves this method.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort1d0mm(IEnumerable<double> ventCorrectionShort1d0mm)
			{
				RequestBuilder.WriteVector(
                    41,
                    34,
                    7,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort1d0mm);
				
				return this;
			}

			/// <summary>
			/// Single-element double write to 41, 34, 7 at vectorID, using "fix&lt;7,2&gt;" like
			/// every VentCorrection double write.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort1d0mm(uint vectorID, double ventCorrectionShort1d0mm)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    34,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort1d0mm);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 34, 7; no descriptor is involved, so the uint values
			/// are sent as given.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort1d0mm(IEnumerable<uint> ventCorrectionShort1d0mm)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    34,
                    7,
					FapiParameterType.ProductInput,
					ventCorrectionShort1d0mm);
				
				return this;
			}

			/// <summary>
			/// Raw single-element write for 41, 34, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort1d0mm(uint vectorID, uint ventCorrectionShort1d0mm)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    34,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventCorrectionShort1d0mm);
				
				return this;
			}

			/// <summary>
			/// VentCorrectionShort1d3mm uses second identifier 36; across the VentCorrectionShort
			/// parameters the second identifier goes 32, 34, 36, 38, 40, 42, 44 in the order the
			/// methods appear.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort1d3mm()
			{
				RequestBuilder.ReadVector(
                    41,
                    36,
                    7,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read of 41, 36, 7 at vectorID.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort1d3mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    36,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write of 41, 36, 7 with "fix&lt;7,2&gt;".
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort1d3mm(IEnumerable<double> ventCorrectionShort1d3mm)
			{
				RequestBuilder.WriteVector(
                    41,
                    36,
                    7,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort1d3mm);
				
				return this;
			}

			/// <summary>
			/// Single double write at vectorID for 41, 36, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort1d3mm(uint vectorID, double ventCorrectionShort1d3mm)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    36,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort1d3mm);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 36, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort1d3mm(IEnumerable<uint> ventCorrectionShort1d3mm)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    36,
                    7,
					FapiParameterType.ProductInput,
					ventCorrectionShort1d3mm);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 36, 7; like all methods here it is virtual, so a subclass
			/// can override it, for example to send a different identifier.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort1d3mm(uint vectorID, uint ventCorrectionShort1d3mm)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    36,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventCorrectionShort1d3mm);
				
				return this;
			}

			/// <summary>
			/// VentCorrectionShort1d6mm is addressed by 41, 38, 7 and follows the same six-method
			/// pattern.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort1d6mm()
			{
				RequestBuilder.ReadVector(
                    41,
                    38,
                    7,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 38, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort1d6mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    38,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 38, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort1d6mm(IEnumerable<double> ventCorrectionShort1d6mm)
			{
				RequestBuilder.WriteVector(
                    41,
                    38,
                    7,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort1d6mm);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 38, 7 at vectorID.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort1d6mm(uint vectorID, double ventCorrectionShort1d6mm)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    38,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort1d6mm);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 38, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort1d6mm(IEnumerable<uint> ventCorrectionShort1d6mm)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    38,
                    7,
					FapiParameterType.ProductInput,
					ventCorrectionShort1d6mm);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 38, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort1d6mm(uint vectorID, uint ventCorrectionShort1d6mm)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    38,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventCorrectionShort1d6mm);
				
				return this;
			}

			/// <summary>
			/// VentCorrectionShort2d0mm is addressed by 41, 40, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort2d0mm()
			{
				RequestBuilder.ReadVector(
                    41,
                    40,
                    7,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 40, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort2d0mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    40,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 40, 7 with "fix&lt;7,2&gt;".
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort2d0mm(IEnumerable<double> ventCorrectionShort2d0mm)
			{
				RequestBuilder.WriteVector(
                    41,
                    40,
                    7,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort2d0mm);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 40, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort2d0mm(uint vectorID, double ventCorrectionShort2d0mm)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    40,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort2d0mm);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 40, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort2d0mm(IEnumerable<uint> ventCorrectionShort2d0mm)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    40,
                    7,
					FapiParameterType.ProductInput,
					ventCorrectionShort2d0mm);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 40, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort2d0mm(uint vectorID, uint ventCorrectionShort2d0mm)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    40,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventCorrectionShort2d0mm);
				
				return this;
			}

			/// <summary>
			/// VentCorrectionShort2d5mm is addressed by 41, 42, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort2d5mm()
			{
				RequestBuilder.ReadVector(
                    41,
                    42,
                    7,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 42, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort2d5mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    42,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 42, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort2d5mm(IEnumerable<double> ventCorrectionShort2d5mm)
			{
				RequestBuilder.WriteVector(
                    41,
                    42,
                    7,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort2d5mm);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 42, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort2d5mm(uint vectorID, double ventCorrectionShort2d5mm)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    42,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort2d5mm);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 42, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort2d5mm(IEnumerable<uint> ventCorrectionShort2d5mm)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    42,
                    7,
					FapiParameterType.ProductInput,
					ventCorrectionShort2d5mm);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 42, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort2d5mm(uint vectorID, uint ventCorrectionShort2d5mm)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    42,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventCorrectionShort2d5mm);
				
				return this;
			}

			/// <summary>
			/// VentCorrectionShort3d0mm is addressed by 41, 44, 7, the last VentCorrection
			/// parameter in this file; from the next method on the third identifier is 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort3d0mm()
			{
				RequestBuilder.ReadVector(
                    41,
                    44,
                    7,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 44, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentCorrectionShort3d0mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    44,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 44, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort3d0mm(IEnumerable<double> ventCorrectionShort3d0mm)
			{
				RequestBuilder.WriteVector(
                    41,
                    44,
                    7,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort3d0mm);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 44, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentCorrectionShort3d0mm(uint vectorID, double ventCorrectionShort3d0mm)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    44,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<7,2>"),
					ventCorrectionShort3d0mm);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 44, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort3d0mm(IEnumerable<uint> ventCorrectionShort3d0mm)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    44,
                    7,
					FapiParameterType.ProductInput,
					ventCorrectionShort3d0mm);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 44, 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentCorrectionShort3d0mm(uint vectorID, uint ventCorrectionShort3d0mm)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    44,
                    7,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventCorrectionShort3d0mm);
				
				return this;
			}

			/// <summary>
			/// VentOutClickSleeveClosed starts the VentOut group, whose third identifier is 8 and
			/// whose double writes use "fix&lt;8,2&gt;"; this parameter is addressed by 41, 6, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutClickSleeveClosed()
			{
				// Reads keep the same 31 in this group as in the VentCorrection group; only the
				// second and third identifiers change.
				RequestBuilder.ReadVector(
                    41,
                    6,
                    8,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 6, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutClickSleeveClosed(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    6,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Double writes in this group pass "fix&lt;8,2&gt;" instead of "fix&lt;7,2&gt;"; a
			/// VentCorrection method copied here keeps 7 and "fix&lt;7,2&gt;" unless both are
			/// edited, and the compiler catches neither.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutClickSleeveClosed(IEnumerable<double> ventOutClickSleeveClosed)
			{
				RequestBuilder.WriteVector(
                    41,
                    6,
                    8,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutClickSleeveClosed);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 6, 8 at vectorID.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutClickSleeveClosed(uint vectorID, double ventOutClickSleeveClosed)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    6,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutClickSleeveClosed);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 6, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutClickSleeveClosed(IEnumerable<uint> ventOutClickSleeveClosed)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    6,
                    8,
					FapiParameterType.ProductInput,
					ventOutClickSleeveClosed);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 6, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutClickSleeveClosed(uint vectorID, uint ventOutClickSleeveClosed)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    6,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventOutClickSleeveClosed);
				
				return this;
			}

			/// <summary>
			/// VentOutClickSleeveOpen is addressed by 41, 7, 8; methods are ordered by name, so the
			/// VentOut second identifiers appear as 6, 7, 5, 8, 3, 4, 1, 2, 10, 12 rather than
			/// ascending.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutClickSleeveOpen()
			{
				RequestBuilder.ReadVector(
                    41,
                    7,
                    8,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 7, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutClickSleeveOpen(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    7,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 7, 8 with "fix&lt;8,2&gt;".
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutClickSleeveOpen(IEnumerable<double> ventOutClickSleeveOpen)
			{
				RequestBuilder.WriteVector(
                    41,
                    7,
                    8,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutClickSleeveOpen);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 7, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutClickSleeveOpen(uint vectorID, double ventOutClickSleeveOpen)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    7,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutClickSleeveOpen);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 7, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutClickSleeveOpen(IEnumerable<uint> ventOutClickSleeveOpen)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    7,
                    8,
					FapiParameterType.ProductInput,
					ventOutClickSleeveOpen);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 7, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutClickSleeveOpen(uint vectorID, uint ventOutClickSleeveOpen)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    7,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventOutClickSleeveOpen);
				
				return this;
			}

			/// <summary>
			/// VentOutClickSleeveVented is addressed by 41, 5, 8, a lower second identifier than
			/// the two ClickSleeve parameters listed before it.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutClickSleeveVented()
			{
				RequestBuilder.ReadVector(
                    41,
                    5,
                    8,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 5, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutClickSleeveVented(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    5,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 5, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutClickSleeveVented(IEnumerable<double> ventOutClickSleeveVented)
			{
				RequestBuilder.WriteVector(
                    41,
                    5,
                    8,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutClickSleeveVented);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 5, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutClickSleeveVented(uint vectorID, double ventOutClickSleeveVented)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    5,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutClickSleeveVented);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 5, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutClickSleeveVented(IEnumerable<uint> ventOutClickSleeveVented)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    5,
                    8,
					FapiParameterType.ProductInput,
					ventOutClickSleeveVented);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 5, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutClickSleeveVented(uint vectorID, uint ventOutClickSleeveVented)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    5,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventOutClickSleeveVented);
				
				return this;
			}

			/// <summary>
			/// VentOutClosed is addressed by 41, 8, 8; the second and third identifiers happen to
			/// be equal here, so their order in the call cannot be checked by looking at the
			/// values.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutClosed()
			{
				RequestBuilder.ReadVector(
                    41,
                    8,
                    8,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 8, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutClosed(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    8,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 8, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutClosed(IEnumerable<double> ventOutClosed)
			{
				RequestBuilder.WriteVector(
                    41,
                    8,
                    8,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutClosed);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 8, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutClosed(uint vectorID, double ventOutClosed)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    8,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutClosed);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 8, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutClosed(IEnumerable<uint> ventOutClosed)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    8,
                    8,
					FapiParameterType.ProductInput,
					ventOutClosed);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 8, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutClosed(uint vectorID, uint ventOutClosed)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    8,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventOutClosed);
				
				return this;
			}

			/// <summary>
			/// VentOutInstantFitClosed is addressed by 41, 3, 8; the four InstantFit parameters use
			/// second identifiers 1 to 4.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutInstantFitClosed()
			{
				RequestBuilder.ReadVector(
                    41,
                    3,
                    8,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 3, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutInstantFitClosed(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    3,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 3, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutInstantFitClosed(IEnumerable<double> ventOutInstantFitClosed)
			{
				RequestBuilder.WriteVector(
                    41,
                    3,
                    8,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutInstantFitClosed);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 3, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutInstantFitClosed(uint vectorID, double ventOutInstantFitClosed)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    3,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutInstantFitClosed);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 3, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutInstantFitClosed(IEnumerable<uint> ventOutInstantFitClosed)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    3,
                    8,
					FapiParameterType.ProductInput,
					ventOutInstantFitClosed);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 3, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutInstantFitClosed(uint vectorID, uint ventOutInstantFitClosed)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    3,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventOutInstantFitClosed);
				
				return this;
			}

			/// <summary>
			/// VentOutInstantFitDouble is addressed by 41, 4, 8; the Double in its name is part of
			/// the parameter name, and its setters take double values just like every other non-raw
			/// setter here.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutInstantFitDouble()
			{
				RequestBuilder.ReadVector(
                    41,
                    4,
                    8,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 4, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutInstantFitDouble(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    4,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 4, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutInstantFitDouble(IEnumerable<double> ventOutInstantFitDouble)
			{
				RequestBuilder.WriteVector(
                    41,
                    4,
                    8,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutInstantFitDouble);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 4, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutInstantFitDouble(uint vectorID, double ventOutInstantFitDouble)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    4,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutInstantFitDouble);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 4, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutInstantFitDouble(IEnumerable<uint> ventOutInstantFitDouble)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    4,
                    8,
					FapiParameterType.ProductInput,
					ventOutInstantFitDouble);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 4, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutInstantFitDouble(uint vectorID, uint ventOutInstantFitDouble)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    4,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventOutInstantFitDouble);
				
				return this;
			}

			/// <summary>
			/// VentOutInstantFitOpen is addressed by 41, 1, 8, the lowest second identifier in this
			/// file.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutInstantFitOpen()
			{
				RequestBuilder.ReadVector(
                    41,
                    1,
                    8,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 1, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutInstantFitOpen(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    1,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 1, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutInstantFitOpen(IEnumerable<double> ventOutInstantFitOpen)
			{
				RequestBuilder.WriteVector(
                    41,
                    1,
                    8,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutInstantFitOpen);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 1, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutInstantFitOpen(uint vectorID, double ventOutInstantFitOpen)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    1,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutInstantFitOpen);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 1, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutInstantFitOpen(IEnumerable<uint> ventOutInstantFitOpen)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    1,
                    8,
					FapiParameterType.ProductInput,
					ventOutInstantFitOpen);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 1, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutInstantFitOpen(uint vectorID, uint ventOutInstantFitOpen)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    1,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventOutInstantFitOpen);
				
				return this;
			}

			/// <summary>
			/// VentOutInstantFitSemiOpen is addressed by 41, 2, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutInstantFitSemiOpen()
			{
				RequestBuilder.ReadVector(
                    41,
                    2,
                    8,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 2, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutInstantFitSemiOpen(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    2,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 2, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutInstantFitSemiOpen(IEnumerable<double> ventOutInstantFitSemiOpen)
			{
				RequestBuilder.WriteVector(
                    41,
                    2,
                    8,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutInstantFitSemiOpen);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 2, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutInstantFitSemiOpen(uint vectorID, double ventOutInstantFitSemiOpen)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    2,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutInstantFitSemiOpen);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 2, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutInstantFitSemiOpen(IEnumerable<uint> ventOutInstantFitSemiOpen)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    2,
                    8,
					FapiParameterType.ProductInput,
					ventOutInstantFitSemiOpen);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 2, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutInstantFitSemiOpen(uint vectorID, uint ventOutInstantFitSemiOpen)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    2,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventOutInstantFitSemiOpen);
				
				return this;
			}

			/// <summary>
			/// VentOutLong0d8mm is addressed by 41, 10, 8; the Long parameters step their second
			/// identifier by 2, as the VentCorrectionShort ones do.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong0d8mm()
			{
				RequestBuilder.ReadVector(
                    41,
                    10,
                    8,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Element read at vectorID for 41, 10, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong0d8mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(
                    41,
                    10,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}

			/// <summary>
			/// Whole-vector double write for 41, 10, 8 with "fix&lt;8,2&gt;".
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong0d8mm(IEnumerable<double> ventOutLong0d8mm)
			{
				RequestBuilder.WriteVector(
                    41,
                    10,
                    8,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutLong0d8mm);
				
				return this;
			}

			/// <summary>
			/// Single double write for 41, 10, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong0d8mm(uint vectorID, double ventOutLong0d8mm)
			{
				RequestBuilder.WriteVectorElement(
                    41,
                    10,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					new NumberParameter("fix<8,2>"),
					ventOutLong0d8mm);
				
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for 41, 10, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong0d8mm(IEnumerable<uint> ventOutLong0d8mm)
			{
				RequestBuilder.WriteRawVector(
                    41,
                    10,
                    8,
					FapiParameterType.ProductInput,
					ventOutLong0d8mm);
				
				return this;
			}

			/// <summary>
			/// Raw element write for 41, 10, 8.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong0d8mm(uint vectorID, uint ventOutLong0d8mm)
			{
				RequestBuilder.WriteRawVectorElement(
                    41,
                    10,
                    8,
					vectorID,
                    31,
					FapiParameterType.ProductInput,
					ventOutLong0d8mm);
				
				return this;
			}

			/// <summary>
			/// Whole-vector read of VentOutLong1d0mm, addressed by 41, 12, 8, two above
			/// VentOutLong0d8mm; like every read here it returns this, not the data.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong1d0mm()
			{
				RequestBuilder.ReadVector(
                    41,
                    12,
                    8,
                    31,
					FapiParameterType.ProductInput);
				
				return this;
			}
		}
	}
}
