/*
 * Defines version 1.0 of the QaParameters FAPI service, service number 214, in two halves. A
 * static constructor fills a set of FapiParameter descriptors. Each descriptor pairs a numeric
 * address (service 214, a parameter number, ClientInput type) with a name under "QaParameters", so
 * a parameter can be looked up either way. Communication_1_0 turns single parameters into read and
 * write calls on an injected IFapiRequestBuilder, using the same service and parameter numbers as
 * the descriptors. Each of its Get and Set methods returns the same instance, so calls can be
 * chained. System is imported for the Obsolete attribute on that class.
 */
using System;

namespace FapiAccessLayer
{
    namespace ProductFapiService
    {
        public partial class QaParameters : ProductFapiConfiguration.QaParameters
        {
            public static partial class Parameters_1_0
            {
                /// <summary>
                /// Runs once, before the first access to any static member of Parameters_1_0, so
                /// every descriptor is set before anyone reads it. If any construction here throws,
                /// the runtime raises TypeInitializationException and the type cannot be used
                /// afterwards. Assignments are ordered by field name, not by number. Across all 141
                /// lines the parameter numbers cover 0 to 140 with each used exactly once, so no
                /// two descriptors share a numeric ID and a new entry needs a number not already
                /// listed.
                /// </summary>
                static Parameters_1_0()
                {
                    // Every descriptor is built the same way: a NumericFapiParameterID of service
                    // 214, the parameter number and FapiParameterType.ClientInput, plus a
                    // NamedFapiParameterID with group "QaParameters" and a name equal to the field
                    // name. AmplFailAudio is number 57, the number GetAmplFailAudio and
                    // SetAmplFailAudio pass to the builder. Changing it here without changing
                    // those methods would make the named and numeric views point at different
                    // parameters.
                    AmplFailAudio = new FapiParameter(new NumericFapiParameterID(214, 57, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailAudio"));
                    AmplFailCalib = new FapiParameter(new NumericFapiParameterID(214, 50, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailCalib"));
                    AmplFailCurrent = new FapiParameter(new NumericFapiParameterID(214, 53, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailCurrent"));
                    AmplFailGmr = new FapiParameter(new NumericFapiParameterID(214, 51, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailGmr"));
                    AmplFailMic = new FapiParameter(new NumericFapiParameterID(214, 49, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailMic"));
                    AmplFailMic3 = new FapiParameter(new NumericFapiParameterID(214, 56, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailMic3"));
                    AmplFailMicdir = new FapiParameter(new NumericFapiParameterID(214, 59, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailMicdir"));
                    AmplFailNoise = new FapiParameter(new NumericFapiParameterID(214, 48, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailNoise"));
                    // The AmplFail entries fill 46 to 62 in the same name order as the SmdFail
                    // entries at 21 to 37. Each is its SmdFail namesake plus 25: SmdFailOther 21 +
                    // 25 = 46 here, and SmdFailVc 37 + 25 = 62.
                    AmplFailOther = new FapiParameter(new NumericFapiParameterID(214, 46, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailOther"));
                    AmplFailPb = new FapiParameter(new NumericFapiParameterID(214, 60, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailPb"));
                    AmplFailRec3 = new FapiParameter(new NumericFapiParameterID(214, 55, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailRec3"));
                    AmplFailTc = new FapiParameter(new NumericFapiParameterID(214, 47, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailTc"));
                    AmplFailTcoil = new FapiParameter(new NumericFapiParameterID(214, 61, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailTcoil"));
                    AmplFailThd = new FapiParameter(new NumericFapiParameterID(214, 52, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailThd"));
                    AmplFailVc = new FapiParameter(new NumericFapiParameterID(214, 62, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailVc"));
                    AmplFailVmic = new FapiParameter(new NumericFapiParameterID(214, 54, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailVmic"));
                    AmplFailWl = new FapiParameter(new NumericFapiParameterID(214, 58, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplFailWl"));
                    // AmplTestMode 38 and AmplRetested 39 keep the order of SmdTestMode 8 and
                    // SmdRetested 9, each 30 higher.
                    AmplRetested = new FapiParameter(new NumericFapiParameterID(214, 39, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplRetested"));
                    AmplTestMode = new FapiParameter(new NumericFapiParameterID(214, 38, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplTestMode"));
                    AmplTestStatusDefTestComplete = new FapiParameter(new NumericFapiParameterID(214, 41, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplTestStatusDefTestComplete"));
                    AmplTestStatusDefTestPass = new FapiParameter(new NumericFapiParameterID(214, 42, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplTestStatusDefTestPass"));
                    // AmplTestStatus runs IcRetrimmed 40, DefTestComplete 41, DefTestPass 42,
                    // LastTestPass 43, Retest 44, TestUnfinished 45. That is SmdTestStatus 11 to
                    // 16 plus 29. It stops before the TestNotDefault and MauCalOk names that the
                    // Smd run carries at 17 and 18.
                    AmplTestStatusIcRetrimmed = new FapiParameter(new NumericFapiParameterID(214, 40, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplTestStatusIcRetrimmed"));
                    AmplTestStatusLastTestPass = new FapiParameter(new NumericFapiParameterID(214, 43, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplTestStatusLastTestPass"));
                    AmplTestStatusRetest = new FapiParameter(new NumericFapiParameterID(214, 44, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplTestStatusRetest"));
                    AmplTestStatusTestUnfinished = new FapiParameter(new NumericFapiParameterID(214, 45, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "AmplTestStatusTestUnfinished"));
                    ChipsetUpgradable = new FapiParameter(new NumericFapiParameterID(214, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "ChipsetUpgradable"));
                    // CoreTestStatusDefTestComplete 19 and CoreTestStatusLastTestPass 20 follow
                    // directly after the SmdTestStatus run 11 to 18. They reuse only two of its
                    // status names.
                    CoreTestStatusDefTestComplete = new FapiParameter(new NumericFapiParameterID(214, 19, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "CoreTestStatusDefTestComplete"));
                    CoreTestStatusLastTestPass = new FapiParameter(new NumericFapiParameterID(214, 20, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "CoreTestStatusLastTestPass"));
                    FailIcStatus = new FapiParameter(new NumericFapiParameterID(214, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FailIcStatus"));
                    FinalFailAudio = new FapiParameter(new NumericFapiParameterID(214, 88, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailAudio"));
                    FinalFailBattery = new FapiParameter(new NumericFapiParameterID(214, 94, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailBattery"));
                    FinalFailCalib = new FapiParameter(new NumericFapiParameterID(214, 81, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailCalib"));
                    FinalFailCurrent = new FapiParameter(new NumericFapiParameterID(214, 84, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailCurrent"));
                    FinalFailFog = new FapiParameter(new NumericFapiParameterID(214, 78, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailFog"));
                    FinalFailMasl = new FapiParameter(new NumericFapiParameterID(214, 82, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailMasl"));
                    FinalFailMic = new FapiParameter(new NumericFapiParameterID(214, 80, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailMic"));
                    FinalFailMic3 = new FapiParameter(new NumericFapiParameterID(214, 87, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailMic3"));
                    FinalFailMicdir = new FapiParameter(new NumericFapiParameterID(214, 90, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailMicdir"));
                    FinalFailNoise = new FapiParameter(new NumericFapiParameterID(214, 79, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailNoise"));
                    FinalFailOspl = new FapiParameter(new NumericFapiParameterID(214, 95, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailOspl"));
                    // FinalFail spans 77 to 95 and lines up with SmdFail at an offset of 56 for
                    // shared names, e.g. Other 21 → 77, Noise 23 → 79, Mic 24 → 80, Thd 27 → 83,
                    // Vc 37 → 93. Where SmdFail has Tc 22, Gmr 26 and Vmic 29, this group has Fog
                    // 78, Masl 82 and Rtg 85, the same slots plus 56. Battery 94 and Ospl 95
                    // extend it past the shared run.
                    FinalFailOther = new FapiParameter(new NumericFapiParameterID(214, 77, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailOther"));
                    FinalFailPb = new FapiParameter(new NumericFapiParameterID(214, 91, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailPb"));
                    FinalFailRec3 = new FapiParameter(new NumericFapiParameterID(214, 86, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailRec3"));
                    FinalFailRtg = new FapiParameter(new NumericFapiParameterID(214, 85, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailRtg"));
                    FinalFailTcoil = new FapiParameter(new NumericFapiParameterID(214, 92, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailTcoil"));
                    FinalFailThd = new FapiParameter(new NumericFapiParameterID(214, 83, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailThd"));
                    FinalFailVc = new FapiParameter(new NumericFapiParameterID(214, 93, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailVc"));
                    FinalFailWl = new FapiParameter(new NumericFapiParameterID(214, 89, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalFailWl"));
                    // FinalPartNumLsb 120 sits one below FinalPartNumMsb 121. SmdPartNumLsb 107
                    // and SmdPartNumMsb 108 use the same order, so in both pairs the lower number
                    // is the Lsb half.
                    FinalPartNumLsb = new FapiParameter(new NumericFapiParameterID(214, 120, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalPartNumLsb"));
                    FinalPartNumMsb = new FapiParameter(new NumericFapiParameterID(214, 121, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalPartNumMsb"));
                    // FinalTestExpansion takes 63 and FinalRetested 64, the reverse of SmdRetested
                    // 9 and SmdTestExpansion 10. Final numbers therefore cannot be derived from
                    // the Smd ones with a single offset.
                    FinalRetested = new FapiParameter(new NumericFapiParameterID(214, 64, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalRetested"));
                    FinalTestDay = new FapiParameter(new NumericFapiParameterID(214, 128, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestDay"));
                    FinalTestExpansion = new FapiParameter(new NumericFapiParameterID(214, 63, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestExpansion"));
                    // The Final test time is split into single parameters in the order Hour 122,
                    // Min 123, Sec 124, Station 125, Year 126, Month 127, Day 128, then PcNameLsb
                    // 129 and PcName 130. The Smd test time uses the same order at 109 to 111 and
                    // 114 to 119. Between Sec and Station it places SmdReportExpansion 112 and
                    // SmdSerialNum 113.
                    FinalTestHour = new FapiParameter(new NumericFapiParameterID(214, 122, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestHour"));
                    FinalTestMin = new FapiParameter(new NumericFapiParameterID(214, 123, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestMin"));
                    FinalTestMonth = new FapiParameter(new NumericFapiParameterID(214, 127, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestMonth"));
                    FinalTestPcName = new FapiParameter(new NumericFapiParameterID(214, 130, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestPcName"));
                    // As with SmdTestPcNameLsb 118 and SmdTestPcName 119, the Lsb entry (129) is
                    // one below the unsuffixed PcName entry (130).
                    FinalTestPcNameLsb = new FapiParameter(new NumericFapiParameterID(214, 129, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestPcNameLsb"));
                    FinalTestSec = new FapiParameter(new NumericFapiParameterID(214, 124, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestSec"));
                    FinalTestStation = new FapiParameter(new NumericFapiParameterID(214, 125, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStation"));
                    FinalTestStatusDefTestComplete = new FapiParameter(new NumericFapiParameterID(214, 66, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusDefTestComplete"));
                    FinalTestStatusDefTestPass = new FapiParameter(new NumericFapiParameterID(214, 67, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusDefTestPass"));
                    FinalTestStatusFogCalOk = new FapiParameter(new NumericFapiParameterID(214, 73, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusFogCalOk"));
                    // FinalTestStatus covers 65 to 76. Its first eight names repeat the
                    // SmdTestStatus run 11 to 18 plus 54: IcRetrimmed 11 → 65 here, TestUnfinished
                    // 16 → 70, MauCalOk 18 → 72. FogCalOk 73, WlCalOk 74, InpCalOk 75 and
                    // TcoilCalOk 76 follow as extra entries.
                    FinalTestStatusIcRetrimmed = new FapiParameter(new NumericFapiParameterID(214, 65, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusIcRetrimmed"));
                    FinalTestStatusInpCalOk = new FapiParameter(new NumericFapiParameterID(214, 75, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusInpCalOk"));
                    FinalTestStatusLastTestPass = new FapiParameter(new NumericFapiParameterID(214, 68, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusLastTestPass"));
                    FinalTestStatusMauCalOk = new FapiParameter(new NumericFapiParameterID(214, 72, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusMauCalOk"));
                    FinalTestStatusRetest = new FapiParameter(new NumericFapiParameterID(214, 69, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusRetest"));
                    FinalTestStatusTcoilCalOk = new FapiParameter(new NumericFapiParameterID(214, 76, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusTcoilCalOk"));
                    FinalTestStatusTestNotDefault = new FapiParameter(new NumericFapiParameterID(214, 71, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusTestNotDefault"));
                    FinalTestStatusTestUnfinished = new FapiParameter(new NumericFapiParameterID(214, 70, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusTestUnfinished"));
                    FinalTestStatusWlCalOk = new FapiParameter(new NumericFapiParameterID(214, 74, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestStatusWlCalOk"));
                    FinalTestYear = new FapiParameter(new NumericFapiParameterID(214, 126, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "FinalTestYear"));
                    HybCodeVendor = new FapiParameter(new NumericFapiParameterID(214, 102, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "HybCodeVendor"));
                    HybCodeVersion = new FapiParameter(new NumericFapiParameterID(214, 103, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "HybCodeVersion"));
                    HybCodeWeek = new FapiParameter(new NumericFapiParameterID(214, 101, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "HybCodeWeek"));
                    // HybCode runs Year 100, Week 101, Vendor 102, Version 103, straight after the
                    // Pcb entries Vendor 96, Month 97, Year 98, Version 99. The two groups place
                    // vendor and date in opposite orders, so one cannot be mapped onto the other
                    // by a fixed offset.
                    HybCodeYear = new FapiParameter(new NumericFapiParameterID(214, 100, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "HybCodeYear"));
                    IcTestExpansion = new FapiParameter(new NumericFapiParameterID(214, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "IcTestExpansion"));
                    IcTestPass = new FapiParameter(new NumericFapiParameterID(214, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "IcTestPass"));
                    // Numbers 0 to 7 form the leading block: LotNum 0, SubLotNum 1,
                    // LotNumExpansion 2, WorkOrderNum 3, IcTestPass 4, ChipsetUpgradable 5,
                    // FailIcStatus 6, IcTestExpansion 7. They are scattered through this list only
                    // because the assignments are alphabetical.
                    LotNum = new FapiParameter(new NumericFapiParameterID(214, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "LotNum"));
                    LotNumExpansion = new FapiParameter(new NumericFapiParameterID(214, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "LotNumExpansion"));
                    PcbMonth = new FapiParameter(new NumericFapiParameterID(214, 97, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "PcbMonth"));
                    PcbVendor = new FapiParameter(new NumericFapiParameterID(214, 96, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "PcbVendor"));
                    PcbVersion = new FapiParameter(new NumericFapiParameterID(214, 99, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "PcbVersion"));
                    PcbYear = new FapiParameter(new NumericFapiParameterID(214, 98, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "PcbYear"));
                    SmdFailAudio = new FapiParameter(new NumericFapiParameterID(214, 32, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailAudio"));
                    SmdFailCalib = new FapiParameter(new NumericFapiParameterID(214, 25, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailCalib"));
                    SmdFailCurrent = new FapiParameter(new NumericFapiParameterID(214, 28, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailCurrent"));
                    SmdFailGmr = new FapiParameter(new NumericFapiParameterID(214, 26, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailGmr"));
                    SmdFailMic = new FapiParameter(new NumericFapiParameterID(214, 24, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailMic"));
                    SmdFailMic3 = new FapiParameter(new NumericFapiParameterID(214, 31, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailMic3"));
                    SmdFailMicdir = new FapiParameter(new NumericFapiParameterID(214, 34, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailMicdir"));
                    SmdFailNoise = new FapiParameter(new NumericFapiParameterID(214, 23, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailNoise"));
                    // SmdFail fills 21 to 37 in the order Other, Tc, Noise, Mic, Calib, Gmr, Thd,
                    // Current, Vmic, Rec3, Mic3, Audio, Wl, Micdir, Pb, Tcoil, Vc. AmplFail (+25)
                    // follows the same order, and FinalFail (+56) follows it for the names it
                    // shares.
                    SmdFailOther = new FapiParameter(new NumericFapiParameterID(214, 21, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailOther"));
                    SmdFailPb = new FapiParameter(new NumericFapiParameterID(214, 35, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailPb"));
                    SmdFailRec3 = new FapiParameter(new NumericFapiParameterID(214, 30, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailRec3"));
                    SmdFailTc = new FapiParameter(new NumericFapiParameterID(214, 22, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailTc"));
                    SmdFailTcoil = new FapiParameter(new NumericFapiParameterID(214, 36, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailTcoil"));
                    SmdFailThd = new FapiParameter(new NumericFapiParameterID(214, 27, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailThd"));
                    SmdFailVc = new FapiParameter(new NumericFapiParameterID(214, 37, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailVc"));
                    SmdFailVmic = new FapiParameter(new NumericFapiParameterID(214, 29, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailVmic"));
                    SmdFailWl = new FapiParameter(new NumericFapiParameterID(214, 33, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFailWl"));
                    // SmdFirstTestYear 104, Month 105, Day 106 form a separate year-month-day
                    // triple from SmdTestYear, Month and Day at 115 to 117.
                    SmdFirstTestDay = new FapiParameter(new NumericFapiParameterID(214, 106, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFirstTestDay"));
                    SmdFirstTestMonth = new FapiParameter(new NumericFapiParameterID(214, 105, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFirstTestMonth"));
                    SmdFirstTestYear = new FapiParameter(new NumericFapiParameterID(214, 104, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdFirstTestYear"));
                    SmdPartNumLsb = new FapiParameter(new NumericFapiParameterID(214, 107, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdPartNumLsb"));
                    SmdPartNumMsb = new FapiParameter(new NumericFapiParameterID(214, 108, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdPartNumMsb"));
                    SmdReportExpansion = new FapiParameter(new NumericFapiParameterID(214, 112, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdReportExpansion"));
                    // SmdTestMode 8, SmdRetested 9 and SmdTestExpansion 10 sit just before the
                    // SmdTestStatus run that starts at 11.
                    SmdRetested = new FapiParameter(new NumericFapiParameterID(214, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdRetested"));
                    SmdSerialNum = new FapiParameter(new NumericFapiParameterID(214, 113, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdSerialNum"));
                    SmdTestDay = new FapiParameter(new NumericFapiParameterID(214, 117, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestDay"));
                    SmdTestExpansion = new FapiParameter(new NumericFapiParameterID(214, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestExpansion"));
                    SmdTestHour = new FapiParameter(new NumericFapiParameterID(214, 109, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestHour"));
                    SmdTestMin = new FapiParameter(new NumericFapiParameterID(214, 110, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestMin"));
                    SmdTestMode = new FapiParameter(new NumericFapiParameterID(214, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestMode"));
                    SmdTestMonth = new FapiParameter(new NumericFapiParameterID(214, 116, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestMonth"));
                    SmdTestPcName = new FapiParameter(new NumericFapiParameterID(214, 119, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestPcName"));
                    SmdTestPcNameLsb = new FapiParameter(new NumericFapiParameterID(214, 118, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestPcNameLsb"));
                    SmdTestSec = new FapiParameter(new NumericFapiParameterID(214, 111, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestSec"));
                    SmdTestStation = new FapiParameter(new NumericFapiParameterID(214, 114, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestStation"));
                    SmdTestStatusDefTestComplete = new FapiParameter(new NumericFapiParameterID(214, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestStatusDefTestComplete"));
                    SmdTestStatusDefTestPass = new FapiParameter(new NumericFapiParameterID(214, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestStatusDefTestPass"));
                    // SmdTestStatus occupies 11 to 18: IcRetrimmed 11, DefTestComplete 12,
                    // DefTestPass 13, LastTestPass 14, Retest 15, TestUnfinished 16,
                    // TestNotDefault 17, MauCalOk 18. The Ampl and Final status runs are offsets
                    // of this one.
                    SmdTestStatusIcRetrimmed = new FapiParameter(new NumericFapiParameterID(214, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestStatusIcRetrimmed"));
                    SmdTestStatusLastTestPass = new FapiParameter(new NumericFapiParameterID(214, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestStatusLastTestPass"));
                    SmdTestStatusMauCalOk = new FapiParameter(new NumericFapiParameterID(214, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestStatusMauCalOk"));
                    SmdTestStatusRetest = new FapiParameter(new NumericFapiParameterID(214, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestStatusRetest"));
                    SmdTestStatusTestNotDefault = new FapiParameter(new NumericFapiParameterID(214, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestStatusTestNotDefault"));
                    SmdTestStatusTestUnfinished = new FapiParameter(new NumericFapiParameterID(214, 16, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestStatusTestUnfinished"));
                    SmdTestYear = new FapiParameter(new NumericFapiParameterID(214, 115, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SmdTestYear"));
                    SpecialAmpl = new FapiParameter(new NumericFapiParameterID(214, 134, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SpecialAmpl"));
                    SpecialFinal = new FapiParameter(new NumericFapiParameterID(214, 135, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SpecialFinal"));
                    // Special runs Process 131, RawMaterial 132, Smd 133, Ampl 134, Final 135.
                    // Each SpecialStatus entry is its Special namesake plus 5: SpecialProcess 131
                    // → SpecialStatusProcess 136, SpecialFinal 135 → SpecialStatusFinal 140. 140
                    // is the highest number in this service.
                    SpecialProcess = new FapiParameter(new NumericFapiParameterID(214, 131, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SpecialProcess"));
                    SpecialRawMaterial = new FapiParameter(new NumericFapiParameterID(214, 132, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SpecialRawMaterial"));
                    SpecialSmd = new FapiParameter(new NumericFapiParameterID(214, 133, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SpecialSmd"));
                    SpecialStatusAmpl = new FapiParameter(new NumericFapiParameterID(214, 139, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SpecialStatusAmpl"));
                    SpecialStatusFinal = new FapiParameter(new NumericFapiParameterID(214, 140, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SpecialStatusFinal"));
                    SpecialStatusProcess = new FapiParameter(new NumericFapiParameterID(214, 136, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SpecialStatusProcess"));
                    SpecialStatusRawMaterial = new FapiParameter(new NumericFapiParameterID(214, 137, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SpecialStatusRawMaterial"));
                    SpecialStatusSmd = new FapiParameter(new NumericFapiParameterID(214, 138, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SpecialStatusSmd"));
                    SubLotNum = new FapiParameter(new NumericFapiParameterID(214, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "SubLotNum"));
                    // WorkOrderNum (3) is the last assignment. Once it runs, every field assigned
                    // in this constructor holds a freshly built FapiParameter, which is the state
                    // any reader of Parameters_1_0 sees.
                    WorkOrderNum = new FapiParameter(new NumericFapiParameterID(214, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("QaParameters", "WorkOrderNum"));
                }
            }
            [ImplementsService(Name = "QaParameters", ID = 214, Version = "1.0", IsReleased = false)]
            [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
            public partial class Communication_1_0 : FapiCommunication
            {
                /// <summary>
                /// The only constructor takes an IFapiRequestBuilder and hands it to
                /// FapiCommunication. The Get and Set methods then issue their calls through
                /// this.RequestBuilder. The ImplementsService attribute ties the class to service
                /// 214, version 1.0, marked unreleased. Obsolete makes the compiler warn wherever
                /// the class is used, with the attribute's message.
                /// </summary>
                public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
                        : base(fapiRequestBuilder)
                {
                }
                /// <summary>
                /// A getter calls ReadScalar with service 214, this parameter's number (57 for
                /// AmplFailAudio), the value 1 and FapiParameterType.ClientInput. It returns this,
                /// not a parameter value, so calls chain. For example,
                /// comm.GetAmplFailAudio().GetAmplFailCalib() calls ReadScalar for 57 and then for
                /// 50 on the same builder.
                /// </summary>
                public virtual QaParameters.Communication_1_0 GetAmplFailAudio()
                {
                    this.RequestBuilder.ReadScalar(214, 57, 1, FapiParameterType.ClientInput);
                    return this;
                }
                /// <summary>
                /// A setter calls WriteScalar with the same four leading arguments as its getter,
                /// plus the value. The argument has a per-parameter step type from the base
                /// configuration class, AmplFailAudioStep_1_0 here. The explicit cast converts it
                /// to the general Step that the builder accepts.
                /// </summary>
                public virtual QaParameters.Communication_1_0 SetAmplFailAudio(ProductFapiConfiguration.QaParameters.AmplFailAudioStep_1_0 amplFailAudio)
                {
                    this.RequestBuilder.WriteScalar(214, 57, 1, FapiParameterType.ClientInput, (Step)amplFailAudio);
                    return this;
                }
                /// <summary>
                /// Getters and setters appear in alphabetical order, like the constructor, so their
                /// numbers are not ascending (57, 50, 53, 51, 49, 56). AmplFailCalib is 50,
                /// matching its descriptor.
                /// </summary>
                public virtual QaParameters.Communication_1_0 GetAmplFailCalib()
                {
                    this.RequestBuilder.ReadScalar(214, 50, 1, FapiParameterType.ClientInput);
                    return this;
                }
                /// <summary>
                /// The write uses the same number, 50, as GetAmplFailCalib, so a value written here
                /// and read there refer to one parameter.
                /// </summary>
                public virtual QaParameters.Communication_1_0 SetAmplFailCalib(ProductFapiConfiguration.QaParameters.AmplFailCalibStep_1_0 amplFailCalib)
                {
                    this.RequestBuilder.WriteScalar(214, 50, 1, FapiParameterType.ClientInput, (Step)amplFailCalib);
                    return this;
                }
                /// <summary>
                /// AmplFailCurrent is number 53 in both Parameters_1_0 and this getter. Like every
                /// method here it is virtual, so a subclass can override it and still call base to
                /// reach the builder.
                /// </summary>
                public virtual QaParameters.Communication_1_0 GetAmplFailCurrent()
                {
                    this.RequestBuilder.ReadScalar(214, 53, 1, FapiParameterType.ClientInput);
                    return this;
                }
                /// <summary>
                /// The write keeps number 53 and casts AmplFailCurrentStep_1_0 to Step.
                /// </summary>
                public virtual QaParameters.Communication_1_0 SetAmplFailCurrent(ProductFapiConfiguration.QaParameters.AmplFailCurrentStep_1_0 amplFailCurrent)
                {
                    this.RequestBuilder.WriteScalar(214, 53, 1, FapiParameterType.ClientInput, (Step)amplFailCurrent);
                    return this;
                }
                /// <summary>
                /// AmplFailGmr reads number 51, matching its descriptor.
                /// </summary>
                public virtual QaParameters.Communication_1_0 GetAmplFailGmr()
                {
                    this.RequestBuilder.ReadScalar(214, 51, 1, FapiParameterType.ClientInput);
                    return this;
                }
                /// <summary>
                /// The write keeps number 51 and casts AmplFailGmrStep_1_0 to Step before the
                /// builder call.
                /// </summary>
                public virtual QaParameters.Communication_1_0 SetAmplFailGmr(ProductFapiConfiguration.QaParameters.AmplFailGmrStep_1_0 amplFailGmr)
                {
                    this.RequestBuilder.WriteScalar(214, 51, 1, FapiParameterType.ClientInput, (Step)amplFailGmr);
                    return this;
                }
                /// <summary>
                /// AmplFailMic reads number 49, the lowest number among the getters shown.
                /// </summary>
                public virtual QaParameters.Communication_1_0 GetAmplFailMic()
                {
                    this.RequestBuilder.ReadScalar(214, 49, 1, FapiParameterType.ClientInput);
                    return this;
                }
                /// <summary>
                /// The write keeps number 49 and casts AmplFailMicStep_1_0 to Step.
                /// </summary>
                public virtual QaParameters.Communication_1_0 SetAmplFailMic(ProductFapiConfiguration.QaParameters.AmplFailMicStep_1_0 amplFailMic)
                {
                    this.RequestBuilder.WriteScalar(214, 49, 1, FapiParameterType.ClientInput, (Step)amplFailMic);
                    return this;
                }
                /// <summary>
                /// AmplFailMic3 reads number 56, matching its descriptor. It is the SmdFailMic3
                /// number 31 plus 25, as with the rest of the AmplFail group.
                /// </summary>
                public virtual QaParameters.Communication_1_0 GetAmplFailMic3()
                {
                    // As in every getter, the third argument is 1 and the type is ClientInput, the
                    // same type every descriptor in Parameters_1_0 uses.
                    this.RequestBuilder.ReadScalar(214, 56, 1, FapiParameterType.ClientInput);
                    return this;
                }
            }
        }
    }
}
