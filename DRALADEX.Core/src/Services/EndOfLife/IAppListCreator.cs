/*
 * Contract that builds and returns a list of ApplicationInfo entries.
 */
using DRALADEX.Core.Services.EndOfLife.Model;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.EndOfLife
{
    public interface IAppListCreator
    {
        IList<ApplicationInfo> GetListedApps();
    }
}
