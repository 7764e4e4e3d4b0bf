namespace VideoCall.Resources {
    using System;
    using System.Reflection;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AppResources {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.Equals(null, resourceMan)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("VideoCall.Resources.AppResources", typeof(AppResources).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string CallPushMessage {
            get {
                return ResourceManager.GetString("CallPushMessage", resourceCulture);
            }
        }
        
        public static string VideoCallPushMessage {
            get {
                return ResourceManager.GetString("VideoCallPushMessage", resourceCulture);
            }
        }
        
        public static string TitleAccept {
            get {
                return ResourceManager.GetString("TitleAccept", resourceCulture);
            }
        }
        
        public static string TitleDecline {
            get {
                return ResourceManager.GetString("TitleDecline", resourceCulture);
            }
        }
        
        public static string VideoCallAlertTitle {
            get {
                return ResourceManager.GetString("VideoCallAlertTitle", resourceCulture);
            }
        }
        
        public static string VideoCallAlertDescription {
            get {
                return ResourceManager.GetString("VideoCallAlertDescription", resourceCulture);
            }
        }
        
        public static string BluetoothConnectionInstructionPairing1 {
            get {
                return ResourceManager.GetString("BluetoothConnectionInstructionPairing1", resourceCulture);
            }
        }

        public static string VideocallPermissionMic {
            get {
                return ResourceManager.GetString("VideocallPermissionMic", resourceCulture);
            }
        }
        public static string VideocallPermissionCam {
            get {
                return ResourceManager.GetString("VideocallPermissionCam", resourceCulture);
            }
        }

        public static string videocall_remote_battery_title {
            get {
                return ResourceManager.GetString("videocall_remote_battery_title", resourceCulture);
            }
        }
        public static string videocall_remote_battery_info {
            get {
                return ResourceManager.GetString("videocall_remote_battery_info", resourceCulture);
            }
        }

        public static string RemoteTuningCallCloseButtonTitle {
            get {
                return ResourceManager.GetString("RemoteTuningCallCloseButtonTitle", resourceCulture);
            }
        }

        public static string videocall_remote_ongoing_fitting {
            get {
                return ResourceManager.GetString("videocall_remote_ongoing_fitting", resourceCulture);
            }
        }
        public static string videocall_remote_allow_ZENTANIX {
            get {
                return ResourceManager.GetString("videocall_remote_allow_ZENTANIX", resourceCulture);
            }
        }
        public static string videocall_remote_unable_info {
            get {
                return ResourceManager.GetString("videocall_remote_unable_info", resourceCulture);
            }
        }
        public static string videocall_remote_unable_title {
            get {
                return ResourceManager.GetString("videocall_remote_unable_title", resourceCulture);
            }
        }
        public static string Videocall_Settings_Applied {
            get {
                return ResourceManager.GetString("Videocall_Settings_Applied", resourceCulture);
            }
        }
        public static string Videocall_SettingsApplied_Info {
            get {
                return ResourceManager.GetString("Videocall_SettingsApplied_Info", resourceCulture);
            }
        }
        public static string VideoCall_Down {
            get {
                return ResourceManager.GetString("VideoCall_Down", resourceCulture);
            }
        }
        public static string VideoCall_DownText {
            get {
                return ResourceManager.GetString("VideoCall_DownText", resourceCulture);
            }
        }
        public static string Remote_TuningCall_CloseButtonTitle {
            get {
                return ResourceManager.GetString("Remote_TuningCall_CloseButtonTitle", resourceCulture);
            }
        }
        public static string CaptionVideo {
            get {
                return ResourceManager.GetString("CaptionVideo", resourceCulture);
            }
        }
    }
}
