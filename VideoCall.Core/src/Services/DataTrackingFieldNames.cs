/*
 * Holds the string keys for data-tracking fields. Each constant's text equals its own identifier,
 * so a key such as CallPermissionsGranted reads the same in tracked data as in code; if a constant
 * is renamed without changing its string, the two will differ.
 */
namespace VideoCall.Core.Services
{
    public static class DataTrackingFieldNames
    {
        public const string AudioMuted = "AudioMuted";
        public const string VideoOff = "VideoOff";
        public const string CallEnded = "CallEnded";
        public const string EndCallOrigin = "EndCallOrigin";
        public const string CallFailed = "CallFailed";
        public const string CallPermissionsGranted = "CallPermissionsGranted";
        public const string DeclinedPermission = "DeclinedPermission";
        public const string CallType = "CallType";
        public const string UserActionType = "UserActionType";
        public const string StartCallOrigin = "StartCallOrigin";
    }
}
