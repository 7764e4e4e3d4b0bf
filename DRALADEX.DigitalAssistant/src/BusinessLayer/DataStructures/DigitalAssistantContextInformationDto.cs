/*
 * Holds a mutable snapshot of hearing-aid context: fitting accessories, audiogram, gain tables,
 * class-based frequency shaping offsets, snapshot metrics, feature states and streaming settings.
 * The constructor fills each collection property with zeroed entries, so code can index by any
 * enum member, or by positions 0 to 47 in the two gain lists, without adding keys first. Every
 * property is a public auto-property with no validation, so callers can replace any of them, even
 * a prefilled collection, after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Audiogram;
using Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant;
using Foundation.Core.BusinessLayer.DataStructures.FittingParameters;
using Foundation.Core.BusinessLayer.DataStructures.MicMode;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;
using Foundation.Core.BusinessLayer.DataStructures.Receiver;
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;

namespace DRALADEX.DigitalAssistant.BusinessLayer.DataStructures
{
    // ReSharper disable InconsistentNaming

    public class DigitalAssistantContextInformationDto
    {
        /// <summary>
        /// The three enum-keyed tables are built by walking Enum.GetValues. Enum.GetValues lists
        /// every named member, so two names sharing one numeric value would produce the same key
        /// twice, and Dictionary.Add would throw.
        /// </summary>
        public DigitalAssistantContextInformationDto()
        {
            var fourBandLevels = Enum.GetValues(typeof(FourBandLevel)).Cast<FourBandLevel>();
            // The meter starts with an empty dictionary, and the loop then writes each level with
            // value 0 through the property.
            DigitalAssistantFourBandLevelMeter = new FourBandLevelMeter { FourBandLevels = new Dictionary<FourBandLevel, int>() };
            foreach (var fourBandLevel in fourBandLevels)
            {
                DigitalAssistantFourBandLevelMeter.FourBandLevels.Add(fourBandLevel, 0);
            }

            // Each frequency point gets 0 before the map is handed to AudiogramAirCondition.
            var audiogramFrequencies = Enum.GetValues(typeof(AirConditionFrequencyPoints)).Cast<AirConditionFrequencyPoints>();
            var fwPoints = new Dictionary<AirConditionFrequencyPoints, int>();
            foreach (var point in audiogramFrequencies)
            {
                fwPoints.Add(point, 0);
            }
            AudiogramAc = new AudiogramAirCondition(fwPoints);

            // Both lists get exactly 48 entries, and each slot gets its own new GainValue(). Index
            // 47 is therefore the last valid position, and index 48 throws
            // ArgumentOutOfRangeException unless a caller grows the list.
            GainLimitOffsets = new List<GainValue>();
            PhysicalGains = new List<GainValue>();
            for (int idx = 0; idx < 48; ++idx)
            {
                GainLimitOffsets.Add(new GainValue());
                PhysicalGains.Add(new GainValue());
            }

            // cbfsOffsets is only a zeroed template and is never stored itself.
            var cbfsFrequencyBands = Enum.GetValues(typeof(ClassBasedFrequencyBands)).Cast<ClassBasedFrequencyBands>();
            var cbfsOffsets = new Dictionary<ClassBasedFrequencyBands, int>();
            foreach (var band in cbfsFrequencyBands)
            {
                cbfsOffsets.Add(band, 0);
            }
            // All twelve tables, gain, Cr1 and Cr2 offsets for each of Relax, Challenging, Music
            // and Car, are built with the Dictionary copy constructor. Editing one table therefore
            // leaves the others and the template unchanged. Assigning cbfsOffsets directly would
            // make all twelve share one instance.
            CbfsGainOffsetsRelax = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsGainOffsetsChallenging = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsGainOffsetsMusic = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsGainOffsetsCar = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsCr1OffsetsRelax = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsCr1OffsetsChallenging = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsCr1OffsetsMusic = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsCr1OffsetsCar = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsCr2OffsetsRelax = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsCr2OffsetsChallenging = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsCr2OffsetsMusic = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
            CbfsCr2OffsetsCar = new Dictionary<ClassBasedFrequencyBands, int>(cbfsOffsets);
        }

        public Guid DigitalAssistantGuid { get; set; }
        public FourBandLevelMeter DigitalAssistantFourBandLevelMeter { get; set; }
        public bool IsDigitalAssistantEnabled { get; set; }
        public bool DigitalAssistantSettingsChanged { get; set; }

        public EarhookType AcpEarhook { get; set; }
        public EarMoldType AcpEarMold { get; set; }
        public VentType AcpVent { get; set; }
        public AudiogramAirCondition AudiogramAc { get; set; }
        /// <summary>
        /// The constructor fills AudiogramAc with zeros but leaves this flag false, so zeros alone
        /// do not mean audiogram values are present.
        /// </summary>
        public bool AudiogramDataAvailable { get; set; }

        public ReceiverTypePreset ReceiverTypePreset { get; set; }
        /// <summary>
        /// Unlike the two lists below, the constructor does not assign this, so it keeps
        /// GainValue's default until set.
        /// </summary>
        public GainValue BroadbandGainLimit { get; set; }
        public List<GainValue> GainLimitOffsets { get; set; }
        public List<GainValue> PhysicalGains { get; set; }

        public bool IsCbfsEnabled { get; set; }

        public IDictionary<ClassBasedFrequencyBands, int> CbfsGainOffsetsRelax { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsGainOffsetsChallenging { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsGainOffsetsMusic { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsGainOffsetsCar { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsCr1OffsetsRelax { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsCr1OffsetsChallenging { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsCr1OffsetsMusic { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsCr1OffsetsCar { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsCr2OffsetsRelax { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsCr2OffsetsChallenging { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsCr2OffsetsMusic { get; set; }
        public IDictionary<ClassBasedFrequencyBands, int> CbfsCr2OffsetsCar { get; set; }

        /// <summary>
        /// These four snapshot values are unsigned and start at 0.
        /// </summary>
        public uint SnapshotClasses { get; set; }
        public uint SnapshotEstimatedSnr { get; set; }
        public uint SnapshotLevels { get; set; }
        public uint SnapshotWindActivity { get; set; }

        public ExperienceLevel ExperienceLevel { get; set; }
        public EnumBrand BrandIdentifier { get; set; }
        public uint SystemOperationTime { get; set; }
        public ShellType HiShellType { get; set; }
        public bool IsSuperPowerHi { get; set; }
        public MicrophoneOperationMode MicMode { get; set; }

        public bool IsNaturalFocusAvailable { get; set; }
        public bool IsNaturalFocusActivated { get; set; }

        public NaturalFocusStrengthPreset NaturalFocusStrengthPreset { get; set; }

        public bool IsOvdApplicationEnabled { get; set; }
        public bool IsOvdTrainingSuccessful { get; set; }
        public OvdStrength OvdStrength { get; set; }
        public int CurrentVcPosition { get; set; }

        /// <summary>
        /// The four parts of the ruleset version are stored as separate ints, all starting at 0.
        /// </summary>
        public int FapiRulesetVersionInfoMajor { get; set; }
        public int FapiRulesetVersionInfoMinor { get; set; }
        public int FapiRulesetVersionInfoBuild { get; set; }
        public int FapiRulesetVersionInfoRevision { get; set; }

        /// <summary>
        /// Streaming settings: microphone attenuation and gain offset while audio, telephone or TV
        /// is streamed.
        /// </summary>
        public bool NearEndListeningEnhancementUserDisable { get; set; }
        /// <summary>
        /// Audio, telephone and TV each have the same three settings: an enable flag, an
        /// attenuation amount and a gain offset. Nothing here clears an amount when its flag is
        /// false.
        /// </summary>
        public bool SbssMicAttenuationForAudioStreamingEnable { get; set; }
        public int SbssMicAttenuationForAudioStreaming { get; set; }
        public int SbssGainOffsetAudio { get; set; }
        public bool SbssMicAttenuationForTelephoneStreamingEnable { get; set; }
        public int SbssMicAttenuationForTelephoneStreaming { get; set; }
        public int SbssGainOffsetTelephone { get; set; }
        public bool SbssMicAttenuationForTvStreamingEnable { get; set; }
        public int SbssMicAttenuationForTvStreaming { get; set; }
        public int SbssGainOffsetTv { get; set; }
    }
}
