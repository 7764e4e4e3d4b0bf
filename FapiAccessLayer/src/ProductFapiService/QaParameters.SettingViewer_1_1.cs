/*
 * Exposes a large set of QA parameters as read-only accessors on a nested viewer that derives from
 * FapiSettingViewer. Each property hands out an accessor object rather than a value. Some
 * properties use ReadOnlyStepParameterAccessor closed over a step type nested in
 * ProductFapiConfiguration.QaParameters, and all others use ReadOnlyNumberParameterAccessor. The
 * viewer has no logic of its own: callers read a property, then read through the accessor it
 * returns. Every property is a get-only auto-property, so its accessor can be assigned only during
 * construction and stays the same object for the life of the instance.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class QaParameters : ProductFapiConfiguration.QaParameters
    {
        public partial class SettingViewer_1_1 : FapiSettingViewer
        {
            /// <summary>
            /// The Ampl fail entries start here; each one is its own step accessor with its own
            /// step type as the type argument, so entries that look alike are still distinct closed
            /// generic types. All step types used in this class carry the same _1_1 suffix as the
            /// viewer, and moving the viewer to a step type with another suffix means changing each
            /// type argument one by one.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailAudioStep_1_1> AmplFailAudio { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailCalibStep_1_1> AmplFailCalib { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailCurrentStep_1_1> AmplFailCurrent { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailGmrStep_1_1> AmplFailGmr { get; }
            /// <summary>
            /// Mic, Mic3 and Micdir are three separate accessors with three separate step types;
            /// nothing in this class links them, so reading one says nothing about the others.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailMicStep_1_1> AmplFailMic { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailMic3Step_1_1> AmplFailMic3 { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailMicdirStep_1_1> AmplFailMicdir { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailNoiseStep_1_1> AmplFailNoise { get; }
            /// <summary>
            /// The Ampl, Smd and Final fail groups repeat many of the same suffixes, such as Audio,
            /// Calib, Current, Mic and Other, but each group has its own step type per suffix, so a
            /// step value of one group's type is not the declared type of the matching property in
            /// another group.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailOtherStep_1_1> AmplFailOther { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailPbStep_1_1> AmplFailPb { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailRec3Step_1_1> AmplFailRec3 { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailTcStep_1_1> AmplFailTc { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailTcoilStep_1_1> AmplFailTcoil { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailThdStep_1_1> AmplFailThd { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailVcStep_1_1> AmplFailVc { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailVmicStep_1_1> AmplFailVmic { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailWlStep_1_1> AmplFailWl { get; }
            /// <summary>
            /// AmplRetested is a step accessor, while FinalRetested and SmdRetested further down
            /// are number accessors, so code that handles all three the same way must deal with two
            /// different accessor types.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplRetestedStep_1_1> AmplRetested { get; }
            /// <summary>
            /// The first number accessor in the list; a ReadOnlyNumberParameterAccessor is not
            /// generic, so every number entry in this class shares the same accessor type and only
            /// the property name tells them apart.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AmplTestExpansion { get; }
            /// <summary>
            /// AmplTestMode and SmdTestMode are the only two mode entries, each with its own step
            /// type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestModeStep_1_1> AmplTestMode { get; }
            /// <summary>
            /// The Ampl test-status entries, one step accessor per status name; the same naming
            /// pattern repeats for the Core, Final and Smd groups, but their sets of status names
            /// differ, so a loop over status names must not assume every group has every name.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusDefTestCompleteStep_1_1> AmplTestStatusDefTestComplete { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusDefTestPassStep_1_1> AmplTestStatusDefTestPass { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusIcRetrimmedStep_1_1> AmplTestStatusIcRetrimmed { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusLastTestPassStep_1_1> AmplTestStatusLastTestPass { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusRetestStep_1_1> AmplTestStatusRetest { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusTestUnfinishedStep_1_1> AmplTestStatusTestUnfinished { get; }
            /// <summary>
            /// ChipsetUpgradable is a stand-alone number accessor outside any prefix group.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ChipsetUpgradable { get; }
            /// <summary>
            /// CodeExpansion1 to CodeExpansion4 are four independent number accessors; nothing here
            /// treats them as one array, so each must be read through its own property.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CodeExpansion1 { get; }
            public virtual ReadOnlyNumberParameterAccessor CodeExpansion2 { get; }
            public virtual ReadOnlyNumberParameterAccessor CodeExpansion3 { get; }
            public virtual ReadOnlyNumberParameterAccessor CodeExpansion4 { get; }
            /// <summary>
            /// The Core group has only test-status entries and no fail, date or time entries in
            /// this viewer.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.CoreTestStatusDefTestCompleteStep_1_1> CoreTestStatusDefTestComplete { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.CoreTestStatusDefTestPassStep_1_1> CoreTestStatusDefTestPass { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.CoreTestStatusIcRetrimmedStep_1_1> CoreTestStatusIcRetrimmed { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.CoreTestStatusLastTestPassStep_1_1> CoreTestStatusLastTestPass { get; }
            /// <summary>
            /// CoreTestStatusMauCalOk and CoreTestStatusTestNotDefault appear in the Core and Smd
            /// status sets and also in the Final status set, but not among the Ampl status entries
            /// above.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.CoreTestStatusMauCalOkStep_1_1> CoreTestStatusMauCalOk { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.CoreTestStatusRetestStep_1_1> CoreTestStatusRetest { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.CoreTestStatusTestNotDefaultStep_1_1> CoreTestStatusTestNotDefault { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.CoreTestStatusTestUnfinishedStep_1_1> CoreTestStatusTestUnfinished { get; }
            /// <summary>
            /// DurationLastRepair, DurationPrevRepair and FailIcStatus are stand-alone number
            /// accessors; this class does not compare or combine the two durations.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DurationLastRepair { get; }
            public virtual ReadOnlyNumberParameterAccessor DurationPrevRepair { get; }
            public virtual ReadOnlyNumberParameterAccessor FailIcStatus { get; }
            /// <summary>
            /// The Final fail group holds entries that the Ampl and Smd fail groups lack, such as
            /// Battery, Fog, Masl, Ospl and Rtg, and it lacks some that they have, such as Gmr, Tc
            /// and Vmic.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailAudioStep_1_1> FinalFailAudio { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailBatteryStep_1_1> FinalFailBattery { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailCalibStep_1_1> FinalFailCalib { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailCurrentStep_1_1> FinalFailCurrent { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailFogStep_1_1> FinalFailFog { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailMaslStep_1_1> FinalFailMasl { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailMicStep_1_1> FinalFailMic { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailMic3Step_1_1> FinalFailMic3 { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailMicdirStep_1_1> FinalFailMicdir { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailNoiseStep_1_1> FinalFailNoise { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailOsplStep_1_1> FinalFailOspl { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailOtherStep_1_1> FinalFailOther { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailPbStep_1_1> FinalFailPb { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailRec3Step_1_1> FinalFailRec3 { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailRtgStep_1_1> FinalFailRtg { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailTcoilStep_1_1> FinalFailTcoil { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailThdStep_1_1> FinalFailThd { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailVcStep_1_1> FinalFailVc { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailWlStep_1_1> FinalFailWl { get; }
            /// <summary>
            /// Like SmdPartNumLsb and SmdPartNumMsb, this pair is two separate accessors; nothing
            /// in this class joins the two values, so any caller that needs both must read each
            /// one.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalPartNumLsb { get; }
            public virtual ReadOnlyNumberParameterAccessor FinalPartNumMsb { get; }
            public virtual ReadOnlyNumberParameterAccessor FinalPlmVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor FinalRetested { get; }
            /// <summary>
            /// The Final test time is split over separate number accessors for year, month, day,
            /// hour, minute and second; FinalTestYear sits further down because the list is sorted
            /// by name. Nothing in this class builds a date from them or checks their ranges.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestDay { get; }
            public virtual ReadOnlyNumberParameterAccessor FinalTestExpansion { get; }
            public virtual ReadOnlyNumberParameterAccessor FinalTestHour { get; }
            public virtual ReadOnlyNumberParameterAccessor FinalTestMin { get; }
            public virtual ReadOnlyNumberParameterAccessor FinalTestMonth { get; }
            /// <summary>
            /// FinalTestPcName and FinalTestPcNameLsb are separate number accessors; the same split
            /// exists for SmdTestPcName and SmdTestPcNameLsb.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestPcName { get; }
            public virtual ReadOnlyNumberParameterAccessor FinalTestPcNameLsb { get; }
            public virtual ReadOnlyNumberParameterAccessor FinalTestSec { get; }
            public virtual ReadOnlyNumberParameterAccessor FinalTestStation { get; }
            /// <summary>
            /// The Final test-status entries form the longest status set, adding FogCalOk,
            /// InpCalOk, TcoilCalOk and WlCalOk to the names shared with the Core and Smd groups.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusDefTestCompleteStep_1_1> FinalTestStatusDefTestComplete { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusDefTestPassStep_1_1> FinalTestStatusDefTestPass { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusFogCalOkStep_1_1> FinalTestStatusFogCalOk { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusIcRetrimmedStep_1_1> FinalTestStatusIcRetrimmed { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusInpCalOkStep_1_1> FinalTestStatusInpCalOk { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusLastTestPassStep_1_1> FinalTestStatusLastTestPass { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusMauCalOkStep_1_1> FinalTestStatusMauCalOk { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusRetestStep_1_1> FinalTestStatusRetest { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusTcoilCalOkStep_1_1> FinalTestStatusTcoilCalOk { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusTestNotDefaultStep_1_1> FinalTestStatusTestNotDefault { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusTestUnfinishedStep_1_1> FinalTestStatusTestUnfinished { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusWlCalOkStep_1_1> FinalTestStatusWlCalOk { get; }
            /// <summary>
            /// Placed after the status entries only because of name order; it belongs with the
            /// other Final test date and time accessors above.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestYear { get; }
            /// <summary>
            /// HybCodeVendor is the only step accessor among the HybCode entries; HybCodeVersion,
            /// HybCodeWeek and HybCodeYear are number accessors.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.HybCodeVendorStep_1_1> HybCodeVendor { get; }
            public virtual ReadOnlyNumberParameterAccessor HybCodeVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor HybCodeWeek { get; }
            public virtual ReadOnlyNumberParameterAccessor HybCodeYear { get; }
            /// <summary>
            /// IcTestExpansion and IcTestPass are number accessors, unlike the per-group status
            /// entries, which are step accessors.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IcTestExpansion { get; }
            public virtual ReadOnlyNumberParameterAccessor IcTestPass { get; }
            /// <summary>
            /// LotNum, LotNumExpansion and SubLotNum near the end are three independent number
            /// accessors; nothing here combines them into one identifier.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LotNum { get; }
            public virtual ReadOnlyNumberParameterAccessor LotNumExpansion { get; }
            /// <summary>
            /// OptimeLastPass and OptimeSinceFresh are plain number accessors; the viewer does no
            /// arithmetic between them.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor OptimeLastPass { get; }
            public virtual ReadOnlyNumberParameterAccessor OptimeSinceFresh { get; }
            /// <summary>
            /// The Pcb entries are all number accessors, including PcbVendor, unlike HybCodeVendor,
            /// which is a step accessor.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PcbMonth { get; }
            public virtual ReadOnlyNumberParameterAccessor PcbVendor { get; }
            public virtual ReadOnlyNumberParameterAccessor PcbVendorExpansion { get; }
            public virtual ReadOnlyNumberParameterAccessor PcbVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor PcbYear { get; }
            /// <summary>
            /// These backup entries keep their P-prefixed names as they stand; in the
            /// case-insensitive name order used here they follow the Pcb entries.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PDiaOscFTrimBackup { get; }
            public virtual ReadOnlyNumberParameterAccessor PSmxMauMicRBackup { get; }
            public virtual ReadOnlyNumberParameterAccessor PSmxPauAmpRStatBackup { get; }
            public virtual ReadOnlyNumberParameterAccessor PSmxPauMicRStatBackup { get; }
            /// <summary>
            /// RepairTestDate is one number accessor, not split into parts like the Final and Smd
            /// test dates and times.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RepairTestDate { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdDateExpansion { get; }
            /// <summary>
            /// The Smd fail group has the same suffix set as the Ampl fail group, each with its own
            /// Smd step type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailAudioStep_1_1> SmdFailAudio { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailCalibStep_1_1> SmdFailCalib { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailCurrentStep_1_1> SmdFailCurrent { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailGmrStep_1_1> SmdFailGmr { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailMicStep_1_1> SmdFailMic { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailMic3Step_1_1> SmdFailMic3 { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailMicdirStep_1_1> SmdFailMicdir { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailNoiseStep_1_1> SmdFailNoise { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailOtherStep_1_1> SmdFailOther { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailPbStep_1_1> SmdFailPb { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailRec3Step_1_1> SmdFailRec3 { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailTcStep_1_1> SmdFailTc { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailTcoilStep_1_1> SmdFailTcoil { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailThdStep_1_1> SmdFailThd { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailVcStep_1_1> SmdFailVc { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailVmicStep_1_1> SmdFailVmic { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailWlStep_1_1> SmdFailWl { get; }
            /// <summary>
            /// SmdFirstTestYear, SmdFirstTestMonth and SmdFirstTestDay are kept apart from the
            /// SmdTest date and time accessors further down, so the Smd group has two separate sets
            /// of date parts.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdFirstTestDay { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdFirstTestMonth { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdFirstTestYear { get; }
            /// <summary>
            /// As in the Final group, the PartNum pair is two separate number accessors with
            /// nothing here joining them.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdPartNumLsb { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdPartNumMsb { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdPlmVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdReportExpansion { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdRetested { get; }
            /// <summary>
            /// SmdSerialNum is a single number accessor, and no other group in this viewer has a
            /// serial number entry.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdSerialNum { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdTestDay { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdTestExpansion { get; }
            /// <summary>
            /// The Smd test time has the same split into separate hour, minute and second accessors
            /// as the Final group, with SmdTestDay, SmdTestMonth and SmdTestYear as the date parts.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestHour { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdTestMin { get; }
            /// <summary>
            /// SmdTestMode is a step accessor placed among the Smd number accessors because of name
            /// order.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestModeStep_1_1> SmdTestMode { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdTestMonth { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdTestPcName { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdTestPcNameLsb { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdTestSec { get; }
            public virtual ReadOnlyNumberParameterAccessor SmdTestStation { get; }
            /// <summary>
            /// The Smd test-status entries use the same status names as the Core group, each with
            /// its own Smd step type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusDefTestCompleteStep_1_1> SmdTestStatusDefTestComplete { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusDefTestPassStep_1_1> SmdTestStatusDefTestPass { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusIcRetrimmedStep_1_1> SmdTestStatusIcRetrimmed { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusLastTestPassStep_1_1> SmdTestStatusLastTestPass { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusMauCalOkStep_1_1> SmdTestStatusMauCalOk { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusRetestStep_1_1> SmdTestStatusRetest { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusTestNotDefaultStep_1_1> SmdTestStatusTestNotDefault { get; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusTestUnfinishedStep_1_1> SmdTestStatusTestUnfinished { get; }
            /// <summary>
            /// Placed after the status entries only because of name order; it belongs with the
            /// other SmdTest date and time accessors.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestYear { get; }
            /// <summary>
            /// The Special entries come in pairs per prefix, such as SpecialAmpl and
            /// SpecialStatusAmpl, and all are number accessors; this class does not relate one of a
            /// pair to the other.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialAmpl { get; }
            public virtual ReadOnlyNumberParameterAccessor SpecialFinal { get; }
            public virtual ReadOnlyNumberParameterAccessor SpecialProcess { get; }
            public virtual ReadOnlyNumberParameterAccessor SpecialRawMaterial { get; }
            public virtual ReadOnlyNumberParameterAccessor SpecialSmd { get; }
            /// <summary>
            /// The SpecialStatus entries cover the same five names as the Special entries above:
            /// Ampl, Final, Process, RawMaterial and Smd.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialStatusAmpl { get; }
            public virtual ReadOnlyNumberParameterAccessor SpecialStatusFinal { get; }
            public virtual ReadOnlyNumberParameterAccessor SpecialStatusProcess { get; }
            public virtual ReadOnlyNumberParameterAccessor SpecialStatusRawMaterial { get; }
            public virtual ReadOnlyNumberParameterAccessor SpecialStatusSmd { get; }
            public virtual ReadOnlyNumberParameterAccessor SubLotNum { get; }
            /// <summary>
            /// The last entry of the name-sorted list; a new property added to this viewer must
            /// also be assigned during construction, because a get-only auto-property that no
            /// constructor sets stays null.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor WorkOrderNum { get; }
        }
    }
}
