/*
 * Exposes a fixed catalogue of string names for one service. Callers reach them as
 * QaParametersService.Version_2_0.ClientInputs followed by a property, so
 * QaParametersService.Version_2_0.ClientInputs.LotNum yields "LotNum". Every property in the
 * catalogue returns a literal equal to its own name, so the class adds no mapping, only
 * compile-time spelling of the strings. A static ServiceId and one static version object sit at
 * the top, and the version object owns a single ClientInputs object. Both objects are built once,
 * when the type is first initialized, and are then shared by all callers. No member holds settable
 * state or does any work beyond returning these values.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
  /// <summary>
  /// Without the error flag the attribute only raises a compiler warning at each use, so existing
  /// callers still build and run; its message points new code to other types instead.
  /// </summary>
  [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
  public static class QaParametersService
  {
    /// <summary>
    /// A fixed integer returned alongside the string catalogue; nothing in this class computes,
    /// checks or uses it, so changing it changes only what callers read.
    /// </summary>
    public static int ServiceId { get; } = 214;

    /// <summary>
    /// Created once during type initialization and never replaced, because the property is
    /// get-only, so every caller sees the same instance; only this one version is exposed.
    /// </summary>
    public static QaParametersService__2_0 Version_2_0 { get; } = new QaParametersService__2_0();

    /// <summary>
    /// Public and non-static with an implicit parameterless constructor, so callers may also create
    /// their own instances; any such instance returns exactly the same strings as the shared one.
    /// </summary>
    public class QaParametersService__2_0
    {
      /// <summary>
      /// Each version instance builds its own ClientInputs once, at construction; with no setters
      /// anywhere, the object cannot change after that.
      /// </summary>
      public QaParametersServiceClientInputs__2_0 ClientInputs { get; } = new QaParametersServiceClientInputs__2_0();

      /// <summary>
      /// Holds 165 read-only strings, one per input name, listed in case-insensitive alphabetical
      /// order, so PcbYear comes before PDiaOscFTrimBackup; the order keeps entries that share a
      /// prefix next to each other.
      /// </summary>
      public class QaParametersServiceClientInputs__2_0
      {
        /// <summary>
        /// Each value equals its property name, so nameof(AmplFailAudio) and AmplFailAudio give the
        /// same text; renaming a property leaves its literal unchanged, and callers receive the
        /// literal. The AmplFail entries run from Audio to Wl, 17 in total, the same 17 suffixes
        /// the SmdFail group uses.
        /// </summary>
        public string AmplFailAudio { get; } = "AmplFailAudio";
        public string AmplFailCalib { get; } = "AmplFailCalib";
        public string AmplFailCurrent { get; } = "AmplFailCurrent";
        public string AmplFailGmr { get; } = "AmplFailGmr";
        public string AmplFailMic { get; } = "AmplFailMic";
        public string AmplFailMic3 { get; } = "AmplFailMic3";
        public string AmplFailMicdir { get; } = "AmplFailMicdir";
        public string AmplFailNoise { get; } = "AmplFailNoise";
        public string AmplFailOther { get; } = "AmplFailOther";
        public string AmplFailPb { get; } = "AmplFailPb";
        public string AmplFailRec3 { get; } = "AmplFailRec3";
        public string AmplFailTc { get; } = "AmplFailTc";
        public string AmplFailTcoil { get; } = "AmplFailTcoil";
        public string AmplFailThd { get; } = "AmplFailThd";
        public string AmplFailVc { get; } = "AmplFailVc";
        public string AmplFailVmic { get; } = "AmplFailVmic";
        public string AmplFailWl { get; } = "AmplFailWl";
        public string AmplRetested { get; } = "AmplRetested";
        public string AmplTestExpansion { get; } = "AmplTestExpansion";
        public string AmplTestMode { get; } = "AmplTestMode";
        /// <summary>
        /// The Ampl status set has six entries; the Core and Smd sets add MauCalOk and
        /// TestNotDefault to these six, and the Final set further adds FogCalOk, InpCalOk,
        /// TcoilCalOk and WlCalOk, for twelve.
        /// </summary>
        public string AmplTestStatusDefTestComplete { get; } = "AmplTestStatusDefTestComplete";
        public string AmplTestStatusDefTestPass { get; } = "AmplTestStatusDefTestPass";
        public string AmplTestStatusIcRetrimmed { get; } = "AmplTestStatusIcRetrimmed";
        public string AmplTestStatusLastTestPass { get; } = "AmplTestStatusLastTestPass";
        public string AmplTestStatusRetest { get; } = "AmplTestStatusRetest";
        public string AmplTestStatusTestUnfinished { get; } = "AmplTestStatusTestUnfinished";
        public string ChipsetUpgradable { get; } = "ChipsetUpgradable";
        /// <summary>
        /// The four numbered CodeExpansion entries are separate properties; the digits are part of
        /// the names only and give no array or index access.
        /// </summary>
        public string CodeExpansion1 { get; } = "CodeExpansion1";
        public string CodeExpansion2 { get; } = "CodeExpansion2";
        public string CodeExpansion3 { get; } = "CodeExpansion3";
        public string CodeExpansion4 { get; } = "CodeExpansion4";
        public string CoreTestStatusDefTestComplete { get; } = "CoreTestStatusDefTestComplete";
        public string CoreTestStatusDefTestPass { get; } = "CoreTestStatusDefTestPass";
        public string CoreTestStatusIcRetrimmed { get; } = "CoreTestStatusIcRetrimmed";
        public string CoreTestStatusLastTestPass { get; } = "CoreTestStatusLastTestPass";
        public string CoreTestStatusMauCalOk { get; } = "CoreTestStatusMauCalOk";
        public string CoreTestStatusRetest { get; } = "CoreTestStatusRetest";
        public string CoreTestStatusTestNotDefault { get; } = "CoreTestStatusTestNotDefault";
        public string CoreTestStatusTestUnfinished { get; } = "CoreTestStatusTestUnfinished";
        public string DurationLastRepair { get; } = "DurationLastRepair";
        public string DurationPrevRepair { get; } = "DurationPrevRepair";
        public string FailIcStatus { get; } = "FailIcStatus";
        /// <summary>
        /// FinalFail has 19 suffixes: it lacks Gmr, Tc and Vmic from the Ampl and Smd fail sets,
        /// and adds Battery, Fog, Masl, Ospl and Rtg, so 17 minus 3 plus 5 gives 19.
        /// </summary>
        public string FinalFailAudio { get; } = "FinalFailAudio";
        public string FinalFailBattery { get; } = "FinalFailBattery";
        public string FinalFailCalib { get; } = "FinalFailCalib";
        public string FinalFailCurrent { get; } = "FinalFailCurrent";
        public string FinalFailFog { get; } = "FinalFailFog";
        public string FinalFailMasl { get; } = "FinalFailMasl";
        public string FinalFailMic { get; } = "FinalFailMic";
        public string FinalFailMic3 { get; } = "FinalFailMic3";
        public string FinalFailMicdir { get; } = "FinalFailMicdir";
        public string FinalFailNoise { get; } = "FinalFailNoise";
        public string FinalFailOspl { get; } = "FinalFailOspl";
        public string FinalFailOther { get; } = "FinalFailOther";
        public string FinalFailPb { get; } = "FinalFailPb";
        public string FinalFailRec3 { get; } = "FinalFailRec3";
        public string FinalFailRtg { get; } = "FinalFailRtg";
        public string FinalFailTcoil { get; } = "FinalFailTcoil";
        public string FinalFailThd { get; } = "FinalFailThd";
        public string FinalFailVc { get; } = "FinalFailVc";
        public string FinalFailWl { get; } = "FinalFailWl";
        /// <summary>
        /// Part numbers are named as two separate entries, Lsb and Msb, here and again in the Smd
        /// group; the catalogue only names them and does not combine them.
        /// </summary>
        public string FinalPartNumLsb { get; } = "FinalPartNumLsb";
        public string FinalPartNumMsb { get; } = "FinalPartNumMsb";
        public string FinalPlmVersion { get; } = "FinalPlmVersion";
        public string FinalRetested { get; } = "FinalRetested";
        /// <summary>
        /// Final test time is split into separate Year, Month, Day, Hour, Min and Sec names;
        /// because of the alphabetical order these six are interleaved with other FinalTest entries
        /// and are not adjacent.
        /// </summary>
        public string FinalTestDay { get; } = "FinalTestDay";
        public string FinalTestExpansion { get; } = "FinalTestExpansion";
        public string FinalTestHour { get; } = "FinalTestHour";
        public string FinalTestMin { get; } = "FinalTestMin";
        public string FinalTestMonth { get; } = "FinalTestMonth";
        /// <summary>
        /// FinalTestPcName and FinalTestPcNameLsb are distinct entries, and the Smd group has the
        /// same pair.
        /// </summary>
        public string FinalTestPcName { get; } = "FinalTestPcName";
        public string FinalTestPcNameLsb { get; } = "FinalTestPcNameLsb";
        public string FinalTestSec { get; } = "FinalTestSec";
        public string FinalTestStation { get; } = "FinalTestStation";
        public string FinalTestStatusDefTestComplete { get; } = "FinalTestStatusDefTestComplete";
        public string FinalTestStatusDefTestPass { get; } = "FinalTestStatusDefTestPass";
        public string FinalTestStatusFogCalOk { get; } = "FinalTestStatusFogCalOk";
        public string FinalTestStatusIcRetrimmed { get; } = "FinalTestStatusIcRetrimmed";
        public string FinalTestStatusInpCalOk { get; } = "FinalTestStatusInpCalOk";
        public string FinalTestStatusLastTestPass { get; } = "FinalTestStatusLastTestPass";
        public string FinalTestStatusMauCalOk { get; } = "FinalTestStatusMauCalOk";
        public string FinalTestStatusRetest { get; } = "FinalTestStatusRetest";
        public string FinalTestStatusTcoilCalOk { get; } = "FinalTestStatusTcoilCalOk";
        public string FinalTestStatusTestNotDefault { get; } = "FinalTestStatusTestNotDefault";
        public string FinalTestStatusTestUnfinished { get; } = "FinalTestStatusTestUnfinished";
        public string FinalTestStatusWlCalOk { get; } = "FinalTestStatusWlCalOk";
        public string FinalTestYear { get; } = "FinalTestYear";
        public string HybCodeVendor { get; } = "HybCodeVendor";
        public string HybCodeVersion { get; } = "HybCodeVersion";
        public string HybCodeWeek { get; } = "HybCodeWeek";
        public string HybCodeYear { get; } = "HybCodeYear";
        public string IcTestExpansion { get; } = "IcTestExpansion";
        public string IcTestPass { get; } = "IcTestPass";
        public string LotNum { get; } = "LotNum";
        public string LotNumExpansion { get; } = "LotNumExpansion";
        public string OptimeLastPass { get; } = "OptimeLastPass";
        public string OptimeSinceFresh { get; } = "OptimeSinceFresh";
        public string PcbMonth { get; } = "PcbMonth";
        public string PcbVendor { get; } = "PcbVendor";
        public string PcbVendorExpansion { get; } = "PcbVendorExpansion";
        public string PcbVersion { get; } = "PcbVersion";
        public string PcbYear { get; } = "PcbYear";
        /// <summary>
        /// The four entries that start with a single capital P come after the Pcb entries because
        /// the sorting ignores case; each of them ends in Backup.
        /// </summary>
        public string PDiaOscFTrimBackup { get; } = "PDiaOscFTrimBackup";
        public string PSmxMauMicRBackup { get; } = "PSmxMauMicRBackup";
        public string PSmxPauAmpRStatBackup { get; } = "PSmxPauAmpRStatBackup";
        public string PSmxPauMicRStatBackup { get; } = "PSmxPauMicRStatBackup";
        public string RepairTestDate { get; } = "RepairTestDate";
        public string SmdDateExpansion { get; } = "SmdDateExpansion";
        public string SmdFailAudio { get; } = "SmdFailAudio";
        public string SmdFailCalib { get; } = "SmdFailCalib";
        public string SmdFailCurrent { get; } = "SmdFailCurrent";
        public string SmdFailGmr { get; } = "SmdFailGmr";
        public string SmdFailMic { get; } = "SmdFailMic";
        public string SmdFailMic3 { get; } = "SmdFailMic3";
        public string SmdFailMicdir { get; } = "SmdFailMicdir";
        public string SmdFailNoise { get; } = "SmdFailNoise";
        public string SmdFailOther { get; } = "SmdFailOther";
        public string SmdFailPb { get; } = "SmdFailPb";
        public string SmdFailRec3 { get; } = "SmdFailRec3";
        public string SmdFailTc { get; } = "SmdFailTc";
        public string SmdFailTcoil { get; } = "SmdFailTcoil";
        public string SmdFailThd { get; } = "SmdFailThd";
        public string SmdFailVc { get; } = "SmdFailVc";
        public string SmdFailVmic { get; } = "SmdFailVmic";
        public string SmdFailWl { get; } = "SmdFailWl";
        /// <summary>
        /// Smd keeps a first-test date with Day, Month and Year but no time parts, alongside a full
        /// SmdTest time set that matches the Final one.
        /// </summary>
        public string SmdFirstTestDay { get; } = "SmdFirstTestDay";
        public string SmdFirstTestMonth { get; } = "SmdFirstTestMonth";
        public string SmdFirstTestYear { get; } = "SmdFirstTestYear";
        public string SmdPartNumLsb { get; } = "SmdPartNumLsb";
        public string SmdPartNumMsb { get; } = "SmdPartNumMsb";
        public string SmdPlmVersion { get; } = "SmdPlmVersion";
        public string SmdReportExpansion { get; } = "SmdReportExpansion";
        public string SmdRetested { get; } = "SmdRetested";
        public string SmdSerialNum { get; } = "SmdSerialNum";
        public string SmdTestDay { get; } = "SmdTestDay";
        public string SmdTestExpansion { get; } = "SmdTestExpansion";
        public string SmdTestHour { get; } = "SmdTestHour";
        public string SmdTestMin { get; } = "SmdTestMin";
        public string SmdTestMode { get; } = "SmdTestMode";
        public string SmdTestMonth { get; } = "SmdTestMonth";
        public string SmdTestPcName { get; } = "SmdTestPcName";
        public string SmdTestPcNameLsb { get; } = "SmdTestPcNameLsb";
        public string SmdTestSec { get; } = "SmdTestSec";
        public string SmdTestStation { get; } = "SmdTestStation";
        public string SmdTestStatusDefTestComplete { get; } = "SmdTestStatusDefTestComplete";
        public string SmdTestStatusDefTestPass { get; } = "SmdTestStatusDefTestPass";
        public string SmdTestStatusIcRetrimmed { get; } = "SmdTestStatusIcRetrimmed";
        public string SmdTestStatusLastTestPass { get; } = "SmdTestStatusLastTestPass";
        public string SmdTestStatusMauCalOk { get; } = "SmdTestStatusMauCalOk";
        public string SmdTestStatusRetest { get; } = "SmdTestStatusRetest";
        public string SmdTestStatusTestNotDefault { get; } = "SmdTestStatusTestNotDefault";
        public string SmdTestStatusTestUnfinished { get; } = "SmdTestStatusTestUnfinished";
        public string SmdTestYear { get; } = "SmdTestYear";
        /// <summary>
        /// Special and SpecialStatus form two parallel groups of five with the same suffixes: Ampl,
        /// Final, Process, RawMaterial and Smd.
        /// </summary>
        public string SpecialAmpl { get; } = "SpecialAmpl";
        public string SpecialFinal { get; } = "SpecialFinal";
        public string SpecialProcess { get; } = "SpecialProcess";
        public string SpecialRawMaterial { get; } = "SpecialRawMaterial";
        public string SpecialSmd { get; } = "SpecialSmd";
        public string SpecialStatusAmpl { get; } = "SpecialStatusAmpl";
        public string SpecialStatusFinal { get; } = "SpecialStatusFinal";
        public string SpecialStatusProcess { get; } = "SpecialStatusProcess";
        public string SpecialStatusRawMaterial { get; } = "SpecialStatusRawMaterial";
        public string SpecialStatusSmd { get; } = "SpecialStatusSmd";
        /// <summary>
        /// SubLotNum sits apart from LotNum and LotNumExpansion because entries are ordered by
        /// name, not by topic.
        /// </summary>
        public string SubLotNum { get; } = "SubLotNum";
        public string WorkOrderNum { get; } = "WorkOrderNum";
      }
    }
  }
}
