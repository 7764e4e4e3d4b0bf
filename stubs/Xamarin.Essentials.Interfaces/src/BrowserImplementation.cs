// Stand-in for Xamarin.Essentials' BrowserImplementation. There is no browser on this machine's
// headless host: the page to open is written to the trace and counted as opened.
using System.Diagnostics;
using System.Threading.Tasks;
using Xamarin.Essentials.Interfaces;

namespace Xamarin.Essentials.Implementation
{
    public class BrowserImplementation : IBrowser
    {
        public Task<bool> OpenAsync(string uri, BrowserLaunchOptions options)
        {
            Trace.WriteLine($"Browser: open {uri} ({options?.LaunchMode})");
            return Task.FromResult(true);
        }
    }
}
