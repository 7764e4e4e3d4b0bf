/*
 * Applies a backend response payload to the hearing system and stores the backend state.
 * ProcessResponsePayload is the entry point. A null payload only saves a null state; otherwise
 * ApplyNewPayloadSettings runs inside a PerformanceLogger block, and the payload's BackendState is
 * saved afterwards. Settings are written only when the payload reports new ones, and only after
 * user-configurable features are reset to default.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Wrapper.PayloadProcessing
{
	public class PayloadProcessor
	{
		private readonly ILogAdapter _logger;
		private readonly IHearingSystemAdapter _hearingSystemAdapter;
		private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;

		public PayloadProcessor(ILogAdapter logger, IHearingSystemAdapter hearingSystemAdapter, IDigitalAssistantAdapter digitalAssistantAdapter)
		{
			_logger = logger;
			_hearingSystemAdapter = hearingSystemAdapter;
			_digitalAssistantAdapter = digitalAssistantAdapter;
		}

		public virtual async Task ProcessResponsePayload(ResponsePayload responsePayload)
		{
			// A null payload still saves null as the backend state.
			if (responsePayload == null)
			{
				_logger.Message("Skipping update of hearing system as no payload settings are provided.");

				await _digitalAssistantAdapter.SaveChatbotBackendState(null);

				return;
			}

			// The timing covers both the settings write and the state save. If
			// ApplyNewPayloadSettings throws, the state is not saved, but disposing the logger
			// still logs the duration.
			using (new PerformanceLogger(_logger, PerformanceLogger.WriteToHearingInstrument))
			{
				await ApplyNewPayloadSettings(responsePayload);

				await _digitalAssistantAdapter.SaveChatbotBackendState(responsePayload.BackendState);
			}
		}

		public virtual async Task ApplyNewPayloadSettings(ResponsePayload payload)
		{
			if (!payload.HasNewSettings()) return;

			_logger.Message("Updating hearing system with new payload settings...");

			// The reset runs outside the try, so a failing reset propagates without the custom log
			// entry below. The new settings are then written onto the defaults.
			await _hearingSystemAdapter.ResetUserConfigurableFeaturesToDefaultAsync();

			try
			{
				// Sbss is left unset, and only the five payload values are sent.
				var actorSettings = new ActorSettings
				{
					CBFS_GainOffsets = payload.OffsetGain,
					CBFS_CR1Offsets = payload.OffsetCr1,
					CBFS_CR2Offsets = payload.OffsetCr2,
					OwnVoiceStrength = payload.OwnVoiceStrength,
					NaturalFocusStrength = payload.NaturalFocusStrength
				};
				await _hearingSystemAdapter.SetDigitalAssistantActorSettingsAsync(actorSettings);
			}
			catch (Exception e)
			{
				var properties = new Dictionary<string, string>
				{
					{ "CustomMessage", $"Failed to apply new payload settings. Error: {e.Message}" }
				};

				_logger.Exception(e, properties);

				// Rethrows after logging, so ProcessResponsePayload skips saving the backend
				// state.
				throw;
			}

			_logger.Message("Finished updating hearing system with new payload settings.");
		}

	}
}
