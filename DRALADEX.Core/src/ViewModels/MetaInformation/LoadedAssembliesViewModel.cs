/*
 * Shows loaded-assembly meta information in groups and filters it by a search term. The manager's
 * original grouping is kept in a field. The bound collection is cleared and refilled on every
 * search change. An empty term restores the original groups. Any other term replaces them with a
 * single "Results" group of matches taken from the inherited ungrouped MetaInformation.
 */
using System.Collections.ObjectModel;
using DRALADEX.Core.Services.MetaInformation;
using WSA.Foundation.MetaInformation;

namespace DRALADEX.Core.ViewModels.MetaInformation;

public class LoadedAssembliesViewModel : MetaInformationViewModel
{
    private string _searchTerm;
    private readonly IEnumerable<MetaInformationGroup> _groupedMetaInformation;
    public ObservableCollection<MetaInformationGroup> GroupedMetaInformation { get; set; }

    public string SearchTerm
    {
        get => _searchTerm;
        set
        {
            // Null or whitespace-only input becomes empty, so typing spaces restores the grouped
            // view instead of searching for spaces.
            var searchTerm = string.IsNullOrWhiteSpace(value) ? string.Empty : value;
            SetProperty(ref _searchTerm, searchTerm);

            // The view is rebuilt on every assignment, even when the term is unchanged.
            UpdateMetaInformation();
        }
    }

    public LoadedAssembliesViewModel(ILoadedAssembliesMetaInformationManager metaInformationManager) : base(metaInformationManager)
    {
        // The count in the title is taken once at construction and does not follow later
        // filtering.
        Title = $"Loaded Assemblies ({MetaInformation.Count})";
        _groupedMetaInformation = metaInformationManager.GroupedMetaInformation;
        GroupedMetaInformation = new ObservableCollection<MetaInformationGroup>(_groupedMetaInformation);
    }

    private void UpdateMetaInformation()
    {
        GroupedMetaInformation.Clear();

        if (string.IsNullOrEmpty(SearchTerm))
        {
            RestoreGroupedView();
            return;
        }

        FilterGroupedView();
    }

    private void RestoreGroupedView()
    {
        foreach (var metaInfo in _groupedMetaInformation)
        {
            GroupedMetaInformation.Add(metaInfo);
        }
    }

    private void FilterGroupedView()
    {
        // The "Results" group is added even when nothing matches, leaving one empty group.
        var filteredGroup = new MetaInformationGroup("Results", GetMatchingItems());
        GroupedMetaInformation.Add(filteredGroup);
    }

    /// <summary>
    /// Matching is a case-insensitive substring test on ComponentName; for example "core" matches
    /// "DRALADEX.Core.Services". Overrides may change the match rule.
    /// </summary>
    protected virtual IEnumerable<MetaInformationData> GetMatchingItems()
    {
        var key = SearchTerm.ToLowerInvariant();
        return MetaInformation.Where(x => x.ComponentName.ToLowerInvariant().Contains(key));
    }
}
