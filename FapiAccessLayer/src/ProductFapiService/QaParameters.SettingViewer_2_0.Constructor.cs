/*
 * Exposes each client-input parameter of service 214, version 2.0, as a property backed by an
 * accessor over one FapiRequest. The constructor is the only code: it hands the request and the
 * unknown-step callback to FapiSettingViewer, then creates one accessor per parameter number from
 * 0 through 164, each wrapping a FapiRequestParameterAccessor keyed by NumericFapiParameterID(214,
 * n, ClientInput). Step-typed parameters get a ReadOnlyStepParameterAccessor over the matching
 * *Step_2_0.Steps table and share the callback. Plain numbers get a
 * ReadOnlyNumberParameterAccessor over a NumberParameter built from a ufix type string. The base
 * class is written as ProductFapiConfiguration.QaParameters because a bare QaParameters inside
 * this namespace would name the enclosing class itself.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class QaParameters : ProductFapiConfiguration.QaParameters
    {
        [ImplementsService(Name = "QaParameters", ID = 214, Version = "2.0", IsReleased = true)]
        public partial class SettingViewer_2_0 : FapiSettingViewer
        {
            /// <summary>
            /// Callers pass the callback first, while FapiSettingViewer receives the request first.
            /// By C# rules the base constructor finishes before any assignment below, so while it
            /// runs every property set here still holds its default. No assignment reads another
            /// property. Each uses only fapiRequest, unknownStepCallback, a literal number and
            /// either a static Steps table or a type string. Every accessor is handed the same
            /// fapiRequest reference.
            /// </summary>
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each step-typed parameter has the same shape. The number goes into
                // NumericFapiParameterID together with service 214, the ID the ImplementsService
                // attribute declares, and the static Steps table of the matching _2_0 step type
                // supplies the steps. The outer accessor gets unknownStepCallback. AmplFailAudio
                // is 57. The Ampl fail flags fill 46 to 62 in the same order as the Smd fail flags
                // at 21 to 37, so each Ampl number is its Smd twin plus 25: SmdFailAudio 32 + 25 =
                // 57.
                AmplFailAudio = new ReadOnlyStepParameterAccessor<AmplFailAudioStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 57, FapiParameterType.ClientInput), AmplFailAudioStep_2_0.Steps), unknownStepCallback);
                // Assignments run in property-name order, not number order, which is why Calib is
                // 50 while the entry above is 57. When checking an entry against a parameter map,
                // search by number rather than by position. Each of 0 through 164 appears exactly
                // once in this constructor.
                AmplFailCalib = new ReadOnlyStepParameterAccessor<AmplFailCalibStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 50, FapiParameterType.ClientInput), AmplFailCalibStep_2_0.Steps), unknownStepCallback);
                AmplFailCurrent = new ReadOnlyStepParameterAccessor<AmplFailCurrentStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 53, FapiParameterType.ClientInput), AmplFailCurrentStep_2_0.Steps), unknownStepCallback);
                // AmplFailGmr at 51 pairs with SmdFailGmr at 26 (26 + 25 = 51). In the Final fail
                // block that relative slot holds Masl rather than Gmr.
                AmplFailGmr = new ReadOnlyStepParameterAccessor<AmplFailGmrStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 51, FapiParameterType.ClientInput), AmplFailGmrStep_2_0.Steps), unknownStepCallback);
                // Mic, Mic3 and Micdir are three separate parameters (49, 56 and 59 here). Each
                // reads its own number through its own step type, despite the similar names.
                AmplFailMic = new ReadOnlyStepParameterAccessor<AmplFailMicStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 49, FapiParameterType.ClientInput), AmplFailMicStep_2_0.Steps), unknownStepCallback);
                AmplFailMic3 = new ReadOnlyStepParameterAccessor<AmplFailMic3Step_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 56, FapiParameterType.ClientInput), AmplFailMic3Step_2_0.Steps), unknownStepCallback);
                AmplFailMicdir = new ReadOnlyStepParameterAccessor<AmplFailMicdirStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 59, FapiParameterType.ClientInput), AmplFailMicdirStep_2_0.Steps), unknownStepCallback);
                // AmplFailNoise at 48 is third in the Ampl fail block, after Other at 46 and Tc at
                // 47. It matches SmdFailNoise at 23 (23 + 25 = 48).
                AmplFailNoise = new ReadOnlyStepParameterAccessor<AmplFailNoiseStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 48, FapiParameterType.ClientInput), AmplFailNoiseStep_2_0.Steps), unknownStepCallback);
                AmplFailOther = new ReadOnlyStepParameterAccessor<AmplFailOtherStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 46, FapiParameterType.ClientInput), AmplFailOtherStep_2_0.Steps), unknownStepCallback);
                AmplFailPb = new ReadOnlyStepParameterAccessor<AmplFailPbStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 60, FapiParameterType.ClientInput), AmplFailPbStep_2_0.Steps), unknownStepCallback);
                // AmplFailRec3 is 55 and AmplFailMic3 above is 56. They are consecutive, just as
                // SmdFailRec3 30 and SmdFailMic3 31 are.
                AmplFailRec3 = new ReadOnlyStepParameterAccessor<AmplFailRec3Step_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 55, FapiParameterType.ClientInput), AmplFailRec3Step_2_0.Steps), unknownStepCallback);
                AmplFailTc = new ReadOnlyStepParameterAccessor<AmplFailTcStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 47, FapiParameterType.ClientInput), AmplFailTcStep_2_0.Steps), unknownStepCallback);
                AmplFailTcoil = new ReadOnlyStepParameterAccessor<AmplFailTcoilStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 61, FapiParameterType.ClientInput), AmplFailTcoilStep_2_0.Steps), unknownStepCallback);
                AmplFailThd = new ReadOnlyStepParameterAccessor<AmplFailThdStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 52, FapiParameterType.ClientInput), AmplFailThdStep_2_0.Steps), unknownStepCallback);
                // AmplFailVc at 62 closes the Ampl fail block: 46 through 62 is 17 numbers for the
                // 17 AmplFail properties. A number inside that range already belongs to one of
                // them.
                AmplFailVc = new ReadOnlyStepParameterAccessor<AmplFailVcStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 62, FapiParameterType.ClientInput), AmplFailVcStep_2_0.Steps), unknownStepCallback);
                // AmplFailVmic at 54 matches SmdFailVmic at 29. The corresponding slot in the
                // Final block, 85, holds FinalFailRtg instead.
                AmplFailVmic = new ReadOnlyStepParameterAccessor<AmplFailVmicStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 54, FapiParameterType.ClientInput), AmplFailVmicStep_2_0.Steps), unknownStepCallback);
                AmplFailWl = new ReadOnlyStepParameterAccessor<AmplFailWlStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 58, FapiParameterType.ClientInput), AmplFailWlStep_2_0.Steps), unknownStepCallback);
                // AmplRetested (39) is step-typed and takes the callback. SmdRetested (9) and
                // FinalRetested (64) are plain ufix<3,0> numbers, so reading them goes through a
                // different accessor type despite the parallel names.
                AmplRetested = new ReadOnlyStepParameterAccessor<AmplRetestedStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 39, FapiParameterType.ClientInput), AmplRetestedStep_2_0.Steps), unknownStepCallback);
                // Plain-number parameters skip the step table and the callback: the
                // NumberParameter built from the type string describes the value, and the outer
                // accessor wraps the request accessor directly. Every type string in this
                // constructor has the form ufix<N,0>; only N varies, from 1 to 24.
                // AmplTestExpansion uses 12, against 9 for SmdTestExpansion and FinalTestExpansion
                // and 18 for IcTestExpansion. Its number, 141, lies outside the Ampl block of 38
                // to 62.
                AmplTestExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 141, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                // AmplTestMode at 38 opens the Ampl block, in the same leading position that
                // SmdTestMode holds at 8 before the Smd block.
                AmplTestMode = new ReadOnlyStepParameterAccessor<AmplTestModeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 38, FapiParameterType.ClientInput), AmplTestModeStep_2_0.Steps), unknownStepCallback);
                // The six AmplTestStatus flags sit at 40 to 45 in the order IcRetrimmed,
                // DefTestComplete, DefTestPass, LastTestPass, Retest, TestUnfinished. The Smd and
                // Final status groups start with the same six names in the same order, at 11 to 16
                // and 65 to 70.
                AmplTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<AmplTestStatusDefTestCompleteStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 41, FapiParameterType.ClientInput), AmplTestStatusDefTestCompleteStep_2_0.Steps), unknownStepCallback);
                AmplTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<AmplTestStatusDefTestPassStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 42, FapiParameterType.ClientInput), AmplTestStatusDefTestPassStep_2_0.Steps), unknownStepCallback);
                AmplTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<AmplTestStatusIcRetrimmedStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 40, FapiParameterType.ClientInput), AmplTestStatusIcRetrimmedStep_2_0.Steps), unknownStepCallback);
                AmplTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<AmplTestStatusLastTestPassStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 43, FapiParameterType.ClientInput), AmplTestStatusLastTestPassStep_2_0.Steps), unknownStepCallback);
                AmplTestStatusRetest = new ReadOnlyStepParameterAccessor<AmplTestStatusRetestStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 44, FapiParameterType.ClientInput), AmplTestStatusRetestStep_2_0.Steps), unknownStepCallback);
                // AmplTestStatusTestUnfinished at 45 is the last Ampl status flag. The next
                // number, 46, starts the Ampl fail block.
                AmplTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<AmplTestStatusTestUnfinishedStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 45, FapiParameterType.ClientInput), AmplTestStatusTestUnfinishedStep_2_0.Steps), unknownStepCallback);
                // ChipsetUpgradable at 5 uses ufix<1,0>, the same type string as IcTestPass at 4
                // and the five SpecialStatus parameters. The neighbouring FailIcStatus at 6 uses
                // ufix<4,0>.
                ChipsetUpgradable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                // CodeExpansion1 through CodeExpansion4 take the consecutive numbers 142 to 145 in
                // suffix order and all share ufix<6,0>. Each number is 141 plus the suffix, so
                // CodeExpansion3 is 144.
                CodeExpansion1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 142, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                CodeExpansion2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 143, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                CodeExpansion3 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 144, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                CodeExpansion4 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 145, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                // The CoreTestStatus flags are split. DefTestComplete 19 and LastTestPass 20 sit
                // right after the Smd status flags at 11 to 18. The other six take 146 to 151 in
                // alphabetical order of their names: DefTestPass, IcRetrimmed, MauCalOk, Retest,
                // TestNotDefault, TestUnfinished.
                CoreTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<CoreTestStatusDefTestCompleteStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 19, FapiParameterType.ClientInput), CoreTestStatusDefTestCompleteStep_2_0.Steps), unknownStepCallback);
                CoreTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<CoreTestStatusDefTestPassStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 146, FapiParameterType.ClientInput), CoreTestStatusDefTestPassStep_2_0.Steps), unknownStepCallback);
                CoreTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<CoreTestStatusIcRetrimmedStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 147, FapiParameterType.ClientInput), CoreTestStatusIcRetrimmedStep_2_0.Steps), unknownStepCallback);
                CoreTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<CoreTestStatusLastTestPassStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 20, FapiParameterType.ClientInput), CoreTestStatusLastTestPassStep_2_0.Steps), unknownStepCallback);
                // CoreTestStatusMauCalOk at 148 is one of three MauCalOk flags, alongside
                // SmdTestStatusMauCalOk 18 and FinalTestStatusMauCalOk 72. Each has its own number
                // and its own step type.
                CoreTestStatusMauCalOk = new ReadOnlyStepParameterAccessor<CoreTestStatusMauCalOkStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 148, FapiParameterType.ClientInput), CoreTestStatusMauCalOkStep_2_0.Steps), unknownStepCallback);
                CoreTestStatusRetest = new ReadOnlyStepParameterAccessor<CoreTestStatusRetestStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 149, FapiParameterType.ClientInput), CoreTestStatusRetestStep_2_0.Steps), unknownStepCallback);
                CoreTestStatusTestNotDefault = new ReadOnlyStepParameterAccessor<CoreTestStatusTestNotDefaultStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 150, FapiParameterType.ClientInput), CoreTestStatusTestNotDefaultStep_2_0.Steps), unknownStepCallback);
                // CoreTestStatusTestUnfinished at 151 ends the Core run. The next two numbers, 152
                // and 153, belong to the Duration parameters.
                CoreTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<CoreTestStatusTestUnfinishedStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 151, FapiParameterType.ClientInput), CoreTestStatusTestUnfinishedStep_2_0.Steps), unknownStepCallback);
                // DurationLastRepair (152) and DurationPrevRepair (153) are separate ufix<24,0>
                // values, each with its own accessor. Nothing in this constructor combines them.
                DurationLastRepair = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 152, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                DurationPrevRepair = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 153, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // FailIcStatus at 6 is a plain ufix<4,0> number rather than a step-typed value, so
                // it has no Steps table and does not receive the callback.
                FailIcStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                // The Final fail block runs from 77 to 95, nineteen step-typed flags. Where names
                // match, it keeps the Smd and Ampl order: Other, Noise, Mic, Calib, Thd, Current,
                // Rec3, Mic3, Audio, Wl, Micdir, Pb, Tcoil, Vc. It places Fog, Masl and Rtg in the
                // slots of Tc, Gmr and Vmic and appends Battery and Ospl. Each shared name is its
                // Smd number plus 56: FinalFailAudio 88 = SmdFailAudio 32 + 56.
                FinalFailAudio = new ReadOnlyStepParameterAccessor<FinalFailAudioStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 88, FapiParameterType.ClientInput), FinalFailAudioStep_2_0.Steps), unknownStepCallback);
                // FinalFailBattery 94 and FinalFailOspl 95 follow FinalFailVc 93. They extend the
                // block past the layout shared with Smd and Ampl.
                FinalFailBattery = new ReadOnlyStepParameterAccessor<FinalFailBatteryStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 94, FapiParameterType.ClientInput), FinalFailBatteryStep_2_0.Steps), unknownStepCallback);
                FinalFailCalib = new ReadOnlyStepParameterAccessor<FinalFailCalibStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 81, FapiParameterType.ClientInput), FinalFailCalibStep_2_0.Steps), unknownStepCallback);
                FinalFailCurrent = new ReadOnlyStepParameterAccessor<FinalFailCurrentStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 84, FapiParameterType.ClientInput), FinalFailCurrentStep_2_0.Steps), unknownStepCallback);
                // FinalFailFog is 78, the relative slot that Tc holds in the other fail blocks at
                // 22 and 47.
                FinalFailFog = new ReadOnlyStepParameterAccessor<FinalFailFogStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 78, FapiParameterType.ClientInput), FinalFailFogStep_2_0.Steps), unknownStepCallback);
                // FinalFailMasl is 82, the same relative position as SmdFailGmr 26 and AmplFailGmr
                // 51.
                FinalFailMasl = new ReadOnlyStepParameterAccessor<FinalFailMaslStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 82, FapiParameterType.ClientInput), FinalFailMaslStep_2_0.Steps), unknownStepCallback);
                FinalFailMic = new ReadOnlyStepParameterAccessor<FinalFailMicStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 80, FapiParameterType.ClientInput), FinalFailMicStep_2_0.Steps), unknownStepCallback);
                FinalFailMic3 = new ReadOnlyStepParameterAccessor<FinalFailMic3Step_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 87, FapiParameterType.ClientInput), FinalFailMic3Step_2_0.Steps), unknownStepCallback);
                FinalFailMicdir = new ReadOnlyStepParameterAccessor<FinalFailMicdirStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 90, FapiParameterType.ClientInput), FinalFailMicdirStep_2_0.Steps), unknownStepCallback);
                FinalFailNoise = new ReadOnlyStepParameterAccessor<FinalFailNoiseStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 79, FapiParameterType.ClientInput), FinalFailNoiseStep_2_0.Steps), unknownStepCallback);
                FinalFailOspl = new ReadOnlyStepParameterAccessor<FinalFailOsplStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 95, FapiParameterType.ClientInput), FinalFailOsplStep_2_0.Steps), unknownStepCallback);
                FinalFailOther = new ReadOnlyStepParameterAccessor<FinalFailOtherStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 77, FapiParameterType.ClientInput), FinalFailOtherStep_2_0.Steps), unknownStepCallback);
                FinalFailPb = new ReadOnlyStepParameterAccessor<FinalFailPbStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 91, FapiParameterType.ClientInput), FinalFailPbStep_2_0.Steps), unknownStepCallback);
                FinalFailRec3 = new ReadOnlyStepParameterAccessor<FinalFailRec3Step_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 86, FapiParameterType.ClientInput), FinalFailRec3Step_2_0.Steps), unknownStepCallback);
                // FinalFailRtg at 85 takes the slot that Vmic holds at 29 and 54 in the Smd and
                // Ampl blocks.
                FinalFailRtg = new ReadOnlyStepParameterAccessor<FinalFailRtgStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 85, FapiParameterType.ClientInput), FinalFailRtgStep_2_0.Steps), unknownStepCallback);
                FinalFailTcoil = new ReadOnlyStepParameterAccessor<FinalFailTcoilStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 92, FapiParameterType.ClientInput), FinalFailTcoilStep_2_0.Steps), unknownStepCallback);
                FinalFailThd = new ReadOnlyStepParameterAccessor<FinalFailThdStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 83, FapiParameterType.ClientInput), FinalFailThdStep_2_0.Steps), unknownStepCallback);
                FinalFailVc = new ReadOnlyStepParameterAccessor<FinalFailVcStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 93, FapiParameterType.ClientInput), FinalFailVcStep_2_0.Steps), unknownStepCallback);
                FinalFailWl = new ReadOnlyStepParameterAccessor<FinalFailWlStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 89, FapiParameterType.ClientInput), FinalFailWlStep_2_0.Steps), unknownStepCallback);
                // Each part number is exposed as two halves with separate accessors:
                // FinalPartNumLsb at 120 is ufix<3,0> and FinalPartNumMsb at 121 is ufix<24,0>.
                // Nothing here joins them, so a caller needing both reads both. SmdPartNumLsb 107
                // and SmdPartNumMsb 108 use the same pair of type strings.
                FinalPartNumLsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 120, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                FinalPartNumMsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 121, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // FinalPlmVersion 154 and SmdPlmVersion 164 both use ufix<4,0> and sit among the
                // high-numbered parameters rather than in their Final and Smd blocks.
                FinalPlmVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 154, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                // FinalRetested at 64 is a plain ufix<3,0> number. It lies between
                // FinalTestExpansion 63 and the first Final status flag at 65.
                FinalRetested = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 64, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                // The Final test time fields take Hour 122, Min 123, Sec 124, Station 125, Year
                // 126, Month 127 and Day 128; name order scatters them here. Year, Day and Hour
                // share ufix<5,0>, Min and Sec use ufix<6,0>, and Month uses ufix<4,0>. The Smd
                // time fields use the same types.
                FinalTestDay = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 128, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // FinalTestExpansion opens the Final block at 63 and uses ufix<9,0>, the same as
                // SmdTestExpansion at 10.
                FinalTestExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 63, FapiParameterType.ClientInput), new NumberParameter("ufix<9,0>")));
                FinalTestHour = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 122, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                FinalTestMin = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 123, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                FinalTestMonth = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 127, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                // FinalTestPcName is 130 and FinalTestPcNameLsb is 129, so the Lsb part carries
                // the lower number; both are ufix<24,0>. SmdTestPcNameLsb 118 and SmdTestPcName
                // 119 follow the same pattern.
                FinalTestPcName = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 130, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                FinalTestPcNameLsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 129, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                FinalTestSec = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 124, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                // FinalTestStation at 125 and SmdTestStation at 114 are both ufix<8,0>, the same
                // type string as PcbVendor.
                FinalTestStation = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 125, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                // The twelve FinalTestStatus flags fill 65 to 76. After the six shared with Ampl
                // and Smd (65 to 70) come TestNotDefault 71 and MauCalOk 72, the same two that
                // close the Smd group at 17 and 18. Four further flags follow at 73 to 76.
                FinalTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<FinalTestStatusDefTestCompleteStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 66, FapiParameterType.ClientInput), FinalTestStatusDefTestCompleteStep_2_0.Steps), unknownStepCallback);
                FinalTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<FinalTestStatusDefTestPassStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 67, FapiParameterType.ClientInput), FinalTestStatusDefTestPassStep_2_0.Steps), unknownStepCallback);
                // FogCalOk 73, WlCalOk 74, InpCalOk 75 and TcoilCalOk 76 appear only in the Final
                // status group, and alphabetical listing separates them from one another.
                FinalTestStatusFogCalOk = new ReadOnlyStepParameterAccessor<FinalTestStatusFogCalOkStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 73, FapiParameterType.ClientInput), FinalTestStatusFogCalOkStep_2_0.Steps), unknownStepCallback);
                FinalTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<FinalTestStatusIcRetrimmedStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 65, FapiParameterType.ClientInput), FinalTestStatusIcRetrimmedStep_2_0.Steps), unknownStepCallback);
                FinalTestStatusInpCalOk = new ReadOnlyStepParameterAccessor<FinalTestStatusInpCalOkStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 75, FapiParameterType.ClientInput), FinalTestStatusInpCalOkStep_2_0.Steps), unknownStepCallback);
                FinalTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<FinalTestStatusLastTestPassStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 68, FapiParameterType.ClientInput), FinalTestStatusLastTestPassStep_2_0.Steps), unknownStepCallback);
                FinalTestStatusMauCalOk = new ReadOnlyStepParameterAccessor<FinalTestStatusMauCalOkStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 72, FapiParameterType.ClientInput), FinalTestStatusMauCalOkStep_2_0.Steps), unknownStepCallback);
                FinalTestStatusRetest = new ReadOnlyStepParameterAccessor<FinalTestStatusRetestStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 69, FapiParameterType.ClientInput), FinalTestStatusRetestStep_2_0.Steps), unknownStepCallback);
                FinalTestStatusTcoilCalOk = new ReadOnlyStepParameterAccessor<FinalTestStatusTcoilCalOkStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 76, FapiParameterType.ClientInput), FinalTestStatusTcoilCalOkStep_2_0.Steps), unknownStepCallback);
                FinalTestStatusTestNotDefault = new ReadOnlyStepParameterAccessor<FinalTestStatusTestNotDefaultStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 71, FapiParameterType.ClientInput), FinalTestStatusTestNotDefaultStep_2_0.Steps), unknownStepCallback);
                FinalTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<FinalTestStatusTestUnfinishedStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 70, FapiParameterType.ClientInput), FinalTestStatusTestUnfinishedStep_2_0.Steps), unknownStepCallback);
                FinalTestStatusWlCalOk = new ReadOnlyStepParameterAccessor<FinalTestStatusWlCalOkStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 74, FapiParameterType.ClientInput), FinalTestStatusWlCalOkStep_2_0.Steps), unknownStepCallback);
                // FinalTestYear at 126 shares ufix<5,0> with FinalTestDay and FinalTestHour.
                FinalTestYear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 126, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // HybCodeVendor at 102 is step-typed and takes the callback, whereas PcbVendor at
                // 96 is a plain ufix<8,0> number. The Hyb code fields run Year 100, Week 101,
                // Vendor 102, Version 103.
                HybCodeVendor = new ReadOnlyStepParameterAccessor<HybCodeVendorStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 102, FapiParameterType.ClientInput), HybCodeVendorStep_2_0.Steps), unknownStepCallback);
                HybCodeVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 103, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // HybCodeWeek uses ufix<6,0>. HybCodeYear and HybCodeVersion use ufix<5,0>.
                HybCodeWeek = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 101, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                HybCodeYear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 100, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // IcTestExpansion at 7 has the widest expansion type here, ufix<18,0>, ahead of
                // LotNumExpansion at ufix<17,0>. Both sit in the 0 to 7 range with the lot,
                // work-order and IC fields.
                IcTestExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<18,0>")));
                // IcTestPass at 4 is a ufix<1,0> number, while every TestStatus DefTestPass and
                // LastTestPass parameter is step-typed.
                IcTestPass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                // LotNum takes number 0, the lowest. Numbers 0 to 3 hold LotNum, SubLotNum,
                // LotNumExpansion and WorkOrderNum, with LotNum and WorkOrderNum both ufix<24,0>.
                LotNum = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 0, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                LotNumExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<17,0>")));
                // OptimeLastPass 155 and OptimeSinceFresh 156 are consecutive ufix<24,0> values,
                // the same width as the Duration pair at 152 and 153.
                OptimeLastPass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 155, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                OptimeSinceFresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 156, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // The Pcb fields take 96 to 99: Vendor 96, Month 97, Year 98, Version 99. Month
                // and Year use the same ufix<4,0> and ufix<5,0> types as the test date months and
                // years. PcbVendorExpansion is ufix<2,0> at 161, well away from PcbVendor.
                PcbMonth = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 97, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                PcbVendor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 96, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                PcbVendorExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 161, FapiParameterType.ClientInput), new NumberParameter("ufix<2,0>")));
                PcbVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 99, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                PcbYear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 98, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // The four Backup parameters take 157 to 160 in name order. PDiaOscFTrimBackup 157
                // is ufix<5,0> and PSmxMauMicRBackup 158 is ufix<6,0>. PSmxPauAmpRStatBackup 159
                // and PSmxPauMicRStatBackup 160 are both ufix<5,0>.
                PDiaOscFTrimBackup = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 157, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                PSmxMauMicRBackup = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 158, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                PSmxPauAmpRStatBackup = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 159, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                PSmxPauMicRStatBackup = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 160, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // RepairTestDate at 162 is a single ufix<24,0> value, whereas the Smd and Final
                // test dates are split into separate Year, Month and Day parameters.
                RepairTestDate = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 162, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // SmdDateExpansion at 163 uses ufix<3,0>, the same type as SmdRetested and the
                // five Special values.
                SmdDateExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 163, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                // The Smd fail block spans 21 to 37 with seventeen step-typed flags: Other, Tc,
                // Noise, Mic, Calib, Gmr, Thd, Current, Vmic, Rec3, Mic3, Audio, Wl, Micdir, Pb,
                // Tcoil, Vc. Ampl numbers are these plus 25, and Final numbers for shared names
                // are these plus 56, so SmdFailAudio 32 corresponds to AmplFailAudio 57 and
                // FinalFailAudio 88.
                SmdFailAudio = new ReadOnlyStepParameterAccessor<SmdFailAudioStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 32, FapiParameterType.ClientInput), SmdFailAudioStep_2_0.Steps), unknownStepCallback);
                SmdFailCalib = new ReadOnlyStepParameterAccessor<SmdFailCalibStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 25, FapiParameterType.ClientInput), SmdFailCalibStep_2_0.Steps), unknownStepCallback);
                SmdFailCurrent = new ReadOnlyStepParameterAccessor<SmdFailCurrentStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 28, FapiParameterType.ClientInput), SmdFailCurrentStep_2_0.Steps), unknownStepCallback);
                SmdFailGmr = new ReadOnlyStepParameterAccessor<SmdFailGmrStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 26, FapiParameterType.ClientInput), SmdFailGmrStep_2_0.Steps), unknownStepCallback);
                // SmdFailMic at 24 sits right after Noise 23 and before Calib 25. Mic3 and Micdir
                // are 31 and 34.
                SmdFailMic = new ReadOnlyStepParameterAccessor<SmdFailMicStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 24, FapiParameterType.ClientInput), SmdFailMicStep_2_0.Steps), unknownStepCallback);
                SmdFailMic3 = new ReadOnlyStepParameterAccessor<SmdFailMic3Step_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 31, FapiParameterType.ClientInput), SmdFailMic3Step_2_0.Steps), unknownStepCallback);
                SmdFailMicdir = new ReadOnlyStepParameterAccessor<SmdFailMicdirStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 34, FapiParameterType.ClientInput), SmdFailMicdirStep_2_0.Steps), unknownStepCallback);
                SmdFailNoise = new ReadOnlyStepParameterAccessor<SmdFailNoiseStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 23, FapiParameterType.ClientInput), SmdFailNoiseStep_2_0.Steps), unknownStepCallback);
                // SmdFailOther at 21 is the first Smd fail flag, immediately after
                // CoreTestStatusLastTestPass at 20.
                SmdFailOther = new ReadOnlyStepParameterAccessor<SmdFailOtherStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 21, FapiParameterType.ClientInput), SmdFailOtherStep_2_0.Steps), unknownStepCallback);
                SmdFailPb = new ReadOnlyStepParameterAccessor<SmdFailPbStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 35, FapiParameterType.ClientInput), SmdFailPbStep_2_0.Steps), unknownStepCallback);
                SmdFailRec3 = new ReadOnlyStepParameterAccessor<SmdFailRec3Step_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 30, FapiParameterType.ClientInput), SmdFailRec3Step_2_0.Steps), unknownStepCallback);
                SmdFailTc = new ReadOnlyStepParameterAccessor<SmdFailTcStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 22, FapiParameterType.ClientInput), SmdFailTcStep_2_0.Steps), unknownStepCallback);
                SmdFailTcoil = new ReadOnlyStepParameterAccessor<SmdFailTcoilStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 36, FapiParameterType.ClientInput), SmdFailTcoilStep_2_0.Steps), unknownStepCallback);
                SmdFailThd = new ReadOnlyStepParameterAccessor<SmdFailThdStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 27, FapiParameterType.ClientInput), SmdFailThdStep_2_0.Steps), unknownStepCallback);
                // SmdFailVc at 37 is the last Smd fail flag. Number 38 begins the Ampl block with
                // AmplTestMode.
                SmdFailVc = new ReadOnlyStepParameterAccessor<SmdFailVcStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 37, FapiParameterType.ClientInput), SmdFailVcStep_2_0.Steps), unknownStepCallback);
                SmdFailVmic = new ReadOnlyStepParameterAccessor<SmdFailVmicStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 29, FapiParameterType.ClientInput), SmdFailVmicStep_2_0.Steps), unknownStepCallback);
                SmdFailWl = new ReadOnlyStepParameterAccessor<SmdFailWlStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 33, FapiParameterType.ClientInput), SmdFailWlStep_2_0.Steps), unknownStepCallback);
                // The first Smd test date uses 104 to 106 in Year, Month, Day order, typed
                // ufix<5,0>, ufix<4,0> and ufix<5,0>. The later Smd test date fields are at 115 to
                // 117.
                SmdFirstTestDay = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 106, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                SmdFirstTestMonth = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 105, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                SmdFirstTestYear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 104, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // SmdPartNumLsb 107 and SmdPartNumMsb 108 form the Smd part-number pair. The Final
                // pair is at 120 and 121.
                SmdPartNumLsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 107, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                SmdPartNumMsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 108, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                SmdPlmVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 164, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                // SmdReportExpansion at 112 uses ufix<7,0>, the same type as SubLotNum.
                SmdReportExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 112, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // SmdRetested at 9 is a ufix<3,0> number like FinalRetested, while AmplRetested is
                // step-typed.
                SmdRetested = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                // SmdSerialNum at 113 is a single ufix<24,0> value, between SmdReportExpansion 112
                // and SmdTestStation 114.
                SmdSerialNum = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 113, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // The Smd test time fields are Hour 109, Min 110, Sec 111, Station 114, Year 115,
                // Month 116, Day 117, PcNameLsb 118 and PcName 119. The Final fields repeat this
                // layout at 122 to 130, with Station directly after Sec.
                SmdTestDay = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 117, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                SmdTestExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<9,0>")));
                SmdTestHour = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 109, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                SmdTestMin = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 110, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                // SmdTestMode at 8 is step-typed with the callback and opens the Smd block, just
                // as AmplTestMode at 38 opens the Ampl block.
                SmdTestMode = new ReadOnlyStepParameterAccessor<SmdTestModeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 8, FapiParameterType.ClientInput), SmdTestModeStep_2_0.Steps), unknownStepCallback);
                SmdTestMonth = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 116, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                SmdTestPcName = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 119, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                SmdTestPcNameLsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 118, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                SmdTestSec = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 111, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                SmdTestStation = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 114, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                // The eight Smd status flags take 11 to 18: the six shared with Ampl and Final at
                // 11 to 16, then TestNotDefault 17 and MauCalOk 18.
                SmdTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<SmdTestStatusDefTestCompleteStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 12, FapiParameterType.ClientInput), SmdTestStatusDefTestCompleteStep_2_0.Steps), unknownStepCallback);
                SmdTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<SmdTestStatusDefTestPassStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 13, FapiParameterType.ClientInput), SmdTestStatusDefTestPassStep_2_0.Steps), unknownStepCallback);
                SmdTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<SmdTestStatusIcRetrimmedStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 11, FapiParameterType.ClientInput), SmdTestStatusIcRetrimmedStep_2_0.Steps), unknownStepCallback);
                SmdTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<SmdTestStatusLastTestPassStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 14, FapiParameterType.ClientInput), SmdTestStatusLastTestPassStep_2_0.Steps), unknownStepCallback);
                SmdTestStatusMauCalOk = new ReadOnlyStepParameterAccessor<SmdTestStatusMauCalOkStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 18, FapiParameterType.ClientInput), SmdTestStatusMauCalOkStep_2_0.Steps), unknownStepCallback);
                SmdTestStatusRetest = new ReadOnlyStepParameterAccessor<SmdTestStatusRetestStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 15, FapiParameterType.ClientInput), SmdTestStatusRetestStep_2_0.Steps), unknownStepCallback);
                SmdTestStatusTestNotDefault = new ReadOnlyStepParameterAccessor<SmdTestStatusTestNotDefaultStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 17, FapiParameterType.ClientInput), SmdTestStatusTestNotDefaultStep_2_0.Steps), unknownStepCallback);
                SmdTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<SmdTestStatusTestUnfinishedStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 16, FapiParameterType.ClientInput), SmdTestStatusTestUnfinishedStep_2_0.Steps), unknownStepCallback);
                // SmdTestYear at 115 begins the Year, Month, Day run from 115 to 117.
                SmdTestYear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 115, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // The five Special values take 131 to 135 (Process, RawMaterial, Smd, Ampl, Final)
                // as ufix<3,0>. The matching SpecialStatus parameters take 136 to 140 as ufix<1,0>
                // in the same order, so each status number is its value number plus 5: SpecialAmpl
                // 134 pairs with SpecialStatusAmpl 139.
                SpecialAmpl = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 134, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                SpecialFinal = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 135, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                SpecialProcess = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 131, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                SpecialRawMaterial = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 132, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                SpecialSmd = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 133, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                // SpecialStatusAmpl 139 and SpecialStatusFinal 140 are plain ufix<1,0> numbers
                // rather than step-typed values, so unknownStepCallback is not passed to them.
                SpecialStatusAmpl = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 139, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                SpecialStatusFinal = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 140, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                SpecialStatusProcess = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 136, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                SpecialStatusRawMaterial = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 137, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                SpecialStatusSmd = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 138, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                // SubLotNum at 1 is ufix<7,0>, between LotNum 0 and LotNumExpansion 2.
                SubLotNum = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // WorkOrderNum at 3 is the last assignment. After it, every number from 0 to 164
                // has exactly one accessor: 91 step-typed and 74 plain. A new parameter needs a
                // number outside that range, or two properties would read the same parameter.
                WorkOrderNum = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
            }
        }
    }
}
