/*
 * Shows a long-lasting Material Snackbar over the current activity, using the caller's background
 * and text colours or, when either is omitted, the injected IColors theme colours. Each MAUI
 * colour is turned into an Android colour through a Xamarin.Forms Color.
 */
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Snackbar;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Services.SnackBarMessage;
using Xamarin.Essentials;
using Xamarin.Forms.Platform.Android;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class SnackBarMessageDroid : ISnackBarMessage
    {
        private readonly IColors _colors;

        public SnackBarMessageDroid(IColors colors)
        {
            _colors = colors;
        }
        public void ShowSnackBarMessage(string message, Microsoft.Maui.Graphics.Color textColor = null, Microsoft.Maui.Graphics.Color backgroundColor = null)
        {
            Activity activity = Xamarin.Essentials.Platform.CurrentActivity;
            // Anchored on the activity's content root. A null current activity throws here.
            View view = activity.FindViewById(Android.Resource.Id.Content);
            var snackbar = Snackbar.Make(view, message, Snackbar.LengthLong);
            // A colour not supplied falls back to the theme colours.
            var color = ToAndroid(backgroundColor ?? _colors.PrimaryBackgroundControlsColor);
            snackbar.View.SetBackgroundColor(color);
            var snackbarView = snackbar.View;
            // snackbar_text is the Material Snackbar's message TextView.
            var textView = (TextView)snackbarView.FindViewById(Resource.Id.snackbar_text);
            textView.SetTextColor(ToAndroid(textColor ?? _colors.PrimaryContentTextColor));
            // Show runs last, so both colours are already applied when the bar appears.
            snackbar.Show();
        }

        /// <summary>
        /// Copies the four 0-to-1 components into a Forms Color, whose ToAndroid scales them to
        /// 0-255 channels; for example, Red 1.0 becomes 255. Callers pass a colour only after the
        /// null fallback, so the color here is never null.
        /// </summary>
        private static Android.Graphics.Color ToAndroid(Microsoft.Maui.Graphics.Color color) =>
            new Xamarin.Forms.Color(color.Red, color.Green, color.Blue, color.Alpha).ToAndroid();
    }
}
