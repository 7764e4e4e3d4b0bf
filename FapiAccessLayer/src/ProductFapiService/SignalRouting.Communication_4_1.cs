namespace FapiAccessLayer.ProductFapiService
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
    
    /// <summary>
    /// Type that provides all interface versions (InterfaceVersion) for the product interface. InterfaceVersion behaves like a
    /// sparse enumeration. Interface versions cannot be assumed to be densely allocated.
    /// </summary>
    public partial class SignalRouting : ProductFapiConfiguration.SignalRouting
    {
        #region Service version: 4.1
        
        /// <summary>
        /// Provides all functions and constants for version 4.1 of the service 'Signal Routing'.
        /// </summary>
        public partial class Communication_4_1 : FapiCommunication
        {
            /// <summary>
            /// Sets the value of the parameter Biquad TCoil B1.
            /// </summary>
            /// <param name="biquadTcoilB1">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetBiquadTcoilB1(double biquadTcoilB1)
            {
                // The NumberParameter format string controls how the double is encoded before it
                // is sent. The setter pair for this parameter must use the same requestID and
                // itemID as the raw setter below.
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 28, 
                    itemID: 12, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: new NumberParameter("fix<12,10>"), 
                    objectValue: biquadTcoilB1);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Biquad TCoil B1. The value has to be specified in the raw format. Raw format means
            /// that the decimal point and exponent have been removed: e.g. 0.23 m is specified as 0.23 * 10 ^ 3 = 230 mm. The
            /// numeric value "230" is the raw value.
            /// </summary>
            /// <param name="biquadTcoilB1">The raw value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetRawBiquadTcoilB1(uint biquadTcoilB1)
            {
                // The raw setter writes the given integer as it stands, without the format
                // conversion used by SetBiquadTcoilB1. Its IDs and type must match that method so
                // both write the same parameter.
                this.RequestBuilder.WriteRawScalar(
                    serviceID: 29, 
                    requestID: 28, 
                    itemID: 12, 
                    type: FapiParameterType.ProductInput, 
                    value: biquadTcoilB1);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Biquad TCoil B2.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetBiquadTcoilB2()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 27, 
                    itemID: 12, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Biquad TCoil B2.
            /// </summary>
            /// <param name="biquadTcoilB2">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetBiquadTcoilB2(double biquadTcoilB2)
            {
                // The format string must match the one used for B1, since both coefficients are
                // written through the same kind of NumberParameter.
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 27, 
                    itemID: 12, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: new NumberParameter("fix<12,10>"), 
                    objectValue: biquadTcoilB2);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Biquad TCoil B2. The value has to be specified in the raw format. Raw format means
            /// that the decimal point and exponent have been removed: e.g. 0.23 m is specified as 0.23 * 10 ^ 3 = 230 mm. The
            /// numeric value "230" is the raw value.
            /// </summary>
            /// <param name="biquadTcoilB2">The raw value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetRawBiquadTcoilB2(uint biquadTcoilB2)
            {
                // This writes the same parameter as SetBiquadTcoilB2, but skips the
                // NumberParameter conversion.
                this.RequestBuilder.WriteRawScalar(
                    serviceID: 29, 
                    requestID: 27, 
                    itemID: 12, 
                    type: FapiParameterType.ProductInput, 
                    value: biquadTcoilB2);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Biquad: TCoil Global Enable.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetBiquadTcoilGlobalEnable()
            {
                // This shares its requestID and itemID with RearSignalEnabled. The ProductInput
                // type is what makes it this parameter.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 17, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Biquad: TCoil Global Enable.
            /// </summary>
            /// <param name="biquadTcoilGlobalEnable">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetBiquadTcoilGlobalEnable(YesNoLowercaseStep biquadTcoilGlobalEnable)
            {
                // Enumeration step values are passed directly as the argument, so no
                // NumberParameter or objectValue is needed.
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 17, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: biquadTcoilGlobalEnable);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Biquad TCoil Scaling In.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetBiquadTcoilScalingIn()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 30, 
                    itemID: 4, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Biquad TCoil Scaling In.
            /// </summary>
            /// <param name="biquadTcoilScalingIn">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetBiquadTcoilScalingIn(double biquadTcoilScalingIn)
            {
                // The Scaling In and Scaling Out setters both use the "ufix<4,0>" format. Only
                // their request IDs, 30 and 31, separate them.
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 30, 
                    itemID: 4, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: new NumberParameter("ufix<4,0>"), 
                    objectValue: biquadTcoilScalingIn);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Biquad TCoil Scaling In. The value has to be specified in the raw format. Raw format
            /// means that the decimal point and exponent have been removed: e.g. 0.23 m is specified as 0.23 * 10 ^ 3 = 230 mm.
            /// The numeric value "230" is the raw value.
            /// </summary>
            /// <param name="biquadTcoilScalingIn">The raw value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetRawBiquadTcoilScalingIn(uint biquadTcoilScalingIn)
            {
                // This is the raw counterpart of SetBiquadTcoilScalingIn. It has the same IDs and
                // type, but no format conversion.
                this.RequestBuilder.WriteRawScalar(
                    serviceID: 29, 
                    requestID: 30, 
                    itemID: 4, 
                    type: FapiParameterType.ProductInput, 
                    value: biquadTcoilScalingIn);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Biquad TCoil Scaling Out.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetBiquadTcoilScalingOut()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 31, 
                    itemID: 4, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Biquad TCoil Scaling Out.
            /// </summary>
            /// <param name="biquadTcoilScalingOut">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetBiquadTcoilScalingOut(double biquadTcoilScalingOut)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 31, 
                    itemID: 4, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: new NumberParameter("ufix<4,0>"), 
                    objectValue: biquadTcoilScalingOut);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Biquad TCoil Scaling Out. The value has to be specified in the raw format. Raw format
            /// means that the decimal point and exponent have been removed: e.g. 0.23 m is specified as 0.23 * 10 ^ 3 = 230 mm.
            /// The numeric value "230" is the raw value.
            /// </summary>
            /// <param name="biquadTcoilScalingOut">The raw value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetRawBiquadTcoilScalingOut(uint biquadTcoilScalingOut)
            {
                // This is the raw counterpart of SetBiquadTcoilScalingOut. It has the same IDs and
                // type, but no format conversion.
                this.RequestBuilder.WriteRawScalar(
                    serviceID: 29, 
                    requestID: 31, 
                    itemID: 4, 
                    type: FapiParameterType.ProductInput, 
                    value: biquadTcoilScalingOut);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Configured Biquad Mic A1.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetConfiguredBiquadMicA1()
            {
                // The Configured Biquad Mic values are ClientOutput parameters, and this class
                // only reads them. Their request IDs overlap with ProductInput parameters such as
                // Number of T-Coil notches.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 6, 
                    itemID: 12, 
                    type: FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Configured Biquad Mic A2.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetConfiguredBiquadMicA2()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 5, 
                    itemID: 12, 
                    type: FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Configured Biquad Mic B0.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetConfiguredBiquadMicB0()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 9, 
                    itemID: 12, 
                    type: FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Configured Biquad Mic B1.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetConfiguredBiquadMicB1()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 8, 
                    itemID: 12, 
                    type: FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Configured Biquad Mic B2.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetConfiguredBiquadMicB2()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 7, 
                    itemID: 12, 
                    type: FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Configured Biquad Mic Scaling In.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetConfiguredBiquadMicScalingIn()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 10, 
                    itemID: 4, 
                    type: FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Configured Biquad Mic Scaling Out.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetConfiguredBiquadMicScalingOut()
            {
                // This shares requestID 11 and itemID 4 with Mic Felix Gain Pre Amp Out. Only the
                // ClientOutput type keeps them apart.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 11, 
                    itemID: 4, 
                    type: FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter DAI connected.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetDaiConnected()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 3, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter DAI connected.
            /// </summary>
            /// <param name="daiConnected">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetDaiConnected(YesNoStep daiConnected)
            {
                // DAI connected and T-coil connected take YesNoStep, while the enable flags in
                // this class take YesNoLowercaseStep. Each setter must keep the step type its
                // parameter expects.
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 3, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: daiConnected);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Gain Configuration [Tcoil]. (Client: T-Coil, SignalRouting)
            /// </summary>
            /// <param name="program">The value of the program argument. (context unknown)</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetGainConfigurationTcoil(int program)
            {
                // RequestID 10 is also used by Configured Biquad Mic Scaling In, with a different
                // itemID and type. The ClientInput type and itemID 8 select this parameter.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 10, 
                    itemID: 8, 
                    type: FapiParameterType.ClientInput, 
                    program: program);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Gain Configuration [Tcoil]. (Client: T-Coil, SignalRouting)
            /// </summary>
            /// <param name="gainConfigurationTcoil">The value to write.</param>
            /// <param name="program">The value of the program argument. (context unknown)</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetGainConfigurationTcoil(double gainConfigurationTcoil, int program)
            {
                // The program argument is passed along with the value, so each program gets its
                // own value for this parameter.
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 10, 
                    itemID: 8, 
                    type: FapiParameterType.ClientInput, 
                    argumentValue: new NumberParameter("fix<8,0>"), 
                    program: program, 
                    objectValue: gainConfigurationTcoil);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Gain Configuration [Tcoil]. (Client: T-Coil, SignalRouting). The value has to be
            /// specified in the raw format. Raw format means that the decimal point and exponent have been removed: e.g. 0.23 m
            /// is specified as 0.23 * 10 ^ 3 = 230 mm. The numeric value "230" is the raw value.
            /// </summary>
            /// <param name="gainConfigurationTcoil">The raw value to write.</param>
            /// <param name="program">The value of the program argument. (context unknown)</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetRawGainConfigurationTcoil(uint gainConfigurationTcoil, int program)
            {
                // The program argument selects which program's value is replaced. The raw value is
                // written without the "fix<8,0>" conversion.
                this.RequestBuilder.WriteRawScalar(
                    serviceID: 29, 
                    requestID: 10, 
                    itemID: 8, 
                    type: FapiParameterType.ClientInput, 
                    program: program, 
                    value: gainConfigurationTcoil);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter IsReceiverMuted.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetIsReceiverMuted()
            {
                // This status is read only. Receiver muting is changed through the mute and unmute
                // commands at the end of this class.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 1, 
                    itemID: 1, 
                    type: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Mic Cal Offset.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetMicCalOffset()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 15, 
                    itemID: 8, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Mic Cal Offset.
            /// </summary>
            /// <param name="micCalOffset">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetMicCalOffset(double micCalOffset)
            {
                // Mic Cal Offset is written with the same "fix<8,0>" format as Gain Configuration
                // Tcoil, but under ProductInput rather than ClientInput.
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 15, 
                    itemID: 8, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: new NumberParameter("fix<8,0>"), 
                    objectValue: micCalOffset);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Mic Cal Offset. The value has to be specified in the raw format. Raw format means that
            /// the decimal point and exponent have been removed: e.g. 0.23 m is specified as 0.23 * 10 ^ 3 = 230 mm. The numeric
            /// value "230" is the raw value.
            /// </summary>
            /// <param name="micCalOffset">The raw value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetRawMicCalOffset(uint micCalOffset)
            {
                // This is the raw counterpart of SetMicCalOffset. It has the same IDs and type,
                // but no format conversion.
                this.RequestBuilder.WriteRawScalar(
                    serviceID: 29, 
                    requestID: 15, 
                    itemID: 8, 
                    type: FapiParameterType.ProductInput, 
                    value: micCalOffset);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Mic Connection.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetMicConnection()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 1, 
                    itemID: 2, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Mic Connection.
            /// </summary>
            /// <param name="micConnection">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetMicConnection(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicConnectionStep_4_1 micConnection)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 1, 
                    itemID: 2, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: micConnection);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Mic Felix Gain Pre Amp Out.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetMicFelixGainPreAmpOut()
            {
                // Configured Biquad Mic Scaling Out uses the same requestID 11 and itemID 4, but
                // as ClientOutput. Changing the type here would read that value instead.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 11, 
                    itemID: 4, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Mic Felix Gain Pre Amp Out.
            /// </summary>
            /// <param name="micFelixGainPreAmpOut">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetMicFelixGainPreAmpOut(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicFelixGainPreAmpOutStep_4_1 micFelixGainPreAmpOut)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 11, 
                    itemID: 4, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: micFelixGainPreAmpOut);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Mic Gain Bands Control. (Client: Mic, SignalRouting)
            /// </summary>
            /// <param name="program">The value of the program argument. (context unknown)</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetMicGainBandsControl(int program)
            {
                // The whole vector is read in one request, so vectorSize must match the size given
                // to the single-element overload below.
                this.RequestBuilder.ReadVector(
                    serviceID: 29, 
                    requestID: 12, 
                    itemID: 8, 
                    vectorSize: 16, 
                    type: FapiParameterType.ClientOutput, 
                    program: program);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Mic Gain Bands Control. (Client: Mic, SignalRouting)
            /// </summary>
            /// <param name="vectorID">The value of the vector index element.</param>
            /// <param name="program">The value of the program argument. (context unknown)</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetMicGainBandsControl(uint vectorID, int program)
            {
                // Only one element is read here. The vectorSize of 16 must stay the same as in the
                // whole-vector overload, so both describe the same parameter layout.
                this.RequestBuilder.ReadVectorElement(
                    serviceID: 29, 
                    requestID: 12, 
                    itemID: 8, 
                    vectorElementID: vectorID, 
                    vectorSize: 16, 
                    type: FapiParameterType.ClientOutput, 
                    program: program);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter MicPathSingleMic. (Client: Mic, SignalRouting)
            /// </summary>
            /// <param name="program">The value of the program argument. (context unknown)</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetMicPathSingleMic(int program)
            {
                // This has the same requestID 0 and itemID 1 as Mic Primary. Only the ClientOutput
                // type and the program argument separate the two, so keep those values paired with
                // their IDs when editing.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 0, 
                    itemID: 1, 
                    type: FapiParameterType.ClientOutput, 
                    program: program);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Mic Primary.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetMicPrimary()
            {
                // This has the same requestID and itemID as MicPathSingleMic. The ProductInput
                // type is what addresses this parameter instead of that one.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 0, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Mic Primary.
            /// </summary>
            /// <param name="micPrimary">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetMicPrimary(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicPrimaryStep_4_1 micPrimary)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 0, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: micPrimary);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Number of T-Coil notches.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetNumberOfTcoilNotches()
            {
                // RequestID 6 is also used by Configured Biquad Mic A1, with a different itemID
                // and type.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 6, 
                    itemID: 4, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Number of T-Coil notches.
            /// </summary>
            /// <param name="numberOfTcoilNotches">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetNumberOfTcoilNotches(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_4_1 numberOfTcoilNotches)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 6, 
                    itemID: 4, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: numberOfTcoilNotches);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Phase inversion at output.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetPhaseInversionAtOutput()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 33, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Phase inversion at output.
            /// </summary>
            /// <param name="phaseInversionAtOutput">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetPhaseInversionAtOutput(YesNoLowercaseStep phaseInversionAtOutput)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 33, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: phaseInversionAtOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter RearMicAdcDecActivated. (Client: Mic, SignalRouting)
            /// </summary>
            /// <param name="program">The value of the program argument. (context unknown)</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetRearMicAdcDecActivated(int program)
            {
                // RequestID 14 is also used by T-Coil Felix Gain Pre Amp In, with a different type
                // and itemID.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 14, 
                    itemID: 2, 
                    type: FapiParameterType.ClientOutput, 
                    program: program);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter RearMicForFilterBank. (Client: Mic, SignalRouting)
            /// </summary>
            /// <param name="program">The value of the program argument. (context unknown)</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetRearMicForFilterBankEnabled(int program)
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 16, 
                    itemID: 1, 
                    type: FapiParameterType.ClientOutput, 
                    program: program);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter RearSignalComposition. (Client: Mic, SignalRouting)
            /// </summary>
            /// <param name="program">The value of the program argument. (context unknown)</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetRearSignalComposition(int program)
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 18, 
                    itemID: 8, 
                    type: FapiParameterType.ClientOutput, 
                    program: program);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter RearSignalEnabled. (Client: Mic, SignalRouting)
            /// </summary>
            /// <param name="program">The value of the program argument. (context unknown)</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetRearSignalEnabled(int program)
            {
                // RequestID 17 and itemID 1 also address Biquad TCoil Global Enable, but there the
                // type is ProductInput. Here the ClientOutput type and the program argument select
                // this parameter.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 17, 
                    itemID: 1, 
                    type: FapiParameterType.ClientOutput, 
                    program: program);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Signal Routing Gain Configuration [AstrEndfire].
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetSignalRoutingGainConfigurationAstr()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 23, 
                    itemID: 8, 
                    type: FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Signal Routing Gain Configuration [Dai].
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetSignalRoutingGainConfigurationDai()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 22, 
                    itemID: 8, 
                    type: FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Signal Routing Gain Configuration [Tcoil].
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetSignalRoutingGainConfigurationTcoil()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 21, 
                    itemID: 8, 
                    type: FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter SoftStartEnable. (Client: T-Coil, SignalRouting)
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetSoftStartEnable()
            {
                // RequestID 7 and itemID 1 are used here as ClientInput, while Configured Biquad
                // Mic B2 uses requestID 7 with a different type and itemID.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 7, 
                    itemID: 1, 
                    type: FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter SoftStartEnable. (Client: T-Coil, SignalRouting)
            /// </summary>
            /// <param name="softStartEnable">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetSoftStartEnable(YesNoLowercaseStep softStartEnable)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 7, 
                    itemID: 1, 
                    type: FapiParameterType.ClientInput, 
                    argumentValue: softStartEnable);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Switch off T-coil notches when MMI is sufficient. (Client: T-Coil, SignalRouting)
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetSwitchOffTcoilNotches()
            {
                // RequestID 5 and itemID 1 are used here as ClientInput, while Configured Biquad
                // Mic A2 uses requestID 5 as ClientOutput.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 5, 
                    itemID: 1, 
                    type: FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Switch off T-coil notches when MMI is sufficient. (Client: T-Coil, SignalRouting)
            /// </summary>
            /// <param name="switchOffTcoilNotches">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetSwitchOffTcoilNotches(YesNoLowercaseStep switchOffTcoilNotches)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 5, 
                    itemID: 1, 
                    type: FapiParameterType.ClientInput, 
                    argumentValue: switchOffTcoilNotches);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter T-coil connected.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetTCoilConnected()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 2, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter T-coil connected.
            /// </summary>
            /// <param name="tcoilConnected">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetTCoilConnected(YesNoStep tcoilConnected)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 2, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: tcoilConnected);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Tcoil Felix Curr Booster.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetTcoilFelixCurrBooster()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 34, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Tcoil Felix Curr Booster.
            /// </summary>
            /// <param name="tcoilFelixCurrBooster">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetTcoilFelixCurrBooster(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_4_1 tcoilFelixCurrBooster)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 34, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: tcoilFelixCurrBooster);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter Tcoil Felix Gain Booster.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetTcoilFelixGainBooster()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 13, 
                    itemID: 2, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter Tcoil Felix Gain Booster.
            /// </summary>
            /// <param name="tcoilFelixGainBooster">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetTcoilFelixGainBooster(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_4_1 tcoilFelixGainBooster)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 13, 
                    itemID: 2, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: tcoilFelixGainBooster);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter T-Coil Felix Gain Pre Amp In.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetTCoilFelixGainPreAmpIn()
            {
                // This shares requestID 14 with RearMicAdcDecActivated. The ProductInput type and
                // itemID 3 keep them apart.
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 14, 
                    itemID: 3, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter T-Coil Felix Gain Pre Amp In.
            /// </summary>
            /// <param name="tcoilFelixGainPreAmpIn">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetTCoilFelixGainPreAmpIn(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_4_1 tcoilFelixGainPreAmpIn)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 14, 
                    itemID: 3, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: tcoilFelixGainPreAmpIn);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter T-Coil Type.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetTCoilType()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 4, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter T-Coil Type.
            /// </summary>
            /// <param name="tcoilType">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetTCoilType(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilTypeStep_4_1 tcoilType)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 4, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: tcoilType);
                return this;
            }
            
            /// <summary>
            /// Reads the value of the parameter VmicVcoilVoltage.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 GetVmicVcoilVoltage()
            {
                this.RequestBuilder.ReadScalar(
                    serviceID: 29, 
                    requestID: 32, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Sets the value of the parameter VmicVcoilVoltage.
            /// </summary>
            /// <param name="vmicVcoilVoltage">The value to write.</param>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SetVmicVcoilVoltage(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.VmicVcoilVoltageStep_4_1 vmicVcoilVoltage)
            {
                this.RequestBuilder.WriteScalar(
                    serviceID: 29, 
                    requestID: 32, 
                    itemID: 1, 
                    type: FapiParameterType.ProductInput, 
                    argumentValue: vmicVcoilVoltage);
                return this;
            }
            
            /// <summary>
            /// Sends the command Mute Receiver.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SendMuteReceiverCommand()
            {
                // Command request IDs 0 to 3 are numbered separately from the parameter request
                // IDs, which reuse the same numbers. The call used, SendCommand here rather than a
                // read or write, is what tells them apart.
                this.RequestBuilder.SendCommand(
                    serviceID: 29, 
                    requestID: 0, 
                    commandParameters: new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
            
            /// <summary>
            /// Sends the command Unmute Receiver.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SendUnmuteReceiverCommand()
            {
                // Unmute Receiver is requestID 1, right after Mute Receiver at 0. Swapping the two
                // values would reverse what each command does.
                this.RequestBuilder.SendCommand(
                    serviceID: 29, 
                    requestID: 1, 
                    commandParameters: new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
            
            /// <summary>
            /// Sends the command Mute Microphone.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SendMuteMicrophoneCommand()
            {
                // Mute Microphone is requestID 2 and Unmute Microphone is requestID 3. Keep each
                // ID with the command it belongs to.
                this.RequestBuilder.SendCommand(
                    serviceID: 29, 
                    requestID: 2, 
                    commandParameters: new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
            
            /// <summary>
            /// Sends the command Unmute Microphone.
            /// </summary>
            /// <returns>The current instance.</returns>
            public virtual SignalRouting.Communication_4_1 SendUnmuteMicrophoneCommand()
            {
                this.RequestBuilder.SendCommand(
                    serviceID: 29, 
                    requestID: 3, 
                    commandParameters: new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }
        #endregion
    }
}
