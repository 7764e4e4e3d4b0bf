using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using Exception = System.Exception;
using Math = System.Math;

namespace DRALADEX.Droid.Controls
{
    /// <summary>
    /// Lets the vertical slider raise the SeekBar start-tracking arguments through its own event.
    /// </summary>
    public delegate void VerticalSeekBarStartTrackingTouchEventHandler(object sender, SeekBar.StartTrackingTouchEventArgs args);

    /// <summary>
    /// Pairs with the start handler to mark the end of a drag.
    /// </summary>
    public delegate void VerticalSeekBarStopTrackingTouchEventHandler(object sender, SeekBar.StopTrackingTouchEventArgs args);

    /// <summary>
    /// The seek bar of the vertical slider; a drag on it is reported through its own start and stop events.
    /// </summary>
    public class VerticalSeekBar : SeekBar
    {
        public VerticalSeekBar(Context context) : base(context)
        {
            base.StartTrackingTouch += (sender, args) => StartTrackingTouch?.Invoke(this, args);
            base.StopTrackingTouch += (sender, args) => StopTrackingTouch?.Invoke(this, args);
        }

        public new event VerticalSeekBarStartTrackingTouchEventHandler StartTrackingTouch;

        public new event VerticalSeekBarStopTrackingTouchEventHandler StopTrackingTouch;
    }
}
