/*
 * Declares a fixed catalogue of named FapiParameter handles in the static class Parameters_1_1,
 * nested in QaParameters, which extends ProductFapiConfiguration.QaParameters. Each member is a
 * static readonly field with no initializer here. C# allows such fields to be assigned only by an
 * initializer or by a static constructor of Parameters_1_1, so after the type is initialized every
 * reference stays fixed and callers can only read it. The class carries System.Obsolete with a
 * message but no error flag, so any use still builds but raises a warning that points feature code
 * to a newer service version. The fields are sorted alphabetically, ignoring case, and fall into
 * prefix groups such as Ampl, Core, Final and Smd that reuse the same suffixes.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class QaParameters : ProductFapiConfiguration.QaParameters
    {
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static partial class Parameters_1_1
        { 
            /// <summary>
            /// The AmplFail handles are one set of per-category entries, and the same suffixes
            /// recur under FinalFail and SmdFail. The three sets are not identical: Gmr, Tc and
            /// Vmic appear here and under Smd but not under Final, while Battery, Fog, Masl, Ospl
            /// and Rtg appear only under Final.
            /// </summary>
            public static readonly FapiParameter AmplFailAudio;
            public static readonly FapiParameter AmplFailCalib;
            public static readonly FapiParameter AmplFailCurrent;
            public static readonly FapiParameter AmplFailGmr;
            public static readonly FapiParameter AmplFailMic;
            public static readonly FapiParameter AmplFailMic3;
            public static readonly FapiParameter AmplFailMicdir;
            public static readonly FapiParameter AmplFailNoise;
            public static readonly FapiParameter AmplFailOther;
            public static readonly FapiParameter AmplFailPb;
            public static readonly FapiParameter AmplFailRec3;
            public static readonly FapiParameter AmplFailTc;
            public static readonly FapiParameter AmplFailTcoil;
            public static readonly FapiParameter AmplFailThd;
            public static readonly FapiParameter AmplFailVc;
            public static readonly FapiParameter AmplFailVmic;
            public static readonly FapiParameter AmplFailWl;
            /// <summary>
            /// AmplRetested, AmplTestExpansion and AmplTestMode match SmdRetested, SmdTestExpansion
            /// and SmdTestMode. Final has FinalRetested and FinalTestExpansion but no test-mode
            /// handle.
            /// </summary>
            public static readonly FapiParameter AmplRetested;
            public static readonly FapiParameter AmplTestExpansion;
            public static readonly FapiParameter AmplTestMode;
            /// <summary>
            /// Each status name under AmplTestStatus is its own handle, so a caller needing the
            /// whole status must read each field separately. Ampl lacks the MauCalOk and
            /// TestNotDefault entries that the Core, Final and Smd groups all have.
            /// </summary>
            public static readonly FapiParameter AmplTestStatusDefTestComplete;
            public static readonly FapiParameter AmplTestStatusDefTestPass;
            public static readonly FapiParameter AmplTestStatusIcRetrimmed;
            public static readonly FapiParameter AmplTestStatusLastTestPass;
            public static readonly FapiParameter AmplTestStatusRetest;
            public static readonly FapiParameter AmplTestStatusTestUnfinished;
            public static readonly FapiParameter ChipsetUpgradable;
            /// <summary>
            /// CodeExpansion1 to CodeExpansion4 are four numbered handles that differ only by their
            /// suffix digit.
            /// </summary>
            public static readonly FapiParameter CodeExpansion1;
            public static readonly FapiParameter CodeExpansion2;
            public static readonly FapiParameter CodeExpansion3;
            public static readonly FapiParameter CodeExpansion4;
            /// <summary>
            /// The CoreTestStatus handles hold the six status names shared with Ampl plus MauCalOk
            /// and TestNotDefault, the same eight that Smd has.
            /// </summary>
            public static readonly FapiParameter CoreTestStatusDefTestComplete;
            public static readonly FapiParameter CoreTestStatusDefTestPass;
            public static readonly FapiParameter CoreTestStatusIcRetrimmed;
            public static readonly FapiParameter CoreTestStatusLastTestPass;
            public static readonly FapiParameter CoreTestStatusMauCalOk;
            public static readonly FapiParameter CoreTestStatusRetest;
            public static readonly FapiParameter CoreTestStatusTestNotDefault;
            public static readonly FapiParameter CoreTestStatusTestUnfinished;
            /// <summary>
            /// DurationLastRepair and DurationPrevRepair are separate handles, so a caller that
            /// wants both repair durations must read each one.
            /// </summary>
            public static readonly FapiParameter DurationLastRepair;
            public static readonly FapiParameter DurationPrevRepair;
            public static readonly FapiParameter FailIcStatus;
            /// <summary>
            /// FinalFail is the largest failure set in this class, and it includes Battery, Fog,
            /// Masl, Ospl and Rtg, which no other prefix has.
            /// </summary>
            public static readonly FapiParameter FinalFailAudio;
            public static readonly FapiParameter FinalFailBattery;
            public static readonly FapiParameter FinalFailCalib;
            public static readonly FapiParameter FinalFailCurrent;
            public static readonly FapiParameter FinalFailFog;
            public static readonly FapiParameter FinalFailMasl;
            public static readonly FapiParameter FinalFailMic;
            public static readonly FapiParameter FinalFailMic3;
            public static readonly FapiParameter FinalFailMicdir;
            public static readonly FapiParameter FinalFailNoise;
            public static readonly FapiParameter FinalFailOspl;
            public static readonly FapiParameter FinalFailOther;
            public static readonly FapiParameter FinalFailPb;
            public static readonly FapiParameter FinalFailRec3;
            public static readonly FapiParameter FinalFailRtg;
            public static readonly FapiParameter FinalFailTcoil;
            public static readonly FapiParameter FinalFailThd;
            public static readonly FapiParameter FinalFailVc;
            public static readonly FapiParameter FinalFailWl;
            /// <summary>
            /// FinalPartNumLsb and FinalPartNumMsb form a pair, as do SmdPartNumLsb and
            /// SmdPartNumMsb. Code that needs the whole part number has to use both handles of a
            /// pair.
            /// </summary>
            public static readonly FapiParameter FinalPartNumLsb;
            public static readonly FapiParameter FinalPartNumMsb;
            public static readonly FapiParameter FinalPlmVersion;
            public static readonly FapiParameter FinalRetested;
            /// <summary>
            /// The final test time is spread over six handles: FinalTestYear, FinalTestMonth,
            /// FinalTestDay, FinalTestHour, FinalTestMin and FinalTestSec. Because the fields are
            /// in alphabetical order these six are not adjacent, and building one time value means
            /// gathering all of them.
            /// </summary>
            public static readonly FapiParameter FinalTestDay;
            public static readonly FapiParameter FinalTestExpansion;
            public static readonly FapiParameter FinalTestHour;
            public static readonly FapiParameter FinalTestMin;
            public static readonly FapiParameter FinalTestMonth;
            /// <summary>
            /// FinalTestPcName has a companion, FinalTestPcNameLsb, and the Smd group repeats the
            /// same pair, so each station name involves two handles.
            /// </summary>
            public static readonly FapiParameter FinalTestPcName;
            public static readonly FapiParameter FinalTestPcNameLsb;
            public static readonly FapiParameter FinalTestSec;
            public static readonly FapiParameter FinalTestStation;
            /// <summary>
            /// FinalTestStatus adds FogCalOk, InpCalOk, TcoilCalOk and WlCalOk, which no other
            /// status group has, on top of the eight names Core and Smd use.
            /// </summary>
            public static readonly FapiParameter FinalTestStatusDefTestComplete;
            public static readonly FapiParameter FinalTestStatusDefTestPass;
            public static readonly FapiParameter FinalTestStatusFogCalOk;
            public static readonly FapiParameter FinalTestStatusIcRetrimmed;
            public static readonly FapiParameter FinalTestStatusInpCalOk;
            public static readonly FapiParameter FinalTestStatusLastTestPass;
            public static readonly FapiParameter FinalTestStatusMauCalOk;
            public static readonly FapiParameter FinalTestStatusRetest;
            public static readonly FapiParameter FinalTestStatusTcoilCalOk;
            public static readonly FapiParameter FinalTestStatusTestNotDefault;
            public static readonly FapiParameter FinalTestStatusTestUnfinished;
            public static readonly FapiParameter FinalTestStatusWlCalOk;
            public static readonly FapiParameter FinalTestYear;
            /// <summary>
            /// The Hyb handles cover vendor, version, week and year, so this group's date is split
            /// into a week and a year.
            /// </summary>
            public static readonly FapiParameter HybCodeVendor;
            public static readonly FapiParameter HybCodeVersion;
            public static readonly FapiParameter HybCodeWeek;
            public static readonly FapiParameter HybCodeYear;
            /// <summary>
            /// IcTestExpansion and IcTestPass are the only Ic-prefixed handles here, and the Ic
            /// name also shows up inside the IcRetrimmed status entries.
            /// </summary>
            public static readonly FapiParameter IcTestExpansion;
            public static readonly FapiParameter IcTestPass;
            /// <summary>
            /// LotNum pairs with LotNumExpansion, while SubLotNum and WorkOrderNum, which relate to
            /// it by name, sort to the end of the class.
            /// </summary>
            public static readonly FapiParameter LotNum;
            public static readonly FapiParameter LotNumExpansion;
            public static readonly FapiParameter OptimeLastPass;
            public static readonly FapiParameter OptimeSinceFresh;
            /// <summary>
            /// The Pcb group splits its date into month and year, and PcbVendor has a
            /// PcbVendorExpansion companion, just as LotNum does.
            /// </summary>
            public static readonly FapiParameter PcbMonth;
            public static readonly FapiParameter PcbVendor;
            public static readonly FapiParameter PcbVendorExpansion;
            public static readonly FapiParameter PcbVersion;
            public static readonly FapiParameter PcbYear;
            /// <summary>
            /// PDiaOscFTrimBackup, PSmxMauMicRBackup, PSmxPauAmpRStatBackup and
            /// PSmxPauMicRStatBackup keep their names as they stand. Case-insensitive ordering
            /// places them between PcbYear and RepairTestDate.
            /// </summary>
            public static readonly FapiParameter PDiaOscFTrimBackup;
            public static readonly FapiParameter PSmxMauMicRBackup;
            public static readonly FapiParameter PSmxPauAmpRStatBackup;
            public static readonly FapiParameter PSmxPauMicRStatBackup;
            /// <summary>
            /// RepairTestDate is a single handle, unlike the final and smd test dates, which are
            /// split into separate parts.
            /// </summary>
            public static readonly FapiParameter RepairTestDate;
            /// <summary>
            /// SmdDateExpansion, SmdReportExpansion and SmdTestExpansion are three distinct
            /// expansion handles for the Smd prefix alone.
            /// </summary>
            public static readonly FapiParameter SmdDateExpansion;
            public static readonly FapiParameter SmdFailAudio;
            public static readonly FapiParameter SmdFailCalib;
            public static readonly FapiParameter SmdFailCurrent;
            public static readonly FapiParameter SmdFailGmr;
            public static readonly FapiParameter SmdFailMic;
            public static readonly FapiParameter SmdFailMic3;
            public static readonly FapiParameter SmdFailMicdir;
            public static readonly FapiParameter SmdFailNoise;
            public static readonly FapiParameter SmdFailOther;
            public static readonly FapiParameter SmdFailPb;
            public static readonly FapiParameter SmdFailRec3;
            public static readonly FapiParameter SmdFailTc;
            public static readonly FapiParameter SmdFailTcoil;
            public static readonly FapiParameter SmdFailThd;
            public static readonly FapiParameter SmdFailVc;
            public static readonly FapiParameter SmdFailVmic;
            public static readonly FapiParameter SmdFailWl;
            /// <summary>
            /// SmdFirstTestDay, SmdFirstTestMonth and SmdFirstTestYear carry no hour, minute or
            /// second parts, whereas the SmdTest handles span year to second.
            /// </summary>
            public static readonly FapiParameter SmdFirstTestDay;
            public static readonly FapiParameter SmdFirstTestMonth;
            public static readonly FapiParameter SmdFirstTestYear;
            public static readonly FapiParameter SmdPartNumLsb;
            public static readonly FapiParameter SmdPartNumMsb;
            public static readonly FapiParameter SmdPlmVersion;
            public static readonly FapiParameter SmdReportExpansion;
            public static readonly FapiParameter SmdRetested;
            /// <summary>
            /// SmdSerialNum is the only serial-number handle here, and no Final or Ampl counterpart
            /// exists.
            /// </summary>
            public static readonly FapiParameter SmdSerialNum;
            public static readonly FapiParameter SmdTestDay;
            public static readonly FapiParameter SmdTestExpansion;
            public static readonly FapiParameter SmdTestHour;
            public static readonly FapiParameter SmdTestMin;
            public static readonly FapiParameter SmdTestMode;
            public static readonly FapiParameter SmdTestMonth;
            public static readonly FapiParameter SmdTestPcName;
            public static readonly FapiParameter SmdTestPcNameLsb;
            public static readonly FapiParameter SmdTestSec;
            public static readonly FapiParameter SmdTestStation;
            /// <summary>
            /// SmdTestStatus has the same eight names as CoreTestStatus, so code that handles one
            /// group can use the same set of suffixes for the other.
            /// </summary>
            public static readonly FapiParameter SmdTestStatusDefTestComplete;
            public static readonly FapiParameter SmdTestStatusDefTestPass;
            public static readonly FapiParameter SmdTestStatusIcRetrimmed;
            public static readonly FapiParameter SmdTestStatusLastTestPass;
            public static readonly FapiParameter SmdTestStatusMauCalOk;
            public static readonly FapiParameter SmdTestStatusRetest;
            public static readonly FapiParameter SmdTestStatusTestNotDefault;
            public static readonly FapiParameter SmdTestStatusTestUnfinished;
            public static readonly FapiParameter SmdTestYear;
            /// <summary>
            /// Special and SpecialStatus run in parallel over Ampl, Final, Process, RawMaterial and
            /// Smd. Each of these five has one handle under each prefix.
            /// </summary>
            public static readonly FapiParameter SpecialAmpl;
            public static readonly FapiParameter SpecialFinal;
            public static readonly FapiParameter SpecialProcess;
            public static readonly FapiParameter SpecialRawMaterial;
            public static readonly FapiParameter SpecialSmd;
            public static readonly FapiParameter SpecialStatusAmpl;
            public static readonly FapiParameter SpecialStatusFinal;
            public static readonly FapiParameter SpecialStatusProcess;
            public static readonly FapiParameter SpecialStatusRawMaterial;
            public static readonly FapiParameter SpecialStatusSmd;
            /// <summary>
            /// SubLotNum and WorkOrderNum close the catalogue, and the alphabetical order puts them
            /// after the Special group.
            /// </summary>
            public static readonly FapiParameter SubLotNum;
            public static readonly FapiParameter WorkOrderNum;
        }
	}
}
