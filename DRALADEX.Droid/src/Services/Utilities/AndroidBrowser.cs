using System;
using System.Threading.Tasks;
using Android.Content;
using Microsoft.Maui.ApplicationModel;

namespace DRALADEX.Droid.Services.Utilities
{
    /// <summary>
    /// Opens a web address in the phone's browser: a view intent for the address.
    /// </summary>
    public class AndroidBrowser : IBrowser
    {
        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
        {
            var context = Xamarin.Essentials.Platform.CurrentActivity;
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri.AbsoluteUri));
            intent.AddFlags(ActivityFlags.NewTask);
            context.StartActivity(intent);
            return Task.FromResult(true);
        }
    }
}
