/*
 * Requests the platform's native app review prompt asynchronously, with no input or result.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.AppRating
{
    public interface INativeAppRatingPopupService
    {
        Task RequestReview();
    }
}
