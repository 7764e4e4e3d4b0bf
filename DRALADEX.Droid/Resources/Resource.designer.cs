// Made by Debian's aapt from res/ and AndroidManifest.xml (R.java, written as C#), as the Android build makes it.
namespace DRALADEX.Droid
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int btn_mic_off = 0x7f020000;
            public const int btn_mic_on = 0x7f020001;
            public const int btn_video_off = 0x7f020002;
            public const int btn_video_on = 0x7f020003;
            public const int ic_accept = 0x7f020004;
            public const int ic_action_done = 0x7f020005;
            public const int ic_decline = 0x7f020006;
            public const int ic_notification = 0x7f020007;
            public const int icon_draladex_android = 0x7f020008;
            public const int logo_draladex_entry_screen_png = 0x7f020009;
            public const int slider_thumbCustom = 0x7f02000a;
            public const int thumb = 0x7f02000b;
            public const int vertical_seekbar_background = 0x7f02000c;
        }
        public partial class Id
        {
            public const int TextCallCallerName = 0x7f040013;
            public const int TextCallType = 0x7f040012;
            public const int banner_video_call_fitting = 0x7f04000c;
            public const int btn_leave_call = 0x7f040009;
            public const int btn_toggle_camera = 0x7f04000b;
            public const int btn_toggle_mic = 0x7f04000a;
            public const int buttonAccept = 0x7f040015;
            public const int buttonDecline = 0x7f040016;
            public const int call_type_main = 0x7f040001;
            public const int chat_Control_Edit_text = 0x7f040010;
            public const int chat_Control_button = 0x7f040011;
            public const int container_video_call = 0x7f040008;
            public const int imageView_accept = 0x7f040004;
            public const int imageView_decline = 0x7f040005;
            public const int imgView_zentanix = 0x7f040003;
            public const int snackbar_text = 0x7f040000;
            public const int textCallAccept = 0x7f040017;
            public const int textCallDecline = 0x7f040018;
            public const int textView_call_accept = 0x7f040006;
            public const int textView_call_decline = 0x7f040007;
            public const int textView_incoming_call_caller_name = 0x7f040002;
            public const int txt_name = 0x7f04000e;
            public const int txt_remote_fitting = 0x7f04000d;
            public const int txt_time = 0x7f04000f;
            public const int zentanixImage = 0x7f040014;
        }
        public partial class Layout
        {
            public const int activity_incoming_call = 0x7f030000;
            public const int activity_video_call = 0x7f030001;
            public const int chat_control = 0x7f030002;
            public const int incoming_fullscreen_video_call = 0x7f030003;
        }
    }
}
