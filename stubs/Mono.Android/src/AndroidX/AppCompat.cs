// Stand-in for AndroidX AppCompat (AppCompatActivity, SwitchCompat) on top of the Mono.Android stand-in.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Android.App.Activity
    {
        public AppCompatActivity()
        {
        }

        public AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class SwitchCompat : Android.Widget.Button
    {
        public SwitchCompat(Context context) : base(context)
        {
        }

        /// <summary>
        /// A plain value here; Android's setChecked also raises the CheckedChange listener.
        /// </summary>
        public bool Checked { get; set; }

        public Drawable TrackDrawable { get; set; } = new Drawable();

        public Drawable ThumbDrawable { get; set; } = new Drawable();
    }
}
