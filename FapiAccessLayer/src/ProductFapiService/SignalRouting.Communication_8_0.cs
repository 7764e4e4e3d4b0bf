/*
 * Exposes version 8.0 of the signal routing service as chainable methods, each handing one read,
 * write or command request to RequestBuilder and returning the same Communication_8_0 instance.
 * Every call passes 0x1D, the ID named in the ImplementsService attribute, then a parameter or
 * command number, a width and a FapiParameterType. The same number can appear under several types,
 * so a value is selected by number and type together, never by number alone. Setters come in typed
 * forms, which pass a NumberParameter format or a step object, and Raw forms, which pass a bare
 * uint. The class body declares no fields, so requests reach RequestBuilder in exactly the order
 * the chained methods are called.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    using SignalRoutingConfiguration = FapiAccessLayer.ProductFapiConfiguration.SignalRouting;
    public partial class SignalRouting : SignalRoutingConfiguration
    {
        [ImplementsService(Name = "SignalRouting", ID = 0x1D, Version = "8.0", IsReleased = true)]
        public partial class Communication_8_0 : FapiCommunication
        {
            /// <summary>
            /// Reads parameter 0x1E as a ProductInput scalar of width 4. The width matches the
            /// "ufix&lt;4,0&gt;" format the typed setter uses, and the ScalingOut methods repeat
            /// this layout at 0x1F.
            /// </summary>
            public virtual Communication_8_0 GetBiquadTcoilScalingIn()
            {
                RequestBuilder.ReadScalar(0x1D, 0x1E, 4, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Typed write: the double goes to WriteScalar together with a NumberParameter built
            /// from "ufix&lt;4,0&gt;". Turning the value into a field of width 4 is left to that
            /// format object rather than done here.
            /// </summary>
            public virtual Communication_8_0 SetBiquadTcoilScalingIn(double biquadTcoilScalingIn)
            {
                RequestBuilder.WriteScalar(0x1D, 0x1E, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadTcoilScalingIn);
                return this;
            }
            
            /// <summary>
            /// Raw write: the uint is passed with no NumberParameter, so the caller supplies the
            /// already encoded field value instead of a double.
            /// </summary>
            public virtual Communication_8_0 SetRawBiquadTcoilScalingIn(uint biquadTcoilScalingIn)
            {
                RequestBuilder.WriteRawScalar(0x1D, 0x1E, 4, FapiParameterType.ProductInput, biquadTcoilScalingIn);
                return this;
            }
            
            public virtual Communication_8_0 GetBiquadTcoilScalingOut()
            {
                RequestBuilder.ReadScalar(0x1D, 0x1F, 4, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Same shape as SetBiquadTcoilScalingIn, differing only in the parameter number 0x1F.
            /// Changing one number without the other leaves the In and Out pairs pointing at the
            /// same field.
            /// </summary>
            public virtual Communication_8_0 SetBiquadTcoilScalingOut(double biquadTcoilScalingOut)
            {
                RequestBuilder.WriteScalar(0x1D, 0x1F, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadTcoilScalingOut);
                return this;
            }
            
            public virtual Communication_8_0 SetRawBiquadTcoilScalingOut(uint biquadTcoilScalingOut)
            {
                RequestBuilder.WriteRawScalar(0x1D, 0x1F, 4, FapiParameterType.ProductInput, biquadTcoilScalingOut);
                return this;
            }
            
            /// <summary>
            /// The five configured-coefficient getters (A1, A2, B0, B1, B2) read ClientOutput
            /// scalars of width 12 at 0x6, 0x5, 0x9, 0x8 and 0x7. The numbers do not follow name
            /// order, so each must be checked on its own rather than inferred from its neighbours.
            /// None of them has a setter in this class.
            /// </summary>
            public virtual Communication_8_0 GetConfiguredBiquadMicA1()
            {
                RequestBuilder.ReadScalar(0x1D, 0x6, 12, FapiParameterType.ClientOutput);
                return this;
            }
            
            public virtual Communication_8_0 GetConfiguredBiquadMicA2()
            {
                RequestBuilder.ReadScalar(0x1D, 0x5, 12, FapiParameterType.ClientOutput);
                return this;
            }
            
            public virtual Communication_8_0 GetConfiguredBiquadMicB0()
            {
                RequestBuilder.ReadScalar(0x1D, 0x9, 12, FapiParameterType.ClientOutput);
                return this;
            }
            
            public virtual Communication_8_0 GetConfiguredBiquadMicB1()
            {
                RequestBuilder.ReadScalar(0x1D, 0x8, 12, FapiParameterType.ClientOutput);
                return this;
            }
            
            public virtual Communication_8_0 GetConfiguredBiquadMicB2()
            {
                RequestBuilder.ReadScalar(0x1D, 0x7, 12, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads ClientOutput 0xA with width 4. GetGainConfigurationTcoil also uses 0xA, but as
            /// a ClientInput of width 8, so the FapiParameterType must travel with the number
            /// whenever a method is copied.
            /// </summary>
            public virtual Communication_8_0 GetConfiguredBiquadMicScalingIn()
            {
                RequestBuilder.ReadScalar(0x1D, 0xA, 4, FapiParameterType.ClientOutput);
                return this;
            }
            
            public virtual Communication_8_0 GetConfiguredBiquadMicScalingOut()
            {
                RequestBuilder.ReadScalar(0x1D, 0xB, 4, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Width-1 ProductInput read. Its setter takes a YesNoStep rather than a double, so no
            /// NumberParameter is involved.
            /// </summary>
            public virtual Communication_8_0 GetDaiConnected()
            {
                RequestBuilder.ReadScalar(0x1D, 0x3, 1, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// The step value goes straight to WriteScalar without a format argument, unlike the
            /// numeric setters, which pass a NumberParameter.
            /// </summary>
            public virtual Communication_8_0 SetDaiConnected(YesNoStep daiConnected)
            {
                RequestBuilder.WriteScalar(0x1D, 0x3, 1, FapiParameterType.ProductInput, daiConnected);
                return this;
            }
            
            /// <summary>
            /// Per-program parameter: program is forwarded as the last ReadScalar argument. For
            /// example, GetGainConfigurationTcoil(2) reads ClientInput 0xA, width 8, for program 2.
            /// </summary>
            public virtual Communication_8_0 GetGainConfigurationTcoil(int program)
            {
                RequestBuilder.ReadScalar(0x1D, 0xA, 8, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// The argument order differs from the method signature: WriteScalar receives the
            /// format, then program, then the value. SetGainConfigurationTcoil(-3.0, 1) therefore
            /// passes ..., "fix&lt;8,0&gt;", 1, -3.0.
            /// </summary>
            public virtual Communication_8_0 SetGainConfigurationTcoil(double gainConfigurationTcoil, int program)
            {
                RequestBuilder.WriteScalar(0x1D, 0xA, 8, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), program, gainConfigurationTcoil);
                return this;
            }
            
            /// <summary>
            /// The raw variant keeps the same order, program before value, but drops the format.
            /// </summary>
            public virtual Communication_8_0 SetRawGainConfigurationTcoil(uint gainConfigurationTcoil, int program)
            {
                RequestBuilder.WriteRawScalar(0x1D, 0xA, 8, FapiParameterType.ClientInput, program, gainConfigurationTcoil);
                return this;
            }
            
            /// <summary>
            /// ClientInput width-1 flag. Its setter takes YesNoLowercaseStep, a different type from
            /// the YesNoStep used by DaiConnected and TCoilConnected, so the two cannot be swapped
            /// when adding setters.
            /// </summary>
            public virtual Communication_8_0 GetInvertAdcMicRouting()
            {
                RequestBuilder.ReadScalar(0x1D, 0x23, 1, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 SetInvertAdcMicRouting(YesNoLowercaseStep invertAdcMicRouting)
            {
                RequestBuilder.WriteScalar(0x1D, 0x23, 1, FapiParameterType.ClientInput, invertAdcMicRouting);
                return this;
            }
            
            /// <summary>
            /// Read-only ClientOutputStatus flag. This class offers no setter for it; the only
            /// microphone mute calls are the SendMuteMicrophoneCommand and
            /// SendUnmuteMicrophoneCommand methods near the end.
            /// </summary>
            public virtual Communication_8_0 GetIsMicrophoneMuted()
            {
                RequestBuilder.ReadScalar(0x1D, 0x17, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Reads 0x1 as ClientOutputStatus with width 1. GetMicConnection uses the same 0x1 as
            /// a ProductInput of width 2.
            /// </summary>
            public virtual Communication_8_0 GetIsReceiverMuted()
            {
                RequestBuilder.ReadScalar(0x1D, 0x1, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_8_0 GetMicCalOffset()
            {
                RequestBuilder.ReadScalar(0x1D, 0xF, 8, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// The typed setter uses "fix&lt;8,0&gt;" rather than the "ufix" form of the scaling
            /// setters, matching the width 8 passed to the read.
            /// </summary>
            public virtual Communication_8_0 SetMicCalOffset(double micCalOffset)
            {
                RequestBuilder.WriteScalar(0x1D, 0xF, 8, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), micCalOffset);
                return this;
            }
            
            public virtual Communication_8_0 SetRawMicCalOffset(uint micCalOffset)
            {
                RequestBuilder.WriteRawScalar(0x1D, 0xF, 8, FapiParameterType.ProductInput, micCalOffset);
                return this;
            }
            
            /// <summary>
            /// ProductInput of width 2. Its setter takes MicConnectionStep_8_0 from the
            /// configuration class.
            /// </summary>
            public virtual Communication_8_0 GetMicConnection()
            {
                RequestBuilder.ReadScalar(0x1D, 0x1, 2, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_8_0 SetMicConnection(SignalRoutingConfiguration.MicConnectionStep_8_0 micConnection)
            {
                RequestBuilder.WriteScalar(0x1D, 0x1, 2, FapiParameterType.ProductInput, micConnection);
                return this;
            }
            
            /// <summary>
            /// Whole-vector read of ClientOutput 0xC for one program. Each element has width 8, and
            /// 16 is the vector length, which the element overload also passes.
            /// </summary>
            public virtual Communication_8_0 GetMicGainBandsControl(int program)
            {
                RequestBuilder.ReadVector(0x1D, 0xC, 8, 16, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Reads a single element: vectorID comes before the length 16, and program stays last,
            /// after the parameter type.
            /// </summary>
            public virtual Communication_8_0 GetMicGainBandsControl(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(0x1D, 0xC, 8, vectorID, 16, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// 0x0 appears here as a per-program ClientOutput. GetMicPrimary uses 0x0 as a
            /// ProductInput with no program, so these are two distinct values.
            /// </summary>
            public virtual Communication_8_0 GetMicPathSingleMic(int program)
            {
                RequestBuilder.ReadScalar(0x1D, 0x0, 1, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            public virtual Communication_8_0 GetMicPrimary()
            {
                RequestBuilder.ReadScalar(0x1D, 0x0, 1, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_8_0 SetMicPrimary(SignalRoutingConfiguration.MicPrimaryStep_8_0 micPrimary)
            {
                RequestBuilder.WriteScalar(0x1D, 0x0, 1, FapiParameterType.ProductInput, micPrimary);
                return this;
            }
            
            /// <summary>
            /// ProductInput of width 4 whose setter takes NumberOfTcoilNotchesStep_8_0 instead of a
            /// number, so no fixed-point format is used.
            /// </summary>
            public virtual Communication_8_0 GetNumberOfTcoilNotches()
            {
                RequestBuilder.ReadScalar(0x1D, 0x6, 4, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_8_0 SetNumberOfTcoilNotches(SignalRoutingConfiguration.NumberOfTcoilNotchesStep_8_0 numberOfTcoilNotches)
            {
                RequestBuilder.WriteScalar(0x1D, 0x6, 4, FapiParameterType.ProductInput, numberOfTcoilNotches);
                return this;
            }
            
            /// <summary>
            /// ClientInput 0x26, width 1, written through OutputModeSelectionStep_8_0.
            /// </summary>
            public virtual Communication_8_0 GetOutputModeSelection()
            {
                RequestBuilder.ReadScalar(0x1D, 0x26, 1, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 SetOutputModeSelection(SignalRoutingConfiguration.OutputModeSelectionStep_8_0 outputModeSelection)
            {
                RequestBuilder.WriteScalar(0x1D, 0x26, 1, FapiParameterType.ClientInput, outputModeSelection);
                return this;
            }
            
            /// <summary>
            /// ProductInput 0x21, width 1, written through YesNoLowercaseStep.
            /// </summary>
            public virtual Communication_8_0 GetPhaseInversionAtOutput()
            {
                RequestBuilder.ReadScalar(0x1D, 0x21, 1, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_8_0 SetPhaseInversionAtOutput(YesNoLowercaseStep phaseInversionAtOutput)
            {
                RequestBuilder.WriteScalar(0x1D, 0x21, 1, FapiParameterType.ProductInput, phaseInversionAtOutput);
                return this;
            }
            
            /// <summary>
            /// Four rear-signal getters are per-program ClientOutput reads of widths 2, 1, 8 and 1
            /// at 0xE, 0x10, 0x12 and 0x11. None has a setter here.
            /// </summary>
            public virtual Communication_8_0 GetRearMicAdcDecActivated(int program)
            {
                RequestBuilder.ReadScalar(0x1D, 0xE, 2, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            public virtual Communication_8_0 GetRearMicForFilterBankEnabled(int program)
            {
                RequestBuilder.ReadScalar(0x1D, 0x10, 1, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            public virtual Communication_8_0 GetRearSignalComposition(int program)
            {
                RequestBuilder.ReadScalar(0x1D, 0x12, 8, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            public virtual Communication_8_0 GetRearSignalEnabled(int program)
            {
                RequestBuilder.ReadScalar(0x1D, 0x11, 1, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// SbssEnable is the only value in this class set through OnOffLowercaseStep.
            /// </summary>
            public virtual Communication_8_0 GetSbssEnable()
            {
                RequestBuilder.ReadScalar(0x1D, 0x24, 1, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 SetSbssEnable(OnOffLowercaseStep sbssEnable)
            {
                RequestBuilder.WriteScalar(0x1D, 0x24, 1, FapiParameterType.ClientInput, sbssEnable);
                return this;
            }
            
            /// <summary>
            /// Three SBSS gain-offset vectors share one layout: audio at 0x9, telephone at 0xB and
            /// TV at 0x8, each a ClientInput of width 5, length 12 and format "fix&lt;5,0&gt;".
            /// Each has six methods: read all, read one, write all (typed and raw) and write one
            /// (typed and raw).
            /// </summary>
            public virtual Communication_8_0 GetSbssGainOffsetAudio()
            {
                RequestBuilder.ReadVector(0x1D, 0x9, 5, 12, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 GetSbssGainOffsetAudio(uint vectorID)
            {
                // Element read: vectorID sits between the width 5 and the length 12, the same
                // order used by the element writes.
                RequestBuilder.ReadVectorElement(0x1D, 0x9, 5, vectorID, 12, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 SetSbssGainOffsetAudio(IEnumerable<double> sbssGainOffsetAudio)
            {
                // Unlike the element overload, no vector length is passed here; only the sequence
                // and the "fix<5,0>" format go to WriteVector.
                RequestBuilder.WriteVector(0x1D, 0x9, 5, FapiParameterType.ClientInput, new NumberParameter("fix<5,0>"), sbssGainOffsetAudio);
                return this;
            }
            
            public virtual Communication_8_0 SetSbssGainOffsetAudio(uint vectorID, double sbssGainOffsetAudio)
            {
                // Element write order is width 5, vectorID, length 12, type, format, value.
                // SetSbssGainOffsetAudio(3, -2.0) therefore sends 0x1D, 0x9, 5, 3, 12,
                // ClientInput, "fix<5,0>", -2.0.
                RequestBuilder.WriteVectorElement(0x1D, 0x9, 5, vectorID, 12, FapiParameterType.ClientInput, new NumberParameter("fix<5,0>"), sbssGainOffsetAudio);
                return this;
            }
            
            public virtual Communication_8_0 SetRawSbssGainOffsetAudio(IEnumerable<uint> sbssGainOffsetAudio)
            {
                // Raw whole-vector write: the uint sequence goes with no format and no length.
                RequestBuilder.WriteRawVector(0x1D, 0x9, 5, FapiParameterType.ClientInput, sbssGainOffsetAudio);
                return this;
            }
            
            public virtual Communication_8_0 SetRawSbssGainOffsetAudio(uint vectorID, uint sbssGainOffsetAudio)
            {
                // Raw element write: the same order as the typed overload, minus the
                // NumberParameter.
                RequestBuilder.WriteRawVectorElement(0x1D, 0x9, 5, vectorID, 12, FapiParameterType.ClientInput, sbssGainOffsetAudio);
                return this;
            }
            
            public virtual Communication_8_0 GetSbssGainOffsetTelephone()
            {
                // Telephone variant at 0xB, otherwise identical to the audio methods above.
                RequestBuilder.ReadVector(0x1D, 0xB, 5, 12, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 GetSbssGainOffsetTelephone(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(0x1D, 0xB, 5, vectorID, 12, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 SetSbssGainOffsetTelephone(IEnumerable<double> sbssGainOffsetTelephone)
            {
                RequestBuilder.WriteVector(0x1D, 0xB, 5, FapiParameterType.ClientInput, new NumberParameter("fix<5,0>"), sbssGainOffsetTelephone);
                return this;
            }
            
            public virtual Communication_8_0 SetSbssGainOffsetTelephone(uint vectorID, double sbssGainOffsetTelephone)
            {
                RequestBuilder.WriteVectorElement(0x1D, 0xB, 5, vectorID, 12, FapiParameterType.ClientInput, new NumberParameter("fix<5,0>"), sbssGainOffsetTelephone);
                return this;
            }
            
            public virtual Communication_8_0 SetRawSbssGainOffsetTelephone(IEnumerable<uint> sbssGainOffsetTelephone)
            {
                RequestBuilder.WriteRawVector(0x1D, 0xB, 5, FapiParameterType.ClientInput, sbssGainOffsetTelephone);
                return this;
            }
            
            public virtual Communication_8_0 SetRawSbssGainOffsetTelephone(uint vectorID, uint sbssGainOffsetTelephone)
            {
                RequestBuilder.WriteRawVectorElement(0x1D, 0xB, 5, vectorID, 12, FapiParameterType.ClientInput, sbssGainOffsetTelephone);
                return this;
            }
            
            public virtual Communication_8_0 GetSbssGainOffsetTv()
            {
                // TV variant at 0x8, otherwise identical to the audio methods above.
                RequestBuilder.ReadVector(0x1D, 0x8, 5, 12, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 GetSbssGainOffsetTv(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(0x1D, 0x8, 5, vectorID, 12, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 SetSbssGainOffsetTv(IEnumerable<double> sbssGainOffsetTv)
            {
                RequestBuilder.WriteVector(0x1D, 0x8, 5, FapiParameterType.ClientInput, new NumberParameter("fix<5,0>"), sbssGainOffsetTv);
                return this;
            }
            
            public virtual Communication_8_0 SetSbssGainOffsetTv(uint vectorID, double sbssGainOffsetTv)
            {
                RequestBuilder.WriteVectorElement(0x1D, 0x8, 5, vectorID, 12, FapiParameterType.ClientInput, new NumberParameter("fix<5,0>"), sbssGainOffsetTv);
                return this;
            }
            
            public virtual Communication_8_0 SetRawSbssGainOffsetTv(IEnumerable<uint> sbssGainOffsetTv)
            {
                RequestBuilder.WriteRawVector(0x1D, 0x8, 5, FapiParameterType.ClientInput, sbssGainOffsetTv);
                return this;
            }
            
            public virtual Communication_8_0 SetRawSbssGainOffsetTv(uint vectorID, uint sbssGainOffsetTv)
            {
                RequestBuilder.WriteRawVectorElement(0x1D, 0x8, 5, vectorID, 12, FapiParameterType.ClientInput, sbssGainOffsetTv);
                return this;
            }
            
            public virtual Communication_8_0 GetSbssSourceSelected()
            {
                // ClientInput 0x25 of width 2, set through SbssSourceSelectedStep_8_0. The same
                // width 2 is used for the argument of SendSbssSetStreamedSourceCommand.
                RequestBuilder.ReadScalar(0x1D, 0x25, 2, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 SetSbssSourceSelected(SignalRoutingConfiguration.SbssSourceSelectedStep_8_0 sbssSourceSelected)
            {
                RequestBuilder.WriteScalar(0x1D, 0x25, 2, FapiParameterType.ClientInput, sbssSourceSelected);
                return this;
            }
            
            public virtual Communication_8_0 GetSelectedSbssStreamingOffsets()
            {
                // ClientOutput vector with elements of width 5, like the SBSS gain offsets, but
                // with length 16 instead of 12. It has no setter.
                RequestBuilder.ReadVector(0x1D, 0x2, 5, 16, FapiParameterType.ClientOutput);
                return this;
            }
            
            public virtual Communication_8_0 GetSelectedSbssStreamingOffsets(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(0x1D, 0x2, 5, vectorID, 16, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// The three gain-configuration getters for Astr, Dai and Tcoil read ClientOutput
            /// scalars of width 8 at 0x3, 0x16 and 0x15.
            /// </summary>
            public virtual Communication_8_0 GetSignalRoutingGainConfigurationAstr()
            {
                RequestBuilder.ReadScalar(0x1D, 0x3, 8, FapiParameterType.ClientOutput);
                return this;
            }
            
            public virtual Communication_8_0 GetSignalRoutingGainConfigurationDai()
            {
                RequestBuilder.ReadScalar(0x1D, 0x16, 8, FapiParameterType.ClientOutput);
                return this;
            }
            
            public virtual Communication_8_0 GetSignalRoutingGainConfigurationTcoil()
            {
                RequestBuilder.ReadScalar(0x1D, 0x15, 8, FapiParameterType.ClientOutput);
                return this;
            }
            
            public virtual Communication_8_0 GetSignalRoutingSbssActiveStreamedSource()
            {
                // ClientOutputStatus of width 2 at 0xD. The ProductInput 0xD read by
                // GetTcoilFelixGainBooster is a separate value.
                RequestBuilder.ReadScalar(0x1D, 0xD, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_8_0 GetSoftStartEnable()
            {
                // ClientInput 0x7 of width 1, set through YesNoLowercaseStep. 0x7 is also
                // ConfiguredBiquadMicB2 under ClientOutput.
                RequestBuilder.ReadScalar(0x1D, 0x7, 1, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 SetSoftStartEnable(YesNoLowercaseStep softStartEnable)
            {
                RequestBuilder.WriteScalar(0x1D, 0x7, 1, FapiParameterType.ClientInput, softStartEnable);
                return this;
            }
            
            public virtual Communication_8_0 GetSwitchOffTcoilNotches()
            {
                // ClientInput 0x5 of width 1. 0x5 under ClientOutput is ConfiguredBiquadMicA2.
                RequestBuilder.ReadScalar(0x1D, 0x5, 1, FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Communication_8_0 SetSwitchOffTcoilNotches(YesNoLowercaseStep switchOffTcoilNotches)
            {
                RequestBuilder.WriteScalar(0x1D, 0x5, 1, FapiParameterType.ClientInput, switchOffTcoilNotches);
                return this;
            }
            
            public virtual Communication_8_0 GetTcoilCalOffset()
            {
                RequestBuilder.ReadScalar(0x1D, 0x27, 8, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Same layout as SetMicCalOffset (ProductInput, width 8, "fix&lt;8,0&gt;"), but at
            /// 0x27.
            /// </summary>
            public virtual Communication_8_0 SetTcoilCalOffset(double tcoilCalOffset)
            {
                RequestBuilder.WriteScalar(0x1D, 0x27, 8, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), tcoilCalOffset);
                return this;
            }
            
            public virtual Communication_8_0 SetRawTcoilCalOffset(uint tcoilCalOffset)
            {
                RequestBuilder.WriteRawScalar(0x1D, 0x27, 8, FapiParameterType.ProductInput, tcoilCalOffset);
                return this;
            }
            
            /// <summary>
            /// ProductInput 0x2 of width 1, set through YesNoStep, the same step type as
            /// DaiConnected.
            /// </summary>
            public virtual Communication_8_0 GetTCoilConnected()
            {
                RequestBuilder.ReadScalar(0x1D, 0x2, 1, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Communication_8_0 SetTCoilConnected(YesNoStep tcoilConnected)
            {
                RequestBuilder.WriteScalar(0x1D, 0x2, 1, FapiParameterType.ProductInput, tcoilConnected);
                return this;
            }
            
            public virtual Communication_8_0 GetTcoilFelixCurrBooster()
            {
                RequestBuilder.ReadScalar(0x1D, 0x22, 1, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// ProductInput 0x22 of width 1, set through TcoilFelixCurrBoosterStep_8_0.
            /// </summary>
            public virtual Communication_8_0 SetTcoilFelixCurrBooster(SignalRoutingConfiguration.TcoilFelixCurrBoosterStep_8_0 tcoilFelixCurrBooster)
            {
                RequestBuilder.WriteScalar(0x1D, 0x22, 1, FapiParameterType.ProductInput, tcoilFelixCurrBooster);
                return this;
            }
            
            public virtual Communication_8_0 GetTcoilFelixGainBooster()
            {
                RequestBuilder.ReadScalar(0x1D, 0xD, 2, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// ProductInput 0xD of width 2, set through TcoilFelixGainBoosterStep_8_0.
            /// </summary>
            public virtual Communication_8_0 SetTcoilFelixGainBooster(SignalRoutingConfiguration.TcoilFelixGainBoosterStep_8_0 tcoilFelixGainBooster)
            {
                RequestBuilder.WriteScalar(0x1D, 0xD, 2, FapiParameterType.ProductInput, tcoilFelixGainBooster);
                return this;
            }
            
            public virtual Communication_8_0 GetTCoilFelixGainPreAmpIn()
            {
                RequestBuilder.ReadScalar(0x1D, 0xE, 3, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// ProductInput 0xE of width 3, the only width-3 value in this class.
            /// </summary>
            public virtual Communication_8_0 SetTCoilFelixGainPreAmpIn(SignalRoutingConfiguration.TCoilFelixGainPreAmpInStep_8_0 tcoilFelixGainPreAmpIn)
            {
                RequestBuilder.WriteScalar(0x1D, 0xE, 3, FapiParameterType.ProductInput, tcoilFelixGainPreAmpIn);
                return this;
            }
            
            public virtual Communication_8_0 GetTCoilType()
            {
                RequestBuilder.ReadScalar(0x1D, 0x4, 1, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// ProductInput 0x4 of width 1, set through TCoilTypeStep_8_0.
            /// </summary>
            public virtual Communication_8_0 SetTCoilType(SignalRoutingConfiguration.TCoilTypeStep_8_0 tcoilType)
            {
                RequestBuilder.WriteScalar(0x1D, 0x4, 1, FapiParameterType.ProductInput, tcoilType);
                return this;
            }
            
            public virtual Communication_8_0 GetVcoilVoltage()
            {
                RequestBuilder.ReadScalar(0x1D, 0x20, 1, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// ProductInput 0x20 of width 1, set through VcoilVoltageStep_8_0.
            /// </summary>
            public virtual Communication_8_0 SetVcoilVoltage(SignalRoutingConfiguration.VcoilVoltageStep_8_0 vcoilVoltage)
            {
                RequestBuilder.WriteScalar(0x1D, 0x20, 1, FapiParameterType.ProductInput, vcoilVoltage);
                return this;
            }
            
            public virtual Communication_8_0 SendMuteReceiverCommand()
            {
                // Commands go through SendCommand with their own numbers 0x0 to 0x4, not through
                // parameter reads or writes. An empty FapiCommandParameters is passed when the
                // command takes no argument.
                RequestBuilder.SendCommand(0x1D, 0x0, new FapiCommandParameters());
                return this;
            }
            
            public virtual Communication_8_0 SendUnmuteReceiverCommand()
            {
                // Command 0x1, the counterpart of the mute command 0x0, again with no arguments.
                RequestBuilder.SendCommand(0x1D, 0x1, new FapiCommandParameters());
                return this;
            }
            
            public virtual Communication_8_0 SendMuteMicrophoneCommand()
            {
                // Microphone mute and unmute use commands 0x2 and 0x3.
                RequestBuilder.SendCommand(0x1D, 0x2, new FapiCommandParameters());
                return this;
            }
            
            public virtual Communication_8_0 SendUnmuteMicrophoneCommand()
            {
                RequestBuilder.SendCommand(0x1D, 0x3, new FapiCommandParameters());
                return this;
            }
            
            /// <summary>
            /// The step's ID is cast to uint and wrapped in a BinaryArgument of width 2. sbssSource
            /// must be non-null because its ID is read directly, and a null step throws
            /// NullReferenceException before any request is built.
            /// </summary>
            public virtual Communication_8_0 SendSbssSetStreamedSourceCommand(SignalRoutingConfiguration.CommandInput_SbssSourceStep_8_0 sbssSource)
            {
                RequestBuilder.SendCommand(0x1D, 0x4, new FapiCommandParameters(new BinaryArgument((uint)sbssSource.ID, 2)));
                return this;
            }
        }
    }
}
