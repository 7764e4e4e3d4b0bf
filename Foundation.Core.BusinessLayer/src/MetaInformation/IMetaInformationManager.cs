using System.Collections.ObjectModel;

namespace Foundation.Core.BusinessLayer.MetaInformation
{
    /// <summary>
    /// Lists the libraries that registered their name and version.
    /// </summary>
    public interface IMetaInformationManager
    {
        ObservableCollection<MetaInformationData> MetaInformation { get; }

        void RegisterInformation(MetaInformationData metaInformationToRegister);
    }
}
