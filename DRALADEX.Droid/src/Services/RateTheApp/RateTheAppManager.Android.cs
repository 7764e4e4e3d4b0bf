/*
 * Opens the app's store page. It first tries a market: URI for the store app, and if no activity
 * can handle that, it uses the store's web address. Both use the current activity's package name
 * as the app id. The work is synchronous, so a completed task is returned.
 */
using Android.Content;
using Android.Net;
using DRALADEX.Core.Services.RateTheApp;
using System.Threading.Tasks;
using Console = System.Console;

namespace DRALADEX.Droid.Services.RateTheApp;

public class RateTheAppManager : IRateTheAppManager
{
    private const string PlayStoreAddress = "market://details?id=";
    private const string HardCodedPlayStoreAddress = "http://play.google.com/store/apps/details?id=";

    public Task LaunchStore()
    {
        var context = Xamarin.Essentials.Platform.CurrentActivity;
        var uri = Uri.Parse($"{PlayStoreAddress}{context.PackageName}");
        var intent = new Intent(Intent.ActionView, uri);
        // NoHistory keeps the store screen out of the back stack, and NewDocument with
        // MultipleTask opens it as its own task.
        intent.AddFlags(ActivityFlags.NoHistory | ActivityFlags.NewDocument | ActivityFlags.MultipleTask);
        try
        {
            context.StartActivity(intent);
        }
        catch (ActivityNotFoundException e)
        {
            Console.WriteLine($"ActivityNotFoundException in LaunchMarket{e.Message}");
            // The fallback start has no catch of its own, so a failure here reaches the caller.
            context.StartActivity(new Intent(Intent.ActionView, Uri.Parse($"{HardCodedPlayStoreAddress}{context.PackageName}")));
        }

        return Task.CompletedTask;
    }
}
