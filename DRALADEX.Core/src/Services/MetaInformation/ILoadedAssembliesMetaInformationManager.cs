using WSA.Foundation.MetaInformation;

namespace DRALADEX.Core.Services.MetaInformation;

/// <summary>
/// Service to manage the loaded assemblies meta information.
/// </summary>
public interface ILoadedAssembliesMetaInformationManager : IMetaInformationManager
{
    /// <summary>
    /// Gets the grouped meta information.
    /// </summary>
    IEnumerable<MetaInformationGroup> GroupedMetaInformation { get; }
}
