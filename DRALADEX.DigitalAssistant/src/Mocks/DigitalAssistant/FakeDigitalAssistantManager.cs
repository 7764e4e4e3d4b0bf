/*
 * Stands in for IDigitalAssistantManager with fixed answers. Every call completes at once and
 * returns a valid Maybe, except the streaming source, which returns a non-valid one. Only two
 * things carry over between calls: the changed flag, and the id, which stays the same for the
 * instance's lifetime. As a result, the context read and GetDigitalAssistantIdAsync report the
 * same Guid.
 */
using System;
using System.Threading.Tasks;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;
using WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.DigitalAssistant.Mocks.DigitalAssistant
{
    /// <summary>
    /// One connected hearing aid without a device: the assistant is available, and whether its
    /// settings were changed is kept in memory.
    /// </summary>
    public class FakeDigitalAssistantManager : IDigitalAssistantManager
    {
        /// <summary>
        /// Each instance draws its own Guid, so two fakes report different ids.
        /// </summary>
        private readonly Guid _id = Guid.NewGuid();
        private bool _wasChanged;

        /// <summary>
        /// The timeout is ignored. The context goes to the right side only, and the left side is
        /// not set, which matches the single instrument reported by GetNumberOfHearingInstruments.
        /// </summary>
        public Task<Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>> GetDigitalAssistantContextInformationAsync(int timeout = 30000)
        {
            // DigitalAssistantSettingsChanged follows the last Set or Reset call. A new instance
            // starts with false.
            var context = new DigitalAssistantContextInformationDto { DigitalAssistantGuid = _id, IsDigitalAssistantEnabled = true, DigitalAssistantSettingsChanged = _wasChanged };
            return Task.FromResult(new Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>(new HearingSystemValue<DigitalAssistantContextInformationDto> { RightHearingSystemValue = context }));
        }

        public Task<Maybe<bool>> IsDigitalAssistantAvailableAsync() => Task.FromResult(new Maybe<bool>(true));

        public Task<Maybe<bool>> IsDigitalAssistantEnabledAsync() => Task.FromResult(new Maybe<bool>(true));

        public Task<Maybe<Guid>> GetDigitalAssistantIdAsync() => Task.FromResult(new Maybe<Guid>(_id));

        public Task<Maybe<bool>> SetDigitalAssistantWasChangedAsync()
        {
            _wasChanged = true;
            return Task.FromResult(new Maybe<bool>(true));
        }

        public Task<Maybe<bool>> ResetDigitalAssistantWasChangedAsync()
        {
            _wasChanged = false;
            return Task.FromResult(new Maybe<bool>(true));
        }

        public Task<Maybe<bool>> ResetUserConfigurableFeaturesToDefaultAsync(int timeout = 25000) => Task.FromResult(new Maybe<bool>(true));

        public Task<Maybe<bool>> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings, int timeout = 25000) => Task.FromResult(new Maybe<bool>(true));

        public Task ResetHearingProgramToDefaultAsync(int timeout = 30000) => Task.CompletedTask;

        /// <summary>
        /// Both type URIs are empty strings.
        /// </summary>
        public Task<(string hiTypeUriLeft, string hiTypeUriRight)> ConstructHiTypeUriAsync() => Task.FromResult((string.Empty, string.Empty));

        public int GetNumberOfHearingInstruments() => 1;

        /// <summary>
        /// The non-valid Maybe means no streaming source. Passed to Helpers.GetValue, it logs an
        /// error, runs onError and yields the default value.
        /// </summary>
        public Task<Maybe<StreamingSource>> GetStreamingSourceAsync() => Task.FromResult(Maybe<StreamingSource>.CreateNonValid());
    }
}
