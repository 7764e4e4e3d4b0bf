/*
 * A list of MetaInformationData with a Title. When it is built from a LINQ grouping, the grouping
 * key becomes the title and the grouped items are copied into the list.
 */
using WSA.Foundation.MetaInformation;

namespace DRALADEX.Core.Services.MetaInformation;

public class MetaInformationGroup : List<MetaInformationData>
{
    public string Title { get; set; }
        
    public MetaInformationGroup(IGrouping<string, MetaInformationData> grouping) : this(grouping.Key, grouping)
    {
    }

    public MetaInformationGroup(string title, IEnumerable<MetaInformationData> metaInformationData) : base(metaInformationData)
    {
        Title = title;
    }
}
