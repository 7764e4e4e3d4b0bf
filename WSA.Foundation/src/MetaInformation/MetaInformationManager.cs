using System.Collections.ObjectModel;
using System.Linq;

namespace WSA.Foundation.MetaInformation
{
    /// <summary>
    /// Keeps the name and version of each registered component, in registration order; a component
    /// registered again replaces its earlier entry.
    /// </summary>
    public class MetaInformationManager : IMetaInformationManager
    {
        public ObservableCollection<MetaInformationData> MetaInformation { get; } = new ObservableCollection<MetaInformationData>();

        public void RegisterInformation(MetaInformationData metaInformationData)
        {
            lock (MetaInformation)
            {
                foreach (var registered in MetaInformation.Where(data => data.ComponentName == metaInformationData.ComponentName).ToList())
                {
                    MetaInformation.Remove(registered);
                }

                MetaInformation.Add(metaInformationData);
            }
        }
    }
}
