/*
 * Groups the string keys used to look up localized text: accept and decline buttons, generic
 * dialog buttons, left and right labels, push message texts for video and audio calls, remote
 * fitting alerts, and the camera, microphone and phone state setup prompts.
 */
namespace VideoCall.Core.Models
{
    /// <summary>
    /// These are compile-time constants, so their values are copied into every assembly that uses
    /// them; changing a value means rebuilding those assemblies as well.
    /// </summary>
    public class LocalizationKey
    {
        public const string Accept = "TitleAccept";
        public const string Decline = "TitleDecline";

        public const string Ok = "Ok";
        public const string Cancel = "Cancel";

        public const string Left = "AndroidBluetoothPage_LeftHi";
        public const string Right = "AndroidBluetoothPage_RightHi";        

        public const string VideoCall_PushMessage = "VideoCallPushMessage";
        public const string AudioCall_PushMessage = "CallPushMessage";

        public const string RemoteFitting_OnGoing = "videocall_remote_ongoing_fitting";
        public const string RemoteFitting_BatteryLow_Title = "RemoteFitting_BatteryLow_Title";
        public const string RemoteFitting_BatteryLow_Message = "RemoteFitting_BatteryLow_Message";
        public const string RemoteFitting_InternetConnection_Title = "RemoteFitting_InternetConnection_Title";
        public const string RemoteFitting_InternetConnection_Message = "RemoteFitting_InternetConnection_Message";
        public const string RemoteFitting_Complete_Popup_Title = "RemoteFitting_Complete_Popup_Title";
        public const string RemoteFitting_Complete_Popup_Message = "RemoteFitting_Complete_Popup_Message";


        /// <summary>
        /// Each setup prompt has a title key and a message key, one pair each for camera,
        /// microphone and phone state.
        /// </summary>
        public const string SetupSelection_Camera_Title = "SetupSelection_Camera_Title";
        public const string SetupSelection_Camera_Message = "SetupSelection_Camera_Message";
        public const string SetupSelection_Microphone_Title = "SetupSelection_Microphone_Title";
        public const string SetupSelection_Microphone_Message = "SetupSelection_Microphone_Message";
        public const string SetupSelection_PhoneState_Title = "SetupSelection_PhoneState_Title";
        public const string SetupSelection_PhoneState_Message = "SetupSelection_PhoneState_Message";
    }
}
