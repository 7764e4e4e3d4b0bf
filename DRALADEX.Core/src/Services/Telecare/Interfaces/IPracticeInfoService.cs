/*
 * Declares one asynchronous call that yields practice information wrapped in a
 * PracticeInfoWrapper.
 */
using System.Threading.Tasks;
using DRALADEX.Core.Models.PracticeInfo;

namespace DRALADEX.Core.Services.Telecare.Interfaces
{
    public interface IPracticeInfoService
    {
        Task<PracticeInfoWrapper> GetZENTANIXInformation();
    }
}
