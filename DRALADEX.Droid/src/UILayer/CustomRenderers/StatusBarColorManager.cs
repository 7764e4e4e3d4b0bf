/*
 * Sets the current activity's status bar to the app's primary color, running on the UI thread
 * through the injected service.
 */
using Android.Views;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Views.CustomControls;
using Component.Contracts;
using Xamarin.Forms.Platform.Android;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    internal class StatusBarColorManager : IStatusBarColorManager
    {
        private readonly IColors _colors;
        private readonly IUiThreadService _uiThreadService;

        public StatusBarColorManager(IColors colors, IUiThreadService uiThreadService)
        {
            _colors = colors;
            _uiThreadService = uiThreadService;
        }

        public void UpdateStatusBarColor()
        {
            _uiThreadService.ExecuteOnUiThread(()=>
                {
                    var window = GetCurrentWindow();
                    // Zero clears all system UI visibility flags on the decor view before the
                    // color is applied.
                    window.DecorView.SystemUiVisibility = 0;
                    var color = _colors.PrimaryAppColor;
                    // The app color's components are rebuilt as a Xamarin.Forms color so ToAndroid
                    // can convert it.
                    window.SetStatusBarColor(Xamarin.Forms.Color.FromRgba(color.Red, color.Green, color.Blue, color.Alpha).ToAndroid());
                }
            );
        }

        private Window GetCurrentWindow()
        {
            var window = RTApplication._currentActivity.Window;
            // Android applies a status bar color only with TranslucentStatus cleared and
            // DrawsSystemBarBackgrounds set.
            window.ClearFlags(WindowManagerFlags.TranslucentStatus);
            window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            return window;
        }
    }
}
