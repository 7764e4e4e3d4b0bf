/*
 * Declares one asynchronous call that opens a URL in a browser custom tab.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Interfaces.UrlNavigationService
{
    public interface IUrlNavigationService
    {
        Task NavigateToBrowserCustomTab(string url);
    }
}
