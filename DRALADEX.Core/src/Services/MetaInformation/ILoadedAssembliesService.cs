using WSA.Foundation.MetaInformation;

namespace DRALADEX.Core.Services.MetaInformation;

/// <summary>
/// Collects meta information of loaded assemblies.
/// </summary>
public interface ILoadedAssembliesService
{
    /// <summary>
    /// Collects the assembly meta information.
    /// </summary>
    IEnumerable<MetaInformationData> CollectLoadedAssemblies();   
}
