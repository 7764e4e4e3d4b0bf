/*
 * Fetches ZentanixInformation from the server asynchronously, wrapped in
 * ZentanixInformationWrapper.
 */
using DRALADEX.Core.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Remote
{
    public interface IAudiologistRemoteDataManager
    {
        Task<ZentanixInformationWrapper> Get();
    }
}
