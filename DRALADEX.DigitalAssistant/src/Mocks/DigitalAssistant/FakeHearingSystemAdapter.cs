using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.DigitalAssistant.Configuration.Fitting;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;

namespace DRALADEX.DigitalAssistant.Mocks.DigitalAssistant
{
    /// <summary>
    /// A connected hearing system without a device: it keeps the assistant's settings in memory, so
    /// what is written is what the next context read returns.
    /// </summary>
    public class FakeHearingSystemAdapter : IHearingSystemAdapter
    {
        private readonly ContextInformation _contextInformation;

        public FakeHearingSystemAdapter()
        {
            _contextInformation = new ContextInformation
            {
                HiSettingsContext = new HiSettingsContext
                {
                    // As fitted: no offsets in any band of any sound class.
                    ActorSettings = new ActorSettings
                    {
                        CBFS_GainOffsets = CreateNeutralOffsets(),
                        CBFS_CR1Offsets = CreateNeutralOffsets(),
                        CBFS_CR2Offsets = CreateNeutralOffsets()
                    },
                    DigitalAssistantStatus = new DigitalAssistantStatus
                    {
                        DigitalAssistantAvailable = true,
                        DigitalAssistantGUID = Guid.NewGuid().ToString(),
                        DigitalAssistantSettingsChanged = false
                    }
                }
            };
        }

        public bool IsConnected => true;

        public bool DidErrorOccurOnLastDeviceAccess { get; set; }

        /// <summary>
        /// The fake has no user-configurable features (volume, program) to reset.
        /// </summary>
        public Task<bool> ResetUserConfigurableFeaturesToDefaultAsync() => Task.FromResult(true);

        /// <summary>
        /// Each setting that is given replaces the stored one; the system then counts as changed by
        /// the assistant.
        /// </summary>
        public Task<bool> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings)
        {
            var stored = _contextInformation.HiSettingsContext.ActorSettings;
            stored.CBFS_GainOffsets = actorSettings.CBFS_GainOffsets ?? stored.CBFS_GainOffsets;
            stored.CBFS_CR1Offsets = actorSettings.CBFS_CR1Offsets ?? stored.CBFS_CR1Offsets;
            stored.CBFS_CR2Offsets = actorSettings.CBFS_CR2Offsets ?? stored.CBFS_CR2Offsets;
            stored.OwnVoiceStrength = actorSettings.OwnVoiceStrength ?? stored.OwnVoiceStrength;
            stored.NaturalFocusStrength = actorSettings.NaturalFocusStrength ?? stored.NaturalFocusStrength;
            stored.Sbss = actorSettings.Sbss ?? stored.Sbss;
            _contextInformation.HiSettingsContext.DigitalAssistantStatus.DigitalAssistantSettingsChanged = true;
            return Task.FromResult(true);
        }

        public Task<ContextInformation> GetContextInformationAsync() => Task.FromResult(_contextInformation);

        /// <summary>
        /// The fake has a single program, which is always the default one.
        /// </summary>
        public Task ResetHearingProgramToDefault() => Task.CompletedTask;

        private static ClassBasedFrequencyOffset CreateNeutralOffsets()
        {
            IDictionary<ClassBasedFrequencyOffsetBands, int> Neutral() => Enum.GetValues(typeof(ClassBasedFrequencyOffsetBands))
                .Cast<ClassBasedFrequencyOffsetBands>()
                .Where(band => band != ClassBasedFrequencyOffsetBands.None)
                .ToDictionary(band => band, band => 0);

            return new ClassBasedFrequencyOffset { Relax = Neutral(), Challenging = Neutral(), Music = Neutral(), Car = Neutral() };
        }
    }
}
