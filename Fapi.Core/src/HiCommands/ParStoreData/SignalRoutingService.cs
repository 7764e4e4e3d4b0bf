/*
 * Supplies the ParStore primary-key strings for each listed revision of the service
 * Fapi_Hi::Processing::SR. Each static Version_x_y property holds one object, and that object's
 * ClientInputs, ProductInputs, ClientOutputs, ClientStatusOutputs and Commands properties each
 * hold a further object of get-only strings. Every string is a literal spelled exactly like its
 * property name, so SignalRoutingService.Version_7_1.ClientInputs.SbssEnable returns "SbssEnable".
 * Nothing is mutable after construction and no call order is required. The revisions differ only
 * in which keys they expose, and those differences are checked at compile time.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    #region Suppress code analysis warnings
    
    // Rationale: The code is generated. 
    #pragma warning disable 1591

    // Rationale: The code is generated.
    #pragma warning disable CS0436 // Type conflicts with imported type

    #endregion
    
    /// <summary>
    ///   This class provide the ParStore primary keys for service Fapi_Hi::Processing::SR
    /// </summary>
    [Obsolete(@"Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static partial class SignalRoutingService
    {
        /// <summary>
        ///   Get the service id of the service.
        /// </summary>
        /// <returns>
        ///    Returns the service id of the service Fapi_Hi::Processing::SR.
        /// </returns>
        public static int ServiceId { get; } = 29;

        #region Versions

        /// <summary>
        ///   The service object for the version 7.1 of the service Fapi_Hi::Processing::SR.
        /// </summary>
        public static SignalRoutingService__7_1 Version_7_1 { get; } = new SignalRoutingService__7_1();
        public partial class SignalRoutingService__7_1
        {
    		/// <summary>
    		/// Client inputs for 7.1 are eight keys, the same set as in Version_7_0 and
    		/// Version_6_0. The roots such as Version_7_1 are static property initializers. The
    		/// first use of any static member of SignalRoutingService therefore builds all six
    		/// version objects, together with every nested group object created by initializers
    		/// like this one. After that, each lookup through Version_7_1 reaches the same
    		/// ClientInputs instance.
    		/// </summary>
    		public SignalRoutingServiceClientInputs__7_1 ClientInputs { get; } = new SignalRoutingServiceClientInputs__7_1();
			public partial class SignalRoutingServiceClientInputs__7_1
			{
				/// <summary>
				/// Each value is a verbatim literal equal to its property name. Renaming the
				/// property leaves the returned string unchanged, and editing the literal changes
				/// the key callers receive without any compile error. Property name and literal
				/// must therefore be kept in step by hand.
				/// </summary>
				public string GainConfigurationTcoil { get; } = @"GainConfigurationTcoil";
				public string SbssEnable { get; } = @"SbssEnable";
				public string SbssGainOffsetAudio { get; } = @"SbssGainOffsetAudio";
				public string SbssGainOffsetTelephone { get; } = @"SbssGainOffsetTelephone";
				public string SbssGainOffsetTv { get; } = @"SbssGainOffsetTv";
				/// <summary>
				/// The Sbss client inputs (enable, the audio, telephone and TV gain offsets, and
				/// the selected source) exist in 7.1, 7.0 and 6.0. Version_5_1, Version_5_0 and
				/// Version_4_1 have none of them and expose the AudioStreamingGainShaping pair
				/// instead.
				/// </summary>
				public string SbssSourceSelected { get; } = @"SbssSourceSelected";
				public string SoftStartEnable { get; } = @"SoftStartEnable";
				public string SwitchOffTcoilNotches { get; } = @"SwitchOffTcoilNotches";
    		}
    		/// <summary>
    		/// Product inputs for 7.1 are thirty keys and match Version_7_0 entry for entry.
    		/// Compared with Version_6_0, this list has InvertAdcMicRouting but lacks
    		/// FelixChipPlatform and MicFelixGainPreAmpOut.
    		/// </summary>
    		public SignalRoutingServiceProductInputs__7_1 ProductInputs { get; } = new SignalRoutingServiceProductInputs__7_1();
			public partial class SignalRoutingServiceProductInputs__7_1
			{
				public string AuxTCoilFelixGainPreAmpOut { get; } = @"AuxTCoilFelixGainPreAmpOut";
				/// <summary>
				/// BiquadMicA1 through BiquadMicScalingOut form the microphone filter group. The
				/// Tcoil group below mirrors it key for key, with Tcoil in place of Mic. Both
				/// groups are spelled like the usual biquad coefficient names A1, A2, B0, B1 and
				/// B2, followed by a global enable and input and output scaling keys.
				/// </summary>
				public string BiquadMicA1 { get; } = @"BiquadMicA1";
				public string BiquadMicA2 { get; } = @"BiquadMicA2";
				public string BiquadMicB0 { get; } = @"BiquadMicB0";
				public string BiquadMicB1 { get; } = @"BiquadMicB1";
				public string BiquadMicB2 { get; } = @"BiquadMicB2";
				public string BiquadMicGlobalEnable { get; } = @"BiquadMicGlobalEnable";
				public string BiquadMicScalingIn { get; } = @"BiquadMicScalingIn";
				public string BiquadMicScalingOut { get; } = @"BiquadMicScalingOut";
				public string BiquadTcoilA1 { get; } = @"BiquadTcoilA1";
				public string BiquadTcoilA2 { get; } = @"BiquadTcoilA2";
				public string BiquadTcoilB0 { get; } = @"BiquadTcoilB0";
				public string BiquadTcoilB1 { get; } = @"BiquadTcoilB1";
				public string BiquadTcoilB2 { get; } = @"BiquadTcoilB2";
				public string BiquadTcoilGlobalEnable { get; } = @"BiquadTcoilGlobalEnable";
				public string BiquadTcoilScalingIn { get; } = @"BiquadTcoilScalingIn";
				public string BiquadTcoilScalingOut { get; } = @"BiquadTcoilScalingOut";
				public string DaiConnected { get; } = @"DaiConnected";
				/// <summary>
				/// InvertAdcMicRouting exists only in the 7.1 and 7.0 product inputs. Looking it up
				/// through Version_6_0 or an older root fails to compile, because those classes
				/// declare no such property.
				/// </summary>
				public string InvertAdcMicRouting { get; } = @"InvertAdcMicRouting";
				public string MicCalOffset { get; } = @"MicCalOffset";
				public string MicConnection { get; } = @"MicConnection";
				public string MicPrimary { get; } = @"MicPrimary";
				public string NumberOfTcoilNotches { get; } = @"NumberOfTcoilNotches";
				public string PhaseInversionAtOutput { get; } = @"PhaseInversionAtOutput";
				public string TCoilConnected { get; } = @"TCoilConnected";
				public string TcoilFelixCurrBooster { get; } = @"TcoilFelixCurrBooster";
				public string TcoilFelixGainBooster { get; } = @"TcoilFelixGainBooster";
				public string TCoilFelixGainPreAmpIn { get; } = @"TCoilFelixGainPreAmpIn";
				public string TCoilType { get; } = @"TCoilType";
				/// <summary>
				/// VcoilVoltage is the spelling in every revision from 5.0 upward. Version_4_1
				/// exposes VmicVcoilVoltage instead, so code moved between those revisions must
				/// switch properties.
				/// </summary>
				public string VcoilVoltage { get; } = @"VcoilVoltage";
    		}
    		/// <summary>
    		/// Client outputs for 7.1 are twenty-one keys, identical to Version_7_0.
    		/// ActiveMicFelixGainPreAmpOut, which Version_6_0 has, is absent here. The
    		/// AudioStreamingGainBands and AudioStreamingGainShapingLimit keys of 5.1, 5.0 and 4.1
    		/// are missing too, while SelectedSbssStreamingOffsets is present.
    		/// </summary>
    		public SignalRoutingServiceClientOutputs__7_1 ClientOutputs { get; } = new SignalRoutingServiceClientOutputs__7_1();
			public partial class SignalRoutingServiceClientOutputs__7_1
			{
				public string ActiveAuxTCoilFelixGainPreAmpOut { get; } = @"ActiveAuxTCoilFelixGainPreAmpOut";
				public string BiquadEnabledForFrontMic { get; } = @"BiquadEnabledForFrontMic";
				public string BiquadEnabledForRearMic { get; } = @"BiquadEnabledForRearMic";
				public string BiquadSetConfiguration { get; } = @"BiquadSetConfiguration";
				/// <summary>
				/// The ConfiguredBiquadMic keys match the BiquadMic product inputs one for one (A1,
				/// A2, B0, B1, B2, ScalingIn, ScalingOut), each prefixed with Configured. The
				/// global enable has no Configured form. No revision shown has Configured keys for
				/// the Tcoil coefficients.
				/// </summary>
				public string ConfiguredBiquadMicA1 { get; } = @"ConfiguredBiquadMicA1";
				public string ConfiguredBiquadMicA2 { get; } = @"ConfiguredBiquadMicA2";
				public string ConfiguredBiquadMicB0 { get; } = @"ConfiguredBiquadMicB0";
				public string ConfiguredBiquadMicB1 { get; } = @"ConfiguredBiquadMicB1";
				public string ConfiguredBiquadMicB2 { get; } = @"ConfiguredBiquadMicB2";
				public string ConfiguredBiquadMicScalingIn { get; } = @"ConfiguredBiquadMicScalingIn";
				public string ConfiguredBiquadMicScalingOut { get; } = @"ConfiguredBiquadMicScalingOut";
				public string MicGainBandsControl { get; } = @"MicGainBandsControl";
				public string MicPathSingleMic { get; } = @"MicPathSingleMic";
				public string RearMicAdcDecActivated { get; } = @"RearMicAdcDecActivated";
				public string RearMicForFilterBankEnabled { get; } = @"RearMicForFilterBankEnabled";
				public string RearSignalComposition { get; } = @"RearSignalComposition";
				public string RearSignalEnabled { get; } = @"RearSignalEnabled";
				/// <summary>
				/// SelectedSbssStreamingOffsets appears in the 7.1, 7.0 and 6.0 client outputs
				/// only, the same revisions that carry the Sbss client inputs.
				/// </summary>
				public string SelectedSbssStreamingOffsets { get; } = @"SelectedSbssStreamingOffsets";
				/// <summary>
				/// The three SignalRoutingGainConfiguration keys end in Astr, Dai and Tcoil. Only
				/// the Tcoil suffix also appears among the client inputs, as
				/// GainConfigurationTcoil, which is present in every revision.
				/// </summary>
				public string SignalRoutingGainConfigurationAstr { get; } = @"SignalRoutingGainConfigurationAstr";
				public string SignalRoutingGainConfigurationDai { get; } = @"SignalRoutingGainConfigurationDai";
				public string SignalRoutingGainConfigurationTcoil { get; } = @"SignalRoutingGainConfigurationTcoil";
    		}
    		/// <summary>
    		/// Status outputs for 7.1 hold three keys. IsMicrophoneMuted is the one key separating
    		/// this revision from Version_7_0, and no other root exposes it.
    		/// </summary>
    		public SignalRoutingServiceClientStatusOutputs__7_1 ClientStatusOutputs { get; } = new SignalRoutingServiceClientStatusOutputs__7_1();
			public partial class SignalRoutingServiceClientStatusOutputs__7_1
			{
				/// <summary>
				/// Every revision shown offers MuteMicrophone and UnmuteMicrophone commands, but
				/// only this one lists a microphone status key. IsReceiverMuted, on the other hand,
				/// is present in all six.
				/// </summary>
				public string IsMicrophoneMuted { get; } = @"IsMicrophoneMuted";
				public string IsReceiverMuted { get; } = @"IsReceiverMuted";
				public string SignalRoutingSbssActiveStreamedSource { get; } = @"SignalRoutingSbssActiveStreamedSource";
    		}
    		/// <summary>
    		/// Commands for 7.1 are five command objects. Unlike the key groups, each command is
    		/// its own nested class with a Name string, so a command can also carry a CommandInputs
    		/// group of parameter keys.
    		/// </summary>
    		public SignalRoutingServiceCommands__7_1 Commands { get; } = new SignalRoutingServiceCommands__7_1();
			public partial class SignalRoutingServiceCommands__7_1
			{
				/// <summary>
				/// As with the keys, each Name is a literal equal to the property name.
				/// Version_7_1.Commands.MuteMicrophone.Name therefore yields "MuteMicrophone".
				/// </summary>
				public MuteMicrophoneCommand__7_1 MuteMicrophone { get; } = new MuteMicrophoneCommand__7_1();
				public partial class MuteMicrophoneCommand__7_1
				{
    				public string Name { get; } = @"MuteMicrophone";
				}
				/// <summary>
				/// MuteReceiver and UnmuteReceiver carry no CommandInputs object, so they expose
				/// nothing beyond their Name.
				/// </summary>
				public MuteReceiverCommand__7_1 MuteReceiver { get; } = new MuteReceiverCommand__7_1();
				public partial class MuteReceiverCommand__7_1
				{
    				public string Name { get; } = @"MuteReceiver";
				}
				/// <summary>
				/// SbssSetStreamedSource is the only command here with a CommandInputs group. It is
				/// present in 7.1, 7.0 and 6.0 and absent from 5.1, 5.0 and 4.1.
				/// </summary>
				public SbssSetStreamedSourceCommand__7_1 SbssSetStreamedSource { get; } = new SbssSetStreamedSourceCommand__7_1();
				public partial class SbssSetStreamedSourceCommand__7_1
				{
    				public string Name { get; } = @"SbssSetStreamedSource";
    				/// <summary>
    				/// Like every nested object in this class, CommandInputs is created by a
    				/// property initializer, once per SbssSetStreamedSourceCommand__7_1 instance.
    				/// </summary>
    				public SbssSetStreamedSourceCommandInputs__7_1 CommandInputs { get; } = new SbssSetStreamedSourceCommandInputs__7_1();
					public partial class SbssSetStreamedSourceCommandInputs__7_1
					{
						/// <summary>
						/// SbssSource is the command's only input key. Its string differs from both
						/// the SbssSourceSelected client input and the
						/// SignalRoutingSbssActiveStreamedSource status output, so each string must
						/// be taken from its own group.
						/// </summary>
						public string SbssSource { get; } = @"SbssSource";
    				}
				}
				/// <summary>
				/// UnmuteMicrophone and MuteMicrophone are separate command objects with separate
				/// Name strings; there is no single toggle command.
				/// </summary>
				public UnmuteMicrophoneCommand__7_1 UnmuteMicrophone { get; } = new UnmuteMicrophoneCommand__7_1();
				public partial class UnmuteMicrophoneCommand__7_1
				{
    				public string Name { get; } = @"UnmuteMicrophone";
				}
				public UnmuteReceiverCommand__7_1 UnmuteReceiver { get; } = new UnmuteReceiverCommand__7_1();
				public partial class UnmuteReceiverCommand__7_1
				{
    				public string Name { get; } = @"UnmuteReceiver";
				}
    		}
		}

        /// <summary>
        ///   The service object for the version 7.0 of the service Fapi_Hi::Processing::SR.
        /// </summary>
        public static SignalRoutingService__7_0 Version_7_0 { get; } = new SignalRoutingService__7_0();
        public partial class SignalRoutingService__7_0
        {
    		/// <summary>
    		/// Client inputs for 7.0 are the same eight keys as in 7.1. Across all five groups, the
    		/// two revisions differ only in ClientStatusOutputs, so code written against
    		/// Version_7_0 compiles unchanged against Version_7_1.
    		/// </summary>
    		public SignalRoutingServiceClientInputs__7_0 ClientInputs { get; } = new SignalRoutingServiceClientInputs__7_0();
			public partial class SignalRoutingServiceClientInputs__7_0
			{
				public string GainConfigurationTcoil { get; } = @"GainConfigurationTcoil";
				public string SbssEnable { get; } = @"SbssEnable";
				public string SbssGainOffsetAudio { get; } = @"SbssGainOffsetAudio";
				public string SbssGainOffsetTelephone { get; } = @"SbssGainOffsetTelephone";
				public string SbssGainOffsetTv { get; } = @"SbssGainOffsetTv";
				public string SbssSourceSelected { get; } = @"SbssSourceSelected";
				public string SoftStartEnable { get; } = @"SoftStartEnable";
				public string SwitchOffTcoilNotches { get; } = @"SwitchOffTcoilNotches";
    		}
    		/// <summary>
    		/// Product inputs for 7.0 are thirty keys, identical to the Version_7_1 list.
    		/// </summary>
    		public SignalRoutingServiceProductInputs__7_0 ProductInputs { get; } = new SignalRoutingServiceProductInputs__7_0();
			public partial class SignalRoutingServiceProductInputs__7_0
			{
				public string AuxTCoilFelixGainPreAmpOut { get; } = @"AuxTCoilFelixGainPreAmpOut";
				public string BiquadMicA1 { get; } = @"BiquadMicA1";
				public string BiquadMicA2 { get; } = @"BiquadMicA2";
				public string BiquadMicB0 { get; } = @"BiquadMicB0";
				public string BiquadMicB1 { get; } = @"BiquadMicB1";
				public string BiquadMicB2 { get; } = @"BiquadMicB2";
				public string BiquadMicGlobalEnable { get; } = @"BiquadMicGlobalEnable";
				public string BiquadMicScalingIn { get; } = @"BiquadMicScalingIn";
				public string BiquadMicScalingOut { get; } = @"BiquadMicScalingOut";
				public string BiquadTcoilA1 { get; } = @"BiquadTcoilA1";
				public string BiquadTcoilA2 { get; } = @"BiquadTcoilA2";
				public string BiquadTcoilB0 { get; } = @"BiquadTcoilB0";
				public string BiquadTcoilB1 { get; } = @"BiquadTcoilB1";
				public string BiquadTcoilB2 { get; } = @"BiquadTcoilB2";
				public string BiquadTcoilGlobalEnable { get; } = @"BiquadTcoilGlobalEnable";
				public string BiquadTcoilScalingIn { get; } = @"BiquadTcoilScalingIn";
				public string BiquadTcoilScalingOut { get; } = @"BiquadTcoilScalingOut";
				public string DaiConnected { get; } = @"DaiConnected";
				/// <summary>
				/// As in 7.1, InvertAdcMicRouting is present here, while FelixChipPlatform and
				/// MicFelixGainPreAmpOut from the 6.0 list are not.
				/// </summary>
				public string InvertAdcMicRouting { get; } = @"InvertAdcMicRouting";
				public string MicCalOffset { get; } = @"MicCalOffset";
				public string MicConnection { get; } = @"MicConnection";
				public string MicPrimary { get; } = @"MicPrimary";
				public string NumberOfTcoilNotches { get; } = @"NumberOfTcoilNotches";
				public string PhaseInversionAtOutput { get; } = @"PhaseInversionAtOutput";
				public string TCoilConnected { get; } = @"TCoilConnected";
				public string TcoilFelixCurrBooster { get; } = @"TcoilFelixCurrBooster";
				public string TcoilFelixGainBooster { get; } = @"TcoilFelixGainBooster";
				public string TCoilFelixGainPreAmpIn { get; } = @"TCoilFelixGainPreAmpIn";
				public string TCoilType { get; } = @"TCoilType";
				public string VcoilVoltage { get; } = @"VcoilVoltage";
    		}
    		/// <summary>
    		/// Client outputs for 7.0 are twenty-one keys, identical to Version_7_1.
    		/// </summary>
    		public SignalRoutingServiceClientOutputs__7_0 ClientOutputs { get; } = new SignalRoutingServiceClientOutputs__7_0();
			public partial class SignalRoutingServiceClientOutputs__7_0
			{
				public string ActiveAuxTCoilFelixGainPreAmpOut { get; } = @"ActiveAuxTCoilFelixGainPreAmpOut";
				public string BiquadEnabledForFrontMic { get; } = @"BiquadEnabledForFrontMic";
				public string BiquadEnabledForRearMic { get; } = @"BiquadEnabledForRearMic";
				public string BiquadSetConfiguration { get; } = @"BiquadSetConfiguration";
				public string ConfiguredBiquadMicA1 { get; } = @"ConfiguredBiquadMicA1";
				public string ConfiguredBiquadMicA2 { get; } = @"ConfiguredBiquadMicA2";
				public string ConfiguredBiquadMicB0 { get; } = @"ConfiguredBiquadMicB0";
				public string ConfiguredBiquadMicB1 { get; } = @"ConfiguredBiquadMicB1";
				public string ConfiguredBiquadMicB2 { get; } = @"ConfiguredBiquadMicB2";
				public string ConfiguredBiquadMicScalingIn { get; } = @"ConfiguredBiquadMicScalingIn";
				public string ConfiguredBiquadMicScalingOut { get; } = @"ConfiguredBiquadMicScalingOut";
				public string MicGainBandsControl { get; } = @"MicGainBandsControl";
				public string MicPathSingleMic { get; } = @"MicPathSingleMic";
				public string RearMicAdcDecActivated { get; } = @"RearMicAdcDecActivated";
				public string RearMicForFilterBankEnabled { get; } = @"RearMicForFilterBankEnabled";
				public string RearSignalComposition { get; } = @"RearSignalComposition";
				public string RearSignalEnabled { get; } = @"RearSignalEnabled";
				public string SelectedSbssStreamingOffsets { get; } = @"SelectedSbssStreamingOffsets";
				public string SignalRoutingGainConfigurationAstr { get; } = @"SignalRoutingGainConfigurationAstr";
				public string SignalRoutingGainConfigurationDai { get; } = @"SignalRoutingGainConfigurationDai";
				public string SignalRoutingGainConfigurationTcoil { get; } = @"SignalRoutingGainConfigurationTcoil";
    		}
    		/// <summary>
    		/// Status outputs for 7.0 hold two keys. IsMicrophoneMuted is missing, and that is the
    		/// only difference from Version_7_1.
    		/// </summary>
    		public SignalRoutingServiceClientStatusOutputs__7_0 ClientStatusOutputs { get; } = new SignalRoutingServiceClientStatusOutputs__7_0();
			public partial class SignalRoutingServiceClientStatusOutputs__7_0
			{
				public string IsReceiverMuted { get; } = @"IsReceiverMuted";
				public string SignalRoutingSbssActiveStreamedSource { get; } = @"SignalRoutingSbssActiveStreamedSource";
    		}
    		/// <summary>
    		/// The 7.0 commands are the same five as in 7.1, including SbssSetStreamedSource with
    		/// its single SbssSource input.
    		/// </summary>
    		public SignalRoutingServiceCommands__7_0 Commands { get; } = new SignalRoutingServiceCommands__7_0();
			public partial class SignalRoutingServiceCommands__7_0
			{
				public MuteMicrophoneCommand__7_0 MuteMicrophone { get; } = new MuteMicrophoneCommand__7_0();
				public partial class MuteMicrophoneCommand__7_0
				{
    				public string Name { get; } = @"MuteMicrophone";
				}
				public MuteReceiverCommand__7_0 MuteReceiver { get; } = new MuteReceiverCommand__7_0();
				public partial class MuteReceiverCommand__7_0
				{
    				public string Name { get; } = @"MuteReceiver";
				}
				/// <summary>
				/// The Name literal matches the 7.1 and 6.0 command of the same property name, so
				/// all three revisions return "SbssSetStreamedSource".
				/// </summary>
				public SbssSetStreamedSourceCommand__7_0 SbssSetStreamedSource { get; } = new SbssSetStreamedSourceCommand__7_0();
				public partial class SbssSetStreamedSourceCommand__7_0
				{
    				public string Name { get; } = @"SbssSetStreamedSource";
    				/// <summary>
    				/// The CommandInputs group holds one key, as in 7.1.
    				/// </summary>
    				public SbssSetStreamedSourceCommandInputs__7_0 CommandInputs { get; } = new SbssSetStreamedSourceCommandInputs__7_0();
					public partial class SbssSetStreamedSourceCommandInputs__7_0
					{
						public string SbssSource { get; } = @"SbssSource";
    				}
				}
				public UnmuteMicrophoneCommand__7_0 UnmuteMicrophone { get; } = new UnmuteMicrophoneCommand__7_0();
				public partial class UnmuteMicrophoneCommand__7_0
				{
    				public string Name { get; } = @"UnmuteMicrophone";
				}
				public UnmuteReceiverCommand__7_0 UnmuteReceiver { get; } = new UnmuteReceiverCommand__7_0();
				public partial class UnmuteReceiverCommand__7_0
				{
    				public string Name { get; } = @"UnmuteReceiver";
				}
    		}
		}

        /// <summary>
        ///   The service object for the version 6.0 of the service Fapi_Hi::Processing::SR.
        /// </summary>
        public static SignalRoutingService__6_0 Version_6_0 { get; } = new SignalRoutingService__6_0();
        public partial class SignalRoutingService__6_0
        {
    		/// <summary>
    		/// Client inputs for 6.0 match the eight keys of 7.x, Sbss group included.
    		/// </summary>
    		public SignalRoutingServiceClientInputs__6_0 ClientInputs { get; } = new SignalRoutingServiceClientInputs__6_0();
			public partial class SignalRoutingServiceClientInputs__6_0
			{
				public string GainConfigurationTcoil { get; } = @"GainConfigurationTcoil";
				public string SbssEnable { get; } = @"SbssEnable";
				public string SbssGainOffsetAudio { get; } = @"SbssGainOffsetAudio";
				public string SbssGainOffsetTelephone { get; } = @"SbssGainOffsetTelephone";
				public string SbssGainOffsetTv { get; } = @"SbssGainOffsetTv";
				public string SbssSourceSelected { get; } = @"SbssSourceSelected";
				public string SoftStartEnable { get; } = @"SoftStartEnable";
				public string SwitchOffTcoilNotches { get; } = @"SwitchOffTcoilNotches";
    		}
    		/// <summary>
    		/// Product inputs for 6.0 are thirty-one keys, one more than in 7.x. FelixChipPlatform
    		/// and MicFelixGainPreAmpOut are present, and InvertAdcMicRouting is not.
    		/// </summary>
    		public SignalRoutingServiceProductInputs__6_0 ProductInputs { get; } = new SignalRoutingServiceProductInputs__6_0();
			public partial class SignalRoutingServiceProductInputs__6_0
			{
				public string AuxTCoilFelixGainPreAmpOut { get; } = @"AuxTCoilFelixGainPreAmpOut";
				public string BiquadMicA1 { get; } = @"BiquadMicA1";
				public string BiquadMicA2 { get; } = @"BiquadMicA2";
				public string BiquadMicB0 { get; } = @"BiquadMicB0";
				public string BiquadMicB1 { get; } = @"BiquadMicB1";
				public string BiquadMicB2 { get; } = @"BiquadMicB2";
				public string BiquadMicGlobalEnable { get; } = @"BiquadMicGlobalEnable";
				public string BiquadMicScalingIn { get; } = @"BiquadMicScalingIn";
				public string BiquadMicScalingOut { get; } = @"BiquadMicScalingOut";
				public string BiquadTcoilA1 { get; } = @"BiquadTcoilA1";
				public string BiquadTcoilA2 { get; } = @"BiquadTcoilA2";
				public string BiquadTcoilB0 { get; } = @"BiquadTcoilB0";
				public string BiquadTcoilB1 { get; } = @"BiquadTcoilB1";
				public string BiquadTcoilB2 { get; } = @"BiquadTcoilB2";
				public string BiquadTcoilGlobalEnable { get; } = @"BiquadTcoilGlobalEnable";
				public string BiquadTcoilScalingIn { get; } = @"BiquadTcoilScalingIn";
				public string BiquadTcoilScalingOut { get; } = @"BiquadTcoilScalingOut";
				public string DaiConnected { get; } = @"DaiConnected";
				/// <summary>
				/// FelixChipPlatform is declared only in Version_6_0 and Version_5_1. Version_7_1,
				/// Version_7_0, Version_5_0 and Version_4_1 have no such property.
				/// </summary>
				public string FelixChipPlatform { get; } = @"FelixChipPlatform";
				public string MicCalOffset { get; } = @"MicCalOffset";
				public string MicConnection { get; } = @"MicConnection";
				/// <summary>
				/// MicFelixGainPreAmpOut is present in 6.0 and every older revision shown. Its
				/// output-side partner, ActiveMicFelixGainPreAmpOut, appears in exactly the same
				/// revisions.
				/// </summary>
				public string MicFelixGainPreAmpOut { get; } = @"MicFelixGainPreAmpOut";
				public string MicPrimary { get; } = @"MicPrimary";
				public string NumberOfTcoilNotches { get; } = @"NumberOfTcoilNotches";
				public string PhaseInversionAtOutput { get; } = @"PhaseInversionAtOutput";
				public string TCoilConnected { get; } = @"TCoilConnected";
				public string TcoilFelixCurrBooster { get; } = @"TcoilFelixCurrBooster";
				public string TcoilFelixGainBooster { get; } = @"TcoilFelixGainBooster";
				public string TCoilFelixGainPreAmpIn { get; } = @"TCoilFelixGainPreAmpIn";
				public string TCoilType { get; } = @"TCoilType";
				public string VcoilVoltage { get; } = @"VcoilVoltage";
    		}
    		/// <summary>
    		/// Client outputs for 6.0 are twenty-two keys: the 7.x list plus
    		/// ActiveMicFelixGainPreAmpOut.
    		/// </summary>
    		public SignalRoutingServiceClientOutputs__6_0 ClientOutputs { get; } = new SignalRoutingServiceClientOutputs__6_0();
			public partial class SignalRoutingServiceClientOutputs__6_0
			{
				public string ActiveAuxTCoilFelixGainPreAmpOut { get; } = @"ActiveAuxTCoilFelixGainPreAmpOut";
				/// <summary>
				/// ActiveMicFelixGainPreAmpOut follows the same Active prefix pattern as
				/// ActiveAuxTCoilFelixGainPreAmpOut. The Aux key and its AuxTCoilFelixGainPreAmpOut
				/// input are kept in every revision; the Mic pair is not.
				/// </summary>
				public string ActiveMicFelixGainPreAmpOut { get; } = @"ActiveMicFelixGainPreAmpOut";
				public string BiquadEnabledForFrontMic { get; } = @"BiquadEnabledForFrontMic";
				public string BiquadEnabledForRearMic { get; } = @"BiquadEnabledForRearMic";
				public string BiquadSetConfiguration { get; } = @"BiquadSetConfiguration";
				public string ConfiguredBiquadMicA1 { get; } = @"ConfiguredBiquadMicA1";
				public string ConfiguredBiquadMicA2 { get; } = @"ConfiguredBiquadMicA2";
				public string ConfiguredBiquadMicB0 { get; } = @"ConfiguredBiquadMicB0";
				public string ConfiguredBiquadMicB1 { get; } = @"ConfiguredBiquadMicB1";
				public string ConfiguredBiquadMicB2 { get; } = @"ConfiguredBiquadMicB2";
				public string ConfiguredBiquadMicScalingIn { get; } = @"ConfiguredBiquadMicScalingIn";
				public string ConfiguredBiquadMicScalingOut { get; } = @"ConfiguredBiquadMicScalingOut";
				public string MicGainBandsControl { get; } = @"MicGainBandsControl";
				public string MicPathSingleMic { get; } = @"MicPathSingleMic";
				public string RearMicAdcDecActivated { get; } = @"RearMicAdcDecActivated";
				public string RearMicForFilterBankEnabled { get; } = @"RearMicForFilterBankEnabled";
				public string RearSignalComposition { get; } = @"RearSignalComposition";
				public string RearSignalEnabled { get; } = @"RearSignalEnabled";
				public string SelectedSbssStreamingOffsets { get; } = @"SelectedSbssStreamingOffsets";
				public string SignalRoutingGainConfigurationAstr { get; } = @"SignalRoutingGainConfigurationAstr";
				public string SignalRoutingGainConfigurationDai { get; } = @"SignalRoutingGainConfigurationDai";
				public string SignalRoutingGainConfigurationTcoil { get; } = @"SignalRoutingGainConfigurationTcoil";
    		}
    		/// <summary>
    		/// Status outputs for 6.0 are the same two keys as in 7.0.
    		/// </summary>
    		public SignalRoutingServiceClientStatusOutputs__6_0 ClientStatusOutputs { get; } = new SignalRoutingServiceClientStatusOutputs__6_0();
			public partial class SignalRoutingServiceClientStatusOutputs__6_0
			{
				public string IsReceiverMuted { get; } = @"IsReceiverMuted";
				public string SignalRoutingSbssActiveStreamedSource { get; } = @"SignalRoutingSbssActiveStreamedSource";
    		}
    		/// <summary>
    		/// Five commands. 6.0 is the lowest revision here that has SbssSetStreamedSource.
    		/// </summary>
    		public SignalRoutingServiceCommands__6_0 Commands { get; } = new SignalRoutingServiceCommands__6_0();
			public partial class SignalRoutingServiceCommands__6_0
			{
				public MuteMicrophoneCommand__6_0 MuteMicrophone { get; } = new MuteMicrophoneCommand__6_0();
				public partial class MuteMicrophoneCommand__6_0
				{
    				public string Name { get; } = @"MuteMicrophone";
				}
				public MuteReceiverCommand__6_0 MuteReceiver { get; } = new MuteReceiverCommand__6_0();
				public partial class MuteReceiverCommand__6_0
				{
    				public string Name { get; } = @"MuteReceiver";
				}
				public SbssSetStreamedSourceCommand__6_0 SbssSetStreamedSource { get; } = new SbssSetStreamedSourceCommand__6_0();
				public partial class SbssSetStreamedSourceCommand__6_0
				{
    				public string Name { get; } = @"SbssSetStreamedSource";
    				/// <summary>
    				/// The CommandInputs group holds the single SbssSource key, as in 7.1 and 7.0.
    				/// </summary>
    				public SbssSetStreamedSourceCommandInputs__6_0 CommandInputs { get; } = new SbssSetStreamedSourceCommandInputs__6_0();
					public partial class SbssSetStreamedSourceCommandInputs__6_0
					{
						public string SbssSource { get; } = @"SbssSource";
    				}
				}
				public UnmuteMicrophoneCommand__6_0 UnmuteMicrophone { get; } = new UnmuteMicrophoneCommand__6_0();
				public partial class UnmuteMicrophoneCommand__6_0
				{
    				public string Name { get; } = @"UnmuteMicrophone";
				}
				public UnmuteReceiverCommand__6_0 UnmuteReceiver { get; } = new UnmuteReceiverCommand__6_0();
				public partial class UnmuteReceiverCommand__6_0
				{
    				public string Name { get; } = @"UnmuteReceiver";
				}
    		}
		}

        /// <summary>
        ///   The service object for the version 5.1 of the service Fapi_Hi::Processing::SR.
        /// </summary>
        public static SignalRoutingService__5_1 Version_5_1 { get; } = new SignalRoutingService__5_1();
        public partial class SignalRoutingService__5_1
        {
    		/// <summary>
    		/// Client inputs for 5.1 are five keys. The Sbss group is absent and
    		/// AudioStreamingGainShaping with AudioStreamingGainShapingActive appears instead.
    		/// GainConfigurationTcoil, SoftStartEnable and SwitchOffTcoilNotches are shared with
    		/// the newer lists.
    		/// </summary>
    		public SignalRoutingServiceClientInputs__5_1 ClientInputs { get; } = new SignalRoutingServiceClientInputs__5_1();
			public partial class SignalRoutingServiceClientInputs__5_1
			{
				/// <summary>
				/// The AudioStreamingGainShaping pair exists only in 5.1, 5.0 and 4.1. Reading it
				/// through Version_6_0 or later does not compile.
				/// </summary>
				public string AudioStreamingGainShaping { get; } = @"AudioStreamingGainShaping";
				public string AudioStreamingGainShapingActive { get; } = @"AudioStreamingGainShapingActive";
				public string GainConfigurationTcoil { get; } = @"GainConfigurationTcoil";
				public string SoftStartEnable { get; } = @"SoftStartEnable";
				public string SwitchOffTcoilNotches { get; } = @"SwitchOffTcoilNotches";
    		}
    		/// <summary>
    		/// Product inputs for 5.1 are thirty-one keys, the same list as Version_6_0 including
    		/// FelixChipPlatform.
    		/// </summary>
    		public SignalRoutingServiceProductInputs__5_1 ProductInputs { get; } = new SignalRoutingServiceProductInputs__5_1();
			public partial class SignalRoutingServiceProductInputs__5_1
			{
				public string AuxTCoilFelixGainPreAmpOut { get; } = @"AuxTCoilFelixGainPreAmpOut";
				public string BiquadMicA1 { get; } = @"BiquadMicA1";
				public string BiquadMicA2 { get; } = @"BiquadMicA2";
				public string BiquadMicB0 { get; } = @"BiquadMicB0";
				public string BiquadMicB1 { get; } = @"BiquadMicB1";
				public string BiquadMicB2 { get; } = @"BiquadMicB2";
				public string BiquadMicGlobalEnable { get; } = @"BiquadMicGlobalEnable";
				public string BiquadMicScalingIn { get; } = @"BiquadMicScalingIn";
				public string BiquadMicScalingOut { get; } = @"BiquadMicScalingOut";
				public string BiquadTcoilA1 { get; } = @"BiquadTcoilA1";
				public string BiquadTcoilA2 { get; } = @"BiquadTcoilA2";
				public string BiquadTcoilB0 { get; } = @"BiquadTcoilB0";
				public string BiquadTcoilB1 { get; } = @"BiquadTcoilB1";
				public string BiquadTcoilB2 { get; } = @"BiquadTcoilB2";
				public string BiquadTcoilGlobalEnable { get; } = @"BiquadTcoilGlobalEnable";
				public string BiquadTcoilScalingIn { get; } = @"BiquadTcoilScalingIn";
				public string BiquadTcoilScalingOut { get; } = @"BiquadTcoilScalingOut";
				public string DaiConnected { get; } = @"DaiConnected";
				/// <summary>
				/// FelixChipPlatform is the one product key that separates 5.1 from 5.0; all other
				/// product inputs of the two revisions match.
				/// </summary>
				public string FelixChipPlatform { get; } = @"FelixChipPlatform";
				public string MicCalOffset { get; } = @"MicCalOffset";
				public string MicConnection { get; } = @"MicConnection";
				public string MicFelixGainPreAmpOut { get; } = @"MicFelixGainPreAmpOut";
				public string MicPrimary { get; } = @"MicPrimary";
				public string NumberOfTcoilNotches { get; } = @"NumberOfTcoilNotches";
				public string PhaseInversionAtOutput { get; } = @"PhaseInversionAtOutput";
				public string TCoilConnected { get; } = @"TCoilConnected";
				public string TcoilFelixCurrBooster { get; } = @"TcoilFelixCurrBooster";
				public string TcoilFelixGainBooster { get; } = @"TcoilFelixGainBooster";
				public string TCoilFelixGainPreAmpIn { get; } = @"TCoilFelixGainPreAmpIn";
				public string TCoilType { get; } = @"TCoilType";
				public string VcoilVoltage { get; } = @"VcoilVoltage";
    		}
    		/// <summary>
    		/// Client outputs for 5.1 are twenty-three keys: the 6.0 list without
    		/// SelectedSbssStreamingOffsets, plus AudioStreamingGainBands and
    		/// AudioStreamingGainShapingLimit (22 − 1 + 2 = 23).
    		/// </summary>
    		public SignalRoutingServiceClientOutputs__5_1 ClientOutputs { get; } = new SignalRoutingServiceClientOutputs__5_1();
			public partial class SignalRoutingServiceClientOutputs__5_1
			{
				public string ActiveAuxTCoilFelixGainPreAmpOut { get; } = @"ActiveAuxTCoilFelixGainPreAmpOut";
				public string ActiveMicFelixGainPreAmpOut { get; } = @"ActiveMicFelixGainPreAmpOut";
				/// <summary>
				/// The two AudioStreaming output keys appear in the same three revisions as the
				/// AudioStreamingGainShaping client inputs.
				/// </summary>
				public string AudioStreamingGainBands { get; } = @"AudioStreamingGainBands";
				public string AudioStreamingGainShapingLimit { get; } = @"AudioStreamingGainShapingLimit";
				public string BiquadEnabledForFrontMic { get; } = @"BiquadEnabledForFrontMic";
				public string BiquadEnabledForRearMic { get; } = @"BiquadEnabledForRearMic";
				public string BiquadSetConfiguration { get; } = @"BiquadSetConfiguration";
				public string ConfiguredBiquadMicA1 { get; } = @"ConfiguredBiquadMicA1";
				public string ConfiguredBiquadMicA2 { get; } = @"ConfiguredBiquadMicA2";
				public string ConfiguredBiquadMicB0 { get; } = @"ConfiguredBiquadMicB0";
				public string ConfiguredBiquadMicB1 { get; } = @"ConfiguredBiquadMicB1";
				public string ConfiguredBiquadMicB2 { get; } = @"ConfiguredBiquadMicB2";
				public string ConfiguredBiquadMicScalingIn { get; } = @"ConfiguredBiquadMicScalingIn";
				public string ConfiguredBiquadMicScalingOut { get; } = @"ConfiguredBiquadMicScalingOut";
				public string MicGainBandsControl { get; } = @"MicGainBandsControl";
				public string MicPathSingleMic { get; } = @"MicPathSingleMic";
				public string RearMicAdcDecActivated { get; } = @"RearMicAdcDecActivated";
				public string RearMicForFilterBankEnabled { get; } = @"RearMicForFilterBankEnabled";
				public string RearSignalComposition { get; } = @"RearSignalComposition";
				public string RearSignalEnabled { get; } = @"RearSignalEnabled";
				public string SignalRoutingGainConfigurationAstr { get; } = @"SignalRoutingGainConfigurationAstr";
				public string SignalRoutingGainConfigurationDai { get; } = @"SignalRoutingGainConfigurationDai";
				public string SignalRoutingGainConfigurationTcoil { get; } = @"SignalRoutingGainConfigurationTcoil";
    		}
    		/// <summary>
    		/// Status outputs for 5.1 hold a single key. Neither the Sbss active streamed source
    		/// nor a microphone mute state is listed.
    		/// </summary>
    		public SignalRoutingServiceClientStatusOutputs__5_1 ClientStatusOutputs { get; } = new SignalRoutingServiceClientStatusOutputs__5_1();
			public partial class SignalRoutingServiceClientStatusOutputs__5_1
			{
				public string IsReceiverMuted { get; } = @"IsReceiverMuted";
    		}
    		/// <summary>
    		/// Commands for 5.1 are four: mute and unmute for microphone and receiver. There is no
    		/// SbssSetStreamedSource, so no command in this revision has a CommandInputs group.
    		/// </summary>
    		public SignalRoutingServiceCommands__5_1 Commands { get; } = new SignalRoutingServiceCommands__5_1();
			public partial class SignalRoutingServiceCommands__5_1
			{
				/// <summary>
				/// The Name literals of these four commands are the same strings as in every newer
				/// revision.
				/// </summary>
				public MuteMicrophoneCommand__5_1 MuteMicrophone { get; } = new MuteMicrophoneCommand__5_1();
				public partial class MuteMicrophoneCommand__5_1
				{
    				public string Name { get; } = @"MuteMicrophone";
				}
				public MuteReceiverCommand__5_1 MuteReceiver { get; } = new MuteReceiverCommand__5_1();
				public partial class MuteReceiverCommand__5_1
				{
    				public string Name { get; } = @"MuteReceiver";
				}
				public UnmuteMicrophoneCommand__5_1 UnmuteMicrophone { get; } = new UnmuteMicrophoneCommand__5_1();
				public partial class UnmuteMicrophoneCommand__5_1
				{
    				public string Name { get; } = @"UnmuteMicrophone";
				}
				public UnmuteReceiverCommand__5_1 UnmuteReceiver { get; } = new UnmuteReceiverCommand__5_1();
				public partial class UnmuteReceiverCommand__5_1
				{
    				public string Name { get; } = @"UnmuteReceiver";
				}
    		}
		}

        /// <summary>
        ///   The service object for the version 5.0 of the service Fapi_Hi::Processing::SR.
        /// </summary>
        public static SignalRoutingService__5_0 Version_5_0 { get; } = new SignalRoutingService__5_0();
        public partial class SignalRoutingService__5_0
        {
    		/// <summary>
    		/// Client inputs for 5.0 are the same five keys as in 5.1 and 4.1.
    		/// </summary>
    		public SignalRoutingServiceClientInputs__5_0 ClientInputs { get; } = new SignalRoutingServiceClientInputs__5_0();
			public partial class SignalRoutingServiceClientInputs__5_0
			{
				public string AudioStreamingGainShaping { get; } = @"AudioStreamingGainShaping";
				public string AudioStreamingGainShapingActive { get; } = @"AudioStreamingGainShapingActive";
				public string GainConfigurationTcoil { get; } = @"GainConfigurationTcoil";
				public string SoftStartEnable { get; } = @"SoftStartEnable";
				public string SwitchOffTcoilNotches { get; } = @"SwitchOffTcoilNotches";
    		}
    		/// <summary>
    		/// Product inputs for 5.0 are thirty keys: the 5.1 list without FelixChipPlatform.
    		/// </summary>
    		public SignalRoutingServiceProductInputs__5_0 ProductInputs { get; } = new SignalRoutingServiceProductInputs__5_0();
			public partial class SignalRoutingServiceProductInputs__5_0
			{
				public string AuxTCoilFelixGainPreAmpOut { get; } = @"AuxTCoilFelixGainPreAmpOut";
				public string BiquadMicA1 { get; } = @"BiquadMicA1";
				public string BiquadMicA2 { get; } = @"BiquadMicA2";
				public string BiquadMicB0 { get; } = @"BiquadMicB0";
				public string BiquadMicB1 { get; } = @"BiquadMicB1";
				public string BiquadMicB2 { get; } = @"BiquadMicB2";
				public string BiquadMicGlobalEnable { get; } = @"BiquadMicGlobalEnable";
				public string BiquadMicScalingIn { get; } = @"BiquadMicScalingIn";
				public string BiquadMicScalingOut { get; } = @"BiquadMicScalingOut";
				public string BiquadTcoilA1 { get; } = @"BiquadTcoilA1";
				public string BiquadTcoilA2 { get; } = @"BiquadTcoilA2";
				public string BiquadTcoilB0 { get; } = @"BiquadTcoilB0";
				public string BiquadTcoilB1 { get; } = @"BiquadTcoilB1";
				public string BiquadTcoilB2 { get; } = @"BiquadTcoilB2";
				public string BiquadTcoilGlobalEnable { get; } = @"BiquadTcoilGlobalEnable";
				public string BiquadTcoilScalingIn { get; } = @"BiquadTcoilScalingIn";
				public string BiquadTcoilScalingOut { get; } = @"BiquadTcoilScalingOut";
				public string DaiConnected { get; } = @"DaiConnected";
				/// <summary>
				/// In 5.1 and 6.0, FelixChipPlatform sits between DaiConnected and MicCalOffset. It
				/// is missing here, and every other product key matches 5.1.
				/// </summary>
				public string MicCalOffset { get; } = @"MicCalOffset";
				public string MicConnection { get; } = @"MicConnection";
				public string MicFelixGainPreAmpOut { get; } = @"MicFelixGainPreAmpOut";
				public string MicPrimary { get; } = @"MicPrimary";
				public string NumberOfTcoilNotches { get; } = @"NumberOfTcoilNotches";
				public string PhaseInversionAtOutput { get; } = @"PhaseInversionAtOutput";
				public string TCoilConnected { get; } = @"TCoilConnected";
				public string TcoilFelixCurrBooster { get; } = @"TcoilFelixCurrBooster";
				public string TcoilFelixGainBooster { get; } = @"TcoilFelixGainBooster";
				public string TCoilFelixGainPreAmpIn { get; } = @"TCoilFelixGainPreAmpIn";
				public string TCoilType { get; } = @"TCoilType";
				public string VcoilVoltage { get; } = @"VcoilVoltage";
    		}
    		/// <summary>
    		/// Client outputs for 5.0 are twenty-three keys, the same list as Version_5_1 and
    		/// Version_4_1.
    		/// </summary>
    		public SignalRoutingServiceClientOutputs__5_0 ClientOutputs { get; } = new SignalRoutingServiceClientOutputs__5_0();
			public partial class SignalRoutingServiceClientOutputs__5_0
			{
				public string ActiveAuxTCoilFelixGainPreAmpOut { get; } = @"ActiveAuxTCoilFelixGainPreAmpOut";
				public string ActiveMicFelixGainPreAmpOut { get; } = @"ActiveMicFelixGainPreAmpOut";
				public string AudioStreamingGainBands { get; } = @"AudioStreamingGainBands";
				public string AudioStreamingGainShapingLimit { get; } = @"AudioStreamingGainShapingLimit";
				public string BiquadEnabledForFrontMic { get; } = @"BiquadEnabledForFrontMic";
				public string BiquadEnabledForRearMic { get; } = @"BiquadEnabledForRearMic";
				public string BiquadSetConfiguration { get; } = @"BiquadSetConfiguration";
				public string ConfiguredBiquadMicA1 { get; } = @"ConfiguredBiquadMicA1";
				public string ConfiguredBiquadMicA2 { get; } = @"ConfiguredBiquadMicA2";
				public string ConfiguredBiquadMicB0 { get; } = @"ConfiguredBiquadMicB0";
				public string ConfiguredBiquadMicB1 { get; } = @"ConfiguredBiquadMicB1";
				public string ConfiguredBiquadMicB2 { get; } = @"ConfiguredBiquadMicB2";
				public string ConfiguredBiquadMicScalingIn { get; } = @"ConfiguredBiquadMicScalingIn";
				public string ConfiguredBiquadMicScalingOut { get; } = @"ConfiguredBiquadMicScalingOut";
				public string MicGainBandsControl { get; } = @"MicGainBandsControl";
				public string MicPathSingleMic { get; } = @"MicPathSingleMic";
				public string RearMicAdcDecActivated { get; } = @"RearMicAdcDecActivated";
				public string RearMicForFilterBankEnabled { get; } = @"RearMicForFilterBankEnabled";
				public string RearSignalComposition { get; } = @"RearSignalComposition";
				public string RearSignalEnabled { get; } = @"RearSignalEnabled";
				public string SignalRoutingGainConfigurationAstr { get; } = @"SignalRoutingGainConfigurationAstr";
				public string SignalRoutingGainConfigurationDai { get; } = @"SignalRoutingGainConfigurationDai";
				public string SignalRoutingGainConfigurationTcoil { get; } = @"SignalRoutingGainConfigurationTcoil";
    		}
    		/// <summary>
    		/// Status outputs for 5.0 hold one key, IsReceiverMuted, as in 5.1 and 4.1.
    		/// </summary>
    		public SignalRoutingServiceClientStatusOutputs__5_0 ClientStatusOutputs { get; } = new SignalRoutingServiceClientStatusOutputs__5_0();
			public partial class SignalRoutingServiceClientStatusOutputs__5_0
			{
				public string IsReceiverMuted { get; } = @"IsReceiverMuted";
    		}
    		/// <summary>
    		/// Commands for 5.0 are the same four as in 5.1, with no Sbss command.
    		/// </summary>
    		public SignalRoutingServiceCommands__5_0 Commands { get; } = new SignalRoutingServiceCommands__5_0();
			public partial class SignalRoutingServiceCommands__5_0
			{
				public MuteMicrophoneCommand__5_0 MuteMicrophone { get; } = new MuteMicrophoneCommand__5_0();
				public partial class MuteMicrophoneCommand__5_0
				{
    				public string Name { get; } = @"MuteMicrophone";
				}
				public MuteReceiverCommand__5_0 MuteReceiver { get; } = new MuteReceiverCommand__5_0();
				public partial class MuteReceiverCommand__5_0
				{
    				public string Name { get; } = @"MuteReceiver";
				}
				public UnmuteMicrophoneCommand__5_0 UnmuteMicrophone { get; } = new UnmuteMicrophoneCommand__5_0();
				public partial class UnmuteMicrophoneCommand__5_0
				{
    				public string Name { get; } = @"UnmuteMicrophone";
				}
				public UnmuteReceiverCommand__5_0 UnmuteReceiver { get; } = new UnmuteReceiverCommand__5_0();
				public partial class UnmuteReceiverCommand__5_0
				{
    				public string Name { get; } = @"UnmuteReceiver";
				}
    		}
		}

        /// <summary>
        ///   The service object for the version 4.1 of the service Fapi_Hi::Processing::SR.
        /// </summary>
        public static SignalRoutingService__4_1 Version_4_1 { get; } = new SignalRoutingService__4_1();
        public partial class SignalRoutingService__4_1
        {
    		/// <summary>
    		/// Client inputs for 4.1 are five keys, the same as in 5.0 and 5.1.
    		/// </summary>
    		public SignalRoutingServiceClientInputs__4_1 ClientInputs { get; } = new SignalRoutingServiceClientInputs__4_1();
			public partial class SignalRoutingServiceClientInputs__4_1
			{
				public string AudioStreamingGainShaping { get; } = @"AudioStreamingGainShaping";
				public string AudioStreamingGainShapingActive { get; } = @"AudioStreamingGainShapingActive";
				public string GainConfigurationTcoil { get; } = @"GainConfigurationTcoil";
				public string SoftStartEnable { get; } = @"SoftStartEnable";
				public string SwitchOffTcoilNotches { get; } = @"SwitchOffTcoilNotches";
    		}
    		/// <summary>
    		/// Product inputs for 4.1 are thirty keys and match Version_5_0, except that the
    		/// voltage key is VmicVcoilVoltage.
    		/// </summary>
    		public SignalRoutingServiceProductInputs__4_1 ProductInputs { get; } = new SignalRoutingServiceProductInputs__4_1();
			public partial class SignalRoutingServiceProductInputs__4_1
			{
				public string AuxTCoilFelixGainPreAmpOut { get; } = @"AuxTCoilFelixGainPreAmpOut";
				public string BiquadMicA1 { get; } = @"BiquadMicA1";
				public string BiquadMicA2 { get; } = @"BiquadMicA2";
				public string BiquadMicB0 { get; } = @"BiquadMicB0";
				public string BiquadMicB1 { get; } = @"BiquadMicB1";
				public string BiquadMicB2 { get; } = @"BiquadMicB2";
				public string BiquadMicGlobalEnable { get; } = @"BiquadMicGlobalEnable";
				public string BiquadMicScalingIn { get; } = @"BiquadMicScalingIn";
				public string BiquadMicScalingOut { get; } = @"BiquadMicScalingOut";
				public string BiquadTcoilA1 { get; } = @"BiquadTcoilA1";
				public string BiquadTcoilA2 { get; } = @"BiquadTcoilA2";
				public string BiquadTcoilB0 { get; } = @"BiquadTcoilB0";
				public string BiquadTcoilB1 { get; } = @"BiquadTcoilB1";
				public string BiquadTcoilB2 { get; } = @"BiquadTcoilB2";
				public string BiquadTcoilGlobalEnable { get; } = @"BiquadTcoilGlobalEnable";
				public string BiquadTcoilScalingIn { get; } = @"BiquadTcoilScalingIn";
				public string BiquadTcoilScalingOut { get; } = @"BiquadTcoilScalingOut";
				public string DaiConnected { get; } = @"DaiConnected";
				public string MicCalOffset { get; } = @"MicCalOffset";
				public string MicConnection { get; } = @"MicConnection";
				public string MicFelixGainPreAmpOut { get; } = @"MicFelixGainPreAmpOut";
				public string MicPrimary { get; } = @"MicPrimary";
				public string NumberOfTcoilNotches { get; } = @"NumberOfTcoilNotches";
				public string PhaseInversionAtOutput { get; } = @"PhaseInversionAtOutput";
				public string TCoilConnected { get; } = @"TCoilConnected";
				public string TcoilFelixCurrBooster { get; } = @"TcoilFelixCurrBooster";
				public string TcoilFelixGainBooster { get; } = @"TcoilFelixGainBooster";
				public string TCoilFelixGainPreAmpIn { get; } = @"TCoilFelixGainPreAmpIn";
				public string TCoilType { get; } = @"TCoilType";
				/// <summary>
				/// VmicVcoilVoltage is declared only in this revision; 5.0 and later use
				/// VcoilVoltage. The two properties are distinct, so using either name on the other
				/// revision's object fails to compile, and the two strings returned differ.
				/// </summary>
				public string VmicVcoilVoltage { get; } = @"VmicVcoilVoltage";
    		}
    		/// <summary>
    		/// Client outputs for 4.1 are twenty-three keys, the same list as in 5.0 and 5.1.
    		/// </summary>
    		public SignalRoutingServiceClientOutputs__4_1 ClientOutputs { get; } = new SignalRoutingServiceClientOutputs__4_1();
			public partial class SignalRoutingServiceClientOutputs__4_1
			{
				public string ActiveAuxTCoilFelixGainPreAmpOut { get; } = @"ActiveAuxTCoilFelixGainPreAmpOut";
				public string ActiveMicFelixGainPreAmpOut { get; } = @"ActiveMicFelixGainPreAmpOut";
				public string AudioStreamingGainBands { get; } = @"AudioStreamingGainBands";
				public string AudioStreamingGainShapingLimit { get; } = @"AudioStreamingGainShapingLimit";
				public string BiquadEnabledForFrontMic { get; } = @"BiquadEnabledForFrontMic";
				public string BiquadEnabledForRearMic { get; } = @"BiquadEnabledForRearMic";
				public string BiquadSetConfiguration { get; } = @"BiquadSetConfiguration";
				public string ConfiguredBiquadMicA1 { get; } = @"ConfiguredBiquadMicA1";
				public string ConfiguredBiquadMicA2 { get; } = @"ConfiguredBiquadMicA2";
				public string ConfiguredBiquadMicB0 { get; } = @"ConfiguredBiquadMicB0";
				public string ConfiguredBiquadMicB1 { get; } = @"ConfiguredBiquadMicB1";
				public string ConfiguredBiquadMicB2 { get; } = @"ConfiguredBiquadMicB2";
				public string ConfiguredBiquadMicScalingIn { get; } = @"ConfiguredBiquadMicScalingIn";
				public string ConfiguredBiquadMicScalingOut { get; } = @"ConfiguredBiquadMicScalingOut";
				public string MicGainBandsControl { get; } = @"MicGainBandsControl";
				public string MicPathSingleMic { get; } = @"MicPathSingleMic";
				public string RearMicAdcDecActivated { get; } = @"RearMicAdcDecActivated";
				public string RearMicForFilterBankEnabled { get; } = @"RearMicForFilterBankEnabled";
				public string RearSignalComposition { get; } = @"RearSignalComposition";
				public string RearSignalEnabled { get; } = @"RearSignalEnabled";
				public string SignalRoutingGainConfigurationAstr { get; } = @"SignalRoutingGainConfigurationAstr";
				public string SignalRoutingGainConfigurationDai { get; } = @"SignalRoutingGainConfigurationDai";
				public string SignalRoutingGainConfigurationTcoil { get; } = @"SignalRoutingGainConfigurationTcoil";
    		}
    		/// <summary>
    		/// Status outputs for 4.1 hold one key, IsReceiverMuted.
    		/// </summary>
    		public SignalRoutingServiceClientStatusOutputs__4_1 ClientStatusOutputs { get; } = new SignalRoutingServiceClientStatusOutputs__4_1();
			public partial class SignalRoutingServiceClientStatusOutputs__4_1
			{
				public string IsReceiverMuted { get; } = @"IsReceiverMuted";
    		}
    		/// <summary>
    		/// Commands for 4.1 are the same four mute and unmute commands as in 5.0 and 5.1.
    		/// </summary>
    		public SignalRoutingServiceCommands__4_1 Commands { get; } = new SignalRoutingServiceCommands__4_1();
			public partial class SignalRoutingServiceCommands__4_1
			{
				public MuteMicrophoneCommand__4_1 MuteMicrophone { get; } = new MuteMicrophoneCommand__4_1();
				public partial class MuteMicrophoneCommand__4_1
				{
    				public string Name { get; } = @"MuteMicrophone";
				}
				public MuteReceiverCommand__4_1 MuteReceiver { get; } = new MuteReceiverCommand__4_1();
				public partial class MuteReceiverCommand__4_1
				{
    				public string Name { get; } = @"MuteReceiver";
				}
				public UnmuteMicrophoneCommand__4_1 UnmuteMicrophone { get; } = new UnmuteMicrophoneCommand__4_1();
				public partial class UnmuteMicrophoneCommand__4_1
				{
    				public string Name { get; } = @"UnmuteMicrophone";
				}
				public UnmuteReceiverCommand__4_1 UnmuteReceiver { get; } = new UnmuteReceiverCommand__4_1();
				public partial class UnmuteReceiverCommand__4_1
				{
    				/// <summary>
    				/// UnmuteReceiver returns the same Name literal in all six revisions, as do the
    				/// other three mute and unmute commands.
    				/// </summary>
    				public string Name { get; } = @"UnmuteReceiver";
				}
    		}
		}

        #endregion
    }
}
