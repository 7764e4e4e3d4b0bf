using System.Threading.Tasks;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    /// <summary>
    /// This interface is for dealing channel preparation for video call.
    /// </summary>
    public interface IVideoCallChannelPreparationService
    {
        /// <summary>
        /// Starts joining; the result is read later through GetJoinMetadataChannelResultAsync.
        /// </summary>
        Task JoinMetadataChannelAsync(CallArgs callArgs);

        Task<PreparationStatus> GetJoinMetadataChannelResultAsync();

        /// <summary>
        /// Stop aborts a join in progress; Cleanup drops the channel state.
        /// </summary>
        void StopJoinMetadataChannel();

        void CleanupMetadataChannel();
    }
}
