/*
 * Declares a registry of component names and versions, kept in an observable collection that
 * registration adds to.
 */
using System.Collections.ObjectModel;

namespace WSA.Foundation.MetaInformation
{
    public interface IMetaInformationManager
    {
        ObservableCollection<MetaInformationData> MetaInformation { get; }

        void RegisterInformation(MetaInformationData metaInformationData);
    }
}
