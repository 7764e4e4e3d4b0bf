/*
 * Wraps another hearing system adapter and keeps two values in memory: the context information and
 * the digital assistant availability flag, where null means not yet fetched. Other calls pass
 * straight through to the wrapped adapter. The exception is a successful actor settings write,
 * which also patches the cached context so later reads see the new values without asking the
 * device. ResetCacheValues clears both values and the wrapped adapter's error flag, so the next
 * reads go back to the device.
 */
using DRALADEX.DigitalAssistant.Utility;
using DRALADEX.DigitalAssistant.Wrapper.Model;
using System.Threading.Tasks;

namespace DRALADEX.DigitalAssistant.Wrapper.Adapter
{
    /// <summary>
    /// Adds a caching layer to the hearing system adaper for the sake of performance improvements
    /// </summary>
    public class CachingHearingSystemAdapter : IHearingSystemAdapter, ICacheResetter
    {
        private readonly IHearingSystemAdapter _hearingSystemAdapter;
        private readonly ILogAdapter _logAdapter;

        private bool? _isDigitalAssistantAvailable;
        private ContextInformation _contextInformation;

        public CachingHearingSystemAdapter(IHearingSystemAdapter hearingSystemAdapter, ILogAdapter logAdapter)
        {
            _hearingSystemAdapter = hearingSystemAdapter;
            _logAdapter = logAdapter;
        }

        public void ResetCacheValues()
        {
            _isDigitalAssistantAvailable = null;
            _contextInformation = null;

            _hearingSystemAdapter.DidErrorOccurOnLastDeviceAccess = false;
        }

        public async Task<ContextInformation> GetContextInformationAsync()
        {
            // Only a non-null result is kept, so if the wrapped adapter returns null, the next
            // call asks it again.
            _contextInformation = _contextInformation ?? await _hearingSystemAdapter.GetContextInformationAsync();
            return _contextInformation;
        }

        public async Task<bool> ResetUserConfigurableFeaturesToDefaultAsync()
        {
            using (new PerformanceLogger(_logAdapter, PerformanceLogger.ResetUserConfigurableFeaturesToDefaultKey))
            {
                return await _hearingSystemAdapter.ResetUserConfigurableFeaturesToDefaultAsync();
            }
        }

        public async Task<bool> IsDigitalAssistantAvailableAsync()
        {
            _isDigitalAssistantAvailable = _isDigitalAssistantAvailable ?? await _hearingSystemAdapter.IsDigitalAssistantAvailableAsync();
            // After the assignment the field always holds a value, so the false fallback only
            // unwraps it.
            return _isDigitalAssistantAvailable ?? false;
        }

        public async Task<bool> SetDigitalAssistantWasChangedAsync()
        {
            return await _hearingSystemAdapter.SetDigitalAssistantWasChangedAsync();
        }

        public async Task<bool> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings)
        {
            var setResult = await _hearingSystemAdapter.SetDigitalAssistantActorSettingsAsync(actorSettings);
            // On failure, neither the cache nor the changed flag is touched.
            if (setResult)
            {
                await UpdateCachedActorSettings(actorSettings);
                await SetDigitalAssistantWasChangedAsync();
            }

            return setResult;
        }

        public bool IsConnected => _hearingSystemAdapter.IsConnected;

        public bool DidErrorOccurOnLastDeviceAccess
        {
            get { return _hearingSystemAdapter.DidErrorOccurOnLastDeviceAccess; }
            set { _hearingSystemAdapter.DidErrorOccurOnLastDeviceAccess = value; }
        }

        /// <summary>
        /// Patches the cached actor settings object in place, fetching the context first if nothing
        /// is cached. A null field in the new settings keeps the old value, so writing only
        /// OwnVoiceStrength leaves the other four fields unchanged.
        /// </summary>
        private async Task UpdateCachedActorSettings(ActorSettings actorSettings)
        {
            var contextInformation = await GetContextInformationAsync();
            var currentActorSettings = contextInformation.HiSettingsContext.ActorSettings;

            currentActorSettings.CBFS_GainOffsets = actorSettings.CBFS_GainOffsets ?? currentActorSettings.CBFS_GainOffsets;
            currentActorSettings.CBFS_CR1Offsets = actorSettings.CBFS_CR1Offsets ?? currentActorSettings.CBFS_CR1Offsets;
            currentActorSettings.CBFS_CR2Offsets = actorSettings.CBFS_CR2Offsets ?? currentActorSettings.CBFS_CR2Offsets;
            currentActorSettings.OwnVoiceStrength = actorSettings.OwnVoiceStrength ?? currentActorSettings.OwnVoiceStrength;
            currentActorSettings.NaturalFocusStrength = actorSettings.NaturalFocusStrength ?? currentActorSettings.NaturalFocusStrength;
        }
    }
}
