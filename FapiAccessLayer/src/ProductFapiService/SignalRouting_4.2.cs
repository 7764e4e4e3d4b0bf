/*
 * Gives read-only access to version 4.2 of the SignalRouting FAPI service, which its attribute
 * registers under ID 29 and marks as not released, all over one FapiRequest. The constructor
 * builds one accessor per parameter or command. Each accessor wraps a FapiRequestParameterAccessor
 * bound to that shared request and to a NumericFapiParameterID made of 29, an index and a
 * FapiParameterType. Step accessors also take their step type's Steps table and the
 * unknownStepCallback, number accessors take a NumberParameter format string, and command
 * accessors take neither. Each accessor is stored once in a get-only virtual property, and the
 * Obsolete attribute makes the compiler warn wherever this viewer is referenced.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;
namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {
        /// <summary>SignalRouting version 4.2.</summary>
        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "4.2", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_4_2
            : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first and the request second, but passes them to
            /// FapiSettingViewer in the opposite order, (fapiRequest, unknownStepCallback); a
            /// change to either signature has to keep this mapping. Every accessor below is built
            /// over this same fapiRequest, so the viewer reads only through that one request. The
            /// one callback instance is shared by every step and step-vector accessor, and none of
            /// the number or command accessors receives it.
            /// </summary>
            public SettingViewer_4_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Step parameters follow this pattern. The first NumericFapiParameterID argument,
                // 29, equals the ID in the ImplementsService attribute. The second is the
                // parameter's index and the third its kind. The Steps table of the generic step
                // type is passed together with the shared callback. An index is unique only within
                // its kind: index 4 is ClientOutput here and ProductInput for TCoilType further
                // down. Changing only the number or only the kind therefore points the accessor at
                // a different parameter.
                ActiveAuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<ActiveAuxTCoilFelixGainPreAmpOutStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 4, FapiParameterType.ClientOutput),
                            ActiveAuxTCoilFelixGainPreAmpOutStep_4_2.Steps
                        ), unknownStepCallback);
                // Index 3 shows how the kind separates parameters. It is ClientOutput here,
                // ProductInput for DaiConnected and Command for UnmuteMicrophone, which gives
                // three distinct IDs that share one number.
                ActiveMicFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<ActiveMicFelixGainPreAmpOutStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 3, FapiParameterType.ClientOutput),
                            ActiveMicFelixGainPreAmpOutStep_4_2.Steps
                        ), unknownStepCallback);
                // Vector accessors take one NumberParameter format for the whole vector rather
                // than one per element, and they take no callback because numbers have no step
                // table. This one is ClientOutput 13 and uses the same "fix<8,0>" string as the
                // other gain-style number fields.
                AudioStreamingGainBands = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 13, FapiParameterType.ClientOutput),
                            new NumberParameter("fix<8,0>")
                        ));
                // Unlike its neighbour above, this vector is a ClientInput parameter. ClientInput
                // index 9 is a different ID from ClientOutput index 9, which belongs to
                // ConfiguredBiquadMicB0.
                AudioStreamingGainShaping = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 9, FapiParameterType.ClientInput),
                            new NumberParameter("fix<8,0>")
                        ));
                // Step accessors can also read ClientInput parameters. OnOffLowercaseStep carries
                // no _4_2 suffix, and the same type is used by several properties in this class.
                // Steps and the callback are passed exactly as they are for the version-specific
                // step types.
                AudioStreamingGainShapingActive = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 8, FapiParameterType.ClientInput),
                            OnOffLowercaseStep.Steps
                        ), unknownStepCallback);
                // This limit uses "ufix<7,0>", a different format string from the "fix<8,0>" used
                // by the streaming gain vectors. The accessor gets its only description of the
                // value's encoding from this string, so it has to be edited together with the
                // parameter it describes.
                AudioStreamingGainShapingLimit = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 2, FapiParameterType.ClientOutput),
                            new NumberParameter("ufix<7,0>")
                        ));
                // ProductInput index 12 is separate from ClientOutput 12, which belongs to
                // MicGainBandsControl further down. The step type is specific to 4.2, like its
                // Active counterpart at ClientOutput 4.
                AuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<AuxTCoilFelixGainPreAmpOutStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 12, FapiParameterType.ProductInput),
                            AuxTCoilFelixGainPreAmpOutStep_4_2.Steps
                        ), unknownStepCallback);
                // The ProgramDependent accessor classes take the same constructor arguments as the
                // plain ones, and only the class differs. Moving a parameter between the two means
                // changing both this construction and the matching property's declared type, or
                // the assignment will not compile.
                BiquadEnabledForFrontMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 19, FapiParameterType.ClientOutput),
                            OnOffLowercaseStep.Steps
                        ), unknownStepCallback);
                BiquadEnabledForRearMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 20, FapiParameterType.ClientOutput),
                            OnOffLowercaseStep.Steps
                        ), unknownStepCallback);
                // The microphone biquad set sits at ProductInput indices 16 to 24, and its index
                // order differs from the property order: A2 18, A1 19, B2 20, B1 21, B0 22, enable
                // 16, scaling in 23, scaling out 24. Every coefficient uses "fix<12,10>", and both
                // scaling values use "ufix<4,0>".
                BiquadMicA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 19, FapiParameterType.ProductInput),
                            new NumberParameter("fix<12,10>")
                        ));
                BiquadMicA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 18, FapiParameterType.ProductInput),
                            new NumberParameter("fix<12,10>")
                        ));
                BiquadMicB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 22, FapiParameterType.ProductInput),
                            new NumberParameter("fix<12,10>")
                        ));
                BiquadMicB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 21, FapiParameterType.ProductInput),
                            new NumberParameter("fix<12,10>")
                        ));
                BiquadMicB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 20, FapiParameterType.ProductInput),
                            new NumberParameter("fix<12,10>")
                        ));
                // The biquad global enables use YesNoLowercaseStep, while DaiConnected,
                // TCoilConnected and IsReceiverMuted use YesNoStep. These are two separate step
                // types, so exchanging one for the other also changes the property type.
                BiquadMicGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 16, FapiParameterType.ProductInput),
                            YesNoLowercaseStep.Steps
                        ), unknownStepCallback);
                // The scaling values use "ufix<4,0>", not the coefficient format. The Tcoil and
                // Configured scaling accessors use the same string.
                BiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 23, FapiParameterType.ProductInput),
                            new NumberParameter("ufix<4,0>")
                        ));
                BiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 24, FapiParameterType.ProductInput),
                            new NumberParameter("ufix<4,0>")
                        ));
                // BiquadSetConfiguration is the only step-vector accessor in this viewer. Like the
                // scalar step accessors it takes its Steps table and the shared callback, and it
                // reads ClientOutput 15, whose number is also used by MicCalOffset as ProductInput
                // 15.
                BiquadSetConfiguration = new ReadOnlyStepVectorParameterAccessor<BiquadSetConfigurationStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 15, FapiParameterType.ClientOutput),
                            BiquadSetConfigurationStep_4_2.Steps
                        ), unknownStepCallback);
                // The Tcoil biquad set mirrors the microphone set at ProductInput 25 to 31: A2 25,
                // A1 26, B2 27, B1 28, B0 29, scaling in 30, scaling out 31, with its enable at
                // 17. Its format strings are the same as those of the microphone set.
                BiquadTcoilA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 26, FapiParameterType.ProductInput),
                            new NumberParameter("fix<12,10>")
                        ));
                BiquadTcoilA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 25, FapiParameterType.ProductInput),
                            new NumberParameter("fix<12,10>")
                        ));
                BiquadTcoilB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 29, FapiParameterType.ProductInput),
                            new NumberParameter("fix<12,10>")
                        ));
                BiquadTcoilB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 28, FapiParameterType.ProductInput),
                            new NumberParameter("fix<12,10>")
                        ));
                BiquadTcoilB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 27, FapiParameterType.ProductInput),
                            new NumberParameter("fix<12,10>")
                        ));
                BiquadTcoilGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 17, FapiParameterType.ProductInput),
                            YesNoLowercaseStep.Steps
                        ), unknownStepCallback);
                BiquadTcoilScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 30, FapiParameterType.ProductInput),
                            new NumberParameter("ufix<4,0>")
                        ));
                BiquadTcoilScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 31, FapiParameterType.ProductInput),
                            new NumberParameter("ufix<4,0>")
                        ));
                // The Configured microphone coefficients are ClientOutput 5 to 11, with the same
                // format strings as their ProductInput counterparts: A2 5, A1 6, B2 7, B1 8, B0 9,
                // scaling in 10, scaling out 11. This class has no Configured accessors for the
                // Tcoil set.
                ConfiguredBiquadMicA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 6, FapiParameterType.ClientOutput),
                            new NumberParameter("fix<12,10>")
                        ));
                ConfiguredBiquadMicA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 5, FapiParameterType.ClientOutput),
                            new NumberParameter("fix<12,10>")
                        ));
                ConfiguredBiquadMicB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 9, FapiParameterType.ClientOutput),
                            new NumberParameter("fix<12,10>")
                        ));
                ConfiguredBiquadMicB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 8, FapiParameterType.ClientOutput),
                            new NumberParameter("fix<12,10>")
                        ));
                ConfiguredBiquadMicB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 7, FapiParameterType.ClientOutput),
                            new NumberParameter("fix<12,10>")
                        ));
                ConfiguredBiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 10, FapiParameterType.ClientOutput),
                            new NumberParameter("ufix<4,0>")
                        ));
                ConfiguredBiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 11, FapiParameterType.ClientOutput),
                            new NumberParameter("ufix<4,0>")
                        ));
                // DaiConnected and TCoilConnected sit at ProductInput 3 and 2 and both use
                // YesNoStep. MicConnection at ProductInput 1 and MicPrimary at ProductInput 0
                // complete the low ProductInput indices.
                DaiConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 3, FapiParameterType.ProductInput),
                            YesNoStep.Steps
                        ), unknownStepCallback);
                // This program-dependent number reads ClientInput 10.
                // SignalRoutingGainConfigurationTcoil at ClientOutput 21 is a separate plain
                // accessor, even though both use "fix<8,0>".
                GainConfigurationTcoil = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 10, FapiParameterType.ClientInput),
                            new NumberParameter("fix<8,0>")
                        ));
                // This is the only parameter of kind ClientOutputStatus. Index 1 is also used by
                // MicConnection as ProductInput and by UnmuteReceiver as Command.
                IsReceiverMuted = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 1, FapiParameterType.ClientOutputStatus),
                            YesNoStep.Steps
                        ), unknownStepCallback);
                // MicCalOffset reads ProductInput 15 with the same "fix<8,0>" format as the gain
                // values.
                MicCalOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 15, FapiParameterType.ProductInput),
                            new NumberParameter("fix<8,0>")
                        ));
                // MicConnection, MicPrimary and the other _4_2 step types each supply their own
                // Steps table, so the step values are defined per type and not shared with other
                // versions' types.
                MicConnection = new ReadOnlyStepParameterAccessor<MicConnectionStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 1, FapiParameterType.ProductInput),
                            MicConnectionStep_4_2.Steps
                        ), unknownStepCallback);
                MicFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<MicFelixGainPreAmpOutStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 11, FapiParameterType.ProductInput),
                            MicFelixGainPreAmpOutStep_4_2.Steps
                        ), unknownStepCallback);
                // This is the only accessor that is both program-dependent and a vector. Its
                // ClientOutput index 12 is shared with AuxTCoilFelixGainPreAmpOut under
                // ProductInput.
                MicGainBandsControl = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 12, FapiParameterType.ClientOutput),
                            new NumberParameter("fix<8,0>")
                        ));
                // Index 0 is used under three kinds. It is ClientOutput here, ProductInput for
                // MicPrimary just below and Command for MuteReceiver.
                MicPathSingleMic = new ReadOnlyProgramDependentStepParameterAccessor<MicPathSingleMicStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 0, FapiParameterType.ClientOutput),
                            MicPathSingleMicStep_4_2.Steps
                        ), unknownStepCallback);
                MicPrimary = new ReadOnlyStepParameterAccessor<MicPrimaryStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 0, FapiParameterType.ProductInput),
                            MicPrimaryStep_4_2.Steps
                        ), unknownStepCallback);
                NumberOfTcoilNotches = new ReadOnlyStepParameterAccessor<NumberOfTcoilNotchesStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 6, FapiParameterType.ProductInput),
                            NumberOfTcoilNotchesStep_4_2.Steps
                        ), unknownStepCallback);
                PhaseInversionAtOutput = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 33, FapiParameterType.ProductInput),
                            YesNoLowercaseStep.Steps
                        ), unknownStepCallback);
                // The rear-path parameters RearMicAdcDecActivated, RearMicForFilterBankEnabled,
                // RearSignalEnabled and RearSignalComposition are ClientOutput 14, 16, 17 and 18,
                // and all of them use program-dependent accessors.
                RearMicAdcDecActivated = new ReadOnlyProgramDependentStepParameterAccessor<RearMicAdcDecActivatedStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 14, FapiParameterType.ClientOutput),
                            RearMicAdcDecActivatedStep_4_2.Steps
                        ), unknownStepCallback);
                RearMicForFilterBankEnabled = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 16, FapiParameterType.ClientOutput),
                            EnabledDisabledLowercaseStep.Steps
                        ), unknownStepCallback);
                // This is the only program-dependent plain number that reads ClientOutput. Its
                // format is "ufix<8,0>", unlike the "fix<8,0>" of GainConfigurationTcoil.
                RearSignalComposition = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 18, FapiParameterType.ClientOutput),
                            new NumberParameter("ufix<8,0>")
                        ));
                RearSignalEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 17, FapiParameterType.ClientOutput),
                            OnOffLowercaseStep.Steps
                        ), unknownStepCallback);
                // The three SignalRoutingGainConfiguration values are ClientOutput 21, 22 and 23
                // for Tcoil, Dai and Astr, which is the reverse of the alphabetical order they are
                // assigned in. All three use "fix<8,0>".
                SignalRoutingGainConfigurationAstr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 23, FapiParameterType.ClientOutput),
                            new NumberParameter("fix<8,0>")
                        ));
                SignalRoutingGainConfigurationDai = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 22, FapiParameterType.ClientOutput),
                            new NumberParameter("fix<8,0>")
                        ));
                SignalRoutingGainConfigurationTcoil = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 21, FapiParameterType.ClientOutput),
                            new NumberParameter("fix<8,0>")
                        ));
                // SoftStartEnable and SwitchOffTcoilNotches are ClientInput 7 and 5. Together with
                // the other ClientInput accessors they make up indices 5, 7, 8, 9 and 10 of that
                // kind.
                SoftStartEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 7, FapiParameterType.ClientInput),
                            YesNoLowercaseStep.Steps
                        ), unknownStepCallback);
                SwitchOffTcoilNotches = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 5, FapiParameterType.ClientInput),
                            YesNoLowercaseStep.Steps
                        ), unknownStepCallback);
                TCoilConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 2, FapiParameterType.ProductInput),
                            YesNoStep.Steps
                        ), unknownStepCallback);
                // ProductInput 34 is the highest index used here. The booster and pre-amp step
                // types below are all specific to 4.2.
                TcoilFelixCurrBooster = new ReadOnlyStepParameterAccessor<TcoilFelixCurrBoosterStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 34, FapiParameterType.ProductInput),
                            TcoilFelixCurrBoosterStep_4_2.Steps
                        ), unknownStepCallback);
                TcoilFelixGainBooster = new ReadOnlyStepParameterAccessor<TcoilFelixGainBoosterStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 13, FapiParameterType.ProductInput),
                            TcoilFelixGainBoosterStep_4_2.Steps
                        ), unknownStepCallback);
                TCoilFelixGainPreAmpIn = new ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 14, FapiParameterType.ProductInput),
                            TCoilFelixGainPreAmpInStep_4_2.Steps
                        ), unknownStepCallback);
                TCoilType = new ReadOnlyStepParameterAccessor<TCoilTypeStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 4, FapiParameterType.ProductInput),
                            TCoilTypeStep_4_2.Steps
                        ), unknownStepCallback);
                // VmicVcoilVoltage reads ProductInput 32, and PhaseInversionAtOutput sits between
                // it and the current booster at 33.
                VmicVcoilVoltage = new ReadOnlyStepParameterAccessor<VmicVcoilVoltageStep_4_2>(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 32, FapiParameterType.ProductInput),
                            VmicVcoilVoltageStep_4_2.Steps
                        ), unknownStepCallback);
                // Command accessors receive only the FapiRequestParameterAccessor, with no format
                // string, no Steps table and no callback. The four commands are MuteReceiver 0,
                // UnmuteReceiver 1, MuteMicrophone 2 and UnmuteMicrophone 3. They are assigned
                // alphabetically rather than in index order, and that order does not change the
                // IDs.
                MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 2, FapiParameterType.Command)
                        ));
                MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 0, FapiParameterType.Command)
                        ));
                UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 3, FapiParameterType.Command)
                        ));
                UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest,
                            new NumericFapiParameterID(29, 1, FapiParameterType.Command)
                        ));
            }
            /// <summary>
            /// Each property is a get-only auto-property, so it can be assigned only in the
            /// constructor above and keeps that accessor for the viewer's lifetime. Being virtual,
            /// a derived class can override a getter. Each declared type must match the accessor
            /// class constructed for it.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ActiveAuxTCoilFelixGainPreAmpOutStep_4_2> ActiveAuxTCoilFelixGainPreAmpOut { get; }
            public virtual ReadOnlyStepParameterAccessor<ActiveMicFelixGainPreAmpOutStep_4_2> ActiveMicFelixGainPreAmpOut { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor AudioStreamingGainBands { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor AudioStreamingGainShaping { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> AudioStreamingGainShapingActive { get; }
            public virtual ReadOnlyNumberParameterAccessor AudioStreamingGainShapingLimit { get; }
            public virtual ReadOnlyStepParameterAccessor<AuxTCoilFelixGainPreAmpOutStep_4_2> AuxTCoilFelixGainPreAmpOut { get; }
            /// <summary>
            /// These properties are declared with the ProgramDependent accessor types, matching
            /// their construction. Reading them through the plain accessor type would need a
            /// different declaration.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForFrontMic { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForRearMic { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA2 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB0 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB2 { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadMicGlobalEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingIn { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingOut { get; }
            /// <summary>
            /// This is the one step-vector property. Its generic argument must be the same
            /// BiquadSetConfigurationStep_4_2 whose Steps table was passed in the constructor.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<BiquadSetConfigurationStep_4_2> BiquadSetConfiguration { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA2 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB0 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB2 { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadTcoilGlobalEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingIn { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingOut { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA1 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA2 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB0 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB1 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB2 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingIn { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingOut { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> DaiConnected { get; }
            /// <summary>
            /// GainConfigurationTcoil is one of the two program-dependent plain number properties,
            /// the other being RearSignalComposition.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberParameterAccessor GainConfigurationTcoil { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsReceiverMuted { get; }
            public virtual ReadOnlyNumberParameterAccessor MicCalOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<MicConnectionStep_4_2> MicConnection { get; }
            public virtual ReadOnlyStepParameterAccessor<MicFelixGainPreAmpOutStep_4_2> MicFelixGainPreAmpOut { get; }
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGainBandsControl { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MicPathSingleMicStep_4_2> MicPathSingleMic { get; }
            public virtual ReadOnlyStepParameterAccessor<MicPrimaryStep_4_2> MicPrimary { get; }
            public virtual ReadOnlyStepParameterAccessor<NumberOfTcoilNotchesStep_4_2> NumberOfTcoilNotches { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PhaseInversionAtOutput { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<RearMicAdcDecActivatedStep_4_2> RearMicAdcDecActivated { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep> RearMicForFilterBankEnabled { get; }
            public virtual ReadOnlyProgramDependentNumberParameterAccessor RearSignalComposition { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RearSignalEnabled { get; }
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationAstr { get; }
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationDai { get; }
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationTcoil { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SoftStartEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SwitchOffTcoilNotches { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> TCoilConnected { get; }
            public virtual ReadOnlyStepParameterAccessor<TcoilFelixCurrBoosterStep_4_2> TcoilFelixCurrBooster { get; }
            public virtual ReadOnlyStepParameterAccessor<TcoilFelixGainBoosterStep_4_2> TcoilFelixGainBooster { get; }
            public virtual ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_4_2> TCoilFelixGainPreAmpIn { get; }
            public virtual ReadOnlyStepParameterAccessor<TCoilTypeStep_4_2> TCoilType { get; }
            public virtual ReadOnlyStepParameterAccessor<VmicVcoilVoltageStep_4_2> VmicVcoilVoltage { get; }
            /// <summary>
            /// The four command properties come last and are not in alphabetical order with the
            /// rest. Each holds a ReadOnlyNumberCommandParameterAccessor built without a value
            /// format, so nothing here describes the encoding of a command's value.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get; }
        }
    }
}
