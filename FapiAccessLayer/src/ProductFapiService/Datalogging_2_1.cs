/*
 * Turns the Datalogging service, number 7 and version 2.1, into read-only typed accessors over one
 * FapiRequest. The nested SettingViewer_2_1 constructor builds each accessor from three parts. The
 * first is a NumericFapiParameterID made of service, index and FapiParameterType. The second is a
 * FapiRequestParameterAccessor that ties that ID to the shared request. The third is a ufix number
 * format, a Steps table, or nothing for commands. Scalar, vector, step or command wrappers sit on
 * top, and the step wrappers also receive the callback given to the constructor. Callers construct
 * the viewer once and then only read its properties; nothing here sends or refreshes the request.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class  Datalogging : global::FapiAccessLayer.ProductFapiConfiguration.Datalogging
	{
		/// <summary>
		/// The ID here must stay equal to the first argument of every NumericFapiParameterID in the
		/// constructor (all 7). A parameter bound under another service number would be addressed
		/// outside this service.
		/// </summary>
		[ImplementsService( Name = "Datalogging", ID = 7, Version = "2.1", IsReleased = true)]
		public class SettingViewer_2_1 : global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.FapiSettingViewer
		{
			/// <summary>
			/// Builds one accessor per parameter and command over the same fapiRequest, so every
			/// property reads from that one request. The accessors are independent of each other,
			/// so the order of the assignments has no effect. Each number format string follows the
			/// ufix&lt;W,F&gt; pattern: an unsigned value W bits wide with F fractional bits,
			/// giving a range of 0 to (2^W - 1) / 2^F.
			/// </summary>
			public SettingViewer_2_1(global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.IUnknownStepCallback unknownStepCallback, global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) 
				: base(fapiRequest, unknownStepCallback)
			{
				// The Bsoh group sits at indices 60 to 71 of ClientOutputStatus. CellCapacity is a
				// vector whose elements are each ufix<16,0>, so each element ranges from 0 to
				// 65535.
				this.BsohCellCapacity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<16,0>")));
				// Vector at ClientOutputStatus 65 with ufix<12,0> elements, so each is 0 to 4095.
				// In the Bsoh block the scalar counters take 60 to 64 and the vectors take 65 to
				// 71, and this is the first vector.
				this.BsohChargingCycle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<12,0>")));
				// A ufix<12,0> counter has a ceiling of 4095. Any value above that cannot be
				// represented in this format.
				this.BsohConnectionErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<12,0>")));
				// Index 60 is the lowest in the Bsoh block. It is a single value rather than a
				// vector, so it is wrapped in ReadOnlyNumberParameterAccessor and capped at 4095
				// by ufix<12,0>.
				this.BsohLastCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<12,0>")));
				// Each element is ufix<4,0>, so it ranges from 0 to 15.
				this.BsohMemo = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<4,0>")));
				// Index 61 is one of the four Bsoh error counters at 61 to 64. All four use
				// ufix<12,0>, so each can report at most 4095.
				this.BsohPmicErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<12,0>")));
				// Index 63 sits between ConnectionErrorCount (62) and TemperatureErrorCount (64).
				// The assignments run alphabetically by property name, with the commands last, not
				// by index, so find a parameter by its number and not by its position.
				this.BsohRiskErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<12,0>")));
				// A ufix<15,0> element spans 0 to 32767, which gives room for 15 bits per element.
				this.BsohStatusFlags = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<15,0>")));
				// Vector at 66 with ufix<12,0> elements. The format is unsigned with no fractional
				// bits, so every element reads as a whole number from 0 to 4095 and no negative
				// value can appear.
				this.BsohTemperature = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<12,0>")));
				// Index 64 is the last Bsoh scalar. The next index, 65, is ChargingCycle, the
				// first Bsoh vector.
				this.BsohTemperatureErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<12,0>")));
				// Index 71 is the highest ClientOutputStatus index bound here. Checked one by one,
				// the ClientOutputStatus indices 0 to 71 are each bound exactly once in this
				// constructor, so a new output parameter would take 72 or above unless it replaces
				// an existing binding.
				this.BsohVoltageAfterCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<12,0>")));
				// Vector at 70, paired with VoltageAfterCharge at 71. Both use ufix<12,0>, so the
				// two share the same 0 to 4095 element range.
				this.BsohVoltageBeforeCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<12,0>")));
				// Step parameters map raw values to the named steps in the given Steps table. A
				// raw value with no matching step goes to unknownStepCallback instead of a step.
				// This index (3) is under ClientInput, so it does not clash with
				// DataLoggingScChanges, which uses 3 under ClientOutputStatus.
				this.DataAnalysisUsageLevel = new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), DataAnalysisUsageLevelStep_2_1.Steps), unknownStepCallback);
				// The widest scalar counter in this group, ufix<20,0>, which reaches 1048575.
				this.DataLoggingBatteryOk = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<20,0>")));
				// Index 0 is reused three times, with a different FapiParameterType each time:
				// ClientInput here, ClientOutputStatus for DataLoggingOverallTime, and Command for
				// DataLoggingReset. A parameter is identified by the service, the index and the
				// type together. Changing only the type would silently bind a different parameter.
				this.DataLoggingEnable = new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
				// ufix<32,0> covers 0 to 4294967295. A value this wide only fits in unsigned
				// 32-bit storage or larger.
				this.DataLoggingFbcActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<32,0>")));
				// Index 11 neighbours FbcActive at 10, but here it is a vector and not a scalar.
				// Both use ufix<32,0>, so each element can reach 4294967295.
				this.DataLoggingFbcFrequencyLocation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<32,0>")));
				// The three histograms (indices 57 to 59) share the element format ufix<14,0>, so
				// each bin ranges from 0 to 16383.
				this.DataLoggingHistogramNfc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<14,0>")));
				// Vector at 58, between HistogramVc (57) and HistogramNfc (59).
				this.DataLoggingHistogramSnr = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<14,0>")));
				// Vector at 57, the lowest of the three histograms. They end at 59, just below the
				// Bsoh block that starts at 60.
				this.DataLoggingHistogramVc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<14,0>")));
				// ufix<14,0> caps this change count at 16383. The same format is used by
				// ScChanges, VcChanges and TinVcChanges.
				this.DataLoggingHpChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<14,0>")));
				// IntelliZoom Left, Right and Step use indices 7 to 9, while Back sits separately
				// at index 34. All four use ufix<24,0>, so each value ranges from 0 to 16777215.
				this.DataLoggingIntelliZoomBack = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 7 in ufix<24,0>. Left (7) and Right (8) are scalars while Step (9) is
				// a vector, so these neighbours need different accessor types.
				this.DataLoggingIntelliZoomLeft = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 8, the same format and wrapper as Left at 7.
				this.DataLoggingIntelliZoomRight = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// The property is declared with the vector accessor type, so the wrapper built
				// here must be ReadOnlyNumberVectorParameterAccessor, unlike its scalar neighbours
				// Left and Right.
				this.DataLoggingIntelliZoomStep = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 49. The run of indices 48 to 56 holds nine scalars that all use
				// ufix<24,0>, so each ranges from 0 to 16777215.
				this.DataLoggingIPhoneRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Vector at 5. It and DataLoggingTime (4) are the only vectors among the low
				// indices 0 to 6; the others there are scalars.
				this.DataLoggingLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 53 inside the 48 to 56 run. Unlike its neighbours it is not named as a
				// request count, but it keeps the same ufix<24,0> format.
				this.DataLoggingMaxStreamTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 38. The link counters at 36 to 41 come in pairs: MiSync Active and
				// Available at 36 and 37, MiAudio Active and Available at 38 and 39, and
				// RfLinkIdle and RfOff at 40 and 41. All six use ufix<24,0>.
				this.DataLoggingMiAudioLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 39, paired with MiAudioLinkActive at 38.
				this.DataLoggingMiAudioLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 45 in ufix<24,0>. A value here can reach 16777215, more than the
				// 262143 that MiLinkRequestFail at 46 can hold.
				this.DataLoggingMiLinkDown = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// This uses a narrower format than its link neighbours: ufix<18,0> tops out at
				// 262143, against 16777215 for ufix<24,0>.
				this.DataLoggingMiLinkRequestFail = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<18,0>")));
				// Scalar at 36, the first of the link counters. It follows the
				// DataLoggingMobilityClass vector at 35.
				this.DataLoggingMiSyncLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 37, paired with MiSyncLinkActive at 36.
				this.DataLoggingMiSyncLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Vector at 35 with ufix<24,0> elements. FitPacketMobilityClass (15) and
				// SnapshotMobilityClass (21) carry the same name part but use ufix<3,0>, so the
				// three cannot share value ranges.
				this.DataLoggingMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 54, within the ufix<24,0> run 48 to 56.
				this.DataLoggingNfcRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Shares index 0 with DataLoggingEnable and DataLoggingReset. Only the
				// ClientOutputStatus type tells them apart.
				this.DataLoggingOverallTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 51, the middle of the three PhoneClip counters.
				this.DataLoggingPhoneClipHandsFreeRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 52, the last PhoneClip counter before MaxStreamTime at 53.
				this.DataLoggingPhoneClipMicRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 50, the first of the three PhoneClip counters at 50 to 52.
				this.DataLoggingPhoneClipStreamRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// The two timestamps are ClientInput parameters at indices 2 and 1. The output
				// counters DataLoggingVcChanges and DataLoggingHpChanges use the same indices
				// under ClientOutputStatus. Both are ufix<32,0>.
				this.DataLoggingReadOutTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<32,0>")));
				// ClientInput 1 in ufix<32,0>, so it can hold up to 4294967295. Although its type
				// is ClientInput, it is exposed here only through a read-only accessor.
				this.DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<32,0>")));
				// Scalar at 40, paired with RfOff at 41.
				this.DataLoggingRfLinkIdle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 41, the last of the paired link counters. BatteryOk follows at 42.
				this.DataLoggingRfOff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 44, between WatchdogResets (43) and MiLinkDown (45). It uses
				// ufix<24,0>, while both of those neighbours use other widths.
				this.DataLoggingRfReboot = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Index 3 here is under ClientOutputStatus, and DataAnalysisUsageLevel uses the
				// same index under ClientInput.
				this.DataLoggingScChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<14,0>")));
				// Scalar at 55, within the ufix<24,0> run 48 to 56.
				this.DataLoggingSlkRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 6 in ufix<24,0>, the last low-index entry before IntelliZoom starts at
				// 7.
				this.DataLoggingStreaming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Vector at ClientOutputStatus 4. It shares index 4 with
				// IsLoggedDataModifiedByProgramHandling, which is ClientInput 4 and a step
				// parameter rather than a number.
				this.DataLoggingTime = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 47 in ufix<14,0>, capped at 16383. It is the only ufix<14,0> scalar
				// outside indices 1 to 3.
				this.DataLoggingTinVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<14,0>")));
				// Scalar at 48, the first of the nine ufix<24,0> scalars that run to 56.
				this.DataLoggingTvboxRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at ClientOutputStatus 2 in ufix<14,0>. It is a different parameter from
				// DataLoggingReadOutTimestamp, which is ClientInput 2.
				this.DataLoggingVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<14,0>")));
				// ufix<18,0> limits this count to 262143.
				this.DataLoggingWatchdogResets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<18,0>")));
				// Scalar at 56, the last of the 48 to 56 run, directly before the histograms at
				// 57.
				this.DataLoggingWncRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// High and Low are read as separate scalars with different widths, 32 bits and 26
				// bits. Nothing in this class joins them, so a caller that wants both must read
				// each one.
				this.EdcUniqueHiIdentifierHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<32,0>")));
				// Low part at 33. ufix<26,0> gives 0 to 2^26 - 1, which is 67108863, while High at
				// 32 reaches 4294967295.
				this.EdcUniqueHiIdentifierLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<26,0>")));
				// Vector at 18 with ufix<24,0> elements. The scalar SnapshotClasses at 24 uses the
				// same format.
				this.FitPacketClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// FitPacket vectors use small element formats. ufix<3,0> allows 0 to 7 and
				// ufix<4,0> allows 0 to 15, while Levels and Classes use ufix<16,0> and
				// ufix<24,0>.
				this.FitPacketHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<3,0>")));
				// Vector at 19 with ufix<16,0> elements, each 0 to 65535. It matches the format of
				// SnapshotLevel at 25.
				this.FitPacketLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<16,0>")));
				// Vector at 15 with ufix<3,0> elements, each 0 to 7. It matches
				// SnapshotMobilityClass at 21.
				this.FitPacketMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<3,0>")));
				// ufix<8,0> limits the packet number to 0 to 255.
				this.FitPacketNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<8,0>")));
				// Vector at 17 with ufix<4,0> elements, each 0 to 15. It matches SnapshotOwnVoice
				// at 23.
				this.FitPacketOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<4,0>")));
				// Vector at 16 with ufix<4,0> elements. It matches SnapshotWindActivity at 22.
				this.FitPacketWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<4,0>")));
				// The Yes/No step is bound to ClientInput index 4. DataLoggingTime uses the same
				// index under ClientOutputStatus.
				this.IsLoggedDataModifiedByProgramHandling = new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				// Scalar at 12 in ufix<24,0>. It comes directly before FitPacketNumber (13) and
				// the FitPacket vectors (14 to 19).
				this.LatestFitPacket = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 26 in ufix<24,0>, the first Snapshot entry after the block that
				// mirrors FitPacket.
				this.SnapshotBinauralAdaption = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// Scalar at 24 with the same ufix<24,0> format as FitPacketClasses at 18, six
				// indices lower.
				this.SnapshotClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<24,0>")));
				// ufix<10,0> gives 0 to 1023.
				this.SnapshotClassifierNoiseLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<10,0>")));
				// ufix<21,0> gives 0 to 2097151.
				this.SnapshotEstimatedSnr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<21,0>")));
				// Scalar at 20, ufix<3,0>, so 0 to 7. Each Snapshot scalar at 20 to 25 uses the
				// same format as the FitPacket vector six indices lower. For example, Hp at 20
				// matches 14, and Level at 25 matches Levels at 19.
				this.SnapshotHp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<3,0>")));
				// Scalar at 25, ufix<16,0>, so 0 to 65535, the same as each FitPacketLevels
				// element.
				this.SnapshotLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<16,0>")));
				// Scalar at 30 in ufix<32,0>, reaching 4294967295, the widest format among the
				// Snapshot values at 20 to 31.
				this.SnapshotMiLinkStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<32,0>")));
				// Scalar at 21, ufix<3,0>, so 0 to 7.
				this.SnapshotMobilityClass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<3,0>")));
				// This is the only format here with fractional bits. ufix<12,12> has all 12 bits
				// fractional, so the value ranges from 0 to 4095/4096 (about 0.99976) in steps of
				// 1/4096. For example, the raw value 2048 reads as 0.5.
				this.SnapshotNarrowFocusEffect = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<12,12>")));
				// Scalar at 23, ufix<4,0>, so 0 to 15.
				this.SnapshotOwnVoice = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<4,0>")));
				// ufix<5,0> gives 0 to 31.
				this.SnapshotWalkingDecision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<5,0>")));
				// Scalar at 22, ufix<4,0>. It is the last parameter assigned before the commands.
				this.SnapshotWindActivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new global::DORVINIX.DA.SAT.Fitting.DeviceAccess.FapiFramework.CommonAccessLayerImplementation.NumberParameter("ufix<4,0>")));
				// Commands take no number format, unlike the parameters above. Their indices are 0
				// to 3 of the Command type and overlap the indices used by parameters. Only the
				// type keeps them distinct.
				this.DataLoggingReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.Command)));
				// Command index 1. It shares that number with HpChanges (ClientOutputStatus 1) and
				// DataLoggingResetTimestamp (ClientInput 1), which are different parameters.
				this.FitDataReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.Command)));
				// Command index 3. It shares the number with ScChanges and DataAnalysisUsageLevel
				// under their own types.
				this.PmicBsohReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.Command)));
				// This command is assigned last but uses index 2, which sits between FitDataReset
				// (1) and PmicBsohReset (3). Go by the index, not the order of the statements.
				this.UpdateFitPacket = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.Command)));
			}
			/// <summary>
			/// Every property has a private setter and is assigned once in the constructor, so each
			/// one keeps the accessor created there. The properties are virtual, so a subclass can
			/// override them.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor BsohCellCapacity { get; private set; }
			/// <summary>
			/// Vector read from ClientOutputStatus 65, with elements from 0 to 4095.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor BsohChargingCycle { get; private set; }
			/// <summary>
			/// Scalar read from ClientOutputStatus 62, 0 to 4095.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor BsohConnectionErrorCount { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor BsohLastCycleCount { get; private set; }
			/// <summary>
			/// Vector read from 68, with elements from 0 to 15.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor BsohMemo { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor BsohPmicErrorCount { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor BsohRiskErrorCount { get; private set; }
			/// <summary>
			/// Vector read from 67, with 15-bit elements from 0 to 32767.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor BsohStatusFlags { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor BsohTemperature { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor BsohTemperatureErrorCount { get; private set; }
			/// <summary>
			/// Vector read from 71, the highest output index bound here.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageAfterCharge { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageBeforeCharge { get; private set; }
			/// <summary>
			/// The generic argument must match the Steps table passed in the constructor, or the
			/// steps read back would not line up with this type.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_2_1> DataAnalysisUsageLevel { get; private set; }
			/// <summary>
			/// Scalar read from 42 in ufix&lt;20,0&gt;, up to 1048575.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor DataLoggingBatteryOk { get; private set; }
			/// <summary>
			/// Step accessor on ClientInput 0, mapped through OnOffLowercaseStep.Steps.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingFbcActive { get; private set; }
			/// <summary>
			/// Vector read from 11, with elements up to 4294967295.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingFbcFrequencyLocation { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramNfc { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramSnr { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramVc { get; private set; }
			/// <summary>
			/// Scalar read from ClientOutputStatus 1, not to be confused with
			/// DataLoggingResetTimestamp at ClientInput 1.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor DataLoggingHpChanges { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomBack { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomLeft { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomRight { get; private set; }
			/// <summary>
			/// Vector read from 9, the only vector among the IntelliZoom entries.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingIntelliZoomStep { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingIPhoneRequests { get; private set; }
			/// <summary>
			/// Vector read from 5.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingLevel { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingMaxStreamTime { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkActive { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkAvailable { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkDown { get; private set; }
			/// <summary>
			/// Scalar read from 46 in ufix&lt;18,0&gt;, up to 262143.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkRequestFail { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkActive { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkAvailable { get; private set; }
			/// <summary>
			/// Vector read from 35, with ufix&lt;24,0&gt; elements.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingMobilityClass { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingNfcRequests { get; private set; }
			/// <summary>
			/// Scalar read from ClientOutputStatus 0 in ufix&lt;24,0&gt;.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor DataLoggingOverallTime { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipHandsFreeRequests { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipMicRequests { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipStreamRequests { get; private set; }
			/// <summary>
			/// Scalar read from ClientInput 2 in ufix&lt;32,0&gt;.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor DataLoggingReadOutTimestamp { get; private set; }
			/// <summary>
			/// Scalar read from ClientInput 1 in ufix&lt;32,0&gt;.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor DataLoggingResetTimestamp { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingRfLinkIdle { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingRfOff { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingRfReboot { get; private set; }
			/// <summary>
			/// Scalar read from ClientOutputStatus 3 in ufix&lt;14,0&gt;, up to 16383.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor DataLoggingScChanges { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingSlkRequests { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingStreaming { get; private set; }
			/// <summary>
			/// Vector read from ClientOutputStatus 4.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingTime { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingTinVcChanges { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingTvboxRequests { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingVcChanges { get; private set; }
			/// <summary>
			/// Scalar read from 43 in ufix&lt;18,0&gt;, up to 262143.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor DataLoggingWatchdogResets { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor DataLoggingWncRequests { get; private set; }
			/// <summary>
			/// High part, 32 bits wide, read from index 32.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierHigh { get; private set; }
			/// <summary>
			/// Low part, 26 bits wide, read from index 33, from 0 to 67108863.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierLow { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor FitPacketClasses { get; private set; }
			/// <summary>
			/// Vector read from 14, with elements from 0 to 7.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor FitPacketHp { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor FitPacketLevels { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor FitPacketMobilityClass { get; private set; }
			/// <summary>
			/// Scalar read from 13, from 0 to 255.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor FitPacketNumber { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor FitPacketOwnVoice { get; private set; }
			public virtual ReadOnlyNumberVectorParameterAccessor FitPacketWindActivity { get; private set; }
			/// <summary>
			/// Step accessor on ClientInput 4, mapped through YesNoStep.Steps.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsLoggedDataModifiedByProgramHandling { get; private set; }
			/// <summary>
			/// Scalar read from 12 in ufix&lt;24,0&gt;.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor LatestFitPacket { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor SnapshotBinauralAdaption { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor SnapshotClasses { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor SnapshotClassifierNoiseLevel { get; private set; }
			/// <summary>
			/// Scalar read from 27 in ufix&lt;21,0&gt;, up to 2097151.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor SnapshotEstimatedSnr { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor SnapshotHp { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor SnapshotLevel { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor SnapshotMiLinkStatus { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor SnapshotMobilityClass { get; private set; }
			/// <summary>
			/// Read from index 29. Because of its ufix&lt;12,12&gt; format it yields a fraction
			/// below 1, not a whole count.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor SnapshotNarrowFocusEffect { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor SnapshotOwnVoice { get; private set; }
			/// <summary>
			/// Scalar read from 31, from 0 to 31.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor SnapshotWalkingDecision { get; private set; }
			public virtual ReadOnlyNumberParameterAccessor SnapshotWindActivity { get; private set; }
			/// <summary>
			/// The four command accessors follow. They carry no number format, so what they return
			/// depends on ReadOnlyNumberCommandParameterAccessor and not on a ufix layout.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor DataLoggingReset { get; private set; }
			/// <summary>
			/// Command index 1.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor FitDataReset { get; private set; }
			/// <summary>
			/// Command index 3.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor PmicBsohReset { get; private set; }
			/// <summary>
			/// Command index 2.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor UpdateFitPacket { get; private set; }
		}
	}
}
