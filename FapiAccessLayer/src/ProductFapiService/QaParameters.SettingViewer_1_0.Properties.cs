/*
 * Declares the version 1.0 read-only settings viewer of the QaParameters service. It is nested
 * inside the partial QaParameters class, which derives from the configuration-layer QaParameters
 * type, and ImplementsService registers it with ID 214 and IsReleased set to false. The viewer
 * holds no logic of its own. Each quality-record field is a virtual get-only auto-property that
 * returns either a step accessor, typed by a matching per-field step class with the _1_0 suffix,
 * or an untyped number accessor. Being get-only, these properties can be set only by a constructor
 * of this type, while virtual lets a derived viewer return its own accessor.
 */
using System;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace FapiAccessLayer.ProductFapiService
{
	public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
	{
		[ImplementsService (Name = "QaParameters", ID = 214, Version = "1.0", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public partial class SettingViewer_1_0 : FapiSettingViewer
		{
			/// <summary>
			/// Members are listed alphabetically, so the fields of one stage share a prefix. Each
			/// Ampl failure category has its own step type, so at the type level a value read here
			/// cannot be mixed up with the same category from the Smd or Final groups.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<AmplFailAudioStep_1_0> AmplFailAudio { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailCalibStep_1_0> AmplFailCalib { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailCurrentStep_1_0> AmplFailCurrent { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailGmrStep_1_0> AmplFailGmr { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailMicStep_1_0> AmplFailMic { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailMic3Step_1_0> AmplFailMic3 { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailMicdirStep_1_0> AmplFailMicdir { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailNoiseStep_1_0> AmplFailNoise { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailOtherStep_1_0> AmplFailOther { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailPbStep_1_0> AmplFailPb { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailRec3Step_1_0> AmplFailRec3 { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailTcStep_1_0> AmplFailTc { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailTcoilStep_1_0> AmplFailTcoil { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailThdStep_1_0> AmplFailThd { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailVcStep_1_0> AmplFailVc { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailVmicStep_1_0> AmplFailVmic { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplFailWlStep_1_0> AmplFailWl { get; }
			/// <summary>
			/// AmplRetested is a step accessor, while SmdRetested and FinalRetested are number
			/// accessors, so code that treats the three retest fields alike has to handle both
			/// accessor kinds.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<AmplRetestedStep_1_0> AmplRetested { get; }
			/// <summary>
			/// AmplTestMode and SmdTestMode are the only test-mode fields; the Final and Core
			/// groups have none.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<AmplTestModeStep_1_0> AmplTestMode { get; }
			/// <summary>
			/// Each AmplTestStatus condition is its own step accessor rather than part of one
			/// number, so reading the whole status means querying every one of them.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<AmplTestStatusDefTestCompleteStep_1_0> AmplTestStatusDefTestComplete { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplTestStatusDefTestPassStep_1_0> AmplTestStatusDefTestPass { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplTestStatusIcRetrimmedStep_1_0> AmplTestStatusIcRetrimmed { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplTestStatusLastTestPassStep_1_0> AmplTestStatusLastTestPass { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplTestStatusRetestStep_1_0> AmplTestStatusRetest { get; }
			public virtual ReadOnlyStepParameterAccessor<AmplTestStatusTestUnfinishedStep_1_0> AmplTestStatusTestUnfinished { get; }
			/// <summary>
			/// ChipsetUpgradable sits between the Ampl and Core groups only because of the
			/// alphabetical order; it is a number accessor with no step type.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor ChipsetUpgradable { get; }
			/// <summary>
			/// The Core group offers just two status fields, DefTestComplete and LastTestPass,
			/// fewer than the Ampl, Smd and Final status groups.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<CoreTestStatusDefTestCompleteStep_1_0> CoreTestStatusDefTestComplete { get; }
			public virtual ReadOnlyStepParameterAccessor<CoreTestStatusLastTestPassStep_1_0> CoreTestStatusLastTestPass { get; }
			public virtual ReadOnlyNumberParameterAccessor FailIcStatus { get; }
			/// <summary>
			/// The Final failure categories only partly match those of Ampl and Smd. Battery, Fog,
			/// Masl, Ospl and Rtg appear only here, and Gmr, Tc and Vmic are absent, so code that
			/// maps categories across stages must not assume the groups line up.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FinalFailAudioStep_1_0> FinalFailAudio { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailBatteryStep_1_0> FinalFailBattery { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailCalibStep_1_0> FinalFailCalib { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailCurrentStep_1_0> FinalFailCurrent { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailFogStep_1_0> FinalFailFog { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailMaslStep_1_0> FinalFailMasl { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailMicStep_1_0> FinalFailMic { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailMic3Step_1_0> FinalFailMic3 { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailMicdirStep_1_0> FinalFailMicdir { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailNoiseStep_1_0> FinalFailNoise { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailOsplStep_1_0> FinalFailOspl { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailOtherStep_1_0> FinalFailOther { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailPbStep_1_0> FinalFailPb { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailRec3Step_1_0> FinalFailRec3 { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailRtgStep_1_0> FinalFailRtg { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailTcoilStep_1_0> FinalFailTcoil { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailThdStep_1_0> FinalFailThd { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailVcStep_1_0> FinalFailVc { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalFailWlStep_1_0> FinalFailWl { get; }
			/// <summary>
			/// The final part number is split into separate Lsb and Msb number accessors, and
			/// nothing in this viewer joins them, so any combined value has to be built by the
			/// caller from both reads.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor FinalPartNumLsb { get; }
			public virtual ReadOnlyNumberParameterAccessor FinalPartNumMsb { get; }
			public virtual ReadOnlyNumberParameterAccessor FinalRetested { get; }
			/// <summary>
			/// The final-test timestamp is spread over separate Year, Month, Day, Hour, Min and Sec
			/// accessors. The viewer builds no date value, so a caller constructing one must read
			/// all six and check the ranges itself.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor FinalTestDay { get; }
			public virtual ReadOnlyNumberParameterAccessor FinalTestExpansion { get; }
			public virtual ReadOnlyNumberParameterAccessor FinalTestHour { get; }
			public virtual ReadOnlyNumberParameterAccessor FinalTestMin { get; }
			public virtual ReadOnlyNumberParameterAccessor FinalTestMonth { get; }
			/// <summary>
			/// FinalTestPcName and FinalTestPcNameLsb are independent accessors; this viewer does
			/// not relate them.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor FinalTestPcName { get; }
			public virtual ReadOnlyNumberParameterAccessor FinalTestPcNameLsb { get; }
			public virtual ReadOnlyNumberParameterAccessor FinalTestSec { get; }
			public virtual ReadOnlyNumberParameterAccessor FinalTestStation { get; }
			/// <summary>
			/// The FinalTestStatus group has the widest set of conditions and adds calibration
			/// flags FogCalOk, InpCalOk, MauCalOk, TcoilCalOk and WlCalOk. Of these, only MauCalOk
			/// also appears in the Smd status group.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusDefTestCompleteStep_1_0> FinalTestStatusDefTestComplete { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusDefTestPassStep_1_0> FinalTestStatusDefTestPass { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusFogCalOkStep_1_0> FinalTestStatusFogCalOk { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusIcRetrimmedStep_1_0> FinalTestStatusIcRetrimmed { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusInpCalOkStep_1_0> FinalTestStatusInpCalOk { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusLastTestPassStep_1_0> FinalTestStatusLastTestPass { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusMauCalOkStep_1_0> FinalTestStatusMauCalOk { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusRetestStep_1_0> FinalTestStatusRetest { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusTcoilCalOkStep_1_0> FinalTestStatusTcoilCalOk { get; }
			/// <summary>
			/// TestNotDefault exists for the Final and Smd status groups but not for Ampl.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusTestNotDefaultStep_1_0> FinalTestStatusTestNotDefault { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusTestUnfinishedStep_1_0> FinalTestStatusTestUnfinished { get; }
			public virtual ReadOnlyStepParameterAccessor<FinalTestStatusWlCalOkStep_1_0> FinalTestStatusWlCalOk { get; }
			/// <summary>
			/// FinalTestYear follows the status fields because of the alphabetical order, so it is
			/// separated from the other final-test timestamp parts above.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor FinalTestYear { get; }
			/// <summary>
			/// Of the Hyb fields, only the vendor is a step accessor; version, week and year are
			/// number accessors.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<HybCodeVendorStep_1_0> HybCodeVendor { get; }
			public virtual ReadOnlyNumberParameterAccessor HybCodeVersion { get; }
			public virtual ReadOnlyNumberParameterAccessor HybCodeWeek { get; }
			public virtual ReadOnlyNumberParameterAccessor HybCodeYear { get; }
			/// <summary>
			/// The Expansion fields are plain number accessors, and no structure for their contents
			/// is given here.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor IcTestExpansion { get; }
			public virtual ReadOnlyNumberParameterAccessor IcTestPass { get; }
			public virtual ReadOnlyNumberParameterAccessor LotNum { get; }
			public virtual ReadOnlyNumberParameterAccessor LotNumExpansion { get; }
			/// <summary>
			/// The PCB fields carry a month and a year but no day, and all four are number
			/// accessors.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor PcbMonth { get; }
			public virtual ReadOnlyNumberParameterAccessor PcbVendor { get; }
			public virtual ReadOnlyNumberParameterAccessor PcbVersion { get; }
			public virtual ReadOnlyNumberParameterAccessor PcbYear { get; }
			/// <summary>
			/// The Smd failure categories match the Ampl ones one for one, but each still has its
			/// own Smd step type, so Ampl and Smd accessors cannot be swapped.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<SmdFailAudioStep_1_0> SmdFailAudio { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailCalibStep_1_0> SmdFailCalib { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailCurrentStep_1_0> SmdFailCurrent { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailGmrStep_1_0> SmdFailGmr { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailMicStep_1_0> SmdFailMic { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailMic3Step_1_0> SmdFailMic3 { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailMicdirStep_1_0> SmdFailMicdir { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailNoiseStep_1_0> SmdFailNoise { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailOtherStep_1_0> SmdFailOther { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailPbStep_1_0> SmdFailPb { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailRec3Step_1_0> SmdFailRec3 { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailTcStep_1_0> SmdFailTc { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailTcoilStep_1_0> SmdFailTcoil { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailThdStep_1_0> SmdFailThd { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailVcStep_1_0> SmdFailVc { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailVmicStep_1_0> SmdFailVmic { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdFailWlStep_1_0> SmdFailWl { get; }
			/// <summary>
			/// SmdFirstTestDay, Month and Year form a date without a time. It is kept apart from
			/// the SmdTest timestamp below, which also carries hour, minute and second, and the two
			/// are not linked here.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor SmdFirstTestDay { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdFirstTestMonth { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdFirstTestYear { get; }
			/// <summary>
			/// As with the final part number, the Smd part number comes as separate Lsb and Msb
			/// number accessors that the caller must combine.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor SmdPartNumLsb { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdPartNumMsb { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdReportExpansion { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdRetested { get; }
			/// <summary>
			/// The SmdTest timestamp parts are separate number accessors, interleaved
			/// alphabetically with the SmdTestMode, PcName, Station and status fields.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor SmdSerialNum { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdTestDay { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdTestExpansion { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdTestHour { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdTestMin { get; }
			/// <summary>
			/// SmdTestMode is a step accessor like its Ampl counterpart, each with its own step
			/// type.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<SmdTestModeStep_1_0> SmdTestMode { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdTestMonth { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdTestPcName { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdTestPcNameLsb { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdTestSec { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdTestStation { get; }
			/// <summary>
			/// The Smd status group has TestNotDefault and MauCalOk, which Ampl lacks, but none of
			/// the other calibration flags found in the Final group.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<SmdTestStatusDefTestCompleteStep_1_0> SmdTestStatusDefTestComplete { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdTestStatusDefTestPassStep_1_0> SmdTestStatusDefTestPass { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdTestStatusIcRetrimmedStep_1_0> SmdTestStatusIcRetrimmed { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdTestStatusLastTestPassStep_1_0> SmdTestStatusLastTestPass { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdTestStatusMauCalOkStep_1_0> SmdTestStatusMauCalOk { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdTestStatusRetestStep_1_0> SmdTestStatusRetest { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdTestStatusTestNotDefaultStep_1_0> SmdTestStatusTestNotDefault { get; }
			public virtual ReadOnlyStepParameterAccessor<SmdTestStatusTestUnfinishedStep_1_0> SmdTestStatusTestUnfinished { get; }
			public virtual ReadOnlyNumberParameterAccessor SmdTestYear { get; }
			/// <summary>
			/// The Special fields come in pairs, SpecialX and SpecialStatusX, for Ampl, Final,
			/// Process, RawMaterial and Smd. All of them are number accessors, and the viewer does
			/// not link a value to its status.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor SpecialAmpl { get; }
			public virtual ReadOnlyNumberParameterAccessor SpecialFinal { get; }
			public virtual ReadOnlyNumberParameterAccessor SpecialProcess { get; }
			public virtual ReadOnlyNumberParameterAccessor SpecialRawMaterial { get; }
			public virtual ReadOnlyNumberParameterAccessor SpecialSmd { get; }
			/// <summary>
			/// The SpecialStatus accessors are listed after all the Special value accessors because
			/// of the alphabetical order, not next to the values they pair with.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor SpecialStatusAmpl { get; }
			public virtual ReadOnlyNumberParameterAccessor SpecialStatusFinal { get; }
			public virtual ReadOnlyNumberParameterAccessor SpecialStatusProcess { get; }
			public virtual ReadOnlyNumberParameterAccessor SpecialStatusRawMaterial { get; }
			public virtual ReadOnlyNumberParameterAccessor SpecialStatusSmd { get; }
			/// <summary>
			/// SubLotNum is separate from LotNum and LotNumExpansion, and this viewer does not
			/// combine them.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor SubLotNum { get; }
			/// <summary>
			/// WorkOrderNum, like every property here, has only a getter, so callers cannot replace
			/// the accessor this viewer returns.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor WorkOrderNum { get; }
		}
	}
}
