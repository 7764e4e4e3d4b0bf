/*
 * Adds two layout adjustments to the IceLink layout manager for an Android container: hiding the
 * local camera view while video is muted, and aligning media top-left.
 */
using Android.Views;
using VALMEBEX.IceLink.Android;

namespace VideoCall.IceLink
{
    public class IceLinkLayoutManager : LayoutManager
    {
        public IceLinkLayoutManager(ViewGroup container) : base(container)
        {
        }

        public void ToggleVideoMute(View localCameraView, bool videoMuted)
        {
            // A null view is ignored. Invisible keeps the view's space in the layout.
            if (localCameraView != null)
                localCameraView.Visibility = videoMuted ? ViewStates.Invisible : ViewStates.Visible;
        }

        public void LeftAlignLocalMedia()
        {
            Alignment = VALMEBEX.IceLink.LayoutAlignment.TopLeft;
        }
    }
}
