/*
 * Customises the Android EditText behind a Xamarin.Forms Entry: no drawn background, no
 * long-press, no text-selection action menu, and the caret placed after the existing text.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Java.Lang;
using DRALADEX.Droid.UILayer.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class BorderlessEntryRenderer : EntryRenderer
    {
        public BorderlessEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // A transparent drawable replaces the default background, which also removes the
                // platform underline.
                Control.Background = new ColorDrawable(Color.Transparent);
                Control.CustomSelectionActionModeCallback = new CustomSelectionActionModeCallback();
                Control.LongClickable = false;
                Control.SetSelection(Control.Text.Length);
            }
        }

        /// <summary>
        /// Returning false from OnCreateActionMode cancels the action mode, so the copy/paste
        /// toolbar never appears and the other callbacks are not reached in normal use.
        /// </summary>
        public class CustomSelectionActionModeCallback : Java.Lang.Object, ActionMode.ICallback
        {
            public bool OnActionItemClicked(ActionMode mode, IMenuItem item)
            {
                return false;
            }

            public bool OnCreateActionMode(ActionMode mode, IMenu menu)
            {
                return false;
            }

            public void OnDestroyActionMode(ActionMode mode)
            {
            }

            public bool OnPrepareActionMode(ActionMode mode, IMenu menu)
            {
                return false;
            }
        }
    }
}
