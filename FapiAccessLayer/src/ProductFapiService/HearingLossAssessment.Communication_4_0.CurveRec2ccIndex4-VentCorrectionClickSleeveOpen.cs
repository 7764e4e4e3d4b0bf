/*
 * Builds read and write requests for hearing-loss assessment parameters by handing fixed argument
 * sets to base.RequestBuilder, with one fluent method per operation. Most vector parameters come
 * in six forms: whole-vector and single-element reads, whole-vector and single-element writes that
 * take doubles plus a NumberParameter format string, and raw writes that take uints with no
 * format. Every method returns this so calls can be chained, and none returns a value, so any data
 * read comes back through the builder and not from these methods. Every call passes 41 as its
 * first argument. The second argument tells the parameters apart, and each parameter's third
 * argument stays the same in all of its methods.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment : FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment
    {
		public partial class Communication_4_0 : FapiCommunication
		{
			/// <summary>
			/// Whole-vector write: the doubles and the "ufix&lt;9,2&gt;" format go to WriteVector
			/// together, so any conversion of each value happens there. Unlike the reads and
			/// element writes, this call passes no 31, so nothing here fixes how many values are
			/// sent; the sequence is neither counted nor checked for null in this method.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex4(IEnumerable<double> curveRec2ccIndex4)
			{
				base.RequestBuilder.WriteVector(41, 57, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex4);
				return this;
			}

			/// <summary>
			/// Single-element write: vectorID picks the element and is passed on unchecked, next to
			/// the 31 that every element call in this file also passes. It uses the same format
			/// string as the whole-vector overload, so one element and a full vector are encoded
			/// alike.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex4(uint vectorID, double curveRec2ccIndex4)
			{
				base.RequestBuilder.WriteVectorElement(41, 57, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex4);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write: no NumberParameter is given, so the uints reach
			/// WriteRawVector as they are. The caller must supply values already in encoded form,
			/// because the "ufix&lt;9,2&gt;" format that SetCurveRec2ccIndex4 applies is skipped.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex4(IEnumerable<uint> curveRec2ccIndex4)
			{
				base.RequestBuilder.WriteRawVector(41, 57, 9, FapiParameterType.ProductInput, curveRec2ccIndex4);
				return this;
			}

			/// <summary>
			/// Raw single-element write, combining the vectorID and 31 of the element overload with
			/// the unformatted uint of the raw overload.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex4(uint vectorID, uint curveRec2ccIndex4)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 57, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex4);
				return this;
			}
			/// <summary>
			/// The Index5 methods repeat the Index4 set with 58 in place of 57 as the second
			/// argument. That number is all that separates the two parameters in these calls, so it
			/// must stay the same across all of a parameter's methods. Reads pass 31 after the
			/// third argument, as element writes do.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex5()
			{
				base.RequestBuilder.ReadVector(41, 58, 9, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Reads one element. vectorID is forwarded as given, with no range check in this
			/// method.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex5(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 58, 9, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Uses the same "ufix&lt;9,2&gt;" format as Index4, so Index4 to Index7 encode their
			/// doubles identically and differ only in the second argument.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex5(IEnumerable<double> curveRec2ccIndex5)
			{
				base.RequestBuilder.WriteVector(41, 58, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex5);
				return this;
			}

			/// <summary>
			/// Element write for Index5. vectorID is not validated here, so any bounds handling is
			/// left to WriteVectorElement.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex5(uint vectorID, double curveRec2ccIndex5)
			{
				base.RequestBuilder.WriteVectorElement(41, 58, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex5);
				return this;
			}

			/// <summary>
			/// Raw vector write for Index5. The values bypass the "ufix&lt;9,2&gt;" format and must
			/// already be encoded.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex5(IEnumerable<uint> curveRec2ccIndex5)
			{
				base.RequestBuilder.WriteRawVector(41, 58, 9, FapiParameterType.ProductInput, curveRec2ccIndex5);
				return this;
			}

			/// <summary>
			/// Raw element write for Index5, with second argument 58 as in every other Index5 call.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex5(uint vectorID, uint curveRec2ccIndex5)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 58, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex5);
				return this;
			}
			/// <summary>
			/// Index6 uses 59 as its second argument, continuing the run of 57, 58, 59 and 60
			/// across Index4 to Index7. The third argument, 9, is the same as for the other curve
			/// parameters.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex6()
			{
				base.RequestBuilder.ReadVector(41, 59, 9, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Single-element read for Index6, passing the same 31 as the whole-vector read.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex6(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 59, 9, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for Index6 with the shared curve format.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex6(IEnumerable<double> curveRec2ccIndex6)
			{
				base.RequestBuilder.WriteVector(41, 59, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex6);
				return this;
			}

			/// <summary>
			/// Single-element write for Index6. A new NumberParameter is created on each call, as
			/// in every formatted write here.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex6(uint vectorID, double curveRec2ccIndex6)
			{
				base.RequestBuilder.WriteVectorElement(41, 59, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex6);
				return this;
			}

			/// <summary>
			/// Raw vector write for Index6. No format is applied.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex6(IEnumerable<uint> curveRec2ccIndex6)
			{
				base.RequestBuilder.WriteRawVector(41, 59, 9, FapiParameterType.ProductInput, curveRec2ccIndex6);
				return this;
			}

			/// <summary>
			/// Raw element write for Index6, keyed by vectorID with the same 31 as the formatted
			/// overload.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex6(uint vectorID, uint curveRec2ccIndex6)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 59, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex6);
				return this;
			}
			/// <summary>
			/// Index7 takes 60, the last value in the curve run. The methods after this group
			/// address other parameters with different formats and third arguments.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex7()
			{
				base.RequestBuilder.ReadVector(41, 60, 9, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for Index7, with vectorID forwarded unchecked.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetCurveRec2ccIndex7(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 60, 9, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for Index7 in "ufix&lt;9,2&gt;".
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex7(IEnumerable<double> curveRec2ccIndex7)
			{
				base.RequestBuilder.WriteVector(41, 60, 9, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex7);
				return this;
			}

			/// <summary>
			/// Element write for Index7, with the same format as the whole-vector write.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetCurveRec2ccIndex7(uint vectorID, double curveRec2ccIndex7)
			{
				base.RequestBuilder.WriteVectorElement(41, 60, 9, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<9,2>"), curveRec2ccIndex7);
				return this;
			}

			/// <summary>
			/// Raw vector write for Index7. The uints are passed through unformatted.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex7(IEnumerable<uint> curveRec2ccIndex7)
			{
				base.RequestBuilder.WriteRawVector(41, 60, 9, FapiParameterType.ProductInput, curveRec2ccIndex7);
				return this;
			}

			/// <summary>
			/// Raw element write for Index7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawCurveRec2ccIndex7(uint vectorID, uint curveRec2ccIndex7)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 60, 9, vectorID, 31, FapiParameterType.ProductInput, curveRec2ccIndex7);
				return this;
			}
			/// <summary>
			/// Scalar read: unlike the vector reads, ReadScalar takes no 31. Its arguments (41, 0,
			/// 1) must stay identical to the setter below so both address the same parameter.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetHearingLossAssessmentAvailable()
			{
				base.RequestBuilder.ReadScalar(41, 0, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Scalar write: the value has the HearingLossAssessmentAvailableStep_4_0 type from the
			/// configuration base class. It goes to WriteScalar with no NumberParameter, so that
			/// typed value is handed over directly instead of a formatted double.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetHearingLossAssessmentAvailable(FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment.HearingLossAssessmentAvailableStep_4_0 hearingLossAssessmentAvailable)
			{
				base.RequestBuilder.WriteScalar(41, 0, 1, FapiParameterType.ProductInput, hearingLossAssessmentAvailable);
				return this;
			}
			/// <summary>
			/// Only get overloads appear for this parameter. It is the one vector in the file read
			/// with FapiParameterType.ClientOutput instead of ProductInput, and its third argument,
			/// 10, is used by no other parameter. It shares second argument 0 with the scalar above
			/// but differs from it in third argument and in the read call used.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMaxLevelHlCurve()
			{
				base.RequestBuilder.ReadVector(41, 0, 10, 31, FapiParameterType.ClientOutput);
				return this;
			}

			/// <summary>
			/// Element read for the same ClientOutput parameter, with vectorID forwarded unchecked.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMaxLevelHlCurve(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 0, 10, vectorID, 31, FapiParameterType.ClientOutput);
				return this;
			}
			/// <summary>
			/// The four MaxLevelSpl parameters take second arguments 61 to 64 and share third
			/// argument 7 and the "ufix&lt;7,0&gt;" format. They appear here in name order, so Hp
			/// (64) comes before M (62), P (63) and SorNoRic (61).
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMaxLevelSplRicHp()
			{
				base.RequestBuilder.ReadVector(41, 64, 7, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for Hp with second argument 64.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMaxLevelSplRicHp(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 64, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write in "ufix&lt;7,0&gt;". This format string differs from the curve
			/// parameters' "ufix&lt;9,2&gt;", so the same double may be encoded differently here.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMaxLevelSplRicHp(IEnumerable<double> maxLevelSplRicHp)
			{
				base.RequestBuilder.WriteVector(41, 64, 7, FapiParameterType.ProductInput, new NumberParameter("ufix<7,0>"), maxLevelSplRicHp);
				return this;
			}

			/// <summary>
			/// Element write for Hp, with the same format as the whole-vector write.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMaxLevelSplRicHp(uint vectorID, double maxLevelSplRicHp)
			{
				base.RequestBuilder.WriteVectorElement(41, 64, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<7,0>"), maxLevelSplRicHp);
				return this;
			}

			/// <summary>
			/// Raw vector write for Hp, with no format applied to the uints.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMaxLevelSplRicHp(IEnumerable<uint> maxLevelSplRicHp)
			{
				base.RequestBuilder.WriteRawVector(41, 64, 7, FapiParameterType.ProductInput, maxLevelSplRicHp);
				return this;
			}

			/// <summary>
			/// Raw element write for Hp.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMaxLevelSplRicHp(uint vectorID, uint maxLevelSplRicHp)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 64, 7, vectorID, 31, FapiParameterType.ProductInput, maxLevelSplRicHp);
				return this;
			}
			/// <summary>
			/// MaxLevelSplRicM uses second argument 62 and otherwise matches the Hp methods
			/// argument for argument.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMaxLevelSplRicM()
			{
				base.RequestBuilder.ReadVector(41, 62, 7, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for M, forwarding vectorID unchecked.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMaxLevelSplRicM(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 62, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for M in "ufix&lt;7,0&gt;".
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMaxLevelSplRicM(IEnumerable<double> maxLevelSplRicM)
			{
				base.RequestBuilder.WriteVector(41, 62, 7, FapiParameterType.ProductInput, new NumberParameter("ufix<7,0>"), maxLevelSplRicM);
				return this;
			}

			/// <summary>
			/// Element write for M.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMaxLevelSplRicM(uint vectorID, double maxLevelSplRicM)
			{
				base.RequestBuilder.WriteVectorElement(41, 62, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<7,0>"), maxLevelSplRicM);
				return this;
			}

			/// <summary>
			/// Raw vector write for M, unformatted.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMaxLevelSplRicM(IEnumerable<uint> maxLevelSplRicM)
			{
				base.RequestBuilder.WriteRawVector(41, 62, 7, FapiParameterType.ProductInput, maxLevelSplRicM);
				return this;
			}

			/// <summary>
			/// Raw element write for M.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMaxLevelSplRicM(uint vectorID, uint maxLevelSplRicM)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 62, 7, vectorID, 31, FapiParameterType.ProductInput, maxLevelSplRicM);
				return this;
			}
			/// <summary>
			/// MaxLevelSplRicP uses second argument 63, between M and Hp.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMaxLevelSplRicP()
			{
				base.RequestBuilder.ReadVector(41, 63, 7, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for P.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMaxLevelSplRicP(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 63, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for P in the shared "ufix&lt;7,0&gt;" format.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMaxLevelSplRicP(IEnumerable<double> maxLevelSplRicP)
			{
				base.RequestBuilder.WriteVector(41, 63, 7, FapiParameterType.ProductInput, new NumberParameter("ufix<7,0>"), maxLevelSplRicP);
				return this;
			}

			/// <summary>
			/// Element write for P.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMaxLevelSplRicP(uint vectorID, double maxLevelSplRicP)
			{
				base.RequestBuilder.WriteVectorElement(41, 63, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<7,0>"), maxLevelSplRicP);
				return this;
			}

			/// <summary>
			/// Raw vector write for P.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMaxLevelSplRicP(IEnumerable<uint> maxLevelSplRicP)
			{
				base.RequestBuilder.WriteRawVector(41, 63, 7, FapiParameterType.ProductInput, maxLevelSplRicP);
				return this;
			}

			/// <summary>
			/// Raw element write for P.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMaxLevelSplRicP(uint vectorID, uint maxLevelSplRicP)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 63, 7, vectorID, 31, FapiParameterType.ProductInput, maxLevelSplRicP);
				return this;
			}
			/// <summary>
			/// MaxLevelSplRicSorNoRic has the lowest second argument of the group, 61, though it is
			/// listed last.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMaxLevelSplRicSorNoRic()
			{
				base.RequestBuilder.ReadVector(41, 61, 7, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for SorNoRic.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMaxLevelSplRicSorNoRic(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 61, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for SorNoRic.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMaxLevelSplRicSorNoRic(IEnumerable<double> maxLevelSplRicSorNoRic)
			{
				base.RequestBuilder.WriteVector(41, 61, 7, FapiParameterType.ProductInput, new NumberParameter("ufix<7,0>"), maxLevelSplRicSorNoRic);
				return this;
			}

			/// <summary>
			/// Element write for SorNoRic.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMaxLevelSplRicSorNoRic(uint vectorID, double maxLevelSplRicSorNoRic)
			{
				base.RequestBuilder.WriteVectorElement(41, 61, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<7,0>"), maxLevelSplRicSorNoRic);
				return this;
			}

			/// <summary>
			/// Raw vector write for SorNoRic, with values passed unformatted.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMaxLevelSplRicSorNoRic(IEnumerable<uint> maxLevelSplRicSorNoRic)
			{
				base.RequestBuilder.WriteRawVector(41, 61, 7, FapiParameterType.ProductInput, maxLevelSplRicSorNoRic);
				return this;
			}

			/// <summary>
			/// Raw element write for SorNoRic.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMaxLevelSplRicSorNoRic(uint vectorID, uint maxLevelSplRicSorNoRic)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 61, 7, vectorID, 31, FapiParameterType.ProductInput, maxLevelSplRicSorNoRic);
				return this;
			}
			/// <summary>
			/// Six MoldLength parameters follow, at second arguments 47 to 52 with third argument 6
			/// and format "ufix&lt;6,2&gt;". As with the other groups, file order is by name, so
			/// their second arguments run 47, 48, 52, 50, 51, 49.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthEarmoldDefault()
			{
				base.RequestBuilder.ReadVector(41, 47, 6, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for the earmold default length, second argument 47.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthEarmoldDefault(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 47, 6, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write in "ufix&lt;6,2&gt;", the format shared by every MoldLength
			/// setter.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthEarmoldDefault(IEnumerable<double> moldLengthEarmoldDefault)
			{
				base.RequestBuilder.WriteVector(41, 47, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthEarmoldDefault);
				return this;
			}

			/// <summary>
			/// Element write for the default length.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthEarmoldDefault(uint vectorID, double moldLengthEarmoldDefault)
			{
				base.RequestBuilder.WriteVectorElement(41, 47, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthEarmoldDefault);
				return this;
			}

			/// <summary>
			/// Raw vector write for the default length. The uints skip the "ufix&lt;6,2&gt;"
			/// format.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthEarmoldDefault(IEnumerable<uint> moldLengthEarmoldDefault)
			{
				base.RequestBuilder.WriteRawVector(41, 47, 6, FapiParameterType.ProductInput, moldLengthEarmoldDefault);
				return this;
			}

			/// <summary>
			/// Raw element write for the default length.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthEarmoldDefault(uint vectorID, uint moldLengthEarmoldDefault)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 47, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthEarmoldDefault);
				return this;
			}
			/// <summary>
			/// EarmoldLong uses 48, next after the default's 47.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthEarmoldLong()
			{
				base.RequestBuilder.ReadVector(41, 48, 6, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for EarmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthEarmoldLong(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 48, 6, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for EarmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthEarmoldLong(IEnumerable<double> moldLengthEarmoldLong)
			{
				base.RequestBuilder.WriteVector(41, 48, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthEarmoldLong);
				return this;
			}

			/// <summary>
			/// Element write for EarmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthEarmoldLong(uint vectorID, double moldLengthEarmoldLong)
			{
				base.RequestBuilder.WriteVectorElement(41, 48, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthEarmoldLong);
				return this;
			}

			/// <summary>
			/// Raw vector write for EarmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthEarmoldLong(IEnumerable<uint> moldLengthEarmoldLong)
			{
				base.RequestBuilder.WriteRawVector(41, 48, 6, FapiParameterType.ProductInput, moldLengthEarmoldLong);
				return this;
			}

			/// <summary>
			/// Raw element write for EarmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthEarmoldLong(uint vectorID, uint moldLengthEarmoldLong)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 48, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthEarmoldLong);
				return this;
			}
			/// <summary>
			/// EarmoldSPLong uses 52, the highest of the MoldLength group, though it sits third in
			/// the file.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthEarmoldSPLong()
			{
				base.RequestBuilder.ReadVector(41, 52, 6, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for EarmoldSPLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthEarmoldSPLong(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 52, 6, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for EarmoldSPLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthEarmoldSPLong(IEnumerable<double> moldLengthEarmoldSPLong)
			{
				base.RequestBuilder.WriteVector(41, 52, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthEarmoldSPLong);
				return this;
			}

			/// <summary>
			/// Element write for EarmoldSPLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthEarmoldSPLong(uint vectorID, double moldLengthEarmoldSPLong)
			{
				base.RequestBuilder.WriteVectorElement(41, 52, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthEarmoldSPLong);
				return this;
			}

			/// <summary>
			/// Raw vector write for EarmoldSPLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthEarmoldSPLong(IEnumerable<uint> moldLengthEarmoldSPLong)
			{
				base.RequestBuilder.WriteRawVector(41, 52, 6, FapiParameterType.ProductInput, moldLengthEarmoldSPLong);
				return this;
			}

			/// <summary>
			/// Raw element write for EarmoldSPLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthEarmoldSPLong(uint vectorID, uint moldLengthEarmoldSPLong)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 52, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthEarmoldSPLong);
				return this;
			}
			/// <summary>
			/// RicMClicmoldLong uses 50.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthRicMClicmoldLong()
			{
				base.RequestBuilder.ReadVector(41, 50, 6, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for RicMClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthRicMClicmoldLong(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 50, 6, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for RicMClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthRicMClicmoldLong(IEnumerable<double> moldLengthRicMClicmoldLong)
			{
				base.RequestBuilder.WriteVector(41, 50, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthRicMClicmoldLong);
				return this;
			}

			/// <summary>
			/// Element write for RicMClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthRicMClicmoldLong(uint vectorID, double moldLengthRicMClicmoldLong)
			{
				base.RequestBuilder.WriteVectorElement(41, 50, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthRicMClicmoldLong);
				return this;
			}

			/// <summary>
			/// Raw vector write for RicMClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthRicMClicmoldLong(IEnumerable<uint> moldLengthRicMClicmoldLong)
			{
				base.RequestBuilder.WriteRawVector(41, 50, 6, FapiParameterType.ProductInput, moldLengthRicMClicmoldLong);
				return this;
			}

			/// <summary>
			/// Raw element write for RicMClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthRicMClicmoldLong(uint vectorID, uint moldLengthRicMClicmoldLong)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 50, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthRicMClicmoldLong);
				return this;
			}
			/// <summary>
			/// RicPClicmoldLong uses 51.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthRicPClicmoldLong()
			{
				base.RequestBuilder.ReadVector(41, 51, 6, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for RicPClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthRicPClicmoldLong(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 51, 6, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for RicPClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthRicPClicmoldLong(IEnumerable<double> moldLengthRicPClicmoldLong)
			{
				base.RequestBuilder.WriteVector(41, 51, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthRicPClicmoldLong);
				return this;
			}

			/// <summary>
			/// Element write for RicPClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthRicPClicmoldLong(uint vectorID, double moldLengthRicPClicmoldLong)
			{
				base.RequestBuilder.WriteVectorElement(41, 51, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthRicPClicmoldLong);
				return this;
			}

			/// <summary>
			/// Raw vector write for RicPClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthRicPClicmoldLong(IEnumerable<uint> moldLengthRicPClicmoldLong)
			{
				base.RequestBuilder.WriteRawVector(41, 51, 6, FapiParameterType.ProductInput, moldLengthRicPClicmoldLong);
				return this;
			}

			/// <summary>
			/// Raw element write for RicPClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthRicPClicmoldLong(uint vectorID, uint moldLengthRicPClicmoldLong)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 51, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthRicPClicmoldLong);
				return this;
			}
			/// <summary>
			/// RicSClicmoldLong uses 49, the lowest after the default's 47, though it is listed
			/// last in the group.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthRicSClicmoldLong()
			{
				base.RequestBuilder.ReadVector(41, 49, 6, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for RicSClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetMoldLengthRicSClicmoldLong(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 49, 6, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for RicSClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthRicSClicmoldLong(IEnumerable<double> moldLengthRicSClicmoldLong)
			{
				base.RequestBuilder.WriteVector(41, 49, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthRicSClicmoldLong);
				return this;
			}

			/// <summary>
			/// Element write for RicSClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetMoldLengthRicSClicmoldLong(uint vectorID, double moldLengthRicSClicmoldLong)
			{
				base.RequestBuilder.WriteVectorElement(41, 49, 6, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthRicSClicmoldLong);
				return this;
			}

			/// <summary>
			/// Raw vector write for RicSClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthRicSClicmoldLong(IEnumerable<uint> moldLengthRicSClicmoldLong)
			{
				base.RequestBuilder.WriteRawVector(41, 49, 6, FapiParameterType.ProductInput, moldLengthRicSClicmoldLong);
				return this;
			}

			/// <summary>
			/// Raw element write for RicSClicmoldLong.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawMoldLengthRicSClicmoldLong(uint vectorID, uint moldLengthRicSClicmoldLong)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 49, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthRicSClicmoldLong);
				return this;
			}
			/// <summary>
			/// The vent correction parameters use second arguments 29 and 30 with third argument 7.
			/// Their format, "fix&lt;7,2&gt;", is the only one in the file without the "u" prefix,
			/// so it is not interchangeable with the "ufix&lt;7,0&gt;" used by the MaxLevelSpl
			/// parameters, even though both have third argument 7.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionClickSleeveClosed()
			{
				base.RequestBuilder.ReadVector(41, 29, 7, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for the closed-sleeve correction.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionClickSleeveClosed(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 29, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write in "fix&lt;7,2&gt;".
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionClickSleeveClosed(IEnumerable<double> ventCorrectionClickSleeveClosed)
			{
				base.RequestBuilder.WriteVector(41, 29, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveClosed);
				return this;
			}

			/// <summary>
			/// Element write for the closed-sleeve correction.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionClickSleeveClosed(uint vectorID, double ventCorrectionClickSleeveClosed)
			{
				base.RequestBuilder.WriteVectorElement(41, 29, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveClosed);
				return this;
			}

			/// <summary>
			/// Raw vector write. It still takes uint even though the formatted overloads use
			/// "fix&lt;7,2&gt;", so the caller supplies the encoded value directly.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionClickSleeveClosed(IEnumerable<uint> ventCorrectionClickSleeveClosed)
			{
				base.RequestBuilder.WriteRawVector(41, 29, 7, FapiParameterType.ProductInput, ventCorrectionClickSleeveClosed);
				return this;
			}

			/// <summary>
			/// Raw element write for the closed-sleeve correction.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionClickSleeveClosed(uint vectorID, uint ventCorrectionClickSleeveClosed)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 29, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionClickSleeveClosed);
				return this;
			}
			/// <summary>
			/// Open-sleeve counterpart of the closed parameter, differing from it only in second
			/// argument 30 instead of 29.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionClickSleeveOpen()
			{
				base.RequestBuilder.ReadVector(41, 30, 7, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Element read for the open-sleeve correction.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionClickSleeveOpen(uint vectorID)
			{
				base.RequestBuilder.ReadVectorElement(41, 30, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write in the same "fix&lt;7,2&gt;" format as the closed parameter.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionClickSleeveOpen(IEnumerable<double> ventCorrectionClickSleeveOpen)
			{
				base.RequestBuilder.WriteVector(41, 30, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveOpen);
				return this;
			}

			/// <summary>
			/// Element write for the open-sleeve correction.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionClickSleeveOpen(uint vectorID, double ventCorrectionClickSleeveOpen)
			{
				base.RequestBuilder.WriteVectorElement(41, 30, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveOpen);
				return this;
			}

			/// <summary>
			/// Raw vector write, with uints passed through unformatted.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionClickSleeveOpen(IEnumerable<uint> ventCorrectionClickSleeveOpen)
			{
				base.RequestBuilder.WriteRawVector(41, 30, 7, FapiParameterType.ProductInput, ventCorrectionClickSleeveOpen);
				return this;
			}

			/// <summary>
			/// Raw element write for the open-sleeve correction. Like every method here, it returns
			/// this so further requests can be chained.
			/// </summary>
			public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionClickSleeveOpen(uint vectorID, uint ventCorrectionClickSleeveOpen)
			{
				base.RequestBuilder.WriteRawVectorElement(41, 30, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionClickSleeveOpen);
				return this;
			}
		}
    }
}
