namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting
    {
        /// <remarks>
        /// ServiceID  : 29, ServiceName: SignalRouting, ServiceVersion: 4.2<br />
        /// This is not the most recent version of service 'SignalRouting', please update your feature implementation.
        /// </remarks>
        public partial class Communication_4_2 : FapiCommunication
        {
            /// <summary>
            /// Sends a 'Set BiquadTCoilB1' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetBiquadTcoilB1(double biquadTcoilB1)
            {
                // Arguments are service 29, parameter 28, a 12-bit width, then the parameter
                // category. The value is scaled to signed fix<12,10>: 12 bits with 10 fractional
                // bits, one step being 1/1024. For example 0.5 becomes raw 512. The signed range
                // is about -2.0 up to just below 2.0.
                RequestBuilder.WriteScalar(
                    29, 28, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB1);

                return this;
            }

            /// <summary>
            /// Sends a 'Set Raw BiquadTCoilB1' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetRawBiquadTcoilB1(uint biquadTcoilB1)
            {
                // This raw overload writes the bits as given, with no fix<12,10> scaling. Pass the
                // already encoded word: 512 here stands for 0.5, not 512. Only the low 12 bits fit
                // the declared width.
                RequestBuilder.WriteRawScalar(29, 28, 12, FapiParameterType.ProductInput, biquadTcoilB1);
                return this;
            }

            /// <summary>
            /// Sends a 'Get BiquadTCoilB2' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetBiquadTcoilB2()
            {
                // BiquadTCoilB2 is parameter 27 and B1 is parameter 28. The ids do not follow the
                // coefficient index, so check both when copying a call.
                RequestBuilder.ReadScalar(29, 27, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set BiquadTCoilB2' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetBiquadTcoilB2(double biquadTcoilB2)
            {
                // This uses the same fix<12,10> encoding as B1. For example -0.25 becomes -256,
                // which is 0xF00 in 12-bit two's complement.
                RequestBuilder.WriteScalar(
                    29,
                    27,
                    12,
                    FapiParameterType.ProductInput,
                    new NumberParameter("fix<12,10>"),
                    biquadTcoilB2);

                return this;
            }

            /// <summary>
            /// Sends a 'Set Raw BiquadTCoilB2' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetRawBiquadTcoilB2(uint biquadTcoilB2)
            {
                // This is the raw twin of SetBiquadTcoilB2. Keep its service, parameter, width and
                // category equal to the scaled overload, or the two setters will address different
                // storage.
                RequestBuilder.WriteRawScalar(29, 27, 12, FapiParameterType.ProductInput, biquadTcoilB2);
                return this;
            }

            /// <summary>
            /// Sends a 'Get BiquadTCoilGlobalEnable' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetBiquadTcoilGlobalEnable()
            {
                // This is a 1-bit flag under ProductInput parameter 17. ClientOutput also has a
                // parameter 17, RearSignalEnabled. Parameter ids repeat across categories, so only
                // the id and the category together name a value.
                RequestBuilder.ReadScalar(29, 17, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set BiquadTCoilGlobalEnable' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetBiquadTcoilGlobalEnable(
                YesNoLowercaseStep biquadTcoilGlobalEnable)
            {
                // This takes YesNoLowercaseStep, not YesNoStep as DaiConnected and TCoilConnected
                // do. The enum type decides the encoding, so keep the type that matches each
                // parameter.
                RequestBuilder.WriteScalar(29, 17, 1, FapiParameterType.ProductInput, biquadTcoilGlobalEnable);
                return this;
            }

            /// <summary>
            /// Sends a 'Get BiquadTCoilScalingIn' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetBiquadTcoilScalingIn()
            {
                // This is a 4-bit scaling factor. The setter documents a range of 0 to 15 in steps
                // of 1.
                RequestBuilder.ReadScalar(29, 30, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set BiquadTCoilScalingIn' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            /// <param name="biquadTcoilScalingIn">
            /// SI range from 0 to 16 (exclusive), SI range step 1.
            /// </param>
            public virtual SignalRouting.Communication_4_2 SetBiquadTcoilScalingIn(double biquadTcoilScalingIn)
            {
                // The value uses ufix<4,0>: unsigned, 4 bits, no fractional bits. Whole numbers 0
                // to 15 map one to one. The parameter doc gives 16 as the exclusive bound.
                RequestBuilder.WriteScalar(
                    29,
                    30,
                    4,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<4,0>"),
                    biquadTcoilScalingIn);

                return this;
            }

            /// <summary>
            /// Sends a 'Set Raw BiquadTCoilScalingIn' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetRawBiquadTcoilScalingIn(uint biquadTcoilScalingIn)
            {
                // This raw write puts in the same 4-bit word as the ufix<4,0> setter. Since
                // ufix<4,0> has no fraction, raw 5 and scaled 5.0 should give the same bits.
                RequestBuilder.WriteRawScalar(29, 30, 4, FapiParameterType.ProductInput, biquadTcoilScalingIn);
                return this;
            }

            /// <summary>
            /// Sends a 'Get BiquadTCoilScalingOut' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetBiquadTcoilScalingOut()
            {
                // ScalingOut is parameter 31 and ScalingIn is parameter 30. Both are 4 bits wide
                // in ProductInput.
                RequestBuilder.ReadScalar(29, 31, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set BiquadTCoilScalingOut' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            /// <param name="biquadTcoilScalingOut">
            /// SI range from 0 to 16 (exclusive), SI range step 1.
            /// </param>
            public virtual SignalRouting.Communication_4_2 SetBiquadTcoilScalingOut(double biquadTcoilScalingOut)
            {
                // This has the same ufix<4,0> encoding and 0 to 15 range as ScalingIn.
                RequestBuilder.WriteScalar(
                    29,
                    31,
                    4,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<4,0>"),
                    biquadTcoilScalingOut);

                return this;
            }

            /// <summary>
            /// Sends a 'Set Raw BiquadTCoilScalingOut' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetRawBiquadTcoilScalingOut(uint biquadTcoilScalingOut)
            {
                // This is the raw twin of SetBiquadTcoilScalingOut. Service, parameter, width and
                // category must stay matched with it.
                RequestBuilder.WriteRawScalar(29, 31, 4, FapiParameterType.ProductInput, biquadTcoilScalingOut);
                return this;
            }

            /// <summary>
            /// Sends a 'Get ConfiguredBiquadMicA1' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetConfiguredBiquadMicA1()
            {
                // ClientOutput values are only read in this class: no Configured* setter is shown.
                // Their ids overlap ProductInput ids. For example, parameter 6 here is 12 bits
                // wide, while ProductInput 6 is the 4-bit NumberOfTcoilNotches.
                RequestBuilder.ReadScalar(29, 6, 12, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get ConfiguredBiquadMicA2' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetConfiguredBiquadMicA2()
            {
                // A2 is parameter 5 and A1 is parameter 6. The ids run downward as the coefficient
                // index rises.
                RequestBuilder.ReadScalar(29, 5, 12, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get ConfiguredBiquadMicB0' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetConfiguredBiquadMicB0()
            {
                // The B coefficients sit at ClientOutput 9 (B0), 8 (B1) and 7 (B2). Again the ids
                // fall as the index rises.
                RequestBuilder.ReadScalar(29, 9, 12, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get ConfiguredBiquadMicB1' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetConfiguredBiquadMicB1()
            {
                RequestBuilder.ReadScalar(29, 8, 12, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get ConfiguredBiquadMicB2' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetConfiguredBiquadMicB2()
            {
                RequestBuilder.ReadScalar(29, 7, 12, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get ConfiguredBiquadMicScalingIn' request to the product FAPI service 29
            /// 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetConfiguredBiquadMicScalingIn()
            {
                // This is 4 bits wide, matching the TCoil ScalingIn width. ClientInput also has a
                // parameter 10, the 8-bit GainConfigurationTcoil.
                RequestBuilder.ReadScalar(29, 10, 4, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get ConfiguredBiquadMicScalingOut' request to the product FAPI service 29
            /// 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetConfiguredBiquadMicScalingOut()
            {
                // This is ClientOutput 11, 4 bits. ProductInput 11 is the 4-bit
                // MicFelixGainPreAmpOut, a separate value.
                RequestBuilder.ReadScalar(29, 11, 4, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get DaiConnected' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetDaiConnected()
            {
                // This is a 1-bit flag written through YesNoStep.
                RequestBuilder.ReadScalar(29, 3, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set DaiConnected' request to the product FAPI service 29 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetDaiConnected(YesNoStep daiConnected)
            {
                RequestBuilder.WriteScalar(29, 3, 1, FapiParameterType.ProductInput, daiConnected);
                return this;
            }

            /// <summary>
            /// Sends a 'Get GainConfigurationTcoil' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetGainConfigurationTcoil(int program)
            {
                // This is per program: the program index selects which program's copy is read. The
                // value is 8 bits wide.
                RequestBuilder.ReadScalar(29, 10, 8, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Sends a 'Set GainConfigurationTcoil' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetGainConfigurationTcoil(
                double gainConfigurationTcoil, int program)
            {
                // This uses signed fix<8,0>: whole numbers from -128 to 127. Note the argument
                // order: program comes before the value, which differs from the method's own
                // parameter order.
                RequestBuilder.WriteScalar(
                    29,
                    10,
                    8,
                    FapiParameterType.ClientInput,
                    new NumberParameter("fix<8,0>"),
                    program,
                    gainConfigurationTcoil);

                return this;
            }

            /// <summary>
            /// Sends a 'Set Raw GainConfigurationTcoil' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetRawGainConfigurationTcoil(
                uint gainConfigurationTcoil, int program)
            {
                // In the raw write, too, program comes before the value. Negative gains must be
                // passed as their 8-bit two's complement; for example -3 is 0xFD.
                RequestBuilder.WriteRawScalar(
                    29, 10, 8, FapiParameterType.ClientInput, program, gainConfigurationTcoil);

                return this;
            }

            /// <summary>
            /// Sends a 'Get IsReceiverMuted' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetIsReceiverMuted()
            {
                // This is the only ClientOutputStatus read shown. It reports state and has no
                // setter. Use the mute and unmute commands to change it.
                RequestBuilder.ReadScalar(29, 1, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Sends a 'Get MicCalOffset' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetMicCalOffset()
            {
                // This is an 8-bit ProductInput value, also read back as fix<8,0>.
                RequestBuilder.ReadScalar(29, 15, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set MicCalOffset' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetMicCalOffset(double micCalOffset)
            {
                // This uses signed fix<8,0>, so fractional offsets cannot be stored. The range is
                // -128 to 127.
                RequestBuilder.WriteScalar(
                    29, 15, 8, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), micCalOffset);

                return this;
            }

            /// <summary>
            /// Sends a 'Set Raw MicCalOffset' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetRawMicCalOffset(uint micCalOffset)
            {
                // This is the raw 8-bit write. Negative offsets must be given in two's complement,
                // for example -1 as 0xFF.
                RequestBuilder.WriteRawScalar(29, 15, 8, FapiParameterType.ProductInput, micCalOffset);
                return this;
            }

            /// <summary>
            /// Sends a 'Get MicConnection' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetMicConnection()
            {
                // This is 2 bits wide, so MicConnectionStep_4_2 values must fit in 0 to 3.
                RequestBuilder.ReadScalar(29, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set MicConnection' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetMicConnection(
                ProductFapiConfiguration.SignalRouting.MicConnectionStep_4_2 micConnection)
            {
                // The 2-bit field width constrains which enum values can be sent.
                RequestBuilder.WriteScalar(29, 1, 2, FapiParameterType.ProductInput, micConnection);
                return this;
            }

            /// <summary>
            /// Sends a 'Get MicFelixGainPreAmpOut' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetMicFelixGainPreAmpOut()
            {
                // This is ProductInput 11, 4 bits, distinct from ClientOutput 11.
                RequestBuilder.ReadScalar(29, 11, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set MicFelixGainPreAmpOut' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetMicFelixGainPreAmpOut(
                ProductFapiConfiguration.SignalRouting.MicFelixGainPreAmpOutStep_4_2 micFelixGainPreAmpOut)
            {
                // The enum value must fit 4 bits.
                RequestBuilder.WriteScalar(
                    29, 11, 4, FapiParameterType.ProductInput, micFelixGainPreAmpOut);

                return this;
            }

            /// <summary>
            /// Sends a 'Get MicGainBandsControl' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetMicGainBandsControl(int program)
            {
                // This reads the whole vector: 16 elements of 8 bits each for the given program.
                RequestBuilder.ReadVector(29, 12, 8, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Sends a 'Get MicGainBandsControl' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            /// <param name="vectorID">
            /// The vector element to be read; ranging from 0 to 16 (exclusive).
            /// </param>
            public virtual SignalRouting.Communication_4_2 GetMicGainBandsControl(uint vectorID, int program)
            {
                // This reads one element; vectorID must be below 16, the length passed alongside
                // it. The element width stays at 8 bits.
                RequestBuilder.ReadVectorElement(
                    29, 12, 8, vectorID, 16, FapiParameterType.ClientOutput, program);

                return this;
            }

            /// <summary>
            /// Sends a 'Get MicPathSingleMic' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetMicPathSingleMic(int program)
            {
                // ClientOutput 0 is per program. ProductInput 0 is MicPrimary, which is not per
                // program.
                RequestBuilder.ReadScalar(29, 0, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Sends a 'Get MicPrimary' request to the product FAPI service 29 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetMicPrimary()
            {
                // This is a 1-bit value, so MicPrimaryStep_4_2 can hold only two encodings.
                RequestBuilder.ReadScalar(29, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set MicPrimary' request to the product FAPI service 29 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetMicPrimary(
                ProductFapiConfiguration.SignalRouting.MicPrimaryStep_4_2 micPrimary)
            {
                RequestBuilder.WriteScalar(29, 0, 1, FapiParameterType.ProductInput, micPrimary);
                return this;
            }

            /// <summary>
            /// Sends a 'Get NumberOfTcoilNotches' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetNumberOfTcoilNotches()
            {
                // This is 4 bits wide; the enum must fit 0 to 15.
                RequestBuilder.ReadScalar(29, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set NumberOfTcoilNotches' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetNumberOfTcoilNotches(
                ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_4_2 numberOfTcoilNotches)
            {
                RequestBuilder.WriteScalar(29, 6, 4, FapiParameterType.ProductInput, numberOfTcoilNotches);
                return this;
            }

            /// <summary>
            /// Sends a 'Get PhaseInversionAtOutput' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetPhaseInversionAtOutput()
            {
                RequestBuilder.ReadScalar(29, 33, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set PhaseInversionAtOutput' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetPhaseInversionAtOutput(
                YesNoLowercaseStep phaseInversionAtOutput)
            {
                RequestBuilder.WriteScalar(29, 33, 1, FapiParameterType.ProductInput, phaseInversionAtOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get RearMicAdcDecActivated' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetRearMicAdcDecActivated(int program)
            {
                // This is 2 bits wide, per program.
                RequestBuilder.ReadScalar(29, 14, 2, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Sends a 'Get RearMicForFilterBankEnabled' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetRearMicForFilterBankEnabled(int program)
            {
                RequestBuilder.ReadScalar(29, 16, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Sends a 'Get RearSignalComposition' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetRearSignalComposition(int program)
            {
                // This is 8 bits wide, per program.
                RequestBuilder.ReadScalar(29, 18, 8, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Sends a 'Get RearSignalEnabled' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetRearSignalEnabled(int program)
            {
                RequestBuilder.ReadScalar(29, 17, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Sends a 'Get SignalRoutingGainConfigurationAstr' request to the product FAPI service 29
            /// 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetSignalRoutingGainConfigurationAstr()
            {
                // Astr, Dai and Tcoil gain configurations are ClientOutput 23, 22 and 21. They
                // take no program argument, unlike GainConfigurationTcoil.
                RequestBuilder.ReadScalar(29, 23, 8, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get SignalRoutingGainConfigurationDai' request to the product FAPI service 29
            /// 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetSignalRoutingGainConfigurationDai()
            {
                RequestBuilder.ReadScalar(29, 22, 8, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get SignalRoutingGainConfigurationTcoil' request to the product FAPI service 29
            /// 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetSignalRoutingGainConfigurationTcoil()
            {
                RequestBuilder.ReadScalar(29, 21, 8, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Sends a 'Get SoftStartEnable' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetSoftStartEnable()
            {
                // These are ClientInput flags with no program argument, unlike
                // GainConfigurationTcoil, which is ClientInput with a program.
                RequestBuilder.ReadScalar(29, 7, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set SoftStartEnable' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetSoftStartEnable(
                YesNoLowercaseStep softStartEnable)
            {
                RequestBuilder.WriteScalar(29, 7, 1, FapiParameterType.ClientInput, softStartEnable);
                return this;
            }

            /// <summary>
            /// Sends a 'Get SwitchOffTcoilNotches' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetSwitchOffTcoilNotches()
            {
                RequestBuilder.ReadScalar(29, 5, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set SwitchOffTcoilNotches' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetSwitchOffTcoilNotches(
                YesNoLowercaseStep switchOffTcoilNotches)
            {
                RequestBuilder.WriteScalar(29, 5, 1, FapiParameterType.ClientInput, switchOffTcoilNotches);
                return this;
            }

            /// <summary>
            /// Sends a 'Get TCoilConnected' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetTCoilConnected()
            {
                // TCoilConnected is parameter 2, DaiConnected is 3 and MicConnection is 1, all in
                // ProductInput.
                RequestBuilder.ReadScalar(29, 2, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set TCoilConnected' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetTCoilConnected(YesNoStep tcoilConnected)
            {
                RequestBuilder.WriteScalar(29, 2, 1, FapiParameterType.ProductInput, tcoilConnected);
                return this;
            }

            /// <summary>
            /// Sends a 'Get TcoilFelixCurrBooster' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetTcoilFelixCurrBooster()
            {
                // This is 1 bit wide, so TcoilFelixCurrBoosterStep_4_2 has two encodings.
                RequestBuilder.ReadScalar(29, 34, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set TcoilFelixCurrBooster' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetTcoilFelixCurrBooster(
                ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_4_2 tcoilFelixCurrBooster)
            {
                RequestBuilder.WriteScalar(
                    29, 34, 1, FapiParameterType.ProductInput, tcoilFelixCurrBooster);

                return this;
            }

            /// <summary>
            /// Sends a 'Get TcoilFelixGainBooster' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetTcoilFelixGainBooster()
            {
                // This is 2 bits wide.
                RequestBuilder.ReadScalar(29, 13, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set TcoilFelixGainBooster' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetTcoilFelixGainBooster(
                ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_4_2 tcoilFelixGainBooster)
            {
                RequestBuilder.WriteScalar(
                    29, 13, 2, FapiParameterType.ProductInput, tcoilFelixGainBooster);

                return this;
            }

            /// <summary>
            /// Sends a 'Get TCoilFelixGainPreAmpIn' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetTCoilFelixGainPreAmpIn()
            {
                // This is 3 bits wide, the only 3-bit field here. Its enum must fit 0 to 7.
                RequestBuilder.ReadScalar(29, 14, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set TCoilFelixGainPreAmpIn' request to the product FAPI service 29 'SignalRouting'
            /// (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetTCoilFelixGainPreAmpIn(
                ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_4_2 tcoilFelixGainPreAmpIn)
            {
                RequestBuilder.WriteScalar(
                    29, 14, 3, FapiParameterType.ProductInput, tcoilFelixGainPreAmpIn);

                return this;
            }

            /// <summary>
            /// Sends a 'Get TCoilType' request to the product FAPI service 29 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetTCoilType()
            {
                // This is 1 bit wide.
                RequestBuilder.ReadScalar(29, 4, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set TCoilType' request to the product FAPI service 29 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetTCoilType(
                ProductFapiConfiguration.SignalRouting.TCoilTypeStep_4_2 tcoilType)
            {
                RequestBuilder.WriteScalar(29, 4, 1, FapiParameterType.ProductInput, tcoilType);
                return this;
            }

            /// <summary>
            /// Sends a 'Get VmicVcoilVoltage' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 GetVmicVcoilVoltage()
            {
                // This is 1 bit wide.
                RequestBuilder.ReadScalar(29, 32, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends a 'Set VmicVcoilVoltage' request to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SetVmicVcoilVoltage(
                ProductFapiConfiguration.SignalRouting.VmicVcoilVoltageStep_4_2 vmicVcoilVoltage)
            {
                RequestBuilder.WriteScalar(29, 32, 1, FapiParameterType.ProductInput, vmicVcoilVoltage);
                return this;
            }

            /// <summary>
            /// Sends a 'Mute Receiver' command to the product FAPI service 29 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SendMuteReceiverCommand()
            {
                // Commands are addressed by command id, not parameter id: 0 mutes the receiver, 1
                // unmutes it. They carry an empty argument list, so nothing is sent besides the
                // id.
                RequestBuilder.SendCommand(29, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Sends a 'Unmute Receiver' command to the product FAPI service 29 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SendUnmuteReceiverCommand()
            {
                // This uses command id 1. The state can be checked through GetIsReceiverMuted.
                RequestBuilder.SendCommand(29, 1, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Sends a 'Mute Microphone' command to the product FAPI service 29 'SignalRouting' (version 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SendMuteMicrophoneCommand()
            {
                // Microphone mute and unmute are command ids 2 and 3. These ids share a number
                // space with the receiver commands, not with parameters.
                RequestBuilder.SendCommand(29, 2, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Sends a 'Unmute Microphone' command to the product FAPI service 29 'SignalRouting' (version
            /// 4.2).
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SendUnmuteMicrophoneCommand()
            {
                RequestBuilder.SendCommand(29, 3, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }
    }
}
