/*
 * Repository entry point that returns ZentanixInformationWrapper asynchronously.
 */
using DRALADEX.Core.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories
{
    public interface IAudiologistRepository
    {
        Task<ZentanixInformationWrapper> GetAsync();
    }
}
