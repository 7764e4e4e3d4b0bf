/*
 * Holds an Android view as a read-only native view.
 */
using Android.Views;
using VALMEBEX.IceLink.Android;

namespace VideoCall.IceLink
{
    public class IceLinkView
    {
        public View NativeView { get; private set; }
        
        public IceLinkView(View view)
        {
            NativeView = view;
        }
    }
}
