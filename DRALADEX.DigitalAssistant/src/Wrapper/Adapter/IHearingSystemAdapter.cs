/*
 * Access to a hearing system: reading its context, checking assistant availability, resetting
 * features, flagging assistant changes and applying actor settings. A flag records whether the
 * last device access failed.
 */
namespace DRALADEX.DigitalAssistant.Wrapper.Adapter
{
    using System.Threading.Tasks;

    using DRALADEX.DigitalAssistant.Wrapper.Model;

    public interface IHearingSystemAdapter
    {
        Task<ContextInformation> GetContextInformationAsync();

        bool IsConnected { get; }

        Task<bool> IsDigitalAssistantAvailableAsync();

        Task<bool> ResetUserConfigurableFeaturesToDefaultAsync();
        
        Task<bool> SetDigitalAssistantWasChangedAsync();

        Task<bool> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings);

        bool DidErrorOccurOnLastDeviceAccess { get; set; }
    }
}
