/*
 * Lists the assemblies loaded in the process as an observable collection. At construction it also
 * groups them once by the part of the component name before the first dot, ordered by that group
 * title.
 */
using System.Collections.ObjectModel;
using WSA.Foundation.MetaInformation;

namespace DRALADEX.Core.Services.MetaInformation;

public class LoadedAssembliesMetaInformationManager : ILoadedAssembliesMetaInformationManager
{
    public ObservableCollection<MetaInformationData> MetaInformation { get; }
    public IEnumerable<MetaInformationGroup> GroupedMetaInformation { get; }

    public LoadedAssembliesMetaInformationManager(ILoadedAssembliesService loadedAssembliesService)
    {
        MetaInformation = new ObservableCollection<MetaInformationData>(loadedAssembliesService.CollectLoadedAssemblies());
        // ToArray fixes the groups at this point, so items added to MetaInformation later do not
        // appear in GroupedMetaInformation.
        GroupedMetaInformation = GroupLoadedAssemblies().ToArray();
    }

    public void RegisterInformation(MetaInformationData metaInformationToRegister)
    {
        throw new NotSupportedException();
    }

    private IEnumerable<MetaInformationGroup> GroupLoadedAssemblies()
    {
        return MetaInformation
            .GroupBy(GetGroupingName)
            .Select(x => new MetaInformationGroup(x))
            .OrderBy(x => x.Title);
    }

    /// <summary>
    /// For example, "System.Linq" gives "System". A name without a dot, such as "netstandard",
    /// gives the empty string, so all such names share one group.
    /// </summary>
    private static string GetGroupingName(MetaInformationData metaInformation)
    {
        if (metaInformation.ComponentName.IndexOf('.') != -1)
        {
            return metaInformation.ComponentName[..metaInformation.ComponentName.IndexOf('.')];
        }

        return string.Empty;
    }
}
