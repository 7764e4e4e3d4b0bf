/*
 * Turns the primary hearing instrument's context DTO into a HiSettingsContext made of three parts:
 * assistant status, fitting context (gain limit and channel gains), and actor settings
 * (class-based frequency offsets, strength presets and streaming settings). The builder is static.
 * BuildHiSettingsContext stores the enum mapper in a static field before anything else, and the
 * private builders read that field, so they rely on that call having set it. Concurrent builds
 * share the field, and the last assignment wins.
 */
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Wrapper.Model;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;
using System.Collections.Generic;
using System.Linq;
using WSA.Foundation.Bluetooth.DigitalAssistant;
using WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using EnumModel = Component.DigitalAssistant.Wrapper.Adapter;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using Component.DigitalAssistant.Configuration.Fitting;
using ClassBasedFrequencyBands = Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping.ClassBasedFrequencyBands;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    public class HiSettingsContextBuilder
    {
        /// <summary>
        /// Overwritten on every BuildHiSettingsContext call, including calls with a null DTO, so
        /// the helpers always use the mapper from the most recent call.
        /// </summary>
        private static DigitalAssistantEnumTypeMapper _enumTypeMapper;

        /// <summary>
        /// When enumTypeMapper is omitted or null, a fresh default mapper is created. A null DTO
        /// returns an empty context without reading any values.
        /// </summary>
        public static HiSettingsContext BuildHiSettingsContext(DigitalAssistantContextInformationDto primaryHi, DigitalAssistantEnumTypeMapper enumTypeMapper = default)
        {
            _enumTypeMapper = enumTypeMapper ?? new DigitalAssistantEnumTypeMapper();
            if (primaryHi == null)
            {
                return new HiSettingsContext();
            }
            else
            {
                // Each With step receives a part built from the same DTO. All three parts are
                // built before the chain runs, so a failure in any builder leaves no partial
                // context.
                return new HiSettingsContext()
                   .WithDigitalAssistantStatus(BuildDigitalAssistantStatus(primaryHi))
                   .WithFittingContext(BuildFittingContext(primaryHi))
                   .WithActorSettings(BuildActorSettings(primaryHi));
            }
        }

        private static ActorSettings BuildActorSettings(DigitalAssistantContextInformationDto primaryHi)
        {
            // Three offset groups (CR1, CR2 and gain) are each filled for the same four situations
            // (Car, Challenging, Music and Relax) from the matching DTO dictionaries. The two
            // strength presets become strings through the mapper.
            return new ActorSettings()
            {
                CBFS_CR1Offsets = new ClassBasedFrequencyOffset
                {
                    Car = ToDigitalAssistantTypeDictionary(primaryHi.CbfsCr1OffsetsCar),
                    Challenging = ToDigitalAssistantTypeDictionary(primaryHi.CbfsCr1OffsetsChallenging),
                    Music = ToDigitalAssistantTypeDictionary(primaryHi.CbfsCr1OffsetsMusic),
                    Relax = ToDigitalAssistantTypeDictionary(primaryHi.CbfsCr1OffsetsRelax)
                },
                CBFS_CR2Offsets = new ClassBasedFrequencyOffset
                {
                    Car = ToDigitalAssistantTypeDictionary(primaryHi.CbfsCr2OffsetsCar),
                    Challenging = ToDigitalAssistantTypeDictionary(primaryHi.CbfsCr2OffsetsChallenging),
                    Music = ToDigitalAssistantTypeDictionary(primaryHi.CbfsCr2OffsetsMusic),
                    Relax = ToDigitalAssistantTypeDictionary(primaryHi.CbfsCr2OffsetsRelax)
                },
                CBFS_GainOffsets = new ClassBasedFrequencyOffset
                {
                    Car = ToDigitalAssistantTypeDictionary(primaryHi.CbfsGainOffsetsCar),
                    Challenging = ToDigitalAssistantTypeDictionary(primaryHi.CbfsGainOffsetsChallenging),
                    Music = ToDigitalAssistantTypeDictionary(primaryHi.CbfsGainOffsetsMusic),
                    Relax = ToDigitalAssistantTypeDictionary(primaryHi.CbfsGainOffsetsRelax)
                },
                NaturalFocusStrength = _enumTypeMapper.ConvertToString(primaryHi.NaturalFocusStrengthPreset),
                OwnVoiceStrength = _enumTypeMapper.ConvertToString(primaryHi.OvdStrength),
                Sbss = BuildSbssSettings(primaryHi),
            };
        }

        /// <summary>
        /// Re-keys each band into the assistant's own band enum through the mapper and keeps the
        /// value. For example, an entry with value 3 stays 3 under the mapped key. ToDictionary
        /// throws on a null source, and it also throws if two bands map to the same key.
        /// </summary>
        private static Dictionary<ClassBasedFrequencyOffsetBands, int> ToDigitalAssistantTypeDictionary(IDictionary<ClassBasedFrequencyBands, int> classBasedFrequencyOffsetBands)
        {
            return classBasedFrequencyOffsetBands.ToDictionary(
                pair => _enumTypeMapper.ConvertToEnum<ClassBasedFrequencyOffsetBands>(pair.Key),
                pair => pair.Value);
        }

        private static DigitalAssistantStatus BuildDigitalAssistantStatus(DigitalAssistantContextInformationDto primaryHi)
        {
            // The GUID is stored as its string form, and availability is taken from the DTO's
            // enabled flag.
            return new DigitalAssistantStatus()
            {
                DigitalAssistantGUID = primaryHi.DigitalAssistantGuid.ToString(),
                DigitalAssistantAvailable = primaryHi.IsDigitalAssistantEnabled,
                DigitalAssistantSettingsChanged = primaryHi.DigitalAssistantSettingsChanged
            };
        }

        private static FittingContext BuildFittingContext(DigitalAssistantContextInformationDto primaryHi)
        {
            // Channel gains are the Value of each PhysicalGains entry in enumeration order. Select
            // is lazy, so the DTO's collection is read only when the gains are enumerated.
            return new FittingContext()
                .WithGainLimit(BuildGainLimit(primaryHi))
                .WithChannelGain(primaryHi.PhysicalGains.Select(x => x.Value));
        }

        private static GainLimit BuildGainLimit(DigitalAssistantContextInformationDto primaryHi)
        {
            // A missing broadband limit becomes 0. The offsets are lazily projected in the same
            // way as the channel gains.
            return new GainLimit()
            {
                BroadbandGainLimit = primaryHi.BroadbandGainLimit?.Value ?? 0,
                GainLimitOffsets = primaryHi.GainLimitOffsets.Select(x => x.Value)
            };
        }

        private static Component.DigitalAssistant.Models.Sbss BuildSbssSettings(DigitalAssistantContextInformationDto primaryHi)
        {
            // Each of the three streaming sources (Audio, Telephone and TV) gets its own enable
            // flag, microphone attenuation and gain offsets. The near-end listening flag applies
            // to all of them.
            return new Component.DigitalAssistant.Models.Sbss()
            {
                NearEndListeningEnhancementUserDisable = primaryHi.NearEndListeningEnhancementUserDisable,
                Audio = new SbssSetting
                {
                    MicAttenuationEnable = primaryHi.SbssMicAttenuationForAudioStreamingEnable,
                    MicAttenuation = primaryHi.SbssMicAttenuationForAudioStreaming,
                    GainOffsets = primaryHi.SbssGainOffsetAudio
                },
                Telephone = new SbssSetting
                {
                    MicAttenuationEnable = primaryHi.SbssMicAttenuationForTelephoneStreamingEnable,
                    MicAttenuation = primaryHi.SbssMicAttenuationForTelephoneStreaming,
                    GainOffsets = primaryHi.SbssGainOffsetTelephone
                },
                TV = new SbssSetting
                {
                    MicAttenuationEnable = primaryHi.SbssMicAttenuationForTvStreamingEnable,
                    MicAttenuation = primaryHi.SbssMicAttenuationForTvStreaming,
                    GainOffsets = primaryHi.SbssGainOffsetTv
                }
            };
        }
    }
}
