// Stand-in for Xamarin.Forms.Platform.Android's ColorExtensions, ContextExtensions and ResourceManager.
using System;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using AColor = Android.Graphics.Color;

namespace Xamarin.Forms.Platform.Android
{
    public static class ColorExtensions
    {
        /// <summary>Color.Default becomes transparent black, as on the device.</summary>
        public static AColor ToAndroid(this Color self) => self.IsDefault
            ? new AColor(0)
            : new AColor((int)Math.Round(self.R * 255), (int)Math.Round(self.G * 255), (int)Math.Round(self.B * 255), (int)Math.Round(self.A * 255));
    }

    public static class ContextExtensions
    {
        public static double ToPixels(this Context self, double dp) => dp * self.Resources.DisplayMetrics.Density;

        public static double FromPixels(this Context self, double pixels) => pixels / self.Resources.DisplayMetrics.Density;
    }

    public static class ResourceManager
    {
        /// <summary>The drawable named like the file (extension dropped); an unknown name gives null, as the platform does.</summary>
        public static Drawable GetDrawable(Context context, string name)
        {
            var folder = global::Android.StandIn.ResourceDirectory;
            if (string.IsNullOrEmpty(name) || folder == null)
            {
                return null;
            }
            var baseName = System.IO.Path.GetFileNameWithoutExtension(name).ToLowerInvariant();
            var found = System.IO.Directory.Exists(folder) && System.IO.Directory.GetDirectories(folder, "drawable*")
                .SelectMany(System.IO.Directory.GetFiles)
                .Any(f => System.IO.Path.GetFileNameWithoutExtension(f).ToLowerInvariant() == baseName);
            // A matching file gives a new, empty Drawable rather than the loaded image the
            // platform returns; a missing name, folder or file gives null.
            return found ? new Drawable() : null;
        }
    }
}
