/*
 * Builds a read-only view of the "SignalRouting" service parameters carried by one FapiRequest,
 * with one get-only property per parameter or command. The constructor hands that same request to
 * every accessor, and each accessor finds its value through a NumericFapiParameterID made of the
 * service number 29, an index and a FapiParameterType. Step-valued accessors, whether scalar,
 * vector or program-dependent, also receive the shared unknownStepCallback. Number and vector
 * accessors get a NumberParameter format string instead, and command accessors get neither. Every
 * property is assigned exactly once in the constructor, and each accessor type built there is a
 * ReadOnly variant, so the viewer exposes no way to change values.
 */
namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Provides access to operate FAPI Service "SignalRouting", which defines controls for the audio signal flow (Primary Mic: Front, TCoil...).
    /// </summary>
    public partial class SignalRouting : ProductFapiConfiguration.SignalRouting
    {
        /// <summary>
        /// The ID 29 in this attribute matches the first argument of every NumericFapiParameterID
        /// built in the constructor. The constructor repeats 29 as a literal rather than reading it
        /// from the attribute. A change to the service ID or version therefore means editing each
        /// of the 63 identifiers and the _4_1 step types by hand to match.
        /// </summary>
        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "4.1", IsReleased = true)]
        public class SettingViewer_4_1 : FapiSettingViewer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SettingViewer_4_1"/> class.
            /// </summary>
            /// <param name="unknownStepCallback">Defines a step conversion that will return this step when there is an unknown Natural Number value.
            /// If null, this method will throw when there is an unknown Natural Number value.
            /// Allows to read setting files when they were generated from a different environment (Signal Processing).</param>
            /// <param name="fapiRequest">The FapiRequest used to instantiate all downstream objects.</param>
            public SettingViewer_4_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // An index does not identify a parameter on its own. This accessor uses index 4
                // with ClientOutput, while TCoilType uses index 4 with ProductInput. Only the pair
                // of index and FapiParameterType tells entries apart, so check both against the
                // existing lines when adding an accessor. The generic argument of the outer
                // accessor and the Steps table passed to the inner one must name the same step
                // type.
                ActiveAuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<ActiveAuxTCoilFelixGainPreAmpOutStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 4, FapiParameterType.ClientOutput), ActiveAuxTCoilFelixGainPreAmpOutStep_4_1.Steps), unknownStepCallback);
                // Index 3 is shared by three different parameters: ClientOutput here, ProductInput
                // for DaiConnected and Command for UnmuteMicrophone. Each gets its own
                // FapiRequestParameterAccessor, so reading one never touches another.
                ActiveMicFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<ActiveMicFelixGainPreAmpOutStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 3, FapiParameterType.ClientOutput), ActiveMicFelixGainPreAmpOutStep_4_1.Steps), unknownStepCallback);
                // A number vector is built like a scalar number. It wraps a
                // FapiRequestParameterAccessor holding a NumberParameter format rather than a step
                // table, and it takes no unknownStepCallback. The step fallback therefore never
                // applies to it. The "fix<8,0>" format is also used by AudioStreamingGainShaping,
                // GainConfigurationTcoil, MicCalOffset, MicGainBandsControl and the three
                // SignalRoutingGainConfiguration accessors.
                AudioStreamingGainBands = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 13, FapiParameterType.ClientOutput), new NumberParameter(@"fix<8,0>")));
                // This vector is read as ClientInput index 9, while ConfiguredBiquadMicB0 reads
                // ClientOutput index 9. The shared index does not clash because the types differ.
                AudioStreamingGainShaping = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 9, FapiParameterType.ClientInput), new NumberParameter(@"fix<8,0>")));
                // OnOffLowercaseStep is one of the shared step types reused across parameters,
                // alongside YesNoStep, YesNoLowercaseStep and EnabledDisabledLowercaseStep, unlike
                // the service-specific _4_1 types. The lowercase and plain variants are separate
                // types with separate Steps tables. For example, DaiConnected uses YesNoStep while
                // BiquadMicGlobalEnable uses YesNoLowercaseStep, so swapping one for the other
                // changes which table values are matched against.
                AudioStreamingGainShapingActive = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 8, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // "ufix<7,0>" appears only here. Every number accessor in this constructor gets
                // its own new NumberParameter instance, so editing this string affects this
                // parameter alone.
                AudioStreamingGainShapingLimit = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 2, FapiParameterType.ClientOutput), new NumberParameter(@"ufix<7,0>")));
                // Unqualified step types such as AuxTCoilFelixGainPreAmpOutStep_4_1 resolve
                // through the base class ProductFapiConfiguration.SignalRouting. That is why the
                // property declarations can spell out the same types with the full
                // FapiAccessLayer.ProductFapiConfiguration.SignalRouting prefix. A constructor
                // line and its property must refer to the same type, or the assignment will not
                // match the declared property type.
                AuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<AuxTCoilFelixGainPreAmpOutStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 12, FapiParameterType.ProductInput), AuxTCoilFelixGainPreAmpOutStep_4_1.Steps), unknownStepCallback);
                // The program-dependent step accessor takes exactly the same arguments as the
                // plain one: an inner request accessor plus the callback. Only the outer type
                // marks the difference. Switching a parameter between plain and program-dependent
                // therefore means changing both this constructor line and the property's declared
                // type. BiquadEnabledForFrontMic reads ClientOutput 19, which is unrelated to
                // BiquadMicA1 at ProductInput 19.
                BiquadEnabledForFrontMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 19, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // The rear-mic flag sits next to the front-mic flag at ClientOutput 20. It has the
                // same OnOffLowercaseStep table and the same program-dependent accessor type, so
                // the two are read the same way.
                BiquadEnabledForRearMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 20, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // The Mic biquad block occupies ProductInput 18 to 24. The coefficients run A2=18,
                // A1=19, B2=20, B1=21 and B0=22, followed by ScalingIn=23 and ScalingOut=24. Index
                // order therefore differs from the alphabetical order of these assignments. All
                // five coefficients share "fix<12,10>".
                BiquadMicA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 19, FapiParameterType.ProductInput), new NumberParameter(@"fix<12,10>")));
                BiquadMicA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 18, FapiParameterType.ProductInput), new NumberParameter(@"fix<12,10>")));
                BiquadMicB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 22, FapiParameterType.ProductInput), new NumberParameter(@"fix<12,10>")));
                BiquadMicB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 21, FapiParameterType.ProductInput), new NumberParameter(@"fix<12,10>")));
                BiquadMicB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 20, FapiParameterType.ProductInput), new NumberParameter(@"fix<12,10>")));
                // The two global enables sit just below the coefficient blocks, with Mic at
                // ProductInput 16 and Tcoil at 17. Both use YesNoLowercaseStep rather than the
                // OnOffLowercaseStep used by the per-mic Biquad flags.
                BiquadMicGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 16, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // The Mic scaling values use "ufix<4,0>", a different format from the
                // coefficients. Their Tcoil and Configured counterparts use the same string.
                BiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 23, FapiParameterType.ProductInput), new NumberParameter(@"ufix<4,0>")));
                BiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 24, FapiParameterType.ProductInput), new NumberParameter(@"ufix<4,0>")));
                // BiquadSetConfiguration is the only step vector.
                // ReadOnlyStepVectorParameterAccessor still receives the unknownStepCallback, so
                // the fallback is available to it as well as to the scalar steps.
                BiquadSetConfiguration = new ReadOnlyStepVectorParameterAccessor<BiquadSetConfigurationStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 15, FapiParameterType.ClientOutput), BiquadSetConfigurationStep_4_1.Steps), unknownStepCallback);
                // The Tcoil biquad block repeats the Mic layout shifted by 7: A2=25 (18+7), A1=26,
                // B2=27, B1=28 and B0=29, then ScalingIn=30 and ScalingOut=31. Each entry uses the
                // same format string as its Mic counterpart. Keep the offset in mind when checking
                // an index against its neighbours.
                BiquadTcoilA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 26, FapiParameterType.ProductInput), new NumberParameter(@"fix<12,10>")));
                BiquadTcoilA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 25, FapiParameterType.ProductInput), new NumberParameter(@"fix<12,10>")));
                BiquadTcoilB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 29, FapiParameterType.ProductInput), new NumberParameter(@"fix<12,10>")));
                BiquadTcoilB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 28, FapiParameterType.ProductInput), new NumberParameter(@"fix<12,10>")));
                BiquadTcoilB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 27, FapiParameterType.ProductInput), new NumberParameter(@"fix<12,10>")));
                // BiquadTcoilGlobalEnable is read from ProductInput 17, one above
                // BiquadMicGlobalEnable at 16, not from the Tcoil coefficient range 25–31.
                BiquadTcoilGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 17, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                BiquadTcoilScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 30, FapiParameterType.ProductInput), new NumberParameter(@"ufix<4,0>")));
                BiquadTcoilScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 31, FapiParameterType.ProductInput), new NumberParameter(@"ufix<4,0>")));
                // The Configured Mic values are ClientOutput parameters whose indices equal the
                // ProductInput Mic indices minus 13. The mapping is A1 19→6, A2 18→5, B0 22→9, B1
                // 21→8, B2 20→7, ScalingIn 23→10 and ScalingOut 24→11. Each pair uses the same
                // format string, so a format change on one side should be checked against the
                // other.
                ConfiguredBiquadMicA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 6, FapiParameterType.ClientOutput), new NumberParameter(@"fix<12,10>")));
                ConfiguredBiquadMicA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 5, FapiParameterType.ClientOutput), new NumberParameter(@"fix<12,10>")));
                ConfiguredBiquadMicB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 9, FapiParameterType.ClientOutput), new NumberParameter(@"fix<12,10>")));
                ConfiguredBiquadMicB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 8, FapiParameterType.ClientOutput), new NumberParameter(@"fix<12,10>")));
                ConfiguredBiquadMicB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 7, FapiParameterType.ClientOutput), new NumberParameter(@"fix<12,10>")));
                // ConfiguredBiquadMicScalingIn at ClientOutput 10 shares its index with
                // GainConfigurationTcoil at ClientInput 10. Here, too, the type keeps them apart.
                ConfiguredBiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 10, FapiParameterType.ClientOutput), new NumberParameter(@"ufix<4,0>")));
                ConfiguredBiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 11, FapiParameterType.ClientOutput), new NumberParameter(@"ufix<4,0>")));
                // DaiConnected, TCoilConnected and IsReceiverMuted are the only accessors using
                // YesNoStep rather than the lowercase variant. Each has its own Steps table, and
                // values are matched against that table.
                DaiConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 3, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // GainConfigurationTcoil is a program-dependent number at ClientInput 10.
                // SignalRoutingGainConfigurationTcoil, at ClientOutput 21, is a separate plain
                // number. Both use "fix<8,0>", but they are different parameters with different
                // accessor types, so one cannot stand in for the other.
                GainConfigurationTcoil = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 10, FapiParameterType.ClientInput), new NumberParameter(@"fix<8,0>")));
                // IsReceiverMuted is the only accessor built with
                // FapiParameterType.ClientOutputStatus. Its index 1 is also used by MicConnection
                // (ProductInput) and UnmuteReceiver (Command).
                IsReceiverMuted = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 1, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                // MicCalOffset is a plain ProductInput number at index 15. It shares index 15 with
                // BiquadSetConfiguration, which is ClientOutput.
                MicCalOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 15, FapiParameterType.ProductInput), new NumberParameter(@"fix<8,0>")));
                MicConnection = new ReadOnlyStepParameterAccessor<MicConnectionStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 1, FapiParameterType.ProductInput), MicConnectionStep_4_1.Steps), unknownStepCallback);
                MicFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<MicFelixGainPreAmpOutStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 11, FapiParameterType.ProductInput), MicFelixGainPreAmpOutStep_4_1.Steps), unknownStepCallback);
                // MicGainBandsControl is the only program-dependent vector. Like the other
                // vectors, it takes a NumberParameter format and no unknownStepCallback.
                MicGainBandsControl = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 12, FapiParameterType.ClientOutput), new NumberParameter(@"fix<8,0>")));
                // Index 0 is used three times: MicPathSingleMic (ClientOutput), MicPrimary
                // (ProductInput) and the MuteReceiver command. MicPathSingleMic is
                // program-dependent while MicPrimary is plain, even though both use
                // service-specific _4_1 step tables.
                MicPathSingleMic = new ReadOnlyProgramDependentStepParameterAccessor<MicPathSingleMicStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 0, FapiParameterType.ClientOutput), MicPathSingleMicStep_4_1.Steps), unknownStepCallback);
                MicPrimary = new ReadOnlyStepParameterAccessor<MicPrimaryStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 0, FapiParameterType.ProductInput), MicPrimaryStep_4_1.Steps), unknownStepCallback);
                // NumberOfTcoilNotches is a step type rather than a number. Its allowed values
                // come from the NumberOfTcoilNotchesStep_4_1.Steps table, and out-of-table values
                // go to the unknownStepCallback.
                NumberOfTcoilNotches = new ReadOnlyStepParameterAccessor<NumberOfTcoilNotchesStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 6, FapiParameterType.ProductInput), NumberOfTcoilNotchesStep_4_1.Steps), unknownStepCallback);
                // PhaseInversionAtOutput at ProductInput 33 and TcoilFelixCurrBooster at 34 carry
                // the highest indices in this constructor. New ProductInput entries must avoid
                // reusing any index already taken here.
                PhaseInversionAtOutput = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 33, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // RearMicAdcDecActivated, RearMicForFilterBankEnabled and RearSignalEnabled are
                // program-dependent steps at ClientOutput 14, 16 and 17. Each uses a different
                // step table, so they are not interchangeable even though the names are similar.
                RearMicAdcDecActivated = new ReadOnlyProgramDependentStepParameterAccessor<RearMicAdcDecActivatedStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 14, FapiParameterType.ClientOutput), RearMicAdcDecActivatedStep_4_1.Steps), unknownStepCallback);
                RearMicForFilterBankEnabled = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 16, FapiParameterType.ClientOutput), EnabledDisabledLowercaseStep.Steps), unknownStepCallback);
                // RearSignalComposition is the only accessor using "ufix<8,0>". It is a
                // program-dependent number, not a step, so it takes no callback.
                RearSignalComposition = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 18, FapiParameterType.ClientOutput), new NumberParameter(@"ufix<8,0>")));
                RearSignalEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 17, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // The three SignalRoutingGainConfiguration values run Tcoil=21, Dai=22 and Astr=23
                // in ClientOutput. As with the biquads, index order differs from the order of
                // these assignments.
                SignalRoutingGainConfigurationAstr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 23, FapiParameterType.ClientOutput), new NumberParameter(@"fix<8,0>")));
                SignalRoutingGainConfigurationDai = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 22, FapiParameterType.ClientOutput), new NumberParameter(@"fix<8,0>")));
                SignalRoutingGainConfigurationTcoil = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 21, FapiParameterType.ClientOutput), new NumberParameter(@"fix<8,0>")));
                // SoftStartEnable (index 7) and SwitchOffTcoilNotches (index 5) are the
                // ClientInput step parameters. Together with ClientInput 8, 9 and 10 used above,
                // they account for every ClientInput index in this constructor.
                SoftStartEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 7, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                SwitchOffTcoilNotches = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 5, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // TCoilConnected reads ProductInput 2 with the plain YesNoStep table, matching
                // DaiConnected at ProductInput 3.
                TCoilConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 2, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                TcoilFelixCurrBooster = new ReadOnlyStepParameterAccessor<TcoilFelixCurrBoosterStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 34, FapiParameterType.ProductInput), TcoilFelixCurrBoosterStep_4_1.Steps), unknownStepCallback);
                // TcoilFelixGainBooster at ProductInput 13 and TCoilFelixGainPreAmpIn at 14 sit
                // between the Felix gain accessors at 11 and 12 and MicCalOffset at 15.
                TcoilFelixGainBooster = new ReadOnlyStepParameterAccessor<TcoilFelixGainBoosterStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 13, FapiParameterType.ProductInput), TcoilFelixGainBoosterStep_4_1.Steps), unknownStepCallback);
                TCoilFelixGainPreAmpIn = new ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 14, FapiParameterType.ProductInput), TCoilFelixGainPreAmpInStep_4_1.Steps), unknownStepCallback);
                // TCoilType at ProductInput 4 and VmicVcoilVoltage at 32 each rely on their own
                // _4_1 step table. Values outside these tables follow the unknownStepCallback
                // behaviour given to the constructor.
                TCoilType = new ReadOnlyStepParameterAccessor<TCoilTypeStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 4, FapiParameterType.ProductInput), TCoilTypeStep_4_1.Steps), unknownStepCallback);
                VmicVcoilVoltage = new ReadOnlyStepParameterAccessor<VmicVcoilVoltageStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 32, FapiParameterType.ProductInput), VmicVcoilVoltageStep_4_1.Steps), unknownStepCallback);
                // Command accessors use the two-argument FapiRequestParameterAccessor, with no
                // step table or NumberParameter, and ReadOnlyNumberCommandParameterAccessor takes
                // no callback. The commands occupy Command indices 0–3: MuteReceiver 0,
                // UnmuteReceiver 1, MuteMicrophone 2 and UnmuteMicrophone 3. The assignment order
                // here does not follow that index order.
                MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 2, FapiParameterType.Command)));
                MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 0, FapiParameterType.Command)));
                UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 3, FapiParameterType.Command)));
                // UnmuteReceiver uses Command index 1, the same index as IsReceiverMuted in
                // ClientOutputStatus. The two are still separate accessors because their parameter
                // types differ.
                UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 1, FapiParameterType.Command)));
            }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1> ActiveAuxTCoilFelixGainPreAmpOut { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1> ActiveMicFelixGainPreAmpOut { get; }

            /// <summary>
            /// Gets the AudioStreamingGainBands parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor AudioStreamingGainBands { get; }

            /// <summary>
            /// Gets the AudioStreamingGainShaping parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor AudioStreamingGainShaping { get; }

            /// <summary>
            /// Gets the AudioStreamingGainShapingActive parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> AudioStreamingGainShapingActive { get; }

            /// <summary>
            /// Gets the AudioStreamingGainShapingLimit parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor AudioStreamingGainShapingLimit { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1> AuxTCoilFelixGainPreAmpOut { get; }

            /// <summary>
            /// Gets the BiquadEnabledForFrontMic parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForFrontMic { get; }

            /// <summary>
            /// Gets the BiquadEnabledForRearMic parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForRearMic { get; }

            /// <summary>
            /// Gets the BiquadMicA1 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA1 { get; }

            /// <summary>
            /// Gets the BiquadMicA2 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA2 { get; }

            /// <summary>
            /// Gets the BiquadMicB0 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB0 { get; }

            /// <summary>
            /// Gets the BiquadMicB1 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB1 { get; }

            /// <summary>
            /// Gets the BiquadMicB2 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB2 { get; }

            /// <summary>
            /// Gets the BiquadMicGlobalEnable parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadMicGlobalEnable { get; }

            /// <summary>
            /// Gets the BiquadMicScalingIn parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingIn { get; }

            /// <summary>
            /// Gets the BiquadMicScalingOut parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingOut { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.BiquadSetConfigurationStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.BiquadSetConfigurationStep_4_1> BiquadSetConfiguration { get; }

            /// <summary>
            /// Gets the BiquadTcoilA1 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA1 { get; }

            /// <summary>
            /// Gets the BiquadTcoilA2 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA2 { get; }

            /// <summary>
            /// Gets the BiquadTcoilB0 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB0 { get; }

            /// <summary>
            /// Gets the BiquadTcoilB1 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB1 { get; }

            /// <summary>
            /// Gets the BiquadTcoilB2 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB2 { get; }

            /// <summary>
            /// Gets the BiquadTcoilGlobalEnable parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadTcoilGlobalEnable { get; }

            /// <summary>
            /// Gets the BiquadTcoilScalingIn parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingIn { get; }

            /// <summary>
            /// Gets the BiquadTcoilScalingOut parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingOut { get; }

            /// <summary>
            /// Gets the ConfiguredBiquadMicA1 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA1 { get; }

            /// <summary>
            /// Gets the ConfiguredBiquadMicA2 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA2 { get; }

            /// <summary>
            /// Gets the ConfiguredBiquadMicB0 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB0 { get; }

            /// <summary>
            /// Gets the ConfiguredBiquadMicB1 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB1 { get; }

            /// <summary>
            /// Gets the ConfiguredBiquadMicB2 parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB2 { get; }

            /// <summary>
            /// Gets the ConfiguredBiquadMicScalingIn parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingIn { get; }

            /// <summary>
            /// Gets the ConfiguredBiquadMicScalingOut parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingOut { get; }

            /// <summary>
            /// Gets the DaiConnected parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> DaiConnected { get; }

            /// <summary>
            /// Gets the GainConfigurationTcoil parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyProgramDependentNumberParameterAccessor GainConfigurationTcoil { get; }

            /// <summary>
            /// Gets the IsReceiverMuted parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsReceiverMuted { get; }

            /// <summary>
            /// Gets the MicCalOffset parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor MicCalOffset { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicConnectionStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicConnectionStep_4_1> MicConnection { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicFelixGainPreAmpOutStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicFelixGainPreAmpOutStep_4_1> MicFelixGainPreAmpOut { get; }

            /// <summary>
            /// Gets the MicGainBandsControl parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGainBandsControl { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicPathSingleMicStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicPathSingleMicStep_4_1> MicPathSingleMic { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicPrimaryStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicPrimaryStep_4_1> MicPrimary { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_4_1> NumberOfTcoilNotches { get; }

            /// <summary>
            /// Gets the PhaseInversionAtOutput parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PhaseInversionAtOutput { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.RearMicAdcDecActivatedStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.RearMicAdcDecActivatedStep_4_1> RearMicAdcDecActivated { get; }

            /// <summary>
            /// Gets the RearMicForFilterBankEnabled parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep> RearMicForFilterBankEnabled { get; }

            /// <summary>
            /// Gets the RearSignalComposition parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyProgramDependentNumberParameterAccessor RearSignalComposition { get; }

            /// <summary>
            /// Gets the RearSignalEnabled parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RearSignalEnabled { get; }

            /// <summary>
            /// Gets the SignalRoutingGainConfigurationAstr parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationAstr { get; }

            /// <summary>
            /// Gets the SignalRoutingGainConfigurationDai parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationDai { get; }

            /// <summary>
            /// Gets the SignalRoutingGainConfigurationTcoil parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Service
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationTcoil { get; }

            /// <summary>
            /// Gets the SoftStartEnable parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SoftStartEnable { get; }

            /// <summary>
            /// Gets the SwitchOffTcoilNotches parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SwitchOffTcoilNotches { get; }

            /// <summary>
            /// Gets the TCoilConnected parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> TCoilConnected { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_4_1> TcoilFelixCurrBooster { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_4_1> TcoilFelixGainBooster { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_4_1> TCoilFelixGainPreAmpIn { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilTypeStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilTypeStep_4_1> TCoilType { get; }

            /// <summary>
            /// Gets the <see cref="T:FapiAccessLayer.ProductFapiConfiguration.SignalRouting.VmicVcoilVoltageStep_4_1" /> parameter.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.VmicVcoilVoltageStep_4_1> VmicVcoilVoltage { get; }

            /// <summary>
            /// Gets the MuteMicrophone command.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }

            /// <summary>
            /// Gets the MuteReceiver command.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }

            /// <summary>
            /// Gets the UnmuteMicrophone command.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }

            /// <summary>
            /// Gets the UnmuteReceiver command.
            /// </summary>
            ///<value>
            /// @UsageType=Fitter
            /// </value>
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get; }
        }
    }
}
