/*
 * Exposes the digital assistant manager through IHearingSystemAdapter. Each public operation runs
 * its manager call inside EnableLogging, which times the call under a PerformanceLogger named
 * after the public method. The Maybe result then goes through GetValue, whose error callback marks
 * DidErrorOccurOnLastDeviceAccess. Context information is also mapped to the wrapper's
 * ContextInformation model using the app context information service.
 */
using Component.DigitalAssistant.Wrapper.Adapter;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Model;

namespace DRALADEX.DigitalAssistant.Wrapper.Adapter
{
    public class HearingSystemAdapter : IHearingSystemAdapter
    {
        private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
        private readonly ILogAdapter _logAdapter;
        private readonly AppContextInformationService _appContextInformationService;
        private readonly IDigitalAssistantManager _digitalAssistantManager;

        public bool IsConnected => _digitalAssistantConfigurationManager.IsConnected;

        /// <summary>
        /// GetValue's error callback sets this to true, and nothing in this class sets it back to
        /// false. A caller that wants per-call status must reset it through the setter.
        /// </summary>
        public bool DidErrorOccurOnLastDeviceAccess { get; set; }

        public HearingSystemAdapter(IDigitalAssistantManager digitalAssistantManager, IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager, ILogAdapter logAdapter, AppContextInformationService appContextInformationService)
        {
            _digitalAssistantManager = digitalAssistantManager;
            _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
            _logAdapter = logAdapter;
            _appContextInformationService = appContextInformationService;
        }

        public async Task<bool> IsDigitalAssistantAvailableAsync()
        {
            var result = await EnableLogging(async () => await _digitalAssistantManager.IsDigitalAssistantAvailableAsync());
            return GetValue(result);
        }       

        public async Task<bool> ResetUserConfigurableFeaturesToDefaultAsync()
        {
            var result = await EnableLogging(async () => await _digitalAssistantManager.ResetUserConfigurableFeaturesToDefaultAsync(25000));
            return GetValue(result);
        }

        public async Task<bool> SetDigitalAssistantWasChangedAsync()
        {
            var result = await EnableLogging(async () => await _digitalAssistantManager.SetDigitalAssistantWasChangedAsync());
            return GetValue(result);
        }

        public async Task<bool> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings)
        {
            var result = await EnableLogging(async () => await _digitalAssistantManager.SetDigitalAssistantActorSettingsAsync(actorSettings, 25000));
            return GetValue(result);
        }

        public async Task<ContextInformation> GetContextInformationAsync()
        {
            var result = await EnableLogging(async () => await _digitalAssistantManager.GetDigitalAssistantContextInformationAsync(30000));
            // The unwrapped value goes straight into the mapper, so any error is already recorded
            // in the flag before the mapping runs.
            return ContextInformationMapper.MapFrom(GetValue(result), _appContextInformationService, null);
        }

        public async Task ResetHearingProgramToDefault()
        {
            // The lambda returns true only to fit EnableLogging's Func<Task<T>>. The result is
            // discarded and GetValue is not called, so this operation never sets the error flag.
            await EnableLogging(async () =>
            {
                await _digitalAssistantManager.ResetHearingProgramToDefaultAsync();
                return true;
            });
        }

        /// <summary>
        /// Because each public method calls this directly, CallerMemberName supplies that method's
        /// name, for example "IsDigitalAssistantAvailableAsync". Awaiting inside the using keeps
        /// the logger alive until the action's task finishes, and it is disposed even if the action
        /// throws.
        /// </summary>
        private async Task<T> EnableLogging<T>(Func<Task<T>> performAction, [CallerMemberName] string callerName = "")
        {
            using (new PerformanceLogger(_logAdapter, callerName, null))
            {
                return await performAction();
            }
        }

        /// <summary>
        /// The helper receives the callback that sets DidErrorOccurOnLastDeviceAccess, plus the
        /// public method's name, which arrives through CallerMemberName for the same reason as in
        /// EnableLogging.
        /// </summary>
        private T GetValue<T>(WSA.Foundation.Shared.Abstractions.Models.Maybe<T> value, [CallerMemberName] string callerName = "")
        {
            return DRALADEX.DigitalAssistant.Helpers.GetValue(value, () => { DidErrorOccurOnLastDeviceAccess = true; }, callerName);
        }
    }
}
