/*
 * Builds version 1.1 of the QaParameters setting viewer, which its ImplementsService attribute
 * lists as service 214 with IsReleased = false and which is marked obsolete. The constructor
 * passes the FapiRequest and the unknown-step callback to the FapiSettingViewer base. It then
 * builds one accessor per parameter, and every accessor reads through that same FapiRequest using
 * a NumericFapiParameterID made of service 214, a parameter number and
 * FapiParameterType.ClientInput. Parameters with named steps get a ReadOnlyStepParameterAccessor
 * over their step type's Steps table plus the callback. Plain numbers get a
 * ReadOnlyNumberParameterAccessor over a NumberParameter format string and no callback. Across the
 * constructor the parameter numbers 0 to 164 are each used exactly once, listed in order of
 * property name rather than number.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// FAPI implementation class for the Fitting service QaParameters
    /// 
    /// Summary: Access the Fitting QA service
    /// </summary>
    public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
    {
        /// <summary>
        /// FAPI implementation class for the Fitting service QaParameters version 1.1
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        [ImplementsService(Name = "QaParameters", ID = 214, Version = "1.1", IsReleased = false)]
        public partial class SettingViewer_1_1 : FapiSettingViewer
        {
            #region Constructors

            /// <summary>
            /// Initializes a new instance of the <see cref="SettingViewer_1_1"/> class.
            /// </summary>
            /// <param name="unknownStepCallback">The callback used for unknown step values.</param>
            /// <param name="fapiRequest">The FAPI request.</param>
            public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // By this point the base constructor has already received fapiRequest and
                // unknownStepCallback, in the reverse of this constructor's parameter order. Each
                // step-typed parameter is built in three layers. A NumericFapiParameterID names
                // service 214, parameter 57, as ClientInput. A FapiRequestParameterAccessor ties
                // that ID to the shared fapiRequest together with AmplFailAudioStep_1_1.Steps cast
                // to Steps. A ReadOnlyStepParameterAccessor, typed on that same step class, also
                // receives unknownStepCallback. Every entry here keeps the generic argument and
                // the Steps table naming the same step type. Ampl fail numbers sit 25 above their
                // Smd twins: SmdFailAudio 32 + 25 = 57.
                this.AmplFailAudio = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailAudioStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 57, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailAudioStep_1_1.Steps), unknownStepCallback);
                // Parameter 50 is the Calib entry of the Ampl fail block. SmdFailCalib uses 25 and
                // FinalFailCalib uses 81, so only the Smd-to-Ampl distance is a fixed 25.
                this.AmplFailCalib = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailCalibStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 50, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailCalibStep_1_1.Steps), unknownStepCallback);
                // Number 53 follows the +25 rule from SmdFailCurrent at 28, while the Final
                // counterpart sits at 84 because the Final block has a different layout.
                this.AmplFailCurrent = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailCurrentStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 53, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailCurrentStep_1_1.Steps), unknownStepCallback);
                // Gmr exists only in the Smd (26) and Ampl (51) fail blocks; the Final fail block
                // has no Gmr accessor, so no Final number corresponds to this one.
                this.AmplFailGmr = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailGmrStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 51, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailGmrStep_1_1.Steps), unknownStepCallback);
                // AmplFailMic at 49 mirrors SmdFailMic at 24 and FinalFailMic at 80. Mic, Mic3,
                // Micdir and Vmic are separate parameters, each with its own step type.
                this.AmplFailMic = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailMicStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 49, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailMicStep_1_1.Steps), unknownStepCallback);
                // 56 = 31 + 25, matching SmdFailMic3. A new Ampl fail entry would need a parameter
                // number that no other accessor in this constructor already uses.
                this.AmplFailMic3 = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailMic3Step_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 56, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailMic3Step_1_1.Steps), unknownStepCallback);
                // Micdir takes 59 here, 34 in the Smd block and 90 in the Final block, and each of
                // the three uses its own Micdir step type.
                this.AmplFailMicdir = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailMicdirStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 59, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailMicdirStep_1_1.Steps), unknownStepCallback);
                // 48 is the third number of the 46 to 62 range, which the seventeen Ampl fail
                // accessors fill without gaps.
                this.AmplFailNoise = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailNoiseStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 48, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailNoiseStep_1_1.Steps), unknownStepCallback);
                // Other opens each fail block: it is 21 for Smd, 46 for Ampl and 77 for Final, the
                // lowest number in each of the three ranges.
                this.AmplFailOther = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailOtherStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 46, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailOtherStep_1_1.Steps), unknownStepCallback);
                // Pb at 60 keeps the 25 offset from SmdFailPb at 35; FinalFailPb uses 91.
                this.AmplFailPb = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailPbStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 60, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailPbStep_1_1.Steps), unknownStepCallback);
                // Rec3 takes 55 here, 30 in the Smd block and 86 in the Final block, where the
                // extra Rtg entry precedes it.
                this.AmplFailRec3 = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailRec3Step_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 55, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailRec3Step_1_1.Steps), unknownStepCallback);
                // Tc (47) and Tcoil (61) are distinct parameters with distinct step types. Only
                // Tcoil has a Final fail counterpart.
                this.AmplFailTc = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailTcStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 47, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailTcStep_1_1.Steps), unknownStepCallback);
                // Tcoil at 61 matches SmdFailTcoil at 36 (+25) and FinalFailTcoil at 92.
                this.AmplFailTcoil = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailTcoilStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 61, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailTcoilStep_1_1.Steps), unknownStepCallback);
                // 52 mirrors SmdFailThd at 27, following the +25 rule. FinalFailThd sits at 83.
                this.AmplFailThd = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailThdStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 52, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailThdStep_1_1.Steps), unknownStepCallback);
                // 62 closes the Ampl fail range, just as Vc at 37 closes the Smd fail range.
                this.AmplFailVc = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailVcStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 62, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailVcStep_1_1.Steps), unknownStepCallback);
                // Vmic appears only in the Smd (29) and Ampl (54) fail blocks; there is no Final
                // Vmic accessor.
                this.AmplFailVmic = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailVmicStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 54, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailVmicStep_1_1.Steps), unknownStepCallback);
                // 58 pairs with SmdFailWl at 33 and FinalFailWl at 89. Wl also has a separate
                // status step, FinalTestStatusWlCalOk, at 74.
                this.AmplFailWl = new ReadOnlyStepParameterAccessor<QaParameters.AmplFailWlStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 58, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplFailWlStep_1_1.Steps), unknownStepCallback);
                // SmdRetested and FinalRetested are plain "ufix<3,0>" numbers, but this retest
                // value is step-typed. It is therefore paired with AmplRetestedStep_1_1.Steps and
                // the unknown-step callback instead of a number format.
                this.AmplRetested = new ReadOnlyStepParameterAccessor<QaParameters.AmplRetestedStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 39, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplRetestedStep_1_1.Steps), unknownStepCallback);
                // Number-typed parameters use a two-argument ReadOnlyNumberParameterAccessor. The
                // FapiRequestParameterAccessor carries a NumberParameter built from a format
                // string in place of a Steps table, and no unknownStepCallback is passed.
                // AmplTestExpansion uses parameter 141 with "ufix<12,0>", which differs from the
                // "ufix<9,0>" shared by SmdTestExpansion and FinalTestExpansion.
                this.AmplTestExpansion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 141, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<12,0>")));
                // Parameter 38 sits just below AmplRetested at 39. SmdTestMode at 8 is the only
                // other step-typed mode parameter, and there is no Final mode accessor.
                this.AmplTestMode = new ReadOnlyStepParameterAccessor<QaParameters.AmplTestModeStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 38, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplTestModeStep_1_1.Steps), unknownStepCallback);
                // The six Ampl status accessors occupy 40 to 45 and sit 29 above their Smd
                // equivalents; for example, SmdTestStatusDefTestComplete 12 + 29 = 41.
                this.AmplTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<QaParameters.AmplTestStatusDefTestCompleteStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 41, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplTestStatusDefTestCompleteStep_1_1.Steps), unknownStepCallback);
                // 42 = 13 + 29 from SmdTestStatusDefTestPass. The Final counterpart is 67 and the
                // Core one is 146.
                this.AmplTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<QaParameters.AmplTestStatusDefTestPassStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 42, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplTestStatusDefTestPassStep_1_1.Steps), unknownStepCallback);
                // IcRetrimmed opens the Ampl status range at 40, as it opens the Smd status range
                // at 11 and the Final status range at 65.
                this.AmplTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<QaParameters.AmplTestStatusIcRetrimmedStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 40, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplTestStatusIcRetrimmedStep_1_1.Steps), unknownStepCallback);
                // 43 lines up with SmdTestStatusLastTestPass at 14, FinalTestStatusLastTestPass at
                // 68 and CoreTestStatusLastTestPass at 20.
                this.AmplTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<QaParameters.AmplTestStatusLastTestPassStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 43, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplTestStatusLastTestPassStep_1_1.Steps), unknownStepCallback);
                // 44 follows the +29 offset from SmdTestStatusRetest at 15. This status step is a
                // separate parameter from the AmplRetested step at 39.
                this.AmplTestStatusRetest = new ReadOnlyStepParameterAccessor<QaParameters.AmplTestStatusRetestStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 44, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplTestStatusRetestStep_1_1.Steps), unknownStepCallback);
                // 45 ends the Ampl status range. The Ampl family has no TestNotDefault or MauCalOk
                // accessors, although the Smd, Core and Final families do.
                this.AmplTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<QaParameters.AmplTestStatusTestUnfinishedStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 45, FapiParameterType.ClientInput),
                        (Steps)QaParameters.AmplTestStatusTestUnfinishedStep_1_1.Steps), unknownStepCallback);
                // Parameter 5 is read as a number with "ufix<1,0>", the same format string used by
                // IcTestPass and the five SpecialStatus accessors.
                this.ChipsetUpgradable = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 5, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<1,0>")));
                // CodeExpansion1 to CodeExpansion4 take the consecutive numbers 142 to 145 and all
                // use the "ufix<6,0>" format.
                this.CodeExpansion1 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 142, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // 143. Each CodeExpansion accessor constructs its own NumberParameter, so the four
                // share a format string but not an object.
                this.CodeExpansion2 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 143, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // 144, the third of the four consecutive CodeExpansion numbers, with the same
                // format as its neighbours.
                this.CodeExpansion3 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 144, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // 145 ends the CodeExpansion run; CoreTestStatusDefTestPass takes the next number,
                // 146.
                this.CodeExpansion4 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 145, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // The Core status entries are split. DefTestComplete (19) and LastTestPass (20)
                // sit between the Smd status range and the Smd fail range, while the other six
                // take 146 to 151.
                this.CoreTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<QaParameters.CoreTestStatusDefTestCompleteStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 19, FapiParameterType.ClientInput),
                        (Steps)QaParameters.CoreTestStatusDefTestCompleteStep_1_1.Steps), unknownStepCallback);
                // 146 starts the upper Core status run, directly after CodeExpansion4 at 145.
                this.CoreTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<QaParameters.CoreTestStatusDefTestPassStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 146, FapiParameterType.ClientInput),
                        (Steps)QaParameters.CoreTestStatusDefTestPassStep_1_1.Steps), unknownStepCallback);
                // 147. Core has an IcRetrimmed step like the Smd (11), Ampl (40) and Final (65)
                // families.
                this.CoreTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<QaParameters.CoreTestStatusIcRetrimmedStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 147, FapiParameterType.ClientInput),
                        (Steps)QaParameters.CoreTestStatusIcRetrimmedStep_1_1.Steps), unknownStepCallback);
                // 20 is adjacent to CoreTestStatusDefTestComplete at 19, not to the other Core
                // status numbers, which start at 146.
                this.CoreTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<QaParameters.CoreTestStatusLastTestPassStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 20, FapiParameterType.ClientInput),
                        (Steps)QaParameters.CoreTestStatusLastTestPassStep_1_1.Steps), unknownStepCallback);
                // 148. MauCalOk appears in the Core, Smd (18) and Final (72) status families, but
                // not in the Ampl family.
                this.CoreTestStatusMauCalOk = new ReadOnlyStepParameterAccessor<QaParameters.CoreTestStatusMauCalOkStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 148, FapiParameterType.ClientInput),
                        (Steps)QaParameters.CoreTestStatusMauCalOkStep_1_1.Steps), unknownStepCallback);
                // 149. As with every step-typed accessor, the shared unknownStepCallback is passed
                // as the last argument of the outer accessor, not to the
                // FapiRequestParameterAccessor.
                this.CoreTestStatusRetest = new ReadOnlyStepParameterAccessor<QaParameters.CoreTestStatusRetestStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 149, FapiParameterType.ClientInput),
                        (Steps)QaParameters.CoreTestStatusRetestStep_1_1.Steps), unknownStepCallback);
                // 150. TestNotDefault exists for Core, Smd (17) and Final (71).
                this.CoreTestStatusTestNotDefault = new ReadOnlyStepParameterAccessor<QaParameters.CoreTestStatusTestNotDefaultStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 150, FapiParameterType.ClientInput),
                        (Steps)QaParameters.CoreTestStatusTestNotDefaultStep_1_1.Steps), unknownStepCallback);
                // 151 closes the Core status run, and DurationLastRepair takes 152.
                this.CoreTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<QaParameters.CoreTestStatusTestUnfinishedStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 151, FapiParameterType.ClientInput),
                        (Steps)QaParameters.CoreTestStatusTestUnfinishedStep_1_1.Steps), unknownStepCallback);
                // 152 and DurationPrevRepair at 153 are adjacent and both use the "ufix<24,0>"
                // format string.
                this.DurationLastRepair = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 152, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 153 uses the same format as DurationLastRepair and is read from the same
                // fapiRequest.
                this.DurationPrevRepair = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 153, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // Parameter 6 uses "ufix<4,0>", the format also given to PcbMonth, the three month
                // fields and both PlmVersion accessors.
                this.FailIcStatus = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 6, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<4,0>")));
                // The Final fail block fills 77 to 95 with nineteen accessors. It adds Fog, Masl,
                // Rtg, Battery and Ospl and lacks Gmr, Tc and Vmic, so no fixed offset maps it
                // onto the Smd or Ampl fail blocks.
                this.FinalFailAudio = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailAudioStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 88, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailAudioStep_1_1.Steps), unknownStepCallback);
                // 94 and FinalFailOspl at 95 are the two highest Final fail numbers, and neither
                // has an Smd or Ampl counterpart.
                this.FinalFailBattery = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailBatteryStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 94, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailBatteryStep_1_1.Steps), unknownStepCallback);
                // 81 sits between FinalFailMic at 80 and the Final-only FinalFailMasl at 82.
                this.FinalFailCalib = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailCalibStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 81, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailCalibStep_1_1.Steps), unknownStepCallback);
                // 84. The Ampl and Smd equivalents are 53 and 28.
                this.FinalFailCurrent = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailCurrentStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 84, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailCurrentStep_1_1.Steps), unknownStepCallback);
                // 78 is a Final-only fail entry. Separately, the status step
                // FinalTestStatusFogCalOk reads parameter 73.
                this.FinalFailFog = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailFogStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 78, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailFogStep_1_1.Steps), unknownStepCallback);
                // 82 is Final-only and sits between Calib (81) and Thd (83).
                this.FinalFailMasl = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailMaslStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 82, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailMaslStep_1_1.Steps), unknownStepCallback);
                // 80. In this block Mic comes after Noise (79), the same relative order as in the
                // Smd and Ampl fail blocks.
                this.FinalFailMic = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailMicStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 80, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailMicStep_1_1.Steps), unknownStepCallback);
                // 87 is just below Audio at 88, which keeps the Mic3-then-Audio order of 31/32 and
                // 56/57.
                this.FinalFailMic3 = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailMic3Step_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 87, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailMic3Step_1_1.Steps), unknownStepCallback);
                // 90. Step types are per family, so this accessor uses FinalFailMicdirStep_1_1
                // rather than the Smd or Ampl Micdir type.
                this.FinalFailMicdir = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailMicdirStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 90, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailMicdirStep_1_1.Steps), unknownStepCallback);
                // 79 comes second in the block, after Other (77) and Fog (78).
                this.FinalFailNoise = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailNoiseStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 79, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailNoiseStep_1_1.Steps), unknownStepCallback);
                // 95 is the top of the Final fail range, and the next number, 96, belongs to
                // PcbVendor.
                this.FinalFailOspl = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailOsplStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 95, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailOsplStep_1_1.Steps), unknownStepCallback);
                // 77 opens the Final fail range, just after FinalTestStatusTcoilCalOk at 76.
                this.FinalFailOther = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailOtherStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 77, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailOtherStep_1_1.Steps), unknownStepCallback);
                // 91. Pb, Tcoil and Vc keep consecutive numbers in this order here (91, 92, 93),
                // as they do in the other two fail blocks.
                this.FinalFailPb = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailPbStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 91, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailPbStep_1_1.Steps), unknownStepCallback);
                // 86 is placed after the Final-only Rtg at 85.
                this.FinalFailRec3 = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailRec3Step_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 86, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailRec3Step_1_1.Steps), unknownStepCallback);
                // 85 is Final-only and sits between Current (84) and Rec3 (86).
                this.FinalFailRtg = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailRtgStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 85, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailRtgStep_1_1.Steps), unknownStepCallback);
                // 92. Separately, the status step FinalTestStatusTcoilCalOk reads parameter 76.
                this.FinalFailTcoil = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailTcoilStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 92, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailTcoilStep_1_1.Steps), unknownStepCallback);
                // 83. The Ampl and Smd Thd accessors use 52 and 27.
                this.FinalFailThd = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailThdStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 83, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailThdStep_1_1.Steps), unknownStepCallback);
                // 93 comes after Tcoil and before the Final-only Battery entry at 94.
                this.FinalFailVc = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailVcStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 93, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailVcStep_1_1.Steps), unknownStepCallback);
                // 89. FinalTestStatusWlCalOk is a separate status step at 74.
                this.FinalFailWl = new ReadOnlyStepParameterAccessor<QaParameters.FinalFailWlStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 89, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalFailWlStep_1_1.Steps), unknownStepCallback);
                // The Final part number is split into two accessors: Lsb at 120 with "ufix<3,0>"
                // and Msb at 121 with "ufix<24,0>". This constructor exposes each half on its own.
                this.FinalPartNumLsb = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 120, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<3,0>")));
                // 121. The Smd part number uses the same Lsb/Msb split and formats at 107 and 108,
                // exactly thirteen lower.
                this.FinalPartNumMsb = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 121, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 154 uses "ufix<4,0>". SmdPlmVersion, the highest parameter number at 164, uses
                // the same format.
                this.FinalPlmVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 154, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<4,0>")));
                // 64 is a plain "ufix<3,0>" number, like SmdRetested at 9, whereas AmplRetested is
                // step-typed.
                this.FinalRetested = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 64, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<3,0>")));
                // 128. The Final timestamp fields are spread over 122 to 128 in the order hour,
                // minute, second, station, year, month, day.
                this.FinalTestDay = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 128, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 63 sits next to FinalRetested at 64, and its "ufix<9,0>" format equals
                // SmdTestExpansion's.
                this.FinalTestExpansion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 63, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<9,0>")));
                // 122 is 13 above SmdTestHour at 109, and the same 13 gap holds for the minute and
                // second fields.
                this.FinalTestHour = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 122, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 123 = 110 + 13, and both use "ufix<6,0>", the format the second fields also use.
                this.FinalTestMin = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 123, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // 127. From the station field onward the Final numbers are only 11 above the Smd
                // ones (116 + 11 = 127), because the Smd run also holds ReportExpansion and
                // SerialNum.
                this.FinalTestMonth = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 127, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<4,0>")));
                // 130 is the highest of the Final test fields; its Lsb half is at 129.
                this.FinalTestPcName = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 130, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 129 sits just below FinalTestPcName, and both halves use "ufix<24,0>".
                this.FinalTestPcNameLsb = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 129, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 124 = 111 + 13, mirroring SmdTestSec, with the same "ufix<6,0>" format.
                this.FinalTestSec = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 124, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // 125 uses "ufix<8,0>", the format also used by SmdTestStation and PcbVendor.
                this.FinalTestStation = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 125, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<8,0>")));
                // The first eight Final status entries sit 54 above their Smd twins, for instance
                // 12 + 54 = 66. FogCalOk, WlCalOk, InpCalOk and TcoilCalOk at 73 to 76 have no Smd
                // counterpart.
                this.FinalTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusDefTestCompleteStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 66, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusDefTestCompleteStep_1_1.Steps), unknownStepCallback);
                // 67 = 13 + 54, from SmdTestStatusDefTestPass.
                this.FinalTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusDefTestPassStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 67, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusDefTestPassStep_1_1.Steps), unknownStepCallback);
                // 73 is the first of the four Final-only CalOk status steps.
                this.FinalTestStatusFogCalOk = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusFogCalOkStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 73, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusFogCalOkStep_1_1.Steps), unknownStepCallback);
                // 65 opens the Final status range of twelve accessors, which runs to 76.
                this.FinalTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusIcRetrimmedStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 65, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusIcRetrimmedStep_1_1.Steps), unknownStepCallback);
                // 75 is Final-only and sits between WlCalOk (74) and TcoilCalOk (76).
                this.FinalTestStatusInpCalOk = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusInpCalOkStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 75, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusInpCalOkStep_1_1.Steps), unknownStepCallback);
                // 68 = 14 + 54, from SmdTestStatusLastTestPass.
                this.FinalTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusLastTestPassStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 68, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusLastTestPassStep_1_1.Steps), unknownStepCallback);
                // 72 = 18 + 54. This is the last Final status entry with an Smd twin.
                this.FinalTestStatusMauCalOk = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusMauCalOkStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 72, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusMauCalOkStep_1_1.Steps), unknownStepCallback);
                // 69 = 15 + 54. FinalRetested at 64 is a separate numeric parameter.
                this.FinalTestStatusRetest = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusRetestStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 69, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusRetestStep_1_1.Steps), unknownStepCallback);
                // 76 ends the Final status range, and FinalFailOther follows at 77.
                this.FinalTestStatusTcoilCalOk = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusTcoilCalOkStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 76, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusTcoilCalOkStep_1_1.Steps), unknownStepCallback);
                // 71 = 17 + 54, from SmdTestStatusTestNotDefault.
                this.FinalTestStatusTestNotDefault = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusTestNotDefaultStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 71, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusTestNotDefaultStep_1_1.Steps), unknownStepCallback);
                // 70 = 16 + 54, from SmdTestStatusTestUnfinished.
                this.FinalTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusTestUnfinishedStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 70, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusTestUnfinishedStep_1_1.Steps), unknownStepCallback);
                // 74 is Final-only and the second of the four CalOk steps.
                this.FinalTestStatusWlCalOk = new ReadOnlyStepParameterAccessor<QaParameters.FinalTestStatusWlCalOkStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 74, FapiParameterType.ClientInput),
                        (Steps)QaParameters.FinalTestStatusWlCalOkStep_1_1.Steps), unknownStepCallback);
                // 126 = 115 + 11 from SmdTestYear, and both use "ufix<5,0>".
                this.FinalTestYear = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 126, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 102 is read through a step type, unlike PcbVendor at 96, which is a plain
                // "ufix<8,0>" number.
                this.HybCodeVendor = new ReadOnlyStepParameterAccessor<QaParameters.HybCodeVendorStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 102, FapiParameterType.ClientInput),
                        (Steps)QaParameters.HybCodeVendorStep_1_1.Steps), unknownStepCallback);
                // 103 uses "ufix<5,0>", the same format as PcbVersion at 99.
                this.HybCodeVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 103, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 101 uses "ufix<6,0>". The Hyb run holds year, week, vendor and version at 100 to
                // 103, with no month or day field.
                this.HybCodeWeek = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 101, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // 100 opens the Hyb run, right after PcbVersion at 99.
                this.HybCodeYear = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 100, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 7 uses "ufix<18,0>", the only use of that format string in this constructor.
                this.IcTestExpansion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 7, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<18,0>")));
                // 4 uses "ufix<1,0>" and is one of the lot and Ic fields that fill the numbers 0
                // to 7.
                this.IcTestPass = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 4, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<1,0>")));
                // Parameter 0 is the lowest number in the service. LotNum, SubLotNum,
                // LotNumExpansion and WorkOrderNum take 0 to 3.
                this.LotNum = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 0, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 2 uses "ufix<17,0>", the only use of that format string here.
                this.LotNumExpansion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 2, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<17,0>")));
                // 155 and OptimeSinceFresh at 156 both use "ufix<24,0>".
                this.OptimeLastPass = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 155, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 156 uses the same format as OptimeLastPass, and PDiaOscFTrimBackup follows at
                // 157.
                this.OptimeSinceFresh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 156, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 97. The Pcb run is vendor 96, month 97, year 98 and version 99, with
                // PcbVendorExpansion numbered apart at 161.
                this.PcbMonth = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 97, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<4,0>")));
                // 96 comes directly after FinalFailOspl at 95 and is numeric, unlike the
                // step-typed HybCodeVendor.
                this.PcbVendor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 96, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<8,0>")));
                // 161 uses "ufix<2,0>", the only use of that format, and is numbered far from
                // PcbVendor at 96.
                this.PcbVendorExpansion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 161, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<2,0>")));
                // 99 ends the four consecutive Pcb numbers and uses the same "ufix<5,0>" as
                // HybCodeVersion.
                this.PcbVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 99, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 98 uses "ufix<5,0>", like the other year fields.
                this.PcbYear = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 98, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 157 starts the four backup accessors at 157 to 160, which mix the "ufix<5,0>"
                // and "ufix<6,0>" formats.
                this.PDiaOscFTrimBackup = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 157, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 158 is the only backup accessor with "ufix<6,0>".
                this.PSmxMauMicRBackup = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 158, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // 159 uses "ufix<5,0>", like PDiaOscFTrimBackup.
                this.PSmxPauAmpRStatBackup = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 159, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 160 is the last of the backups before PcbVendorExpansion at 161.
                this.PSmxPauMicRStatBackup = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 160, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 162 is a single "ufix<24,0>" number, the same format as the Duration and Optime
                // fields, rather than separate day, month and year accessors.
                this.RepairTestDate = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 162, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 163 uses "ufix<3,0>". Only SmdPlmVersion at 164 has a higher number.
                this.SmdDateExpansion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 163, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<3,0>")));
                // The Smd fail range 21 to 37 follows the same order as the Ampl fail range, which
                // is why each Ampl number is the Smd number plus 25: Audio 32 + 25 = 57.
                this.SmdFailAudio = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailAudioStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 32, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailAudioStep_1_1.Steps), unknownStepCallback);
                // 25 becomes 50 in the Ampl block and has a Final counterpart at 81.
                this.SmdFailCalib = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailCalibStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 25, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailCalibStep_1_1.Steps), unknownStepCallback);
                // 28 is the Current entry; adding 25 gives AmplFailCurrent at 53.
                this.SmdFailCurrent = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailCurrentStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 28, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailCurrentStep_1_1.Steps), unknownStepCallback);
                // 26. There is no Final Gmr accessor.
                this.SmdFailGmr = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailGmrStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 26, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailGmrStep_1_1.Steps), unknownStepCallback);
                // 24 comes after Noise (23), the same order as in the Ampl block.
                this.SmdFailMic = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailMicStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 24, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailMicStep_1_1.Steps), unknownStepCallback);
                // 31 sits directly before Audio at 32.
                this.SmdFailMic3 = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailMic3Step_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 31, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailMic3Step_1_1.Steps), unknownStepCallback);
                // 34 sits between Wl (33) and Pb (35).
                this.SmdFailMicdir = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailMicdirStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 34, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailMicdirStep_1_1.Steps), unknownStepCallback);
                // 23. The Ampl counterpart is 48 and the Final one is 79.
                this.SmdFailNoise = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailNoiseStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 23, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailNoiseStep_1_1.Steps), unknownStepCallback);
                // 21 is the first of the Smd fail range, directly after CoreTestStatusLastTestPass
                // at 20.
                this.SmdFailOther = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailOtherStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 21, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailOtherStep_1_1.Steps), unknownStepCallback);
                // 35 + 25 = 60 gives AmplFailPb.
                this.SmdFailPb = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailPbStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 35, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailPbStep_1_1.Steps), unknownStepCallback);
                // 30 comes after Vmic (29); adding 25 gives 55.
                this.SmdFailRec3 = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailRec3Step_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 30, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailRec3Step_1_1.Steps), unknownStepCallback);
                // 22. Tc has no Final counterpart.
                this.SmdFailTc = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailTcStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 22, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailTcStep_1_1.Steps), unknownStepCallback);
                // 36 is the second-last entry of the Smd fail range.
                this.SmdFailTcoil = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailTcoilStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 36, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailTcoilStep_1_1.Steps), unknownStepCallback);
                // 27 + 25 = 52 gives AmplFailThd.
                this.SmdFailThd = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailThdStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 27, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailThdStep_1_1.Steps), unknownStepCallback);
                // 37 ends the Smd fail range, and AmplTestMode follows at 38.
                this.SmdFailVc = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailVcStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 37, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailVcStep_1_1.Steps), unknownStepCallback);
                // 29. Only Smd and Ampl have a Vmic accessor.
                this.SmdFailVmic = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailVmicStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 29, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailVmicStep_1_1.Steps), unknownStepCallback);
                // 33 + 25 = 58 gives AmplFailWl.
                this.SmdFailWl = new ReadOnlyStepParameterAccessor<QaParameters.SmdFailWlStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 33, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdFailWlStep_1_1.Steps), unknownStepCallback);
                // 106. The SmdFirstTest date is held as year 104, month 105 and day 106, with no
                // time fields.
                this.SmdFirstTestDay = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 106, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 105 uses "ufix<4,0>", like the other month fields.
                this.SmdFirstTestMonth = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 105, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<4,0>")));
                // 104 comes directly after HybCodeVersion at 103.
                this.SmdFirstTestYear = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 104, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 107 uses "ufix<3,0>" and its Msb half at 108 uses "ufix<24,0>", the same split
                // as the Final part number at 120 and 121.
                this.SmdPartNumLsb = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 107, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<3,0>")));
                // 108. As with the Final pair, the two halves are separate accessors.
                this.SmdPartNumMsb = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 108, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 164 is the highest parameter number in the service, and its "ufix<4,0>" format
                // matches FinalPlmVersion.
                this.SmdPlmVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 164, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<4,0>")));
                // 112 uses "ufix<7,0>", the same format as SubLotNum. Neither it nor SmdSerialNum
                // has a Final equivalent, which is why the Smd-to-Final gap drops from 13 to 11
                // after the seconds field.
                this.SmdReportExpansion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 112, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<7,0>")));
                // 9 is a plain "ufix<3,0>" number, like FinalRetested at 64.
                this.SmdRetested = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 9, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<3,0>")));
                // 113 uses "ufix<24,0>", and there is no Final serial number accessor.
                this.SmdSerialNum = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 113, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 117 uses "ufix<5,0>"; adding 11 gives FinalTestDay at 128.
                this.SmdTestDay = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 117, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 10 uses "ufix<9,0>" and sits between SmdRetested (9) and
                // SmdTestStatusIcRetrimmed (11).
                this.SmdTestExpansion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 10, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<9,0>")));
                // 109 + 13 = 122 gives FinalTestHour.
                this.SmdTestHour = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 109, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // 110 uses "ufix<6,0>"; adding 13 gives FinalTestMin at 123.
                this.SmdTestMin = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 110, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // 8 is step-typed, like AmplTestMode at 38, and there is no Final mode accessor.
                this.SmdTestMode = new ReadOnlyStepParameterAccessor<QaParameters.SmdTestModeStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 8, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdTestModeStep_1_1.Steps), unknownStepCallback);
                // 116 + 11 = 127 gives FinalTestMonth.
                this.SmdTestMonth = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 116, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<4,0>")));
                // 119, with its Lsb half at 118; both use "ufix<24,0>".
                this.SmdTestPcName = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 119, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 118 + 11 = 129 gives FinalTestPcNameLsb.
                this.SmdTestPcNameLsb = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 118, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
                // 111 + 13 = 124 gives FinalTestSec.
                this.SmdTestSec = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 111, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // 114 uses "ufix<8,0>"; FinalTestStation is 125.
                this.SmdTestStation = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 114, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<8,0>")));
                // The Smd status range fills 11 to 18. Adding 29 gives the Ampl status numbers for
                // the first six, and adding 54 gives the Final ones for all eight.
                this.SmdTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<QaParameters.SmdTestStatusDefTestCompleteStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 12, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdTestStatusDefTestCompleteStep_1_1.Steps), unknownStepCallback);
                // 13 maps to 42 in the Ampl family and 67 in the Final family.
                this.SmdTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<QaParameters.SmdTestStatusDefTestPassStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 13, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdTestStatusDefTestPassStep_1_1.Steps), unknownStepCallback);
                // 11 is the first entry of the Smd status range.
                this.SmdTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<QaParameters.SmdTestStatusIcRetrimmedStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 11, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdTestStatusIcRetrimmedStep_1_1.Steps), unknownStepCallback);
                // 14 maps to 43 (Ampl) and 68 (Final).
                this.SmdTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<QaParameters.SmdTestStatusLastTestPassStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 14, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdTestStatusLastTestPassStep_1_1.Steps), unknownStepCallback);
                // 18 is the last entry of the range; the Ampl family has no MauCalOk.
                this.SmdTestStatusMauCalOk = new ReadOnlyStepParameterAccessor<QaParameters.SmdTestStatusMauCalOkStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 18, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdTestStatusMauCalOkStep_1_1.Steps), unknownStepCallback);
                // 15 maps to 44 (Ampl) and 69 (Final).
                this.SmdTestStatusRetest = new ReadOnlyStepParameterAccessor<QaParameters.SmdTestStatusRetestStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 15, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdTestStatusRetestStep_1_1.Steps), unknownStepCallback);
                // 17. The Ampl family has none, and the Final family uses 71.
                this.SmdTestStatusTestNotDefault = new ReadOnlyStepParameterAccessor<QaParameters.SmdTestStatusTestNotDefaultStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 17, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdTestStatusTestNotDefaultStep_1_1.Steps), unknownStepCallback);
                // 16 maps to 45 (Ampl) and 70 (Final).
                this.SmdTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<QaParameters.SmdTestStatusTestUnfinishedStep_1_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 16, FapiParameterType.ClientInput),
                        (Steps)QaParameters.SmdTestStatusTestUnfinishedStep_1_1.Steps), unknownStepCallback);
                // 115 uses "ufix<5,0>"; adding 11 gives FinalTestYear at 126.
                this.SmdTestYear = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 115, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<5,0>")));
                // The five Special values use 131 to 135 with "ufix<3,0>". Their SpecialStatus
                // partners are exactly five higher and use "ufix<1,0>", so SpecialAmpl 134 pairs
                // with SpecialStatusAmpl 139.
                this.SpecialAmpl = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 134, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<3,0>")));
                // 135 + 5 = 140 gives SpecialStatusFinal.
                this.SpecialFinal = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 135, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<3,0>")));
                // 131 opens the Special run, right after FinalTestPcName at 130.
                this.SpecialProcess = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 131, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<3,0>")));
                // 132 + 5 = 137 gives SpecialStatusRawMaterial.
                this.SpecialRawMaterial = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 132, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<3,0>")));
                // 133 + 5 = 138 gives SpecialStatusSmd.
                this.SpecialSmd = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 133, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<3,0>")));
                // 139 = 134 + 5, from SpecialAmpl.
                this.SpecialStatusAmpl = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 139, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<1,0>")));
                // 140 is the last SpecialStatus entry, and AmplTestExpansion takes 141.
                this.SpecialStatusFinal = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 140, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<1,0>")));
                // 136 = 131 + 5, from SpecialProcess.
                this.SpecialStatusProcess = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 136, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<1,0>")));
                // 137 = 132 + 5, from SpecialRawMaterial.
                this.SpecialStatusRawMaterial = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 137, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<1,0>")));
                // 138 = 133 + 5, from SpecialSmd.
                this.SpecialStatusSmd = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 138, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<1,0>")));
                // 1 uses "ufix<7,0>" and sits between LotNum (0) and LotNumExpansion (2).
                this.SubLotNum = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 1, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<7,0>")));
                // 3 completes the 0 to 164 range. Each number in that range is taken by exactly
                // one accessor, so any accessor added here collides with an existing one unless it
                // uses a number outside the range.
                this.WorkOrderNum = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 3, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<24,0>")));
            }

            #endregion
        }
    }
}
