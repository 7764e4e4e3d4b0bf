/*
 * A setter records the view's PreparationStatus, an async getter returns it, and a cleanup call
 * closes the cycle.
 */
using System.Threading.Tasks;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    public interface IVideoCallViewPreparationService
    {
        Task<PreparationStatus> GetVideoCallViewPreparationResultAsync();

        void SetVideoCallViewPreparationResult(PreparationStatus preparationStatus);
        void CleanupVideoCallViewPreparation();
    }
}
