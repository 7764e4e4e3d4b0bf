/*
 * Builds a versioned viewer for service 41 that exposes every parameter of the hearing loss
 * assessment service as a typed accessor over one FAPI request. The constructor creates all
 * accessors at once. Each one wraps a FapiRequestParameterAccessor that pairs the shared
 * fapiRequest with a NumericFapiParameterID made of service 41, a parameter number and a parameter
 * type. Number vectors also get a NumberParameter format string. Callers then read the get-only
 * properties, which are assigned only in the constructor, so each viewer instance keeps one fixed
 * accessor per parameter for its lifetime.
 */
using System;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class HearingLossAssessment : FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment
	{

		/// <summary>
		/// The attribute's ID of 41 matches the first argument of every NumericFapiParameterID
		/// built in the constructor, and its Version "4.0" matches the _4_0 suffix of this class
		/// and of its step type. If the service number or version changes, the attribute, the class
		/// name and all the IDs below must change together, or the viewer will read parameters of a
		/// different service than it claims to implement. The class is nested in the partial
		/// HearingLossAssessment class, which derives from the configuration-side
		/// HearingLossAssessment.
		/// </summary>
		[ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "4.0", IsReleased = true)]
		public class SettingViewer_4_0 : FapiSettingViewer
		{

			/// <summary>
			/// The constructor takes the callback first and the request second, but passes them to
			/// the base in the opposite order (request, callback), so callers must follow this
			/// signature and not the base one. Among the members built here, only the
			/// HearingLossAssessmentAvailable step accessor receives unknownStepCallback. Every
			/// other accessor only needs the request. All accessors share the same fapiRequest
			/// instance, so they all read through one request.
			/// </summary>
			public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
				// The eight CurveRec2cc accessors take consecutive ProductInput numbers 53 to 60,
				// so Index0 is 53 and Index7 is 60, or 53 plus the index. All eight share the
				// format string "ufix<9,2>". Adding an index would mean taking number 61, which
				// MaxLevelSplRicSorNoRic already holds.
				CurveRec2ccIndex0 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 53, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>"))));
				CurveRec2ccIndex1 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 54, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>"))));
				CurveRec2ccIndex2 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 55, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>"))));
				CurveRec2ccIndex3 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 56, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>"))));
				CurveRec2ccIndex4 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 57, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>"))));
				CurveRec2ccIndex5 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 58, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>"))));
				CurveRec2ccIndex6 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 59, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>"))));
				CurveRec2ccIndex7 = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 60, FapiParameterType.ProductInput), new NumberParameter("ufix<9,2>"))));
				// This is the only step accessor in the viewer. It gets the list of allowed steps
				// from HearingLossAssessmentAvailableStep_4_0.Steps instead of a NumberParameter,
				// plus the unknownStepCallback, which is the one place the viewer hands that
				// callback to a member. It uses ProductInput number 0, the lowest input number in
				// this service.
				HearingLossAssessmentAvailable = new ReadOnlyStepParameterAccessor<HearingLossAssessmentAvailableStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 0, FapiParameterType.ProductInput), HearingLossAssessmentAvailableStep_4_0.Steps), unknownStepCallback);
				// MaxLevelHlCurve is the only accessor built on the ClientOutput parameter type,
				// and its format string "ufix<10,2>" is used nowhere else. Its number 0 is the
				// same as that of HearingLossAssessmentAvailable and InsituServiceOn. These
				// accessors stay apart only because the parameter type is part of the
				// NumericFapiParameterID, so changing a type here would move the accessor onto a
				// different parameter.
				MaxLevelHlCurve = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 0, FapiParameterType.ClientOutput), new NumberParameter("ufix<10,2>"))));
				// The four MaxLevelSplRic accessors take ProductInput numbers 61 to 64 and share
				// the format string "ufix<7,0>". The numbers do not follow the order of the
				// property names: SorNoRic is 61, M is 62, P is 63 and Hp is 64. So the assignment
				// for each accessor must be checked by its number, not by where it sits in this
				// list.
				MaxLevelSplRicHp = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 64, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>"))));
				MaxLevelSplRicM = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 62, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>"))));
				MaxLevelSplRicP = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 63, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>"))));
				MaxLevelSplRicSorNoRic = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 61, FapiParameterType.ProductInput), new NumberParameter("ufix<7,0>"))));
				// The six MoldLength accessors hold ProductInput numbers 47 to 52 with the format
				// string "ufix<6,2>". They are not in numeric order here: EarmoldDefault 47,
				// EarmoldLong 48, RicSClicmoldLong 49, RicMClicmoldLong 50, RicPClicmoldLong 51,
				// EarmoldSPLong 52. This block starts directly after VentCorrectionOpen at 46 and
				// ends directly before CurveRec2ccIndex0 at 53.
				MoldLengthEarmoldDefault = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 47, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>"))));
				MoldLengthEarmoldLong = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 48, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>"))));
				MoldLengthEarmoldSPLong = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 52, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>"))));
				MoldLengthRicMClicmoldLong = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 50, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>"))));
				MoldLengthRicPClicmoldLong = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 51, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>"))));
				MoldLengthRicSClicmoldLong = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 49, FapiParameterType.ProductInput), new NumberParameter("ufix<6,2>"))));
				// The twenty-three VentCorrection accessors use ProductInput numbers 24 to 46, all
				// with the format string "fix<7,2>". Each one sits exactly 23 above the VentOut
				// accessor with the same suffix. For example, ClickSleeveVented is 28, which is
				// VentOut's 5 plus 23, and ClickSleeveClosed is 29, which is 6 plus 23. Keeping
				// this offset when adding a vent variant keeps the two families aligned.
				VentCorrectionClickSleeveClosed = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 29, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionClickSleeveOpen = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 30, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionClickSleeveVented = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 28, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionClosed = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 31, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				// The InstantFit variants use 24 Open, 25 SemiOpen, 26 Closed and 27 Double, so
				// the numbers follow Open, SemiOpen, Closed, Double rather than the alphabetical
				// order of the property names.
				VentCorrectionInstantFitClosed = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 26, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionInstantFitDouble = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 27, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionInstantFitOpen = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 24, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionInstantFitSemiOpen = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 25, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				// For the vent diameters, the Short and Long variants alternate, with Short taking
				// the lower number of each pair. For example, Short0d8mm is 32 and Long0d8mm is
				// 33, and Short3d0mm is 44 and Long3d0mm is 45. VentCorrectionOpen then closes the
				// family at 46.
				VentCorrectionLong0d8mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 33, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionLong1d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 35, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionLong1d3mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 37, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionLong1d6mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 39, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionLong2d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 41, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionLong2d5mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 43, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionLong3d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 45, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionOpen = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 46, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionShort0d8mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 32, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionShort1d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 34, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionShort1d3mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 36, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionShort1d6mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 38, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionShort2d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 40, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionShort2d5mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 42, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				VentCorrectionShort3d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 44, FapiParameterType.ProductInput), new NumberParameter("fix<7,2>"))));
				// The twenty-three VentOut accessors take ProductInput numbers 1 to 23, all with
				// the format string "fix<8,2>". The numbers run as follows: InstantFit Open 1 to
				// Double 4; ClickSleeve Vented 5, Closed 6, Open 7; Closed 8; the Short/Long
				// diameter pairs 9 to 22; and Open 23. Like the VentCorrection family, VentOut
				// uses the "fix" prefix rather than "ufix".
				VentOutClickSleeveClosed = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 6, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutClickSleeveOpen = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 7, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutClickSleeveVented = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 5, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutClosed = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 8, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutInstantFitClosed = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 3, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutInstantFitDouble = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 4, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutInstantFitOpen = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 1, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutInstantFitSemiOpen = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 2, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				// Each diameter uses two numbers, Short first. For example, 1.0 mm is Short 11 and
				// Long 12, and 3.0 mm is Short 21 and Long 22, so the Long number is always the
				// Short number plus one in this family.
				VentOutLong0d8mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 10, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutLong1d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 12, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutLong1d3mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 14, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutLong1d6mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 16, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutLong2d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 18, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutLong2d5mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 20, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutLong3d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 22, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				// VentOutOpen at 23 is the last VentOut number, and VentCorrectionInstantFitOpen
				// at 24 is the first VentCorrection number. So inserting a VentOut variant would
				// collide with the VentCorrection block unless both blocks are renumbered.
				VentOutOpen = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 23, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutShort0d8mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 9, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutShort1d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 11, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutShort1d3mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 13, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutShort1d6mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 15, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutShort2d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 17, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutShort2d5mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 19, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				VentOutShort3d0mm = new ReadOnlyNumberVectorParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 21, FapiParameterType.ProductInput), new NumberParameter("fix<8,2>"))));
				// The eight command accessors use the Command parameter type with numbers 0 to 7
				// and get no NumberParameter format. They share numbers with ProductInput entries;
				// for example, InsituServiceKeepAlive and VentOutClickSleeveOpen are both 7, and
				// the parameter type alone keeps them apart. In numeric order they are ServiceOn
				// 0, ServiceOff 1, PlayInsituTone 2, StopInsituTone 3, ToneTimeOn 4, ToneTimeOff
				// 5, ToneNumberOfCycles 6, KeepAlive 7.
				InsituServiceKeepAlive = new ReadOnlyNumberCommandParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 7, FapiParameterType.Command))));
				InsituServiceOff = new ReadOnlyNumberCommandParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 1, FapiParameterType.Command))));
				InsituServiceOn = new ReadOnlyNumberCommandParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 0, FapiParameterType.Command))));
				// The tone timing and cycle commands at 4, 5 and 6 come between StopInsituTone at
				// 3 and InsituServiceKeepAlive at 7, even though they are listed before
				// PlayInsituTone here.
				InsituToneNumberOfCycles = new ReadOnlyNumberCommandParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 6, FapiParameterType.Command))));
				InsituToneTimeOff = new ReadOnlyNumberCommandParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 5, FapiParameterType.Command))));
				InsituToneTimeOn = new ReadOnlyNumberCommandParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 4, FapiParameterType.Command))));
				PlayInsituTone = new ReadOnlyNumberCommandParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 2, FapiParameterType.Command))));
				StopInsituTone = new ReadOnlyNumberCommandParameterAccessor((new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 3, FapiParameterType.Command))));
			}

			/// <summary>
			/// Every property below is a get-only auto-property. It can be assigned only in the
			/// constructor, so its value cannot be swapped later on an instance. Being virtual, it
			/// can still be overridden in a derived class, and an override decides on its own what
			/// it returns.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex0 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex5 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex6 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CurveRec2ccIndex7 { get; }
			/// <summary>
			/// The generic argument HearingLossAssessmentAvailableStep_4_0 ties this accessor to
			/// the same step type whose Steps list the constructor passes in, so both must change
			/// together.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<HearingLossAssessmentAvailableStep_4_0> HearingLossAssessmentAvailable { get; }
			/// <summary>
			/// MaxLevelHlCurve is the only property backed by a ClientOutput parameter, while the
			/// other number vector properties here are backed by ProductInput parameters.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelHlCurve { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicHp { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicM { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicP { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MaxLevelSplRicSorNoRic { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthEarmoldDefault { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthEarmoldLong { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthEarmoldSPLong { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthRicMClicmoldLong { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthRicPClicmoldLong { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MoldLengthRicSClicmoldLong { get; }
			/// <summary>
			/// The property declarations follow alphabetical order, not parameter number. To find a
			/// property's number and format, look up its assignment in the constructor instead of
			/// relying on where it sits among its neighbours.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClickSleeveClosed { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClickSleeveOpen { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClickSleeveVented { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionClosed { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitClosed { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitDouble { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitOpen { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionInstantFitSemiOpen { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong0d8mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong1d0mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong1d3mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong1d6mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong2d0mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong2d5mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionLong3d0mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionOpen { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort0d8mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort1d0mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort1d3mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort1d6mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort2d0mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort2d5mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentCorrectionShort3d0mm { get; }
			/// <summary>
			/// The VentOut properties mirror the VentCorrection properties name for name, and the
			/// constructor numbers each VentOut parameter 23 below its VentCorrection counterpart,
			/// for example VentOutClosed 8 and VentCorrectionClosed 31.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutClickSleeveClosed { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutClickSleeveOpen { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutClickSleeveVented { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutClosed { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitClosed { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitDouble { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitOpen { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutInstantFitSemiOpen { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong0d8mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong1d0mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong1d3mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong1d6mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong2d0mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong2d5mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutLong3d0mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutOpen { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort0d8mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort1d0mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort1d3mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort1d6mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort2d0mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort2d5mm { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor VentOutShort3d0mm { get; }
			/// <summary>
			/// The command properties have the type ReadOnlyNumberCommandParameterAccessor and are
			/// built without a NumberParameter. Their behaviour depends only on the Command-type
			/// parameter ID and the shared request given to them in the constructor.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceKeepAlive { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOff { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOn { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor InsituToneNumberOfCycles { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOff { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOn { get; }
			/// <summary>
			/// PlayInsituTone and StopInsituTone map to Command numbers 2 and 3, so they sit
			/// between InsituServiceOff at 1 and the tone timing commands that start at 4.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor PlayInsituTone { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StopInsituTone { get; }
		}

	}
}
