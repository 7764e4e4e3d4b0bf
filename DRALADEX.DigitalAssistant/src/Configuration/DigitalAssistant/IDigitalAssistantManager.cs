/*
 * Contract for reading and changing digital assistant state on the hearing instruments. It covers
 * reading context information per side, checking availability, enabled state and ID, setting or
 * clearing the changed flag, writing actor settings, and resetting features or the hearing
 * program. Most results are wrapped in Maybe. Timeout parameters default to 30000 for the context
 * read and the program reset, and to 25000 for the feature reset and the actor settings write.
 */
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using System;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    public interface IDigitalAssistantManager
    {
        /// <summary>
        /// The result pairs context information with a hearing system, presumably one value per
        /// side.
        /// </summary>
        Task<Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>> GetDigitalAssistantContextInformationAsync(int timeout = 30000);
        Task<Maybe<bool>> IsDigitalAssistantAvailableAsync();
        Task<Maybe<bool>> IsDigitalAssistantEnabledAsync();
        Task<Maybe<Guid>> GetDigitalAssistantIdAsync();
        Task<Maybe<bool>> SetDigitalAssistantWasChangedAsync();
        Task<Maybe<bool>> ResetDigitalAssistantWasChangedAsync();
        Task<Maybe<bool>> ResetUserConfigurableFeaturesToDefaultAsync(int timeout = 25000);
        Task<Maybe<bool>> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings, int timeout = 25000);
        Task ResetHearingProgramToDefaultAsync(int timeout = 30000);
        /// <summary>
        /// Returns left and right type URIs together as a named tuple rather than as two separate
        /// calls.
        /// </summary>
        Task<(string hiTypeUriLeft, string hiTypeUriRight)> ConstructHiTypeUriAsync();
        int GetNumberOfHearingInstruments();
        Task<Maybe<StreamingSource>> GetStreamingSourceAsync();
    }
}
