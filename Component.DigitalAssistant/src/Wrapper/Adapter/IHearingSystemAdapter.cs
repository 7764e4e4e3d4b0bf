/*
 * Awaitable access to a hearing system: it resets features and the program to defaults, applies
 * actor settings and reads context information. Connection state and a settable last-access error
 * flag are plain properties.
 */
using System.Threading.Tasks;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Wrapper.Adapter
{
    public interface IHearingSystemAdapter
    {
        Task<bool> ResetUserConfigurableFeaturesToDefaultAsync();

        bool IsConnected { get; }

        bool DidErrorOccurOnLastDeviceAccess { get; set; }

        Task<bool> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings);

        Task<ContextInformation> GetContextInformationAsync();

        Task ResetHearingProgramToDefault();
    }
}
