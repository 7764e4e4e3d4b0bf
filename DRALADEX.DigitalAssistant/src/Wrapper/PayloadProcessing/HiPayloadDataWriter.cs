/*
 * Applies the settings in a response payload to the hearing system. When the payload has new
 * settings, the device's user-configurable features are first reset to default. The payload's
 * offsets and strengths are then written as one ActorSettings object, and any failure in that
 * write is logged and passed on to the caller.
 */
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using System;
using System.Threading.Tasks;

namespace DRALADEX.DigitalAssistant.Wrapper.PayloadProcessing
{
    public class HiPayloadDataWriter
    {
        private readonly ILogAdapter _logger;
        private readonly IHearingSystemAdapter _hearingSystemAdapter;

        public HiPayloadDataWriter(ILogAdapter logger, IHearingSystemAdapter hearingSystemAdapter)
        {
            _logger = logger;
            _hearingSystemAdapter = hearingSystemAdapter;
        }

        public virtual async Task ApplyNewPayloadSettings(ResponsePayload payload)
        {
            if (!payload.HasNewSettings()) return;

            _logger.Message("Updating hearing system with new payload settings...");

            // This reset runs outside the try block, so an exception from it reaches the caller
            // without the custom log entry.
            await _hearingSystemAdapter.ResetUserConfigurableFeaturesToDefaultAsync();

            try
            {
                var actorSettings = new ActorSettings
                {
                    CBFS_GainOffsets = payload.OffsetGain,
                    CBFS_CR1Offsets = payload.OffsetCr1,
                    CBFS_CR2Offsets = payload.OffsetCr2,
                    OwnVoiceStrength = payload.OwnVoiceStrength,
                    NaturalFocusStrength = payload.NaturalFocusStrength
                };
                // Through the caching adapter, payload fields left null keep their previously
                // cached values.
                await _hearingSystemAdapter.SetDigitalAssistantActorSettingsAsync(actorSettings);
            }
            catch (Exception e)
            {
                _logger.Exception(e,
                    new System.Collections.Generic.Dictionary<string, string>
                    {
                        { "CustomMessage", $"Failed to apply new payload settings. Error: {e.Message}" }
                    });
                // Because the exception is rethrown, the finishing message below is logged only
                // when the write did not throw.
                throw e;
            }

            _logger.Message("Finished updating hearing system with new payload settings.");
        }
    }
}
