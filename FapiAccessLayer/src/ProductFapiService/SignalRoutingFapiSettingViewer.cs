using System;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {
        /// <summary>
        /// Settingviewer for 8.0
        /// </summary>
        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "8.0", IsReleased = true)]
        public partial class SettingViewer_8_0 : FapiSettingViewer
        {
            #region ReadOnly properties
            /// <summary>
            /// Gets the Active AUX Tilt Coil FeLiX gain in the Pre Amp Output path (static).
            /// </summary>
            /// <value>
            /// The active aux tilt coil felix gain pre amp out.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<ActiveAuxTCoilFelixGainPreAmpOutStep_8_0> ActiveAuxTCoilFelixGainPreAmpOut { get; private set; }

            /// <summary>
            /// Gets the Aux Tilt Coil FeLiX gain in the Pre Amp Output path (in Off/MicMinus20/MicMinus25 mode only).
            /// </summary>
            /// <value>
            /// The aux tilt coil felix gain pre amp out.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<AuxTCoilFelixGainPreAmpOutStep_8_0> AuxTCoilFelixGainPreAmpOut { get; private set; }

            /// <summary>
            /// Gets whether the biquad filters for microphones path are enabled.
            /// This signal is only taking effect if BiquadMicGlobalEnable = Yes.
            /// </summary>
            /// <value>
            /// The biquad enabled for front mic.
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForFrontMic { get; private set; }

            /// <summary>
            /// Gets Whether the biquad filters for microphones path are enabled for rear microphone.
            /// This signal is only taking effect if BiquadMicGlobalEnable = Yes
            /// </summary>
            /// <value>
            /// The biquad enabled for rear mic.
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForRearMic { get; private set; }

            /// <summary>
            /// Gets the Biquad A1 for microphone path.
            /// </summary>
            /// <value>
            /// The biquad a1.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA1 { get; private set; }

            /// <summary>
            /// Gets the Biquad A2 for microphone path.
            /// </summary>
            /// <value>
            /// The biquad a2.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA2 { get; private set; }

            /// <summary>
            /// Gets the Biquad B0 for microphone path.
            /// </summary>
            /// <value>
            /// The biquad b0.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB0 { get; private set; }

            /// <summary>
            /// Gets the Biquad B1 for microphone path.
            /// </summary>
            /// <value>
            /// The biquad b1.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB1 { get; private set; }

            /// <summary>
            /// Gets Biquad B2 for microphone path.
            /// </summary>
            /// <value>
            /// The biquad b2.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB2 { get; private set; }

            /// <summary>
            /// Gets whether the biquad filters for microphones path are globally enabled.
            /// If yes the signal  BiquadEnabled will impact whether the biquad filters are enabled or not
            /// </summary>
            /// <value>
            /// The biquad mic global enable.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadMicGlobalEnable { get; private set; }

            /// <summary>
            /// Gets the biquad microphones signals scaling factor applied at the input of the path.
            /// </summary>
            /// <value>
            /// The biquad mic scaling in.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingIn { get; private set; }

            /// <summary>
            /// Gets the biquad microphones signals scaling factor applied at the output of the path.
            /// </summary>
            /// <value>
            /// The biquad mic scaling out.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingOut { get; private set; }

            /// <summary>
            /// Gets the biquad filters configuration to be selected and used after
            /// calculation according to the parameters described above.
            /// This signal is only taking effect if BiquadMicGlobalEnable = 1.
            /// </summary>
            /// <value>
            /// The biquad set configuration.
            /// </value>
            public virtual ReadOnlyStepVectorParameterAccessor<BiquadSetConfigurationStep_8_0> BiquadSetConfiguration { get; private set; }

            /// <summary>
            /// Gets the Biquad A1 for TCoil path.
            /// </summary>
            /// <value>
            /// The biquad tcoil a1.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA1 { get; private set; }

            /// <summary>
            /// Gets the Biquad A2 for TCoil path.
            /// </summary>
            /// <value>
            /// The biquad tcoil a2.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA2 { get; private set; }

            /// <summary>
            /// Gets the Biquad B0 for TCoil path.
            /// </summary>
            /// <value>
            /// The biquad tcoil b0.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB0 { get; private set; }

            /// <summary>
            /// Gets the Biquad B1 for TCoil path.
            /// </summary>
            /// <value>
            /// The biquad tcoil b1.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB1 { get; private set; }

            /// <summary>
            /// Gets the Biquad B2 for TCoil path.
            /// </summary>
            /// <value>
            /// The biquad tcoil b2.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB2 { get; private set; }

            /// <summary>
            /// Gets whether the biquad filters for TCoil microphones path are globally enabled.
            /// If yes the signal IhaMdlMicVectMultInOut.M.HaMicVectMultHp.0.BiquadTcoilParam.BIQUAD_TCOIL_EXPERT_ENABLE will impact
            /// whether the biquad filters are enabled or not.
            /// </summary>
            /// <value>
            /// The biquad tcoil global enable.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadTcoilGlobalEnable { get; private set; }

            /// <summary>
            /// Gets the Biquad TCoil microphones signals scaling factor applied at the input of the path.
            /// </summary>
            /// <value>
            /// The biquad tcoil scaling in.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingIn { get; private set; }

            /// <summary>
            /// Gets the Biquad TCoil microphones signals scaling factor applied at the output of the path.
            /// </summary>
            /// <value>
            /// The biquad tcoil scaling out.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingOut { get; private set; }

            /// <summary>
            /// Gets the configured Biquad A1.
            /// </summary>
            /// <value>
            /// The configured biquad A1 for microphone path.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA1 { get; private set; }

            /// <summary>
            /// Gets the configured Biquad A2.
            /// </summary>
            /// <value>
            /// The configured biquad A2 for microphone path.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA2 { get; private set; }

            /// <summary>
            /// Gets the configured Biquad B0.
            /// </summary>
            /// <value>
            /// The configured biquad B0 for Mic.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB0 { get; private set; }

            /// <summary>
            /// Gets the configured Biquad B1.
            /// </summary>
            /// <value>
            /// The configured biquad B1 for microphone path.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB1 { get; private set; }

            /// <summary>
            /// Gets the configured Biquad B2.
            /// </summary>
            /// <value>
            /// The configured biquad B2 for microphone path.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB2 { get; private set; }

            /// <summary>
            /// Gets the ConfiguredBiquadMicScalingIn parameter.
            /// </summary>
            /// <value>
            /// The configured biquad mic scaling in.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingIn { get; private set; }

            /// <summary>
            /// Gets the ConfiguredBiquadMicScalingOut parameter.
            /// </summary>
            /// <value>
            /// The configured biquad mic scaling out.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingOut { get; private set; }

            /// <summary>
            /// Gets the DAI connected.
            /// </summary>
            /// <value>
            /// The dai connected.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> DaiConnected { get; private set; }

            /// <summary>
            /// Gets the gain configuration tcoil.
            /// </summary>
            /// <value>
            /// The gain configuration tcoil.
            /// </value>
            public virtual ReadOnlyProgramDependentNumberParameterAccessor GainConfigurationTcoil { get; private set; }

            /// <summary>
            /// Gets whether the microphones paths are swapped (invert the left and right path) before being processed in the Input Buffer.
            /// </summary>
            /// <value>
            /// The invert adc mic routing.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> InvertAdcMicRouting { get; private set; }

            /// <summary>
            /// Gets microphone muted status.
            /// </summary>
            /// <value>
            /// The is microphone muted.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsMicrophoneMuted { get; private set; }

            /// <summary>
            /// Gets receiver muted status.
            /// </summary>
            /// <value>
            /// The is receiver muted.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsReceiverMuted { get; private set; }

            /// <summary>
            /// Gets the gain offset configured during a microphone calibration in JNDs.
            /// </summary>
            /// <value>
            /// The mic cal offset.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor MicCalOffset { get; private set; }

            /// <summary>
            /// Gets the description of the rear microphone location.
            /// </summary>
            /// <value>
            /// The mic connection.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<MicConnectionStep_8_0> MicConnection { get; private set; }

            /// <summary>
            /// Gets the gain control parameter per band. These signals are used in <see cref="MicToMicDec"/>.
            /// </summary>
            /// <value>
            /// The mic gain bands control.
            /// </value>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGainBandsControl { get; private set; }

            /// <summary>
            /// Gets a value indicating whether the I/O application should take MIC_SINGLE instead of MIC_BTE.
            /// (DAI if connected).
            /// </summary>
            /// <value>
            /// The mic path single mic.
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MicPathSingleMicStep_8_0> MicPathSingleMic { get; private set; }

            /// <summary>
            /// Gets responding to the MicPrim command.
            /// </summary>
            /// <value>
            /// The Microphone associated with this SigRout instance.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<MicPrimaryStep_8_0> MicPrimary { get; private set; }

            /// <summary>
            /// Gets the number of time that the signal of TCoil will be sent to each microphone notch filter.
            /// </summary>
            /// <value>
            /// The number of T-coil notched.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<NumberOfTcoilNotchesStep_8_0> NumberOfTcoilNotches { get; private set; }

            /// <summary>
            /// Gets special modes for production testing.
            /// </summary>
            /// <value>
            /// The output mode selection.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<OutputModeSelectionStep_8_0> OutputModeSelection { get; private set; }

            /// <summary>
            /// Gets the MatLab method changes only 1 sample delay. Please note that it is more to invert the polarity.
            /// </summary>
            /// <value>
            /// The phase inversion at output.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PhaseInversionAtOutput { get; private set; }

            /// <summary>
            /// Gets whether the rear microphone is activated: it  enables the selection of the MIC (external or internal )
            /// to the ADC_1 or ADC_2 of the Decoder from identic parameter used in IhaSigRout for the Front Microphone.
            /// </summary>
            /// <value>
            /// The rear mic adc dec activated.
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<RearMicAdcDecActivatedStep_8_0> RearMicAdcDecActivated { get; private set; }

            /// <summary>
            /// Gets if set to Enabled, MICREAR_DEC_OUT is the input of the Microphone section.
            /// If set to Disabled, MICREAR_DEC_OUT will bypass the Front Microphone section ( FilterBank Adaptive Directionality)
            /// but in this case the Microphone Architecture will use the FRONT ADC_1.OUT instead of the Front Microphone output (MIC_STRM)
            /// for the reception of TV/Telecoil/Phone or the reception of the DAI input if DAI is used.
            /// </summary>
            /// <value>
            /// The rear mic for filter bank enabled.
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep> RearMicForFilterBankEnabled { get; private set; }

            /// <summary>
            /// Gets utilized to specify which of the three signals (MIC_STRM, MICREAR_DEC_OUT, COMBINED SIGNAL) is to feed the transmitter.
            /// </summary>
            /// <value>
            /// The rear mic signal composition.
            /// </value>
            public virtual ReadOnlyProgramDependentNumberParameterAccessor RearSignalComposition { get; private set; }

            /// <summary>
            /// Gets enables rear microphone signals to be used (if  REARSIG_COMP = REARSIG_COMP_MIX or  REARSIG_COMP_REAR).
            /// </summary>
            /// <value>
            /// The rear signal enabled.
            /// </value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RearSignalEnabled { get; private set; }

            /// <summary>
            /// Gets SbssEnable. Signal used by BH_SBss. .
            /// </summary>
            /// <value>
            /// The sbss enable.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> SbssEnable { get; private set; }

            /// <summary>
            /// Gets fine tuning offset used by BH_SBss. .
            /// </summary>
            /// <value>
            /// The offset audio.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetAudio { get; private set; }

            /// <summary>
            /// Gets fine tuning offset used by BH_SBss. .
            /// </summary>
            /// <value>
            /// The offset telephone.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetTelephone { get; private set; }

            /// <summary>
            /// Gets fine tuning offset used by BH_SBss. .
            /// </summary>
            /// <value>
            /// The offset tv.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetTv { get; private set; }

            /// <summary>
            /// Gets selected source for streaming in the left/right ear: TV or CWF depending on equipment.
            /// This signal will have an impact on the streaming gain offset applied to the left/right ear.
            /// </summary>
            /// <value>
            /// The sbss source selected.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<SbssSourceSelectedStep_8_0> SbssSourceSelected { get; private set; }

            /// <summary>
            /// Gets calibrated streaming gain offset based on selected source: Audio / Telephone / TV.
            /// The selected gain offset will have an impact on the streaming gain applied to the left/right ear.
            /// </summary>
            /// <value>
            /// The selected sbss streaming offsets.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor SelectedSbssStreamingOffsets { get; private set; }

            /// <summary>
            /// Gets the gain configuration astr.
            /// </summary>
            /// <value>
            /// The signal routing gain configuration astr.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationAstr { get; private set; }

            /// <summary>
            /// Gets the gain configuration dai.
            /// </summary>
            /// <value>
            /// The signal routing gain configuration dai.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationDai { get; private set; }

            /// <summary>
            /// Gets the gain configuration tcoil and the number of notch filter to be passed per configuration.
            /// </summary>
            /// <value>
            /// The signal routing gain configuration tcoil.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationTcoil { get; private set; }

            /// <summary>
            /// Gets currently active sbss streaming source.
            /// </summary>
            /// <value>
            /// The signal routing sbss active streamed source.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<SignalRoutingSbssActiveStreamedSourceStep_8_0> SignalRoutingSbssActiveStreamedSource { get; private set; }

            /// <summary>
            /// Gets soft start of the TCoil/DAI switch.
            /// </summary>
            /// <value>
            /// The soft start enable.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SoftStartEnable { get; private set; }

            /// <summary>
            /// Gets whether the passage of the TCoil signal to the notch filters is disabled.
            /// </summary>
            /// <value>
            /// The switch off t-coil notches.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SwitchOffTcoilNotches { get; private set; }

            /// <summary>
            /// Gets TCOIL gain offset configured during a T-coil calibration in JNDs.
            /// </summary>
            /// <value>
            /// The t coil cal offset.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor TcoilCalOffset { get; private set; }

            /// <summary>
            /// Gets tCoil connection indication.
            /// </summary>
            /// <value>
            /// The t coil connected.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> TCoilConnected { get; private set; }

            /// <summary>
            /// Gets the FeLiX current setting in the TCOIL boosting application.
            /// </summary>
            /// <value>
            /// The t coil felix curr booster.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<TcoilFelixCurrBoosterStep_8_0> TcoilFelixCurrBooster { get; private set; }

            /// <summary>
            /// Gets the FeLiX gain config setting in the TCOIL boosting application.
            /// </summary>
            /// <value>
            /// The t coil felix gain booster.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<TcoilFelixGainBoosterStep_8_0> TcoilFelixGainBooster { get; private set; }

            /// <summary>
            /// Gets the FeLiX gain in the TCoil path at Pre-Amp input.
            /// </summary>
            /// <value>
            /// The t coil felix gain pre amp in.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_8_0> TCoilFelixGainPreAmpIn { get; private set; }

            /// <summary>
            /// Gets the type of T-Coil (MagLinear, MagHyper or Electrical), used to adjust the NumberOfNotchFilter value
            /// to be sent to the notch filter through the selection of appropriate gain from TCoilGainByNotchFilter.
            /// </summary>
            /// <value>
            /// The type of t coil.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<TCoilTypeStep_8_0> TCoilType { get; private set; }

            /// <summary>
            /// Gets the FeLiX supply rail setting in the TCOIL boosting application.
            /// </summary>
            /// <value>
            /// The vcoil voltage.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<VcoilVoltageStep_8_0> VcoilVoltage { get; private set; }
            #endregion

            #region Command accessors
            /// <summary>
            /// Gets command to mute microphone.
            /// </summary>
            /// <value>
            /// The mute microphone.
            /// </value>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; private set; }

            /// <summary>
            /// Gets command to mute receiver.
            /// </summary>
            /// <value>
            /// The mute receiver.
            /// </value>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; private set; }
            #endregion

            /// <summary>
            /// Initializes a new instance of the <see cref="SettingViewer_8_0"/> class.
            /// </summary>
            /// <param name="unknownStepCallback">The unknown step callback.</param>
            /// <param name="fapiRequest">The fapi request.</param>
            public SettingViewer_8_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) :
                base(fapiRequest, unknownStepCallback)
            {
                #region Setup of ReadOnly parameters
                // Every accessor here uses parameter ID 29, which must match the ID in the
                // ImplementsService attribute; an accessor with another ID would read from a
                // different service. Instance numbers repeat across parameter types, so the triple
                // of ID, Instance and Type is what names one device parameter. Changing only the
                // Type points the accessor at a different parameter.
                ActiveAuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<ActiveAuxTCoilFelixGainPreAmpOutStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 4,
                            Type: FapiParameterType.ClientOutput),
                        Step: ActiveAuxTCoilFelixGainPreAmpOutStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is instance 12 as a ProductInput. MicGainBandsControl also uses instance
                // 12, but as a ClientOutput, so the two never collide. Keep the type when copying
                // this block.
                AuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<AuxTCoilFelixGainPreAmpOutStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 12,
                            Type: FapiParameterType.ProductInput),
                        Step: AuxTCoilFelixGainPreAmpOutStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is a ClientOutput at instance 19. BiquadMicA1 uses the same instance number
                // as a ProductInput, so they are separate parameters. This accessor is program
                // dependent, so each hearing program has its own on/off value rather than one
                // shared value.
                BiquadEnabledForFrontMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 19,
                            Type: FapiParameterType.ClientOutput),
                        Step: OnOffLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is the rear mic counterpart of the front mic flag, at ClientOutput instance
                // 20. BiquadMicB2 is at ProductInput 20 and is a separate parameter.
                BiquadEnabledForRearMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 20,
                            Type: FapiParameterType.ClientOutput),
                        Step: OnOffLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // The mic biquad coefficients are not numbered in B0, B1, B2, A1, A2 order: A2 is
                // 18, A1 is 19, B2 is 20, B1 is 21 and B0 is 22. Check each instance against its
                // coefficient rather than assuming a sequence. Reading "fix<12,10>" as 12 bits
                // with 10 fraction bits gives steps of 1/1024. For example, a raw value of 512
                // reads as 0.5.
                BiquadMicA1 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 19,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // A2 sits one instance below A1, which is the reverse of the name order.
                BiquadMicA2 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 18,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // B0 has the highest instance of the mic coefficient set, at 22. Scaling in and
                // scaling out follow at 23 and 24.
                BiquadMicB0 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 22,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // B1 is at 21, between B2 and B0, which follows the same reversed order as A1 and
                // A2.
                BiquadMicB1 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 21,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // B2 is at 20. Its type is ProductInput, so it does not clash with
                // BiquadEnabledForRearMic, which is a ClientOutput at instance 20.
                BiquadMicB2 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 20,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // This global switch gates the per-microphone enable flags and the set
                // configuration. A "no" here makes those flags have no effect regardless of their
                // own values. It is not program dependent, so one value applies to all programs.
                BiquadMicGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 16,
                            Type: FapiParameterType.ProductInput),
                        Step: YesNoLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // The scaling factors use an unsigned integer format, "ufix<4,0>", unlike the
                // fractional coefficients. Reading it as 4 bits with no fraction bits gives whole
                // numbers, for example 0 to 15.
                BiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 23,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("ufix<4,0>")));
                // Output scaling follows input scaling at the next instance.
                BiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 24,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("ufix<4,0>")));
                // This is a step vector, so it returns one step per element rather than a single
                // step. Every element must be one of the BiquadSetConfigurationStep_8_0 steps;
                // otherwise the unknown step callback is involved.
                BiquadSetConfiguration = new ReadOnlyStepVectorParameterAccessor<BiquadSetConfigurationStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 15,
                            Type: FapiParameterType.ClientOutput),
                        Step: BiquadSetConfigurationStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // The tcoil coefficients repeat the reversed mic layout, shifted by 7: A2 is 25,
                // A1 is 26, B2 is 27, B1 is 28 and B0 is 29. They use the same "fix<12,10>" format
                // as the mic set.
                BiquadTcoilA1 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 26,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // A2 for the tcoil path is at 25, one below A1. This mirrors the mic path, where
                // A2 is at 18.
                BiquadTcoilA2 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 25,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // B0 for the tcoil path is at the top of its coefficient set, at 29. Scaling in
                // and scaling out follow at 30 and 31.
                BiquadTcoilB0 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 29,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // B1 for the tcoil path is at 28.
                BiquadTcoilB1 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 28,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // B2 for the tcoil path is at 27.
                BiquadTcoilB2 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 27,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // This is the tcoil global enable at ProductInput 17. The mic global enable sits
                // next to it at 16.
                BiquadTcoilGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 17,
                            Type: FapiParameterType.ProductInput),
                        Step: YesNoLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This has the same unsigned "ufix<4,0>" format as the mic scaling.
                BiquadTcoilScalingIn = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 30,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("ufix<4,0>")));
                // Output scaling for the tcoil path follows input scaling at the next instance.
                BiquadTcoilScalingOut = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 31,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("ufix<4,0>")));
                // The configured coefficients are ClientOutputs, separate from the ProductInput
                // coefficients above. Their order is also reversed: A2 is 5, A1 is 6, B2 is 7, B1
                // is 8 and B0 is 9.
                ConfiguredBiquadMicA1 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 6,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // Configured A2 is at ClientOutput 5, one below configured A1.
                ConfiguredBiquadMicA2 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 5,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // Configured B0 is at ClientOutput 9, the top of the configured coefficient set.
                ConfiguredBiquadMicB0 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 9,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // Configured B1 is at ClientOutput 8.
                ConfiguredBiquadMicB1 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 8,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // Configured B2 is at ClientOutput 7.
                ConfiguredBiquadMicB2 = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 7,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("fix<12,10>")));
                // Configured scaling in is at ClientOutput 10. GainConfigurationTcoil also uses
                // instance 10, but as a ClientInput, so the two are separate parameters.
                ConfiguredBiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 10,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("ufix<4,0>")));
                // Configured scaling out is at ClientOutput 11. SbssGainOffsetTelephone also uses
                // instance 11, but as a ClientInput.
                ConfiguredBiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 11,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("ufix<4,0>")));
                // This uses YesNoStep, not YesNoLowercaseStep. These are different step sets, so
                // swapping one for the other would change which device values are recognized.
                DaiConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 3,
                            Type: FapiParameterType.ProductInput),
                        Step: YesNoStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is a ClientInput read through a program-dependent accessor, so each program
                // has its own value. SignalRoutingGainConfigurationTcoil is a different,
                // program-independent ClientOutput.
                GainConfigurationTcoil = new ReadOnlyProgramDependentNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 10,
                            Type: FapiParameterType.ClientInput),
                        NumberParameter: new NumberParameter("fix<8,0>")));
                // This is a ClientInput at instance 35.
                InvertAdcMicRouting = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 35,
                            Type: FapiParameterType.ClientInput),
                        Step: YesNoLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // The mute states are ClientOutputStatus parameters. Their instance numbers do not
                // match the instance numbers of the mute commands: microphone status is 23 while
                // its command is 2.
                IsMicrophoneMuted = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 23,
                            Type: FapiParameterType.ClientOutputStatus),
                        Step: YesNoStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // Receiver mute status is at status instance 1. The MuteReceiver command is at
                // command instance 0.
                IsReceiverMuted = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 1,
                            Type: FapiParameterType.ClientOutputStatus),
                        Step: YesNoStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // The calibration offset is "fix<8,0>", which reads as a signed whole number.
                // Under the usual two's complement reading that gives -128 to 127, in JND units.
                MicCalOffset = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 15,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<8,0>")));
                // This is ProductInput instance 1. IsReceiverMuted also uses instance 1, but as a
                // ClientOutputStatus, so the two are separate parameters.
                MicConnection = new ReadOnlyStepParameterAccessor<MicConnectionStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 1,
                            Type: FapiParameterType.ProductInput),
                        Step: MicConnectionStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is a number vector with one element per band. Each element is "fix<8,0>".
                // The accessor is program dependent, so each program has its own set of band
                // values.
                MicGainBandsControl = new ReadOnlyProgramDependentNumberVectorParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 12,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("fix<8,0>")));
                // This is ClientOutput instance 0. MicPrimary uses ProductInput 0, and
                // MuteReceiver uses Command 0. All three are separate parameters.
                MicPathSingleMic = new ReadOnlyProgramDependentStepParameterAccessor<MicPathSingleMicStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 0,
                            Type: FapiParameterType.ClientOutput),
                        Step: MicPathSingleMicStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ProductInput instance 0. It shares its instance number, but not its
                // type, with MicPathSingleMic and MuteReceiver.
                MicPrimary = new ReadOnlyStepParameterAccessor<MicPrimaryStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 0,
                            Type: FapiParameterType.ProductInput),
                        Step: MicPrimaryStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ProductInput 6. It is a different parameter from ConfiguredBiquadMicA1,
                // which is ClientOutput 6.
                NumberOfTcoilNotches = new ReadOnlyStepParameterAccessor<NumberOfTcoilNotchesStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 6,
                            Type: FapiParameterType.ProductInput),
                        Step: NumberOfTcoilNotchesStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ClientInput 38, a production test mode setting.
                OutputModeSelection = new ReadOnlyStepParameterAccessor<OutputModeSelectionStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 38,
                            Type: FapiParameterType.ClientInput),
                        Step: OutputModeSelectionStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ProductInput 33.
                PhaseInversionAtOutput = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 33,
                            Type: FapiParameterType.ProductInput),
                        Step: YesNoLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is a program-dependent ClientOutput at instance 14. TCoilFelixGainPreAmpIn
                // also uses instance 14, but as a ProductInput.
                RearMicAdcDecActivated = new ReadOnlyProgramDependentStepParameterAccessor<RearMicAdcDecActivatedStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 14,
                            Type: FapiParameterType.ClientOutput),
                        Step: RearMicAdcDecActivatedStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is a program-dependent ClientOutput at instance 16. BiquadMicGlobalEnable
                // is ProductInput 16 and is a separate parameter.
                RearMicForFilterBankEnabled = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 16,
                            Type: FapiParameterType.ClientOutput),
                        Step: EnabledDisabledLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is exposed as a raw unsigned number, "ufix<8,0>" (0 to 255), rather than as
                // a step. No step set here limits its values.
                RearSignalComposition = new ReadOnlyProgramDependentNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 18,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("ufix<8,0>")));
                // This is a program-dependent ClientOutput at instance 17, next to
                // RearSignalComposition at 18.
                RearSignalEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 17,
                            Type: FapiParameterType.ClientOutput),
                        Step: OnOffLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ClientInput 36. It is program independent.
                SbssEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 36,
                            Type: FapiParameterType.ClientInput),
                        Step: OnOffLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // The streaming offsets are "fix<5,0>" vectors. As signed 5-bit whole numbers they
                // range from -16 to 15 per element. Audio is at instance 9, telephone at 11 and TV
                // at 8.
                SbssGainOffsetAudio = new ReadOnlyNumberVectorParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 9,
                            Type: FapiParameterType.ClientInput),
                        NumberParameter: new NumberParameter("fix<5,0>")));
                // The telephone offsets are at ClientInput 11, with the same vector format as
                // audio.
                SbssGainOffsetTelephone = new ReadOnlyNumberVectorParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 11,
                            Type: FapiParameterType.ClientInput),
                        NumberParameter: new NumberParameter("fix<5,0>")));
                // The TV offsets are at ClientInput 8, with the same vector format.
                SbssGainOffsetTv = new ReadOnlyNumberVectorParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 8,
                            Type: FapiParameterType.ClientInput),
                        NumberParameter: new NumberParameter("fix<5,0>")));
                // This is ClientInput 37, the source selection that the selected streaming offsets
                // depend on.
                SbssSourceSelected = new ReadOnlyStepParameterAccessor<SbssSourceSelectedStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 37,
                            Type: FapiParameterType.ClientInput),
                        Step: SbssSourceSelectedStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This output vector uses the same "fix<5,0>" element format as the three source
                // offset vectors it is chosen from.
                SelectedSbssStreamingOffsets = new ReadOnlyNumberVectorParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 2,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("fix<5,0>")));
                // The three gain configurations are "fix<8,0>" ClientOutputs: astr at 3, tcoil at
                // 21 and dai at 22.
                SignalRoutingGainConfigurationAstr = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 3,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("fix<8,0>")));
                // This is ClientOutput 22. BiquadMicB0 is ProductInput 22 and is a separate
                // parameter.
                SignalRoutingGainConfigurationDai = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 22,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("fix<8,0>")));
                // This is ClientOutput 21. It is program independent, unlike
                // GainConfigurationTcoil.
                SignalRoutingGainConfigurationTcoil = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 21,
                            Type: FapiParameterType.ClientOutput),
                        NumberParameter: new NumberParameter("fix<8,0>")));
                // This is a ClientOutputStatus at instance 13. It reports the active source, while
                // SbssSourceSelected is the selection input.
                SignalRoutingSbssActiveStreamedSource = new ReadOnlyStepParameterAccessor<SignalRoutingSbssActiveStreamedSourceStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 13,
                            Type: FapiParameterType.ClientOutputStatus),
                        Step: SignalRoutingSbssActiveStreamedSourceStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ClientInput 7.
                SoftStartEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 7,
                            Type: FapiParameterType.ClientInput),
                        Step: YesNoLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ClientInput 5.
                SwitchOffTcoilNotches = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 5,
                            Type: FapiParameterType.ClientInput),
                        Step: YesNoLowercaseStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ProductInput 39, the highest instance here. It uses the same "fix<8,0>"
                // format as MicCalOffset.
                TcoilCalOffset = new ReadOnlyNumberParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 39,
                            Type: FapiParameterType.ProductInput),
                        NumberParameter: new NumberParameter("fix<8,0>")));
                // This uses YesNoStep, the same step set as DaiConnected, not the lowercase
                // variant.
                TCoilConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 2,
                            Type: FapiParameterType.ProductInput),
                        Step: YesNoStep.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ProductInput 34.
                TcoilFelixCurrBooster = new ReadOnlyStepParameterAccessor<TcoilFelixCurrBoosterStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 34,
                            Type: FapiParameterType.ProductInput),
                        Step: TcoilFelixCurrBoosterStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ProductInput 13. SignalRoutingSbssActiveStreamedSource uses instance 13
                // as a status parameter.
                TcoilFelixGainBooster = new ReadOnlyStepParameterAccessor<TcoilFelixGainBoosterStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 13,
                            Type: FapiParameterType.ProductInput),
                        Step: TcoilFelixGainBoosterStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ProductInput 14.
                TCoilFelixGainPreAmpIn = new ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 14,
                            Type: FapiParameterType.ProductInput),
                        Step: TCoilFelixGainPreAmpInStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ProductInput 4. ActiveAuxTCoilFelixGainPreAmpOut is ClientOutput 4, and
                // SbssSetStreamedSource is Command 4. All three are separate parameters.
                TCoilType = new ReadOnlyStepParameterAccessor<TCoilTypeStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 4,
                            Type: FapiParameterType.ProductInput),
                        Step: TCoilTypeStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                // This is ProductInput 32.
                VcoilVoltage = new ReadOnlyStepParameterAccessor<VcoilVoltageStep_8_0>(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 32,
                            Type: FapiParameterType.ProductInput),
                        Step: VcoilVoltageStep_8_0.Steps),
                    UnknownStepCallback: unknownStepCallback);
                #endregion

                #region Setup of command accessors
                // Command accessors take no step set, no number format and no unknown step
                // callback. Only the ID, the instance and the Command type identify them. Mute
                // microphone is at command 2, and unmute microphone is at 3.
                MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 2,
                            Type: FapiParameterType.Command)));
                // Receiver commands use instances 0 (mute) and 1 (unmute). This pairing mirrors
                // the microphone commands at 2 and 3.
                MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 0,
                            Type: FapiParameterType.Command)));
                // This is command instance 4, for setting the streamed source. It is a different
                // parameter from the other instance 4 entries, which have other types.
                SbssSetStreamedSource = new ReadOnlyNumberCommandParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 4,
                            Type: FapiParameterType.Command)));
                // Unmute microphone is at command instance 3, directly after mute microphone at 2.
                UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 3,
                            Type: FapiParameterType.Command)));
                // Unmute receiver is at command instance 1, directly after mute receiver at 0.
                UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(
                    fapiRequestParameterAccessor: new FapiRequestParameterAccessor(
                        fapiRequest: fapiRequest,
                        FapiParameterID: new NumericFapiParameterID(
                            ID: 29,
                            Instance: 1,
                            Type: FapiParameterType.Command)));
                #endregion
            }
        }
    }
}
