/*
 * Contract for working with other apps: download one by URL, list the installed ones, check
 * whether one is installed, and open one with a URL and a data string.
 */
using DRALADEX.Core.Services.EndOfLife.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.EndOfLife
{
    public interface IAppHandler
    {
        void DownloadApp(string appUrl);

        IList<ApplicationInfo> GetInstalledAppList();

        bool IsApplicationInstalled(ApplicationInfo applicationInfo);

        Task OpenApp(string url, string data);
    }
}
