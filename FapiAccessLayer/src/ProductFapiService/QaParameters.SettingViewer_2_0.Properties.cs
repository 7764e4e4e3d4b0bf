namespace FapiAccessLayer.ProductFapiService
{
    using System.Linq;
    using System.Runtime.Serialization.Json;
    
    public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
    {
        /// <summary>
        /// QaParameters implementation for version 2.0
        /// </summary>
        public partial class SettingViewer_2_0 : FapiSettingViewer {
            
            /// <summary>
            /// Amplifier Fail test step in audio test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailAudioStep_2_0> AmplFailAudio {
                // This is a get-only auto-property, so only a constructor or initializer of
                // SettingViewer_2_0 can set it. If neither sets it, it keeps the default value of
                // its type. Every property in this class follows the same rule.
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in calibration test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailCalibStep_2_0> AmplFailCalib {
                // Because the property is virtual, a derived viewer can override it and return a
                // different accessor. Callers that read it through this type then get the
                // overriding value, not the backing field.
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in current test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailCurrentStep_2_0> AmplFailCurrent {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in GMR test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailGmrStep_2_0> AmplFailGmr {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in Microphone test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailMicStep_2_0> AmplFailMic {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in microphone 3 test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailMic3Step_2_0> AmplFailMic3 {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in microphone directivity test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailMicdirStep_2_0> AmplFailMicdir {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in noise test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailNoiseStep_2_0> AmplFailNoise {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in other test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailOtherStep_2_0> AmplFailOther {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in telecoil pulsebias test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailPbStep_2_0> AmplFailPb {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in 2nd receiver test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailRec3Step_2_0> AmplFailRec3 {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in telecoil test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailTcStep_2_0> AmplFailTc {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in "front telecoil test"
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailTcoilStep_2_0> AmplFailTcoil {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in distortion test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailThdStep_2_0> AmplFailThd {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in coil test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailVcStep_2_0> AmplFailVc {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in Microphone (alt; red wire) test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailVmicStep_2_0> AmplFailVmic {
                get;
            }
            
            /// <summary>
            /// Amplifier Fail test step in wirelss test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailWlStep_2_0> AmplFailWl {
                get;
            }
            
            /// <summary>
            /// AmplRetested test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplRetestedStep_2_0> AmplRetested {
                // This and the other step accessors in this class take a configuration step type
                // with a _2_0 suffix. Changing the version of one type argument changes what this
                // property exposes, unless the other viewer versions are updated to match.
                get;
            }
            
            /// <summary>
            /// AmplTestExpansion test expansion number for Amplifier test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AmplTestExpansion {
                // This is a plain number accessor, not a step accessor. It carries no
                // configuration step type, so its value is read without step metadata.
                get;
            }
            
            /// <summary>
            /// AmplTestMode test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestModeStep_2_0> AmplTestMode {
                get;
            }
            
            /// <summary>
            /// AmplTestStatusDefTestComplete test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusDefTestCompleteStep_2_0> AmplTestStatusDefTestComplete {
                get;
            }
            
            /// <summary>
            /// AmplTestStatusDefTestPass test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusDefTestPassStep_2_0> AmplTestStatusDefTestPass {
                get;
            }
            
            /// <summary>
            /// AmplTestStatusIcRetrimmed test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusIcRetrimmedStep_2_0> AmplTestStatusIcRetrimmed {
                get;
            }
            
            /// <summary>
            /// AmplTestStatusLastTestPass test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusLastTestPassStep_2_0> AmplTestStatusLastTestPass {
                get;
            }
            
            /// <summary>
            /// AmplTestStatusRetest test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusRetestStep_2_0> AmplTestStatusRetest {
                get;
            }
            
            /// <summary>
            /// AmplTestStatusTestUnfinished test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusTestUnfinishedStep_2_0> AmplTestStatusTestUnfinished {
                get;
            }
            
            /// <summary>
            /// ChipsetUpgradable chipset upgradable in product production test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ChipsetUpgradable {
                get;
            }
            
            /// <summary>
            /// CodeExpansion1 code expansion for compliance numbers in QA production tests
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CodeExpansion1 {
                get;
            }
            
            /// <summary>
            /// CodeExpansion2 code expansion for compliance numbers in QA production tests'
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CodeExpansion2 {
                get;
            }
            
            /// <summary>
            /// CodeExpansion3 code expansion for compliance numbers in QA production test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CodeExpansion3 {
                get;
            }
            
            /// <summary>
            /// CodeExpansion4 code expansion for compliance numbers in QA production test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CodeExpansion4 {
                get;
            }
            
            /// <summary>
            /// CoreTestStatusDefTestComplete test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusDefTestCompleteStep_2_0> CoreTestStatusDefTestComplete {
                get;
            }
            
            /// <summary>
            /// CoreTestStatusDefTestPass test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusDefTestPassStep_2_0> CoreTestStatusDefTestPass {
                get;
            }
            
            /// <summary>
            /// CoreTestStatusIcRetrimmed test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusIcRetrimmedStep_2_0> CoreTestStatusIcRetrimmed {
                get;
            }
            
            /// <summary>
            /// CoreTestStatusLastTestPass test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusLastTestPassStep_2_0> CoreTestStatusLastTestPass {
                get;
            }
            
            /// <summary>
            /// CoreTestStatusMauCalOk test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusMauCalOkStep_2_0> CoreTestStatusMauCalOk {
                get;
            }
            
            /// <summary>
            /// CoreTestStatusRetest test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusRetestStep_2_0> CoreTestStatusRetest {
                get;
            }
            
            /// <summary>
            /// CoreTestStatusTestNotDefault test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusTestNotDefaultStep_2_0> CoreTestStatusTestNotDefault {
                get;
            }
            
            /// <summary>
            /// CoreTestStatusTestUnfinished test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusTestUnfinishedStep_2_0> CoreTestStatusTestUnfinished {
                get;
            }
            
            /// <summary>
            /// DurationLastRepair duration time of the last repair step
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DurationLastRepair {
                // The getter has no setter, so this viewer offers no way to write through the
                // property itself. Whether the returned accessor can write is set by the ReadOnly
                // accessor type, not by this class.
                get;
            }
            
            /// <summary>
            /// DurationPrevRepair duration time of the last repair step           
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DurationPrevRepair {
                get;
            }
            
            /// <summary>
            /// FailIcStatus ic status for test history
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FailIcStatus {
                get;
            }
            
            /// <summary>
            /// Final Fail audio in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailAudioStep_2_0> FinalFailAudio {
                get;
            }
            
            /// <summary>
            /// Final Fail  battery in the test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailBatteryStep_2_0> FinalFailBattery {
                get;
            }
            
            /// <summary>
            /// Final Fail calibration in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailCalibStep_2_0> FinalFailCalib {
                get;
            }
            
            /// <summary>
            /// Final Fail current in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailCurrentStep_2_0> FinalFailCurrent {
                get;
            }
            
            /// <summary>
            /// Final Fail fog in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailFogStep_2_0> FinalFailFog {
                get;
            }
            
            /// <summary>
            /// Final Fail MASL in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailMaslStep_2_0> FinalFailMasl {
                get;
            }
            
            /// <summary>
            /// Final Fail Microphone in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailMicStep_2_0> FinalFailMic {
                get;
            }
            
            /// <summary>
            /// Final Fail Microphone 3 in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailMic3Step_2_0> FinalFailMic3 {
                get;
            }
            
            /// <summary>
            /// Final Fail Microphone directivity in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailMicdirStep_2_0> FinalFailMicdir {
                get;
            }
            
            /// <summary>
            /// Final Fail noise in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailNoiseStep_2_0> FinalFailNoise {
                get;
            }
            
            /// <summary>
            /// Final Fail OLL in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailOsplStep_2_0> FinalFailOspl {
                get;
            }
            
            /// <summary>
            /// Final Fail other in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailOtherStep_2_0> FinalFailOther {
                get;
            }
            
            /// <summary>
            /// Final Fail  PB in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailPbStep_2_0> FinalFailPb {
                get;
            }
            
            /// <summary>
            /// Final Fail Receiver 3 in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailRec3Step_2_0> FinalFailRec3 {
                get;
            }
            
            /// <summary>
            /// Final Fail RTG in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailRtgStep_2_0> FinalFailRtg {
                get;
            }
            
            /// <summary>
            /// Final Fail telecoil in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailTcoilStep_2_0> FinalFailTcoil {
                get;
            }
            
            /// <summary>
            /// Final Fail  distortion in the test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailThdStep_2_0> FinalFailThd {
                get;
            }
            
            /// <summary>
            /// Final Fail VC in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailVcStep_2_0> FinalFailVc {
                get;
            }
            
            /// <summary>
            /// Final Fail wireless in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailWlStep_2_0> FinalFailWl {
                get;
            }
            
            /// <summary>
            /// FinalPartNumLsb part number in test of final
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalPartNumLsb {
                // FinalPartNumLsb and FinalPartNumMsb are separate accessors. Nothing in this
                // class joins them, so a caller that needs the whole part number must read both.
                get;
            }
            
            /// <summary>
            /// FinalPartNumMsb part number of final fitting  in test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalPartNumMsb {
                get;
            }
            
            /// <summary>
            /// FinalPlmVersion plm version of the final fit test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalPlmVersion {
                get;
            }
            
            /// <summary>
            /// FinalRetested retest of the other finals fitting
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalRetested {
                get;
            }
            
            /// <summary>
            /// FinalTestDay test date day of finals test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestDay {
                get;
            }
            
            /// <summary>
            /// FinalTestExpansion test step number for the final fit
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestExpansion {
                get;
            }
            
            /// <summary>
            /// FinalTestHour test date hour min sec of final test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestHour {
                get;
            }
            
            /// <summary>
            /// FinalTestMin test date hour min sec of final test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestMin {
                get;
            }
            
            /// <summary>
            /// FinalTestMonth test date month of finals test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestMonth {
                get;
            }
            
            /// <summary>
            /// FinalTestPcName pc name in final test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestPcName {
                // FinalTestPcName and FinalTestPcNameLsb are read on their own. This class does
                // not join or order them.
                get;
            }
            
            /// <summary>
            /// FinalTestPcNameLsb pc name in final test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestPcNameLsb {
                get;
            }
            
            /// <summary>
            /// FinalTestSec test date hour min sec of final test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestSec {
                get;
            }
            
            /// <summary>
            /// FinalTestStation test station in final fitting test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestStation {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusDefTestComplete test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusDefTestCompleteStep_2_0> FinalTestStatusDefTestComplete {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusDefTestPass test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusDefTestPassStep_2_0> FinalTestStatusDefTestPass {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusFogCalOk test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusFogCalOkStep_2_0> FinalTestStatusFogCalOk {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusIcRetrimmed test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusIcRetrimmedStep_2_0> FinalTestStatusIcRetrimmed {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusInpCalOk test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusInpCalOkStep_2_0> FinalTestStatusInpCalOk {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusLastTestPass test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusLastTestPassStep_2_0> FinalTestStatusLastTestPass {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusMauCalOk test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusMauCalOkStep_2_0> FinalTestStatusMauCalOk {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusRetest test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusRetestStep_2_0> FinalTestStatusRetest {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusTcoilCalOk test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusTcoilCalOkStep_2_0> FinalTestStatusTcoilCalOk {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusTestNotDefault test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusTestNotDefaultStep_2_0> FinalTestStatusTestNotDefault {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusTestUnfinished test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusTestUnfinishedStep_2_0> FinalTestStatusTestUnfinished {
                get;
            }
            
            /// <summary>
            /// FinalTestStatusWlCalOk test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusWlCalOkStep_2_0> FinalTestStatusWlCalOk {
                get;
            }
            
            /// <summary>
            /// FinalTestYear test date year of finals test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FinalTestYear {
                get;
            }
            
            /// <summary>
            /// HybCodeVendor test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.HybCodeVendorStep_2_0> HybCodeVendor {
                get;
            }
            
            /// <summary>
            /// HybCodeVersion hybrid code version in product production test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HybCodeVersion {
                get;
            }
            
            /// <summary>
            /// HybCodeWeek hybrid code week in product production test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HybCodeWeek {
                get;
            }
            
            /// <summary>
            /// HybCodeYear hybrid code year in product production test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HybCodeYear {
                get;
            }
            
            /// <summary>
            /// IcTestExpansion IC test expansion
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IcTestExpansion {
                get;
            }
            
            /// <summary>
            /// IcTestPass IC program pass increment number in the product production test 
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IcTestPass {
                get;
            }
            
            /// <summary>
            /// LotNum lot number 
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LotNum {
                get;
            }
            
            /// <summary>
            /// LotNumExpansion lot number expansion 
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LotNumExpansion {
                get;
            }
            
            /// <summary>
            /// OptimeLastPass operate time since last pass
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor OptimeLastPass {
                get;
            }
            
            /// <summary>
            /// OptimeSinceFresh operation time since fresh in product production test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor OptimeSinceFresh {
                get;
            }
            
            /// <summary>
            /// PcbMonth month, for pcb serial number
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PcbMonth {
                get;
            }
            
            /// <summary>
            /// PcbVendor vendor Id, for pcb serial number
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PcbVendor {
                get;
            }
            
            /// <summary>
            /// PcbVendorExpansion vendor id, for pcb serial number expansion
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PcbVendorExpansion {
                get;
            }
            
            /// <summary>
            /// PcbVersion version, for pcb serial number
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PcbVersion {
                get;
            }
            
            /// <summary>
            /// PcbYear year, for pcb serial number
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PcbYear {
                get;
            }
            
            /// <summary>
            /// PDiaOscFTrimBackup DIA OSC F trimbackup, only present if found different from PSmxPauDiaOscFTrim_1
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PDiaOscFTrimBackup {
                // The summary says this backup is only present when it differs from the primary
                // value. Callers should therefore allow for it to be absent, and should not assume
                // the accessor always holds data.
                get;
            }
            
            /// <summary>
            /// PSmxMauMicRBackup pSmxMauMicR backup, only present if found different from PSmxMauMicR_1
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PSmxMauMicRBackup {
                get;
            }
            
            /// <summary>
            /// PSmxPauAmpRStatBackup pSmxPauAmpRStat backup, only present if found different from PSmxPauAmpRStat_1
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PSmxPauAmpRStatBackup {
                get;
            }
            
            /// <summary>
            /// PSmxPauMicRStatBackup pSmxPauMicRStat backup, only present if found different from PSmxPauMicRStat_1
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PSmxPauMicRStatBackup {
                get;
            }
            
            /// <summary>
            /// RepairTestDate test date of the last repair step
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RepairTestDate {
                get;
            }
            
            /// <summary>
            /// SmdDateExpansion SMD date expansion - weeknumber comes from ProgramSerial, year comes from NumberPlate
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdDateExpansion {
                // The summary says the SMD date is split across sources, with the week taken from
                // elsewhere. This accessor alone does not give a full date.
                get;
            }
            
            /// <summary>
            /// SmdFailAudio SMD Fail audio in test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailAudioStep_2_0> SmdFailAudio {
                get;
            }
            
            /// <summary>
            /// SmdFailCalib SMD Fail in calibration test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailCalibStep_2_0> SmdFailCalib {
                get;
            }
            
            /// <summary>
            /// SmdFailCurrent SMD Fail in current test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailCurrentStep_2_0> SmdFailCurrent {
                get;
            }
            
            /// <summary>
            /// SmdFailGmr SMD Fail in gmr test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailGmrStep_2_0> SmdFailGmr {
                get;
            }
            
            /// <summary>
            /// SmdFailMic SMD Fail in Experion microphone test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailMicStep_2_0> SmdFailMic {
                get;
            }
            
            /// <summary>
            /// SmdFailMic3 SMD Fail in microphone 3 test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailMic3Step_2_0> SmdFailMic3 {
                get;
            }
            
            /// <summary>
            /// SmdFailMicdir SMD Fail in experion microphone directivity test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailMicdirStep_2_0> SmdFailMicdir {
                get;
            }
            
            /// <summary>
            /// SmdFailNoise SMD Fail in noise test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailNoiseStep_2_0> SmdFailNoise {
                get;
            }
            
            /// <summary>
            /// SmdFailOther SMD Fail in other test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailOtherStep_2_0> SmdFailOther {
                get;
            }
            
            /// <summary>
            /// SmdFailPb SMD Fail in pb test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailPbStep_2_0> SmdFailPb {
                get;
            }
            
            /// <summary>
            /// SmdFailRec3 SMD Fail in receiver 3 test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailRec3Step_2_0> SmdFailRec3 {
                get;
            }
            
            /// <summary>
            /// SmdFailTc SMD Fail in telecoil test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailTcStep_2_0> SmdFailTc {
                get;
            }
            
            /// <summary>
            /// SmdFailTcoil SMD Fail in "Experion telecoil front test"
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailTcoilStep_2_0> SmdFailTcoil {
                get;
            }
            
            /// <summary>
            /// SmdFailThd SMD Fail in distortion test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailThdStep_2_0> SmdFailThd {
                get;
            }
            
            /// <summary>
            /// SmdFailVc SMD Fail in Experion coil test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailVcStep_2_0> SmdFailVc {
                get;
            }
            
            /// <summary>
            /// SmdFailVmic SMD Fail in Experion Microphone test(alt; red wire)
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailVmicStep_2_0> SmdFailVmic {
                get;
            }
            
            /// <summary>
            /// SmdFailWl SMD Fail in wireless test
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailWlStep_2_0> SmdFailWl {
                get;
            }
            
            /// <summary>
            /// SmdFirstTestDay SMD first test day,
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdFirstTestDay {
                get;
            }
            
            /// <summary>
            /// SmdFirstTestMonth SMD first test month
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdFirstTestMonth {
                get;
            }
            
            /// <summary>
            /// SmdFirstTestYear SMD first test year
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdFirstTestYear {
                get;
            }
            
            /// <summary>
            /// SmdPartNumLsb SMD part number
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdPartNumLsb {
                // SmdPartNumLsb and SmdPartNumMsb, like the final part number pair, are exposed
                // separately and are not combined here.
                get;
            }
            
            /// <summary>
            /// SmdPartNumMsb SMD part number msb (BPO number)
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdPartNumMsb {
                get;
            }
            
            /// <summary>
            /// SmdPlmVersion SMD plm version
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdPlmVersion {
                get;
            }
            
            /// <summary>
            /// SmdReportExpansion report for smd microphone an dtelecoil tests
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdReportExpansion {
                get;
            }
            
            /// <summary>
            /// SmdRetested SMD retest
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdRetested {
                get;
            }
            
            /// <summary>
            /// SmdSerialNum SMD serial number for Experion
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdSerialNum {
                get;
            }
            
            /// <summary>
            /// SmdTestDay SMD test date day for wireless, Nucleus and Revolution
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestDay {
                get;
            }
            
            /// <summary>
            /// SmdTestExpansion SMD in Experion report number
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestExpansion {
                get;
            }
            
            /// <summary>
            /// SmdTestHour SMD test date hour for wireless, Nucleus and Revolution
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestHour {
                get;
            }
            
            /// <summary>
            /// SmdTestMin SMD test date min for wireless, Nucleus and Revolution
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestMin {
                get;
            }
            
            /// <summary>
            /// SmdTestMode test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestModeStep_2_0> SmdTestMode {
                get;
            }
            
            /// <summary>
            /// SmdTestMonth SMD test date month for wireless, Nucleus and Revolution
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestMonth {
                get;
            }
            
            /// <summary>
            /// SmdTestPcName SMD pc name
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestPcName {
                // SmdTestPcName and SmdTestPcNameLsb are two independent accessors. Any combining
                // is left to the caller.
                get;
            }
            
            /// <summary>
            /// SmdTestPcNameLsb SMD test pc name for Experion
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestPcNameLsb {
                get;
            }
            
            /// <summary>
            /// SmdTestSec SMD test date min for wireless, Nucleus and Revolution
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestSec {
                get;
            }
            
            /// <summary>
            /// SmdTestStation SMD test station in SMD fitting
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestStation {
                get;
            }
            
            /// <summary>
            /// SmdTestStatusDefTestComplete test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusDefTestCompleteStep_2_0> SmdTestStatusDefTestComplete {
                get;
            }
            
            /// <summary>
            /// SmdTestStatusDefTestPass test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusDefTestPassStep_2_0> SmdTestStatusDefTestPass {
                get;
            }
            
            /// <summary>
            /// SmdTestStatusIcRetrimmed test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusIcRetrimmedStep_2_0> SmdTestStatusIcRetrimmed {
                get;
            }
            
            /// <summary>
            /// SmdTestStatusLastTestPass test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusLastTestPassStep_2_0> SmdTestStatusLastTestPass {
                get;
            }
            
            /// <summary>
            /// SmdTestStatusMauCalOk test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusMauCalOkStep_2_0> SmdTestStatusMauCalOk {
                get;
            }
            
            /// <summary>
            /// SmdTestStatusRetest test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusRetestStep_2_0> SmdTestStatusRetest {
                get;
            }
            
            /// <summary>
            /// SmdTestStatusTestNotDefault test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusTestNotDefaultStep_2_0> SmdTestStatusTestNotDefault {
                get;
            }
            
            /// <summary>
            /// SmdTestStatusTestUnfinished test step in
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusTestUnfinishedStep_2_0> SmdTestStatusTestUnfinished {
                get;
            }
            
            /// <summary>
            /// SmdTestYear SMD test year for wireless, Nucleus and Revolution
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmdTestYear {
                get;
            }
            
            /// <summary>
            /// SpecialAmpl plant sign for amplifier test or change request
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialAmpl {
                get;
            }
            
            /// <summary>
            /// SpecialFinal plant sign for final test or change request
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialFinal {
                get;
            }
            
            /// <summary>
            /// SpecialProcess plant sign for process test or change request
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialProcess {
                get;
            }
            
            /// <summary>
            /// SpecialRawMaterial plant sign for raw material or change request
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialRawMaterial {
                get;
            }
            
            /// <summary>
            /// SpecialSmd plant sign for smd test or change request
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialSmd {
                get;
            }
            
            /// <summary>
            /// SpecialStatusAmpl plant sign for amplifier test or change request status
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialStatusAmpl {
                get;
            }
            
            /// <summary>
            /// SpecialStatusFinal plant sign for finals test or change request status
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialStatusFinal {
                get;
            }
            
            /// <summary>
            /// SpecialStatusProcess plant sign for process test or change request status
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialStatusProcess {
                get;
            }
            
            /// <summary>
            /// SpecialStatusRawMaterial plant sign for raw material or change request status
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialStatusRawMaterial {
                get;
            }
            
            /// <summary>
            /// SpecialStatusSmd plant sign for smd test or change request status
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SpecialStatusSmd {
                get;
            }
            
            /// <summary>
            /// SubLotNum sub lot number in product production test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SubLotNum {
                get;
            }
            
            /// <summary>
            /// WorkOrderNum work order number within a lot number in product production test
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor WorkOrderNum {
                // All members of this viewer are get-only and virtual. Adding a new parameter
                // means declaring another property here, and also setting it wherever this class
                // is constructed; otherwise it stays at its default.
                get;
            }
        }
    }
}
