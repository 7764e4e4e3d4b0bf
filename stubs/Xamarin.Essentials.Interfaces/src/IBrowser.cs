// Stand-in for Xamarin.Essentials.Interfaces' IBrowser: opens a web page.
using System.Threading.Tasks;

namespace Xamarin.Essentials.Interfaces
{
    public interface IBrowser
    {
        Task<bool> OpenAsync(string uri, BrowserLaunchOptions options);
    }
}
