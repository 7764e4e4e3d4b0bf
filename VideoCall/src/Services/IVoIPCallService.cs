/*
 * Contract for receiving call pushes and holding the call configuration that results. An
 * implementation parses a payload into a model, fetches connection settings from the backend,
 * exposes the model as a Maybe, and raises events for an incoming call, a lost connection and a
 * call end.
 */
using System.Threading.Tasks;
using VideoCall.Enums;
using VideoCall.Models;
using Foundation.Core.BusinessLayer.Utilities;

namespace VideoCall.Services
{
    public interface IVoIPCallService
    {
        event System.EventHandler<Models.VoIP> ShowIncomingVoIPEvent;
        event System.EventHandler OnConnectionLost;
        event System.EventHandler OnCallEnded;

        bool LoadVOIPModelFromPayload(string payload);
        Maybe<Models.VoIP> GetVoIPModel();
        Task ReceivedIncomingVoIPAsync(string pushPayload, bool shouldShowIncomingView = true);
        bool IsVideoCall();
        bool IsAudioCall();
        void NotifyConnectionLost();
        void NotifyCallEnded();

		Task<Models.VoIP> GetVoipConfigurationFromBackend(VoipCallOrigin origin = VoipCallOrigin.Torronix);
		void SetVoIPModel(VideoCall.Models.VoIP voipConfiguration);
	}
}
