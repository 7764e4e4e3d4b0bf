
/*
 * Declares a flat catalog of FapiParameter handles, exposed as static readonly fields on the
 * nested static class QaParameters.Parameters_2_0 and grouped by name prefix into Smd, Ampl,
 * Final, Core, HybCode/Pcb, repair, backup and Special sets. No field has an initializer here, so
 * each value can come only from a static constructor of Parameters_2_0, and a field that
 * constructor leaves unassigned reads as null. Because the fields are readonly, callers can read
 * them but never replace them, and because the class is static they are reached through the type
 * name. Nothing here reads, writes or checks parameter values; the fields only identify
 * parameters.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
    {
        public static partial class Parameters_2_0
        {
            #region SMD parameters
            /// <summary>
            /// Start of the Smd group, which holds the test mode, a retest flag, eight TestStatus
            /// flags, station and PC name, seventeen Fail fields, test and first-test dates, part
            /// number, PlmVersion, serial number and expansion fields.
            /// </summary>
            public static readonly FapiParameter SmdTestMode;
            /// <summary>
            /// SmdRetested and SmdTestStatusRetest are two distinct parameters, and nothing in this
            /// class ties the value of one to the other.
            /// </summary>
            public static readonly FapiParameter SmdRetested;
            /// <summary>
            /// The Smd status set has eight flags: IcRetrimmed, DefTestComplete, TestUnfinished,
            /// DefTestPass, LastTestPass, TestNotDefault, MauCalOk and Retest. Core uses the same
            /// eight names, while Ampl drops TestNotDefault and MauCalOk.
            /// </summary>
            public static readonly FapiParameter SmdTestStatusIcRetrimmed;
            public static readonly FapiParameter SmdTestStatusDefTestComplete;
            public static readonly FapiParameter SmdTestStatusTestUnfinished;
            public static readonly FapiParameter SmdTestStatusDefTestPass;
            public static readonly FapiParameter SmdTestStatusLastTestPass;
            public static readonly FapiParameter SmdTestStatusTestNotDefault;
            public static readonly FapiParameter SmdTestStatusMauCalOk;
            public static readonly FapiParameter SmdTestStatusRetest;
            /// <summary>
            /// SmdTestPcName and SmdTestPcNameLsb further down are separate parameters, so any
            /// value built from both has to be assembled by the caller.
            /// </summary>
            public static readonly FapiParameter SmdTestStation;
            public static readonly FapiParameter SmdTestPcName;
            /// <summary>
            /// The Smd fail list runs from Calib to Audio, seventeen fields, and Ampl declares the
            /// same seventeen names in the same order, so code that pairs the two lists by position
            /// stays aligned.
            /// </summary>
            public static readonly FapiParameter SmdFailCalib;
            public static readonly FapiParameter SmdFailMicdir;
            public static readonly FapiParameter SmdFailMic3;
            public static readonly FapiParameter SmdFailMic;
            public static readonly FapiParameter SmdFailVmic;
            public static readonly FapiParameter SmdFailTcoil;
            public static readonly FapiParameter SmdFailTc;
            public static readonly FapiParameter SmdFailRec3;
            public static readonly FapiParameter SmdFailThd;
            public static readonly FapiParameter SmdFailGmr;
            public static readonly FapiParameter SmdFailCurrent;
            public static readonly FapiParameter SmdFailVc;
            public static readonly FapiParameter SmdFailPb;
            public static readonly FapiParameter SmdFailWl;
            public static readonly FapiParameter SmdFailNoise;
            public static readonly FapiParameter SmdFailOther;
            public static readonly FapiParameter SmdFailAudio;
            /// <summary>
            /// The last Smd test time is split across six fields, year through second, so a full
            /// timestamp takes six lookups. Nothing here keeps the parts consistent with one
            /// another.
            /// </summary>
            public static readonly FapiParameter SmdTestYear;
            public static readonly FapiParameter SmdTestMonth;
            public static readonly FapiParameter SmdTestDay;
            public static readonly FapiParameter SmdTestHour;
            public static readonly FapiParameter SmdTestMin;
            public static readonly FapiParameter SmdTestSec;
            /// <summary>
            /// The first-test date has only year, month and day fields, with no hour, minute or
            /// second counterparts.
            /// </summary>
            public static readonly FapiParameter SmdFirstTestYear;
            public static readonly FapiParameter SmdFirstTestMonth;
            public static readonly FapiParameter SmdFirstTestDay;
            /// <summary>
            /// Part number is held as two separate Msb and Lsb parameters; nothing in this class
            /// combines them.
            /// </summary>
            public static readonly FapiParameter SmdPartNumMsb;
            public static readonly FapiParameter SmdPartNumLsb;
            public static readonly FapiParameter SmdPlmVersion;
            public static readonly FapiParameter SmdTestPcNameLsb;
            public static readonly FapiParameter SmdSerialNum;
            /// <summary>
            /// Three Smd expansion fields cover test, report and date data, alongside the four
            /// numbered CodeExpansion fields that carry no group prefix.
            /// </summary>
            public static readonly FapiParameter SmdTestExpansion;
            public static readonly FapiParameter SmdReportExpansion;
            public static readonly FapiParameter SmdDateExpansion;
            public static readonly FapiParameter CodeExpansion1;
            public static readonly FapiParameter CodeExpansion2;
            public static readonly FapiParameter CodeExpansion3;
            public static readonly FapiParameter CodeExpansion4;
            /// <summary>
            /// The Ampl group has no station, PC name, date, part number, PlmVersion or serial
            /// number fields, so code copying fields from the Smd group to this one must skip
            /// those.
            /// </summary>
            public static readonly FapiParameter AmplTestMode;
            public static readonly FapiParameter AmplRetested;
            public static readonly FapiParameter AmplTestStatusIcRetrimmed;
            public static readonly FapiParameter AmplTestStatusDefTestComplete;
            public static readonly FapiParameter AmplTestStatusTestUnfinished;
            public static readonly FapiParameter AmplTestStatusDefTestPass;
            public static readonly FapiParameter AmplTestStatusLastTestPass;
            public static readonly FapiParameter AmplTestStatusRetest;
            public static readonly FapiParameter AmplFailCalib;
            public static readonly FapiParameter AmplFailMicdir;
            public static readonly FapiParameter AmplFailMic3;
            public static readonly FapiParameter AmplFailMic;
            public static readonly FapiParameter AmplFailVmic;
            public static readonly FapiParameter AmplFailTcoil;
            public static readonly FapiParameter AmplFailTc;
            public static readonly FapiParameter AmplFailRec3;
            public static readonly FapiParameter AmplFailThd;
            public static readonly FapiParameter AmplFailGmr;
            public static readonly FapiParameter AmplFailCurrent;
            public static readonly FapiParameter AmplFailVc;
            public static readonly FapiParameter AmplFailPb;
            public static readonly FapiParameter AmplFailWl;
            public static readonly FapiParameter AmplFailNoise;
            public static readonly FapiParameter AmplFailOther;
            public static readonly FapiParameter AmplFailAudio;
            public static readonly FapiParameter AmplTestExpansion;
            /// <summary>
            /// The Ic fields stand alone and have no status or fail set of their own.
            /// </summary>
            public static readonly FapiParameter IcTestExpansion;
            public static readonly FapiParameter IcTestPass;
            /// <summary>
            /// Lot, sub-lot and work order identifiers plus a lot expansion field sit between the
            /// Ampl and Final groups.
            /// </summary>
            public static readonly FapiParameter LotNum;
            public static readonly FapiParameter SubLotNum;
            public static readonly FapiParameter WorkOrderNum;
            public static readonly FapiParameter LotNumExpansion;
            /// <summary>
            /// The Final status set has eleven flags. InpCalOk, WlCalOk, TcoilCalOk and FogCalOk
            /// appear in no other group, and Final has no TestMode field.
            /// </summary>
            public static readonly FapiParameter FinalTestStatusIcRetrimmed;
            public static readonly FapiParameter FinalTestStatusTestNotDefault;
            public static readonly FapiParameter FinalTestStatusMauCalOk;
            public static readonly FapiParameter FinalTestStatusInpCalOk;
            public static readonly FapiParameter FinalTestStatusWlCalOk;
            public static readonly FapiParameter FinalTestStatusTcoilCalOk;
            public static readonly FapiParameter FinalTestStatusFogCalOk;
            public static readonly FapiParameter FinalTestStatusDefTestComplete;
            public static readonly FapiParameter FinalTestStatusTestUnfinished;
            public static readonly FapiParameter FinalTestStatusDefTestPass;
            public static readonly FapiParameter FinalTestStatusLastTestPass;
            /// <summary>
            /// As in the Smd group, the Retested flag and the TestStatusRetest flag are kept as
            /// separate parameters.
            /// </summary>
            public static readonly FapiParameter FinalRetested;
            public static readonly FapiParameter FinalTestStatusRetest;
            /// <summary>
            /// The Final test time is split into six fields in the same order as the Smd test time,
            /// but Final has no first-test date.
            /// </summary>
            public static readonly FapiParameter FinalTestYear;
            public static readonly FapiParameter FinalTestMonth;
            public static readonly FapiParameter FinalTestDay;
            public static readonly FapiParameter FinalTestHour;
            public static readonly FapiParameter FinalTestMin;
            public static readonly FapiParameter FinalTestSec;
            public static readonly FapiParameter FinalTestStation;
            public static readonly FapiParameter FinalTestPcName;
            /// <summary>
            /// The Final fail list has nineteen fields. It lacks Vmic, Tc and Gmr and adds Ospl,
            /// Rtg, Masl, Battery and Fog, so mapping its fails onto the Smd or Ampl lists by
            /// position would pair the wrong fields.
            /// </summary>
            public static readonly FapiParameter FinalFailCalib;
            public static readonly FapiParameter FinalFailMicdir;
            public static readonly FapiParameter FinalFailMic3;
            public static readonly FapiParameter FinalFailMic;
            public static readonly FapiParameter FinalFailTcoil;
            public static readonly FapiParameter FinalFailRec3;
            public static readonly FapiParameter FinalFailThd;
            public static readonly FapiParameter FinalFailOspl;
            public static readonly FapiParameter FinalFailRtg;
            public static readonly FapiParameter FinalFailMasl;
            public static readonly FapiParameter FinalFailBattery;
            public static readonly FapiParameter FinalFailCurrent;
            public static readonly FapiParameter FinalFailVc;
            public static readonly FapiParameter FinalFailPb;
            public static readonly FapiParameter FinalFailWl;
            public static readonly FapiParameter FinalFailNoise;
            public static readonly FapiParameter FinalFailFog;
            public static readonly FapiParameter FinalFailOther;
            public static readonly FapiParameter FinalFailAudio;
            public static readonly FapiParameter FinalTestExpansion;
            /// <summary>
            /// These four fields have the same names and order as the Smd part number, PlmVersion
            /// and PcNameLsb fields, with the Final prefix instead.
            /// </summary>
            public static readonly FapiParameter FinalPartNumMsb;
            public static readonly FapiParameter FinalPartNumLsb;
            public static readonly FapiParameter FinalPlmVersion;
            public static readonly FapiParameter FinalTestPcNameLsb;
            /// <summary>
            /// The HybCode fields are year, week, vendor and version, with ChipsetUpgradable
            /// declared between week and vendor.
            /// </summary>
            public static readonly FapiParameter HybCodeYear;
            public static readonly FapiParameter HybCodeWeek;
            public static readonly FapiParameter ChipsetUpgradable;
            public static readonly FapiParameter HybCodeVendor;
            public static readonly FapiParameter HybCodeVersion;
            /// <summary>
            /// The Pcb fields are vendor, version, year and month, plus a vendor expansion field.
            /// </summary>
            public static readonly FapiParameter PcbVendor;
            public static readonly FapiParameter PcbVersion;
            public static readonly FapiParameter PcbYear;
            public static readonly FapiParameter PcbMonth;
            public static readonly FapiParameter PcbVendorExpansion;
            /// <summary>
            /// Two operating-time parameters follow, one counted since fresh and one since the last
            /// pass.
            /// </summary>
            public static readonly FapiParameter OptimeSinceFresh;
            public static readonly FapiParameter OptimeLastPass;
            public static readonly FapiParameter FailIcStatus;
            /// <summary>
            /// The repair fields hold one date and two durations, one for the last repair and one
            /// for the previous repair.
            /// </summary>
            public static readonly FapiParameter RepairTestDate;
            public static readonly FapiParameter DurationLastRepair;
            public static readonly FapiParameter DurationPrevRepair;
            /// <summary>
            /// The Core group has only the eight status flags and no fail, date or station fields.
            /// </summary>
            public static readonly FapiParameter CoreTestStatusIcRetrimmed;
            public static readonly FapiParameter CoreTestStatusTestNotDefault;
            public static readonly FapiParameter CoreTestStatusMauCalOk;
            public static readonly FapiParameter CoreTestStatusDefTestComplete;
            public static readonly FapiParameter CoreTestStatusTestUnfinished;
            public static readonly FapiParameter CoreTestStatusDefTestPass;
            public static readonly FapiParameter CoreTestStatusLastTestPass;
            public static readonly FapiParameter CoreTestStatusRetest;
            /// <summary>
            /// The four Backup fields keep their P prefix as it stands and have no matching
            /// non-backup fields in this class.
            /// </summary>
            public static readonly FapiParameter PSmxMauMicRBackup;
            public static readonly FapiParameter PSmxPauMicRStatBackup;
            public static readonly FapiParameter PSmxPauAmpRStatBackup;
            public static readonly FapiParameter PDiaOscFTrimBackup;
            /// <summary>
            /// The Special fields come in five pairs, Smd, Ampl, Final, Process and RawMaterial,
            /// and each value field is followed by its matching SpecialStatus field.
            /// </summary>
            public static readonly FapiParameter SpecialSmd;
            public static readonly FapiParameter SpecialStatusSmd;
            public static readonly FapiParameter SpecialAmpl;
            public static readonly FapiParameter SpecialStatusAmpl;
            public static readonly FapiParameter SpecialFinal;
            public static readonly FapiParameter SpecialStatusFinal;
            public static readonly FapiParameter SpecialProcess;
            public static readonly FapiParameter SpecialStatusProcess;
            public static readonly FapiParameter SpecialRawMaterial;
            public static readonly FapiParameter SpecialStatusRawMaterial;
            #endregion
        }
    }
}
