// Made by Debian's aapt2 from res/ and AndroidManifest.xml (R.java, written as C#; package id 0x7e so the ids do not clash with the app's),
// as the Android build makes it. Layout "video" keeps the name Video the code uses, as Xamarin.Android names it after Video.axml.
namespace VideoCall.Droid
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int battery_empty = 0x7e010000;
            public const int battery_full = 0x7e010001;
            public const int bluetooth = 0x7e010002;
            public const int mic_off = 0x7e010003;
            public const int mic_on = 0x7e010004;
            public const int video_off = 0x7e010005;
            public const int video_on = 0x7e010006;
        }
        public partial class Id
        {
            public const int RightStatusLayout = 0x7e020000;
            public const int container = 0x7e020001;
            public const int fittingOngoingBanner = 0x7e020002;
            public const int fittingOngoingLayout = 0x7e020003;
            public const int fittingOngoingText = 0x7e020004;
            public const int imageViewCallReject = 0x7e020005;
            public const int imageViewZentanix = 0x7e020006;
            public const int imageViewcallAccept = 0x7e020007;
            public const int leaveButton = 0x7e020008;
            public const int leftStatus = 0x7e020009;
            public const int leftStatusLayout = 0x7e02000a;
            public const int leftStatusText = 0x7e02000b;
            public const int micToggleButton = 0x7e02000c;
            public const int rightStatus = 0x7e02000d;
            public const int rightStatusText = 0x7e02000e;
            public const int statusLayout = 0x7e02000f;
            public const int textCallAccept = 0x7e020010;
            public const int textCallDecline = 0x7e020011;
            public const int textViewCallType = 0x7e020012;
            public const int textViewCallerName = 0x7e020013;
            public const int topLayout = 0x7e020014;
            public const int txtName = 0x7e020015;
            public const int txtTime = 0x7e020016;
            public const int videoToggleButton = 0x7e020017;
        }
        public partial class Layout
        {
            public const int incoming_call = 0x7e030000;
            public const int Video = 0x7e030001;
        }
    }
}
