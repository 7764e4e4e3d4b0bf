/*
 * Builds one MetaInformationData per assembly in the current AppDomain from its version and name,
 * sorted by name. The query is deferred, so the assemblies are read when the result is enumerated,
 * not when the method is called.
 */
using System.Diagnostics.CodeAnalysis;
using WSA.Foundation.MetaInformation;

namespace DRALADEX.Core.Services.MetaInformation;

public class LoadedAssembliesService : ILoadedAssembliesService
{
    [ExcludeFromCodeCoverage]
    public IEnumerable<MetaInformationData> CollectLoadedAssemblies()
    {
        return AppDomain.CurrentDomain.GetAssemblies()
            .Select(x => x.GetName())
            .Select(x => new MetaInformationData(x.Version!, x.Name!))
            .OrderBy(x => x.ComponentName);
    }
}
