// Stands in for the Android part of Xamarin.Essentials (Platform.CurrentActivity), which the served netstandard package has not got.
using Android.App;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>
        /// The activity in front, as Android's activity stack holds it; null when none is shown.
        /// </summary>
        public static Activity CurrentActivity => ActivityStack.Current;
    }
}
