using System.Threading.Tasks;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    /// <summary>
    /// This interface is for dealing with data preparation for incoming Video Call.
    /// </summary>
    public interface IVideoCallDataPreparationService
    {
        /// <summary>
        /// Starts preparation from the raw payload string; await GetPrepareVideoCallResultAsync for
        /// the result.
        /// </summary>
        Task StartPrepareVideoCallAsync(string payload);

        void StopPrepareVideoCall();

        Task<PreparationStatus> GetPrepareVideoCallResultAsync();

        CallArgs PrepareJoinCallArguments(CallArgs callArgs);

        Task<ZentanixDetails> PrepareZentanixDetailsAsync();

        void CleanupVideoCallDataPreparation();
        /// <summary>
        /// Turns the raw payload string into a VoipPayload.
        /// </summary>
        VoipPayload PrepareVoipPayload(string payload);

    }
}
