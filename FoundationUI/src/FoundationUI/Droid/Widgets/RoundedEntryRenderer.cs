/*
 * Gives the native Android entry a white background with a one-pixel gray outline and a corner
 * radius based on the element's size. The background is rebuilt on every SizeChanged event,
 * because width and height are only known after layout.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using FoundationUI.Core.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;

namespace FoundationUI.Droid.Widgets
{
    public class RoundedEntryRenderer : EntryRenderer
    {
        private GradientDrawable _normal;

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (Control != null && e.NewElement != null)
            {
                var entry = e.NewElement;
                entry.SizeChanged += (s, args) =>
                {
                    // The radius is twice the smaller side. For example, a 200 by 40 entry gives a
                    // radius of 80.
                    var cr = (float) Math.Min(entry.Width, entry.Height) * 2;
                    _normal = new GradientDrawable();
                    _normal.SetColor((int)global::Android.Graphics.Color.White);
                    _normal.SetCornerRadius(cr);
                    _normal.SetStroke(1, Color.Gray.ToAndroid());
                    var stateNormal = new StateListDrawable();
                    // An empty state array matches every state, so this one drawable is used
                    // whether or not the entry has focus.
                    stateNormal.AddState(new int[] {}, _normal);
                    Control.SetBackground(stateNormal);
                };
            }
        }
    }
}
