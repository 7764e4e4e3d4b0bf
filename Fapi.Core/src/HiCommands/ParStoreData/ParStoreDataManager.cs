/*
 * Publishes, for each of several hearing-instrument services, a numeric service id and the exact
 * string keys used to address that service's parameters and commands, grouped by interface
 * version. Each service is a static class holding a ServiceId and one or more static Version_x_y
 * properties, and each of those returns a single shared object. That object's nested groups
 * (ClientInputs, ProductInputs, ClientOutputs, ClientStatusOutputs, Commands) expose get-only
 * string properties. Each input and output key equals its own property name, so
 * EWindScreenService.Version_2_0.ClientInputs.EWindScreenStrength yields "EWindScreenStrength". No
 * member can be reassigned, so call order never matters, and every service class carries the
 * Obsolete attribute, so each reference to one raises a compiler warning.
 */
using System;
using System.Linq;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// Services added to the file ParStoreDataManager
    /// </summary>

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static partial class EWindScreenService
     {
        /// <summary>
        /// Numeric id that pairs with this service's key names. The ids in this file are distinct
        /// but not assigned in declaration order (FourBandEqualizerService uses 32 between 12 and
        /// 13), so read an id from its class rather than inferring it from position.
        /// </summary>
        public static Int32 ServiceId { get; } = 10;
        #region EWindScreenService Version 2.x
        /// <summary>
        /// A static get-only property with an initializer builds its object once, when the class is
        /// initialized, and every access returns that same object. Because it has no setter, code
        /// cannot swap in another key set at runtime.
        /// </summary>
        public static EWindScreenService__2_0 Version_2_0 { get; } = new EWindScreenService__2_0();


        public partial class EWindScreenService__2_0
        {

            #region EWindScreenService 2.x ClientInputs
            /// <summary>
            /// An instance property on the version object. Since Version_2_0 is one shared object,
            /// this ClientInputs object is in effect shared by every caller too.
            /// </summary>
            public EWindScreenServiceClientInputs__2_0 ClientInputs { get; } = new EWindScreenServiceClientInputs__2_0();


            public partial class EWindScreenServiceClientInputs__2_0
            {

                /// <summary>
                /// Same string as the 1.x EWindScreenEnable, so code written against either version
                /// resolves to an identical parameter name.
                /// </summary>
                public  string  EWindScreenEnable { get; } = "EWindScreenEnable";

                /// <summary>
                /// Also unchanged from 1.x; across the two versions, the only difference in
                /// ClientInputs is the BwncEnable key that 1.x adds.
                /// </summary>
                public  string  EWindScreenStrength { get; } = "EWindScreenStrength";


            }//EWindScreenService ClientInputs__2_0
            #endregion
        }//EWindScreenService Version 2.x
        #endregion


        #region EWindScreenService Version 1.x
        /// <summary>
        /// The older version is declared as a separate type beside Version_2_0. Choosing a version
        /// therefore means choosing a property path at compile time, not passing a runtime value.
        /// </summary>
        public static EWindScreenService__1_0 Version_1_0 { get; } = new EWindScreenService__1_0();


        public partial class EWindScreenService__1_0
        {

            #region EWindScreenService 1.x ClientInputs
            public EWindScreenServiceClientInputs__1_0 ClientInputs { get; } = new EWindScreenServiceClientInputs__1_0();


            public partial class EWindScreenServiceClientInputs__1_0
            {

                /// <summary>
                /// Present only in the 1.x key set. EWindScreenServiceClientInputs__2_0 has no
                /// BwncEnable, so moving a caller from Version_1_0 to Version_2_0 breaks
                /// compilation at every use of this member.
                /// </summary>
                public  string  BwncEnable { get; } = "BwncEnable";

                public  string  EWindScreenEnable { get; } = "EWindScreenEnable";

                public  string  EWindScreenStrength { get; } = "EWindScreenStrength";


            }//EWindScreenService ClientInputs__1_0
            #endregion
        }//EWindScreenService Version 1.x
        #endregion


    } //EWindScreenService class

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static partial class FeedbackCancellationService
     {
        /// <summary>
        /// Service id 11, one above EWindScreenService; the value lives only in this property, so
        /// changing it changes the id every caller reads.
        /// </summary>
        public static Int32 ServiceId { get; } = 11;
        #region FeedbackCancellationService Version 2.x
        public static FeedbackCancellationService__2_0 Version_2_0 { get; } = new FeedbackCancellationService__2_0();


        public partial class FeedbackCancellationService__2_0
        {

            #region FeedbackCancellationService 2.x ClientInputs
            /// <summary>
            /// In both versions, ClientInputs holds the same two keys, FbcEnable and FbcStrength,
            /// with identical strings.
            /// </summary>
            public FeedbackCancellationServiceClientInputs__2_0 ClientInputs { get; } = new FeedbackCancellationServiceClientInputs__2_0();


            public partial class FeedbackCancellationServiceClientInputs__2_0
            {

                public  string  FbcEnable { get; } = "FbcEnable";

                public  string  FbcStrength { get; } = "FbcStrength";


            }//FeedbackCancellationService ClientInputs__2_0
            #endregion


            #region FeedbackCancellationService 2.x ProductInputs
            /// <summary>
            /// ProductInputs is a separate object from ClientInputs, so a key's group is fixed by
            /// where it is declared here; FbcNumDelay sits under ProductInputs in both 1.x and 2.x.
            /// </summary>
            public FeedbackCancellationServiceProductInputs__2_0 ProductInputs { get; } = new FeedbackCancellationServiceProductInputs__2_0();


            public partial class FeedbackCancellationServiceProductInputs__2_0
            {

                /// <summary>
                /// The only product key in 2.x; the 1.x group also lists FrequencyShiftMode.
                /// </summary>
                public  string  FbcNumDelay { get; } = "FbcNumDelay";


            }//FeedbackCancellationService ProductInputs__2_0
            #endregion
        }//FeedbackCancellationService Version 2.x
        #endregion


        #region FeedbackCancellationService Version 1.x
        /// <summary>
        /// Version 1.x exposes the same two groups as 2.x, but its ProductInputs object has one
        /// more member.
        /// </summary>
        public static FeedbackCancellationService__1_0 Version_1_0 { get; } = new FeedbackCancellationService__1_0();


        public partial class FeedbackCancellationService__1_0
        {

            #region FeedbackCancellationService 1.x ClientInputs
            public FeedbackCancellationServiceClientInputs__1_0 ClientInputs { get; } = new FeedbackCancellationServiceClientInputs__1_0();


            public partial class FeedbackCancellationServiceClientInputs__1_0
            {

                public  string  FbcEnable { get; } = "FbcEnable";

                public  string  FbcStrength { get; } = "FbcStrength";


            }//FeedbackCancellationService ClientInputs__1_0
            #endregion


            #region FeedbackCancellationService 1.x ProductInputs
            public FeedbackCancellationServiceProductInputs__1_0 ProductInputs { get; } = new FeedbackCancellationServiceProductInputs__1_0();


            public partial class FeedbackCancellationServiceProductInputs__1_0
            {

                public  string  FbcNumDelay { get; } = "FbcNumDelay";

                /// <summary>
                /// Exists only in the 1.x ProductInputs. Code that uses it cannot switch to
                /// Version_2_0 without dropping this key.
                /// </summary>
                public  string  FrequencyShiftMode { get; } = "FrequencyShiftMode";


            }//FeedbackCancellationService ProductInputs__1_0
            #endregion
        }//FeedbackCancellationService Version 1.x
        #endregion


    } //FeedbackCancellationService class

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static partial class FittingParametersService
     {
        /// <summary>
        /// Service id 12. This service has versions 5.x and 4.x only.
        /// </summary>
        public static Int32 ServiceId { get; } = 12;
        #region FittingParametersService Version 5.x
        /// <summary>
        /// Its ClientInputs list the same seventeen keys as 4.x, with identical strings, so the two
        /// versions differ only in type and property path.
        /// </summary>
        public static FittingParametersService__5_0 Version_5_0 { get; } = new FittingParametersService__5_0();


        public partial class FittingParametersService__5_0
        {

            #region FittingParametersService 5.x ClientInputs
            /// <summary>
            /// ClientInputs is the only group this version exposes; there are no product inputs,
            /// outputs or commands for this service.
            /// </summary>
            public FittingParametersServiceClientInputs__5_0 ClientInputs { get; } = new FittingParametersServiceClientInputs__5_0();


            public partial class FittingParametersServiceClientInputs__5_0
            {

                /// <summary>
                /// Keys in this group are in alphabetical order, as in the 4.x group, which lets
                /// the two lists be compared line by line when one changes.
                /// </summary>
                public  string  Acclimatization { get; } = "Acclimatization";

                public  string  AutoFitPerformed { get; } = "AutoFitPerformed";

                public  string  CalculatedProfile { get; } = "CalculatedProfile";

                public  string  DslAbrCorrection { get; } = "DslAbrCorrection";

                public  string  DslMeasurementType { get; } = "DslMeasurementType";

                public  string  DslRecdType { get; } = "DslRecdType";

                public  string  ExperienceLevel { get; } = "ExperienceLevel";

                public  string  FirstFitPerformed { get; } = "FirstFitPerformed";

                public  string  FittingAge { get; } = "FittingAge";

                /// <summary>
                /// Key for the fitting formula setting. Its string is the same in 4.x and 5.x, so
                /// switching versions doesn't change the name that is sent.
                /// </summary>
                public  string  Formula { get; } = "Formula";

                public  string  ProfilingToneTestPercentCorrect { get; } = "ProfilingToneTestPercentCorrect";

                public  string  RecalculateFitRunning { get; } = "RecalculateFitRunning";

                public  string  SelectedProfile { get; } = "SelectedProfile";

                public  string  ShortTimeSpeechForFit { get; } = "ShortTimeSpeechForFit";

                public  string  TargetGainLevel { get; } = "TargetGainLevel";

                public  string  Tonal { get; } = "Tonal";

                public  string  UseProfileForFirstFit { get; } = "UseProfileForFirstFit";


            }//FittingParametersService ClientInputs__5_0
            #endregion
        }//FittingParametersService Version 5.x
        #endregion


        #region FittingParametersService Version 4.x
        /// <summary>
        /// Repeats the 5.x key set exactly. It is kept as its own type so callers bind to a
        /// specific version at compile time.
        /// </summary>
        public static FittingParametersService__4_0 Version_4_0 { get; } = new FittingParametersService__4_0();


        public partial class FittingParametersService__4_0
        {

            #region FittingParametersService 4.x ClientInputs
            public FittingParametersServiceClientInputs__4_0 ClientInputs { get; } = new FittingParametersServiceClientInputs__4_0();


            public partial class FittingParametersServiceClientInputs__4_0
            {

                /// <summary>
                /// The first of seventeen keys that match the 5.x list one for one; adding or
                /// removing a key in only one version makes the two sets diverge.
                /// </summary>
                public  string  Acclimatization { get; } = "Acclimatization";

                public  string  AutoFitPerformed { get; } = "AutoFitPerformed";

                public  string  CalculatedProfile { get; } = "CalculatedProfile";

                public  string  DslAbrCorrection { get; } = "DslAbrCorrection";

                public  string  DslMeasurementType { get; } = "DslMeasurementType";

                public  string  DslRecdType { get; } = "DslRecdType";

                public  string  ExperienceLevel { get; } = "ExperienceLevel";

                public  string  FirstFitPerformed { get; } = "FirstFitPerformed";

                public  string  FittingAge { get; } = "FittingAge";

                public  string  Formula { get; } = "Formula";

                public  string  ProfilingToneTestPercentCorrect { get; } = "ProfilingToneTestPercentCorrect";

                public  string  RecalculateFitRunning { get; } = "RecalculateFitRunning";

                public  string  SelectedProfile { get; } = "SelectedProfile";

                public  string  ShortTimeSpeechForFit { get; } = "ShortTimeSpeechForFit";

                public  string  TargetGainLevel { get; } = "TargetGainLevel";

                public  string  Tonal { get; } = "Tonal";

                public  string  UseProfileForFirstFit { get; } = "UseProfileForFirstFit";


            }//FittingParametersService ClientInputs__4_0
            #endregion
        }//FittingParametersService Version 4.x
        #endregion


    } //FittingParametersService class

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static partial class FourBandEqualizerService
     {
        /// <summary>
        /// Service id 32 breaks the otherwise rising run of ids in this file (10, 11, 12, then 32,
        /// then 13).
        /// </summary>
        public static Int32 ServiceId { get; } = 32;
        #region FourBandEqualizerService Version 3.x
        /// <summary>
        /// This service exposes only version 3.x, so Version_3_0 is its single entry point.
        /// </summary>
        public static FourBandEqualizerService__3_0 Version_3_0 { get; } = new FourBandEqualizerService__3_0();


        public partial class FourBandEqualizerService__3_0
        {

            #region FourBandEqualizerService 3.x ClientInputs
            public FourBandEqualizerServiceClientInputs__3_0 ClientInputs { get; } = new FourBandEqualizerServiceClientInputs__3_0();


            public partial class FourBandEqualizerServiceClientInputs__3_0
            {

                /// <summary>
                /// The only client input here; the band gains appear as status outputs and command
                /// arguments, not as client inputs.
                /// </summary>
                public  string  FourBandEqualizerEnable { get; } = "FourBandEqualizerEnable";


            }//FourBandEqualizerService ClientInputs__3_0
            #endregion

            #region FourBandEqualizerService 3.x ClientStatusOutputs
            /// <summary>
            /// Reports the per-band gains. These keys carry the FourBandEqualizer prefix, unlike
            /// the GainBand1 to GainBand4 command inputs below, so the two sets of strings cannot
            /// be used in place of each other.
            /// </summary>
            public FourBandEqualizerServiceClientStatusOutputs__3_0 ClientStatusOutputs { get; } = new FourBandEqualizerServiceClientStatusOutputs__3_0();


            public partial class FourBandEqualizerServiceClientStatusOutputs__3_0
            {

                /// <summary>
                /// Bands are numbered 1 to 4 in every key; there is no band 0.
                /// </summary>
                public  string  FourBandEqualizerGainBand1 { get; } = "FourBandEqualizerGainBand1";

                public  string  FourBandEqualizerGainBand2 { get; } = "FourBandEqualizerGainBand2";

                public  string  FourBandEqualizerGainBand3 { get; } = "FourBandEqualizerGainBand3";

                public  string  FourBandEqualizerGainBand4 { get; } = "FourBandEqualizerGainBand4";


            }//FourBandEqualizerService ClientStatusOutputs__3_0
            #endregion


            #region FourBandEqualizerService 3.x Commands
            /// <summary>
            /// Holds command descriptors rather than plain strings: each command is an object whose
            /// Name is the string to send, and a command that takes arguments also exposes
            /// CommandInputs with their names.
            /// </summary>
            public FourBandEqualizerServiceCommands__3_0 Commands { get; } = new FourBandEqualizerServiceCommands__3_0();


            public partial class FourBandEqualizerServiceCommands__3_0
            {

                /// <summary>
                /// This command has only a Name, so it carries no argument keys.
                /// </summary>
                public FourBandEqualizerResetCommand__3_0 FourBandEqualizerReset { get; } = new FourBandEqualizerResetCommand__3_0();

                /// <summary>
                /// The one command in this file that takes arguments, exposed through
                /// CommandInputs.
                /// </summary>
                public SetFourBandEqualizerInCurrentHpCommand__3_0 SetFourBandEqualizerInCurrentHp { get; } = new SetFourBandEqualizerInCurrentHpCommand__3_0();


                public partial class FourBandEqualizerResetCommand__3_0
                {
                    /// <summary>
                    /// Command name string; it equals the name of the property that returns this
                    /// object.
                    /// </summary>
                    public  string  Name { get; } = "FourBandEqualizerReset";

                }//FourBandEqualizerResetCommand__3_0

                public partial class SetFourBandEqualizerInCurrentHpCommand__3_0
                {
                    public  string  Name { get; } = "SetFourBandEqualizerInCurrentHp";

                    /// <summary>
                    /// Argument names for this command, one per band, numbered like the
                    /// FourBandEqualizerGainBand outputs.
                    /// </summary>
                    public SetFourBandEqualizerInCurrentHpCommandInputs__3_0 CommandInputs { get; } = new SetFourBandEqualizerInCurrentHpCommandInputs__3_0();


                    public partial class SetFourBandEqualizerInCurrentHpCommandInputs__3_0
                    {

                        /// <summary>
                        /// Argument keys drop the FourBandEqualizer prefix used by the status
                        /// outputs: band 1 is GainBand1 here but FourBandEqualizerGainBand1 under
                        /// ClientStatusOutputs.
                        /// </summary>
                        public  string  GainBand1 { get; } = "GainBand1";

                        public  string  GainBand2 { get; } = "GainBand2";

                        public  string  GainBand3 { get; } = "GainBand3";

                        public  string  GainBand4 { get; } = "GainBand4";


                    }//SetFourBandEqualizerInCurrentHpCommand CommandInputs__3_0
                }//SetFourBandEqualizerInCurrentHpCommand__3_0

            }//FourBandEqualizerService Commands__3_0
            #endregion
        }//FourBandEqualizerService Version 3.x
        #endregion


    } //FourBandEqualizerService class

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static partial class FrequencyCompressionService
     {
        /// <summary>
        /// Service id 13, again exposed only through a single version, 4.x.
        /// </summary>
        public static Int32 ServiceId { get; } = 13;
        #region FrequencyCompressionService Version 4.x
        public static FrequencyCompressionService__4_0 Version_4_0 { get; } = new FrequencyCompressionService__4_0();


        public partial class FrequencyCompressionService__4_0
        {

            #region FrequencyCompressionService 4.x ClientInputs
            /// <summary>
            /// Six writable keys; the two channel-mapping keys come as separate High and Low
            /// strings.
            /// </summary>
            public FrequencyCompressionServiceClientInputs__4_0 ClientInputs { get; } = new FrequencyCompressionServiceClientInputs__4_0();


            public partial class FrequencyCompressionServiceClientInputs__4_0
            {

                /// <summary>
                /// High and Low are distinct keys, so setting the mapping takes two names,
                /// FcoChannelMappingHigh and FcoChannelMappingLow.
                /// </summary>
                public  string  FcoChannelMappingHigh { get; } = "FcoChannelMappingHigh";

                public  string  FcoChannelMappingLow { get; } = "FcoChannelMappingLow";

                public  string  FcoCutOffFrequency { get; } = "FcoCutOffFrequency";

                public  string  FcoDestinationFrequency { get; } = "FcoDestinationFrequency";

                public  string  FrequencyCompressionEnable { get; } = "FrequencyCompressionEnable";

                public  string  FrequencyCompressionStateAfterFirstFit { get; } = "FrequencyCompressionStateAfterFirstFit";


            }//FrequencyCompressionService ClientInputs__4_0
            #endregion

            #region FrequencyCompressionService 4.x ClientOutputs
            /// <summary>
            /// This service defines ClientOutputs and no ClientStatusOutputs, so its output keys
            /// are reached only through this property.
            /// </summary>
            public FrequencyCompressionServiceClientOutputs__4_0 ClientOutputs { get; } = new FrequencyCompressionServiceClientOutputs__4_0();


            public partial class FrequencyCompressionServiceClientOutputs__4_0
            {

                /// <summary>
                /// An output key whose string matches no input key in this service.
                /// </summary>
                public  string  IsFrequencyCompressionActive { get; } = "IsFrequencyCompressionActive";

                public  string  IsFrequencyCompressionAvailable { get; } = "IsFrequencyCompressionAvailable";


            }//FrequencyCompressionService ClientOutputs__4_0
            #endregion
        }//FrequencyCompressionService Version 4.x
        #endregion


    } //FrequencyCompressionService class

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static partial class FwSystemConfigurationService
     {
        /// <summary>
        /// Service id 15; no class in this file uses 14.
        /// </summary>
        public static Int32 ServiceId { get; } = 15;
        #region FwSystemConfigurationService Version 4.x
        public static FwSystemConfigurationService__4_0 Version_4_0 { get; } = new FwSystemConfigurationService__4_0();


        public partial class FwSystemConfigurationService__4_0
        {

            #region FwSystemConfigurationService 4.x ClientInputs
            /// <summary>
            /// BrandIdentifier is the only client input in this service.
            /// </summary>
            public FwSystemConfigurationServiceClientInputs__4_0 ClientInputs { get; } = new FwSystemConfigurationServiceClientInputs__4_0();


            public partial class FwSystemConfigurationServiceClientInputs__4_0
            {

                public  string  BrandIdentifier { get; } = "BrandIdentifier";


            }//FwSystemConfigurationService ClientInputs__4_0
            #endregion

            #region FwSystemConfigurationService 4.x ClientStatusOutputs
            /// <summary>
            /// Six status keys, covering the ruleset, a transaction counter, three section-load
            /// results and an operation time.
            /// </summary>
            public FwSystemConfigurationServiceClientStatusOutputs__4_0 ClientStatusOutputs { get; } = new FwSystemConfigurationServiceClientStatusOutputs__4_0();


            public partial class FwSystemConfigurationServiceClientStatusOutputs__4_0
            {

                public  string  ActiveFapiRuleset { get; } = "ActiveFapiRuleset";

                public  string  FapiTransactionCounter { get; } = "FapiTransactionCounter";

                /// <summary>
                /// One of three keys with the LoadXxxSectionOk pattern (Cfg, Hp, Trim); each is a
                /// separate string, and none of them covers the other two.
                /// </summary>
                public  string  LoadCfgSectionOk { get; } = "LoadCfgSectionOk";

                public  string  LoadHpSectionOk { get; } = "LoadHpSectionOk";

                public  string  LoadTrimSectionOk { get; } = "LoadTrimSectionOk";

                /// <summary>
                /// Status key that pairs with the ResetSystemOperationTime command further down;
                /// the command name and this key are different strings.
                /// </summary>
                public  string  SystemOperationTime { get; } = "SystemOperationTime";


            }//FwSystemConfigurationService ClientStatusOutputs__4_0
            #endregion


            #region FwSystemConfigurationService 4.x Commands
            /// <summary>
            /// Three commands, none with CommandInputs, so each one is invoked by its Name alone.
            /// </summary>
            public FwSystemConfigurationServiceCommands__4_0 Commands { get; } = new FwSystemConfigurationServiceCommands__4_0();


            public partial class FwSystemConfigurationServiceCommands__4_0
            {

                /// <summary>
                /// Each command gets its own nested type, so adding a command means adding both a
                /// property here and a class below.
                /// </summary>
                public ErrorLogResetCommand__4_0 ErrorLogReset { get; } = new ErrorLogResetCommand__4_0();

                public FapiRulesetApplyAllCommand__4_0 FapiRulesetApplyAll { get; } = new FapiRulesetApplyAllCommand__4_0();

                public ResetSystemOperationTimeCommand__4_0 ResetSystemOperationTime { get; } = new ResetSystemOperationTimeCommand__4_0();


                public partial class ErrorLogResetCommand__4_0
                {
                    /// <summary>
                    /// Command name string, equal to the name of the property that returns this
                    /// object.
                    /// </summary>
                    public  string  Name { get; } = "ErrorLogReset";

                }//ErrorLogResetCommand__4_0

                public partial class FapiRulesetApplyAllCommand__4_0
                {
                    /// <summary>
                    /// The string repeats the FapiRulesetApplyAll property name exactly, as each
                    /// command name here does.
                    /// </summary>
                    public  string  Name { get; } = "FapiRulesetApplyAll";

                }//FapiRulesetApplyAllCommand__4_0

                public partial class ResetSystemOperationTimeCommand__4_0
                {
                    /// <summary>
                    /// Same name as the ResetSystemOperationTime property; it shares the
                    /// SystemOperationTime stem with the status key above.
                    /// </summary>
                    public  string  Name { get; } = "ResetSystemOperationTime";

                }//ResetSystemOperationTimeCommand__4_0

            }//FwSystemConfigurationService Commands__4_0
            #endregion
        }//FwSystemConfigurationService Version 4.x
        #endregion


    } //FwSystemConfigurationService class

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static partial class GeneralHearingInstrumentDescriptionService
     {
        /// <summary>
        /// Service id 16.
        /// </summary>
        public static Int32 ServiceId { get; } = 16;
        #region GeneralHearingInstrumentDescriptionService Version 3.x
        /// <summary>
        /// Versioned 3.1 rather than 3.0. The property and type names carry the minor number while
        /// the region text says 3.x, so callers must write Version_3_1.
        /// </summary>
        public static GeneralHearingInstrumentDescriptionService__3_1 Version_3_1 { get; } = new GeneralHearingInstrumentDescriptionService__3_1();


        public partial class GeneralHearingInstrumentDescriptionService__3_1
        {

            #region GeneralHearingInstrumentDescriptionService 3.x ClientInputs
            /// <summary>
            /// Four client keys; the HiTypeSpecialDevice value is split into High and Low keys,
            /// which are written separately.
            /// </summary>
            public GeneralHearingInstrumentDescriptionServiceClientInputs__3_1 ClientInputs { get; } = new GeneralHearingInstrumentDescriptionServiceClientInputs__3_1();


            public partial class GeneralHearingInstrumentDescriptionServiceClientInputs__3_1
            {

                public  string  FittingType { get; } = "FittingType";

                public  string  HiTypeSpecialDeviceHigh { get; } = "HiTypeSpecialDeviceHigh";

                public  string  HiTypeSpecialDeviceLow { get; } = "HiTypeSpecialDeviceLow";

                public  string  SystemSide { get; } = "SystemSide";


            }//GeneralHearingInstrumentDescriptionService ClientInputs__3_1
            #endregion


            #region GeneralHearingInstrumentDescriptionService 3.x ProductInputs
            /// <summary>
            /// Input and output names differ here (ShellType against HiShellType, SuperPower
            /// against IsSuperPowerHi), so each group's strings must be taken from that group.
            /// </summary>
            public GeneralHearingInstrumentDescriptionServiceProductInputs__3_1 ProductInputs { get; } = new GeneralHearingInstrumentDescriptionServiceProductInputs__3_1();


            public partial class GeneralHearingInstrumentDescriptionServiceProductInputs__3_1
            {

                public  string  IteShellType { get; } = "IteShellType";

                public  string  ShellType { get; } = "ShellType";

                public  string  SuperPower { get; } = "SuperPower";


            }//GeneralHearingInstrumentDescriptionService ProductInputs__3_1
            #endregion


            #region GeneralHearingInstrumentDescriptionService 3.x ClientOutputs
            /// <summary>
            /// Output keys for this service; none of them shares its string with an input key.
            /// </summary>
            public GeneralHearingInstrumentDescriptionServiceClientOutputs__3_1 ClientOutputs { get; } = new GeneralHearingInstrumentDescriptionServiceClientOutputs__3_1();


            public partial class GeneralHearingInstrumentDescriptionServiceClientOutputs__3_1
            {

                public  string  HiShellType { get; } = "HiShellType";

                public  string  IsSuperPowerHi { get; } = "IsSuperPowerHi";


            }//GeneralHearingInstrumentDescriptionService ClientOutputs__3_1
            #endregion
        }//GeneralHearingInstrumentDescriptionService Version 3.x
        #endregion


    } //GeneralHearingInstrumentDescriptionService class

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static partial class HeadsetModeService
     {
        /// <summary>
        /// Service id 17, the highest in this file apart from 32.
        /// </summary>
        public static Int32 ServiceId { get; } = 17;
        #region HeadsetModeService Version 1.x
        /// <summary>
        /// The version object declares no key groups, so Version_1_0 exposes only the object itself
        /// and no key strings.
        /// </summary>
        public static HeadsetModeService__1_0 Version_1_0 { get; } = new HeadsetModeService__1_0();


        public partial class HeadsetModeService__1_0
        {
        }//HeadsetModeService Version 1.x
        #endregion


    } //HeadsetModeService class
} //Fapi.Core.HiCommands.ParStoreData
