/*
 * Describes the signal-routing group of a device interface for the 8_0 variant in three forms:
 * parameter descriptors, command factories and a chainable request object. Parameters_8_0 pairs
 * each numeric address (group 29, an index and a FapiParameterType) with a ("SignalRouting", name)
 * identifier, so one parameter can be named either way. Commands_8_0 builds tuples that pair a
 * command ID in group 29 with its argument list. Communication_8_0 forwards each read or write to
 * the request builder it was constructed with, passing the same group, index and type as the
 * matching descriptor. It returns itself, so several requests can be chained on one instance.
 */
using System;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : ProductFapiConfiguration.SignalRouting
    {
        /// <summary>
        /// Index numbers repeat across parameter types. For example, 19 is both
        /// BiquadEnabledForFrontMic as ClientOutput and BiquadMicA1 as ProductInput, so only the
        /// index together with the type identifies a parameter. Checked field by field, each index
        /// appears at most once per type in this class, so a new field needs an index not yet used
        /// for its own type.
        /// </summary>
        public static class Parameters_8_0
        {

            /// <summary>
            /// Index 4 with ClientOutput. GetActiveAuxTCoilFelixGainPreAmpOut reads the same index
            /// and type, so a change to this descriptor has to be made there too.
            /// </summary>
            public static readonly FapiParameter ActiveAuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ActiveAuxTCoilFelixGainPreAmpOut"));
            /// <summary>
            /// Shares the name stem with the field above but is a separate parameter: index 12 with
            /// ProductInput rather than 4 with ClientOutput. The getter and setter below address it
            /// with those values.
            /// </summary>
            public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "AuxTCoilFelixGainPreAmpOut"));
            /// <summary>
            /// The front and rear flags sit at ClientOutput indices 19 and 20. Their getters take a
            /// program number, unlike the ProductInput getters.
            /// </summary>
            public static readonly FapiParameter BiquadEnabledForFrontMic = new FapiParameter(new NumericFapiParameterID(29, 19, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadEnabledForFrontMic"));
            public static readonly FapiParameter BiquadEnabledForRearMic = new FapiParameter(new NumericFapiParameterID(29, 20, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadEnabledForRearMic"));
            /// <summary>
            /// The five Mic coefficients A1, A2, B0, B1 and B2 sit at ProductInput indices 19, 18,
            /// 22, 21 and 20, which is not name order. Copy indices from here rather than counting
            /// by position.
            /// </summary>
            public static readonly FapiParameter BiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicA1"));
            public static readonly FapiParameter BiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicA2"));
            public static readonly FapiParameter BiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB0"));
            public static readonly FapiParameter BiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB1"));
            public static readonly FapiParameter BiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB2"));
            /// <summary>
            /// The two global enables sit at 16 (Mic) and 17 (Tcoil), just below the coefficient
            /// blocks. Their setters take a YesNoLowercaseStep instead of a number.
            /// </summary>
            public static readonly FapiParameter BiquadMicGlobalEnable = new FapiParameter(new NumericFapiParameterID(29, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicGlobalEnable"));
            /// <summary>
            /// Scaling in and out follow the Mic coefficients at 23 and 24. Their setters use a
            /// different format string from the coefficients.
            /// </summary>
            public static readonly FapiParameter BiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicScalingIn"));
            public static readonly FapiParameter BiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicScalingOut"));
            /// <summary>
            /// The ClientOutput index 15 is read as a vector, not a scalar, by both
            /// GetBiquadSetConfiguration overloads.
            /// </summary>
            public static readonly FapiParameter BiquadSetConfiguration = new FapiParameter(new NumericFapiParameterID(29, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadSetConfiguration"));
            /// <summary>
            /// The Tcoil coefficients repeat the Mic pattern seven places higher: A1, A2, B0, B1
            /// and B2 at 26, 25, 29, 28 and 27.
            /// </summary>
            public static readonly FapiParameter BiquadTcoilA1 = new FapiParameter(new NumericFapiParameterID(29, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilA1"));
            public static readonly FapiParameter BiquadTcoilA2 = new FapiParameter(new NumericFapiParameterID(29, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilA2"));
            public static readonly FapiParameter BiquadTcoilB0 = new FapiParameter(new NumericFapiParameterID(29, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB0"));
            public static readonly FapiParameter BiquadTcoilB1 = new FapiParameter(new NumericFapiParameterID(29, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB1"));
            public static readonly FapiParameter BiquadTcoilB2 = new FapiParameter(new NumericFapiParameterID(29, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB2"));
            public static readonly FapiParameter BiquadTcoilGlobalEnable = new FapiParameter(new NumericFapiParameterID(29, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilGlobalEnable"));
            public static readonly FapiParameter BiquadTcoilScalingIn = new FapiParameter(new NumericFapiParameterID(29, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingIn"));
            public static readonly FapiParameter BiquadTcoilScalingOut = new FapiParameter(new NumericFapiParameterID(29, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingOut"));
            /// <summary>
            /// The Configured Mic coefficients are ClientOutput parameters with the same descending
            /// layout: A1, A2, B0, B1 and B2 at 6, 5, 9, 8 and 7. The scaling values follow at 10
            /// and 11.
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA1"));
            public static readonly FapiParameter ConfiguredBiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA2"));
            public static readonly FapiParameter ConfiguredBiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB0"));
            public static readonly FapiParameter ConfiguredBiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB1"));
            public static readonly FapiParameter ConfiguredBiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB2"));
            public static readonly FapiParameter ConfiguredBiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingIn"));
            public static readonly FapiParameter ConfiguredBiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingOut"));
            /// <summary>
            /// Connection-related ProductInput entries sit at the low indices: MicPrimary 0,
            /// MicConnection 1, TCoilConnected 2, DaiConnected 3.
            /// </summary>
            public static readonly FapiParameter DaiConnected = new FapiParameter(new NumericFapiParameterID(29, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "DaiConnected"));
            /// <summary>
            /// GainConfigurationTcoil (ClientInput, index 10) and
            /// SignalRoutingGainConfigurationTcoil (ClientOutput, index 21) are distinct
            /// descriptors, even though the names are close.
            /// </summary>
            public static readonly FapiParameter GainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "GainConfigurationTcoil"));
            public static readonly FapiParameter InvertAdcMicRouting = new FapiParameter(new NumericFapiParameterID(29, 35, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "InvertAdcMicRouting"));
            /// <summary>
            /// Three fields in this class use ClientOutputStatus: these two and
            /// SignalRoutingSbssActiveStreamedSource at index 13.
            /// </summary>
            public static readonly FapiParameter IsMicrophoneMuted = new FapiParameter(new NumericFapiParameterID(29, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "IsMicrophoneMuted"));
            public static readonly FapiParameter IsReceiverMuted = new FapiParameter(new NumericFapiParameterID(29, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "IsReceiverMuted"));
            public static readonly FapiParameter MicCalOffset = new FapiParameter(new NumericFapiParameterID(29, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicCalOffset"));
            public static readonly FapiParameter MicConnection = new FapiParameter(new NumericFapiParameterID(29, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicConnection"));
            public static readonly FapiParameter MicGainBandsControl = new FapiParameter(new NumericFapiParameterID(29, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "MicGainBandsControl"));
            /// <summary>
            /// Index 0 is used both here as ClientOutput and by MicPrimary as ProductInput. Only
            /// the type tells them apart when matching by number.
            /// </summary>
            public static readonly FapiParameter MicPathSingleMic = new FapiParameter(new NumericFapiParameterID(29, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "MicPathSingleMic"));
            public static readonly FapiParameter MicPrimary = new FapiParameter(new NumericFapiParameterID(29, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicPrimary"));
            public static readonly FapiParameter NumberOfTcoilNotches = new FapiParameter(new NumericFapiParameterID(29, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "NumberOfTcoilNotches"));
            public static readonly FapiParameter OutputModeSelection = new FapiParameter(new NumericFapiParameterID(29, 38, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "OutputModeSelection"));
            public static readonly FapiParameter PhaseInversionAtOutput = new FapiParameter(new NumericFapiParameterID(29, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "PhaseInversionAtOutput"));
            public static readonly FapiParameter RearMicAdcDecActivated = new FapiParameter(new NumericFapiParameterID(29, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearMicAdcDecActivated"));
            public static readonly FapiParameter RearMicForFilterBankEnabled = new FapiParameter(new NumericFapiParameterID(29, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearMicForFilterBankEnabled"));
            public static readonly FapiParameter RearSignalComposition = new FapiParameter(new NumericFapiParameterID(29, 18, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearSignalComposition"));
            public static readonly FapiParameter RearSignalEnabled = new FapiParameter(new NumericFapiParameterID(29, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearSignalEnabled"));
            /// <summary>
            /// The ClientInput Sbss entries are split into two ranges: enable and source at 36 and
            /// 37, and the TV, audio and telephone offsets at 8, 9 and 11.
            /// </summary>
            public static readonly FapiParameter SbssEnable = new FapiParameter(new NumericFapiParameterID(29, 36, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssEnable"));
            public static readonly FapiParameter SbssGainOffsetAudio = new FapiParameter(new NumericFapiParameterID(29, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetAudio"));
            public static readonly FapiParameter SbssGainOffsetTelephone = new FapiParameter(new NumericFapiParameterID(29, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetTelephone"));
            public static readonly FapiParameter SbssGainOffsetTv = new FapiParameter(new NumericFapiParameterID(29, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetTv"));
            public static readonly FapiParameter SbssSourceSelected = new FapiParameter(new NumericFapiParameterID(29, 37, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssSourceSelected"));
            /// <summary>
            /// SelectedSbssStreamingOffsets is the ClientOutput counterpart within the Sbss set, at
            /// index 2.
            /// </summary>
            public static readonly FapiParameter SelectedSbssStreamingOffsets = new FapiParameter(new NumericFapiParameterID(29, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SelectedSbssStreamingOffsets"));
            public static readonly FapiParameter SignalRoutingGainConfigurationAstr = new FapiParameter(new NumericFapiParameterID(29, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationAstr"));
            public static readonly FapiParameter SignalRoutingGainConfigurationDai = new FapiParameter(new NumericFapiParameterID(29, 22, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationDai"));
            public static readonly FapiParameter SignalRoutingGainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29, 21, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationTcoil"));
            public static readonly FapiParameter SignalRoutingSbssActiveStreamedSource = new FapiParameter(new NumericFapiParameterID(29, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "SignalRoutingSbssActiveStreamedSource"));
            public static readonly FapiParameter SoftStartEnable = new FapiParameter(new NumericFapiParameterID(29, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SoftStartEnable"));
            public static readonly FapiParameter SwitchOffTcoilNotches = new FapiParameter(new NumericFapiParameterID(29, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SwitchOffTcoilNotches"));
            /// <summary>
            /// At 39, this is the highest index in the class. It sits apart from MicCalOffset,
            /// which is at 15.
            /// </summary>
            public static readonly FapiParameter TcoilCalOffset = new FapiParameter(new NumericFapiParameterID(29, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilCalOffset"));
            public static readonly FapiParameter TCoilConnected = new FapiParameter(new NumericFapiParameterID(29, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilConnected"));
            /// <summary>
            /// The Felix booster and preamp entries are spread over ProductInput indices 34, 13 and
            /// 14, so they are not adjacent either.
            /// </summary>
            public static readonly FapiParameter TcoilFelixCurrBooster = new FapiParameter(new NumericFapiParameterID(29, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilFelixCurrBooster"));
            public static readonly FapiParameter TcoilFelixGainBooster = new FapiParameter(new NumericFapiParameterID(29, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilFelixGainBooster"));
            public static readonly FapiParameter TCoilFelixGainPreAmpIn = new FapiParameter(new NumericFapiParameterID(29, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilFelixGainPreAmpIn"));
            public static readonly FapiParameter TCoilType = new FapiParameter(new NumericFapiParameterID(29, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilType"));
            public static readonly FapiParameter VcoilVoltage = new FapiParameter(new NumericFapiParameterID(29, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "VcoilVoltage"));
        }
        /// <summary>
        /// Each factory creates a new tuple and a new FapiCommandParameters on every call. A caller
        /// can therefore add to the returned parameters without affecting later calls. Command IDs
        /// 0 to 4 are numbered separately from parameter indices.
        /// </summary>
        public static class Commands_8_0
        {
            /// <summary>
            /// Carries an empty FapiCommandParameters, so the ID alone selects the action. IDs 0
            /// and 1 are receiver mute and unmute, and 2 and 3 are the microphone pair.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 0), new FapiCommandParameters());
            }

            /// <summary>
            /// Differs from MuteReceiverCommand only in the ID, 1 instead of 0.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteReceiverCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 1), new FapiCommandParameters());
            }

            /// <summary>
            /// ID 2, also with no arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 2), new FapiCommandParameters());
            }

            /// <summary>
            /// ID 3, the last of the four argument-free commands.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 3), new FapiCommandParameters());
            }

            /// <summary>
            /// The only command here that carries an argument. The step's ID is cast to uint and
            /// wrapped in a BinaryArgument together with the number 2. For a step whose ID is 3,
            /// the tuple holds command ID (29, 4) and BinaryArgument(3u, 2).
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SbssSetStreamedSourceCommand(ProductFapiConfiguration.SignalRouting.CommandInput_SbssSourceStep_8_0 sbssSource)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 4), new FapiCommandParameters(new BinaryArgument((uint)sbssSource.ID, 2)));
            }
        }

        public partial class Communication_8_0 : FapiCommunication
        {

            /// <summary>
            /// The builder is handed to FapiCommunication. Every method below reaches it through
            /// RequestBuilder, so all requests made on one instance go to that same builder.
            /// </summary>
            public Communication_8_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

            /// <summary>
            /// Every method in this class makes exactly one RequestBuilder call and returns this,
            /// so calls chain, as in GetBiquadMicA1().GetBiquadMicA2(). None of them returns a
            /// device value directly. The arguments are group 29, the parameter index, a third
            /// number and the type, matching the descriptor of the same name.
            /// </summary>
            public virtual Communication_8_0 GetActiveAuxTCoilFelixGainPreAmpOut()
            {
                RequestBuilder.ReadScalar(29, 4, 4, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// The getter and setter both use index 12, third argument 4 and ProductInput. Keeping
            /// those three identical in both methods is what makes them address the same parameter.
            /// </summary>
            public virtual Communication_8_0 GetAuxTCoilFelixGainPreAmpOut()
            {
                RequestBuilder.ReadScalar(29, 12, 4, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// The step value goes straight to WriteScalar without a NumberParameter, unlike the
            /// double setters below. Its conversion is left to the WriteScalar overload that takes
            /// the step type.
            /// </summary>
            public virtual Communication_8_0 SetAuxTCoilFelixGainPreAmpOut( ProductFapiConfiguration.SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 auxTCoilFelixGainPreAmpOut )
            {
                RequestBuilder.WriteScalar(29, 12, 4, FapiParameterType.ProductInput, auxTCoilFelixGainPreAmpOut);
                return this;
            }

            /// <summary>
            /// Per-program read: the program number follows the type as an extra argument. The
            /// ClientOutput parameters in this class get getters only, and the ProductInput ones
            /// get setters as well.
            /// </summary>
            public virtual Communication_8_0 GetBiquadEnabledForFrontMic(int program)
            {
                RequestBuilder.ReadScalar(29, 19, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Identical to the front-mic getter except for index 20.
            /// </summary>
            public virtual Communication_8_0 GetBiquadEnabledForRearMic(int program)
            {
                RequestBuilder.ReadScalar(29, 20, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Third argument 12 is shared by every Mic and Tcoil coefficient read and write below.
            /// </summary>
            public virtual Communication_8_0 GetBiquadMicA1()
            {
                RequestBuilder.ReadScalar(29, 19, 12, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// The double is written with NumberParameter("fix&lt;12,10&gt;"). The first number in
            /// that format equals the third argument 12, so the two agree. Changing either one
            /// alone would leave the call and the format out of step.
            /// </summary>
            public virtual Communication_8_0 SetBiquadMicA1( double biquadMicA1 )
            {
                RequestBuilder.WriteScalar(29, 19, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicA1);
                return this;
            }
            /// <summary>
            /// Raw variant: the uint goes through WriteRawScalar with no NumberParameter. The
            /// caller must supply the already encoded value, and no conversion from a double
            /// happens here.
            /// </summary>
            public virtual Communication_8_0 SetRawBiquadMicA1( uint biquadMicA1 )
            {
                RequestBuilder.WriteRawScalar(29, 19, 12, FapiParameterType.ProductInput, biquadMicA1);
                return this;
            }

            public virtual Communication_8_0 GetBiquadMicA2()
            {
                RequestBuilder.ReadScalar(29, 18, 12, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Same format and third argument as A1; only the index, 18, changes.
            /// </summary>
            public virtual Communication_8_0 SetBiquadMicA2( double biquadMicA2 )
            {
                RequestBuilder.WriteScalar(29, 18, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicA2);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadMicA2( uint biquadMicA2 )
            {
                RequestBuilder.WriteRawScalar(29, 18, 12, FapiParameterType.ProductInput, biquadMicA2);
                return this;
            }

            public virtual Communication_8_0 GetBiquadMicB0()
            {
                RequestBuilder.ReadScalar(29, 22, 12, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// B0 is the coefficient at the highest Mic index, 22, even though it comes first in
            /// name order.
            /// </summary>
            public virtual Communication_8_0 SetBiquadMicB0( double biquadMicB0 )
            {
                RequestBuilder.WriteScalar(29, 22, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB0);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadMicB0( uint biquadMicB0 )
            {
                RequestBuilder.WriteRawScalar(29, 22, 12, FapiParameterType.ProductInput, biquadMicB0);
                return this;
            }

            public virtual Communication_8_0 GetBiquadMicB1()
            {
                RequestBuilder.ReadScalar(29, 21, 12, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_8_0 SetBiquadMicB1( double biquadMicB1 )
            {
                RequestBuilder.WriteScalar(29, 21, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB1);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadMicB1( uint biquadMicB1 )
            {
                RequestBuilder.WriteRawScalar(29, 21, 12, FapiParameterType.ProductInput, biquadMicB1);
                return this;
            }

            public virtual Communication_8_0 GetBiquadMicB2()
            {
                RequestBuilder.ReadScalar(29, 20, 12, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// B2 at index 20 closes the Mic coefficient set. Its raw twin follows with the same
            /// index.
            /// </summary>
            public virtual Communication_8_0 SetBiquadMicB2( double biquadMicB2 )
            {
                RequestBuilder.WriteScalar(29, 20, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadMicB2);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadMicB2( uint biquadMicB2 )
            {
                RequestBuilder.WriteRawScalar(29, 20, 12, FapiParameterType.ProductInput, biquadMicB2);
                return this;
            }

            public virtual Communication_8_0 GetBiquadMicGlobalEnable()
            {
                RequestBuilder.ReadScalar(29, 16, 1, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Enable flags use third argument 1 and take a YesNoLowercaseStep rather than a bool
            /// or a number. There is no raw variant for them.
            /// </summary>
            public virtual Communication_8_0 SetBiquadMicGlobalEnable(YesNoLowercaseStep biquadMicGlobalEnable)
            {
                RequestBuilder.WriteScalar(29, 16, 1, FapiParameterType.ProductInput, biquadMicGlobalEnable);
                return this;
            }

            public virtual Communication_8_0 GetBiquadMicScalingIn()
            {
                RequestBuilder.ReadScalar(29, 23, 4, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// The scaling values use "ufix&lt;4,0&gt;" with third argument 4, not the coefficient
            /// format. Copy the format together with the parameter rather than from a neighbouring
            /// method.
            /// </summary>
            public virtual Communication_8_0 SetBiquadMicScalingIn( double biquadMicScalingIn )
            {
                RequestBuilder.WriteScalar(29, 23, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadMicScalingIn);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadMicScalingIn( uint biquadMicScalingIn )
            {
                RequestBuilder.WriteRawScalar(29, 23, 4, FapiParameterType.ProductInput, biquadMicScalingIn);
                return this;
            }

            public virtual Communication_8_0 GetBiquadMicScalingOut()
            {
                RequestBuilder.ReadScalar(29, 24, 4, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Index 24 with the same "ufix&lt;4,0&gt;" format and width 4 as ScalingIn.
            /// </summary>
            public virtual Communication_8_0 SetBiquadMicScalingOut( double biquadMicScalingOut )
            {
                RequestBuilder.WriteScalar(29, 24, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), biquadMicScalingOut);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadMicScalingOut( uint biquadMicScalingOut )
            {
                RequestBuilder.WriteRawScalar(29, 24, 4, FapiParameterType.ProductInput, biquadMicScalingOut);
                return this;
            }

            /// <summary>
            /// Reads the whole vector with ReadVector. It passes 2 and 8 where a scalar read passes
            /// its single third argument.
            /// </summary>
            public virtual Communication_8_0 GetBiquadSetConfiguration()
            {
                RequestBuilder.ReadVector(29, 15, 2, 8, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Reads one element: vectorID is placed between the 2 and the 8, and the other
            /// arguments match the whole-vector read. The value of vectorID is not checked in this
            /// method.
            /// </summary>
            public virtual Communication_8_0 GetBiquadSetConfiguration(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(29, 15, 2, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }


            /// <summary>
            /// The Tcoil coefficient methods mirror the Mic ones, with the same "fix&lt;12,10&gt;"
            /// format and width 12, at indices 26, 25, 29, 28 and 27.
            /// </summary>
            public virtual Communication_8_0 GetBiquadTcoilA1()
            {
                RequestBuilder.ReadScalar(29, 26, 12, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_8_0 SetBiquadTcoilA1( double biquadTcoilA1 )
            {
                RequestBuilder.WriteScalar(29, 26, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilA1);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadTcoilA1( uint biquadTcoilA1 )
            {
                RequestBuilder.WriteRawScalar(29, 26, 12, FapiParameterType.ProductInput, biquadTcoilA1);
                return this;
            }

            public virtual Communication_8_0 GetBiquadTcoilA2()
            {
                RequestBuilder.ReadScalar(29, 25, 12, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_8_0 SetBiquadTcoilA2( double biquadTcoilA2 )
            {
                RequestBuilder.WriteScalar(29, 25, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilA2);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadTcoilA2( uint biquadTcoilA2 )
            {
                RequestBuilder.WriteRawScalar(29, 25, 12, FapiParameterType.ProductInput, biquadTcoilA2);
                return this;
            }

            /// <summary>
            /// B0 again has the highest index of its set, 29.
            /// </summary>
            public virtual Communication_8_0 GetBiquadTcoilB0()
            {
                RequestBuilder.ReadScalar(29, 29, 12, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_8_0 SetBiquadTcoilB0( double biquadTcoilB0 )
            {
                RequestBuilder.WriteScalar(29, 29, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB0);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadTcoilB0( uint biquadTcoilB0 )
            {
                RequestBuilder.WriteRawScalar(29, 29, 12, FapiParameterType.ProductInput, biquadTcoilB0);
                return this;
            }

            public virtual Communication_8_0 GetBiquadTcoilB1()
            {
                RequestBuilder.ReadScalar(29, 28, 12, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_8_0 SetBiquadTcoilB1( double biquadTcoilB1 )
            {
                RequestBuilder.WriteScalar(29, 28, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB1);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadTcoilB1( uint biquadTcoilB1 )
            {
                RequestBuilder.WriteRawScalar(29, 28, 12, FapiParameterType.ProductInput, biquadTcoilB1);
                return this;
            }

            /// <summary>
            /// Index 27 ends the Tcoil coefficient block.
            /// </summary>
            public virtual Communication_8_0 GetBiquadTcoilB2()
            {
                RequestBuilder.ReadScalar(29, 27, 12, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_8_0 SetBiquadTcoilB2( double biquadTcoilB2 )
            {
                RequestBuilder.WriteScalar(29, 27, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), biquadTcoilB2);
                return this;
            }
            public virtual Communication_8_0 SetRawBiquadTcoilB2( uint biquadTcoilB2 )
            {
                RequestBuilder.WriteRawScalar(29, 27, 12, FapiParameterType.ProductInput, biquadTcoilB2);
                return this;
            }

            /// <summary>
            /// Reads the Tcoil enable at index 17, one above the Mic enable at 16, with third
            /// argument 1.
            /// </summary>
            public virtual Communication_8_0 GetBiquadTcoilGlobalEnable()
            {
                RequestBuilder.ReadScalar(29, 17, 1, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Takes a YesNoLowercaseStep like the Mic enable setter and writes it to the same
            /// index, width and type that the getter above reads.
            /// </summary>
            public virtual Communication_8_0 SetBiquadTcoilGlobalEnable(YesNoLowercaseStep biquadTcoilGlobalEnable)
            {
                RequestBuilder.WriteScalar(29, 17, 1, FapiParameterType.ProductInput, biquadTcoilGlobalEnable);
                return this;
            }
        }
    }

}
