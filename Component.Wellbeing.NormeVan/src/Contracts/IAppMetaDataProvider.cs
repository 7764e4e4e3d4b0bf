using System.Threading.Tasks;
using Component.Contracts;

namespace Component.Wellbeing.NormeVan.Contracts
{
    /// <summary>
    /// Gives the app, device and user details that go with a record the app sends.
    /// </summary>
    public interface IAppMetaDataProvider
    {
        Task<IAppMetaData> GetAppMetaData();
    }
}
