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
        public void ShowSnackBarMessage(string message, Xamarin.Forms.Color textColor = new Xamarin.Forms.Color(), Xamarin.Forms.Color backgroundColor = new Xamarin.Forms.Color())
        {
            Activity activity = Xamarin.Essentials.Platform.CurrentActivity;
            // Anchored on the activity's content root. A null current activity throws here.
            View view = activity.FindViewById(Android.Resource.Id.Content);
            var snackbar = Snackbar.Make(view, message, Snackbar.LengthLong);
            // The parameterless Color means "not supplied" and falls back to the theme colours. A
            // caller who passes that exact value also gets the theme colour.
            var color = backgroundColor == new Xamarin.Forms.Color()
                ? _colors.PrimaryBackgroundControlsColor.ToAndroid()
                : backgroundColor.ToAndroid();
            snackbar.View.SetBackgroundColor(color);
            var snackbarView = snackbar.View;
            // snackbar_text is the Material Snackbar's message TextView.
            var textView = (TextView)snackbarView.FindViewById(Resource.Id.snackbar_text);
            textView.SetTextColor(textColor == new Xamarin.Forms.Color()
                ? _colors.PrimaryContentTextColor.ToAndroid()
                : textColor.ToAndroid());
            snackbar.Show();
        }
    }
}
