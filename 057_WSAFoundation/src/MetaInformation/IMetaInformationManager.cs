using System.Collections.Generic;

namespace WSA.Foundation.MetaInformation
{
    public interface IMetaInformationManager
    {
        IEnumerable<MetaInformationData> MetaInformation { get; }

        void RegisterInformation(MetaInformationData metaInformationData);
    }
}
