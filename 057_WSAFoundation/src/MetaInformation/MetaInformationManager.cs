using System.Collections.Generic;

namespace WSA.Foundation.MetaInformation
{
    /// <summary>
    /// Keeps the name and version of each registered component, in registration order; a component
    /// registered again replaces its earlier entry.
    /// </summary>
    public class MetaInformationManager : IMetaInformationManager
    {
        private readonly List<MetaInformationData> _metaInformation = new List<MetaInformationData>();

        public IEnumerable<MetaInformationData> MetaInformation
        {
            get
            {
                lock (_metaInformation)
                {
                    return _metaInformation.ToArray();
                }
            }
        }

        public void RegisterInformation(MetaInformationData metaInformationData)
        {
            lock (_metaInformation)
            {
                _metaInformation.RemoveAll(data => data.ComponentName == metaInformationData.ComponentName);
                _metaInformation.Add(metaInformationData);
            }
        }
    }
}
