/*
 * Turns video call events into analytics records and passes them to the shared data tracking
 * service. Each public method builds one DataTrackingEvent of type "Call", fills it with fixed key
 * names and the given values, and forwards it through TrackEventData. The class keeps no state
 * beyond the injected service, so the methods can be called in any order and each call produces
 * exactly one event.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Foundation.Core.BusinessLayer.Manager;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    public class VideoCallDataTrackingService : IVideoCallDataTrackingService
    {
        private readonly IDataTrackingService _dataTrackingService;

        public VideoCallDataTrackingService(IDataTrackingService dataTrackingService)
        {
            _dataTrackingService = dataTrackingService;
        }

        public void TrackAudioState(bool isAudioMuted)
        {

            // The collection initializer calls Add once per key/value pair, so each method's keys
            // become the event's fields.
            var dataTrackingEvent = new DataTrackingEvent(eventType: "Call")
            {
                {"AudioMuted", isAudioMuted },
            };

            TrackEventData(dataTrackingEvent);
        }

        public void TrackCallEnded(EndCallOrigin endCallOrigin)
        {
            var dataTrackingEvent = new DataTrackingEvent(eventType: "Call")
            {
                {"CallEnded", true },
                {"EndCallOrigin" , endCallOrigin }
            };

            TrackEventData(dataTrackingEvent);
        }
       
        public void TrackCallFailed(string failMessage)
        {
            var dataTrackingEvent = new DataTrackingEvent(eventType: "Call")
            {
                {"CallFailed", failMessage },
            };

            TrackEventData(dataTrackingEvent);
        }
        
        public void TrackCallPermission(PermissionStatus permissionStatus, string declinedPermission)
        {
            var dataTrackingEvent = new DataTrackingEvent(eventType: "Call")
            {
                {"CallPermissionsGranted", permissionStatus },
                {"DeclinedPermission", declinedPermission },
            };

            TrackEventData(dataTrackingEvent);
        }
       
        public void TrackIncomingCall(CallType callType, CallState callState, CallOrigin callOrigin)
        {
            var dataTrackingEvent = new DataTrackingEvent(eventType: "Call")
            {
                {"CallType", callType },
                {"UserActionType", callState },
                {"StartCallOrigin", callOrigin },
            };

            TrackEventData(dataTrackingEvent);
        }

        public void TrackVideoState(bool isVideoOff)
        {

            var dataTrackingEvent = new DataTrackingEvent(eventType: "Call")
            {
                {"VideoOff", isVideoOff },
            };

            TrackEventData(dataTrackingEvent);
        }

        private void TrackEventData(DataTrackingEvent dataTrackingEvent)
        {
            _dataTrackingService.TrackEvent(dataTrackingEvent);
        }
    }
}
