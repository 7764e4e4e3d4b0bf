/*
 * Contract for the call component: flags about the current call, an untyped context object,
 * joining a conference, and ending a call when the user hangs up.
 */
using System.Threading.Tasks;
using VideoCall.Models;

namespace VideoCall.Services
{
    public interface IVideoCallComponent
    {
        object BackgroundCallActivityContext { get; set; }
        bool IsVideoCallInProcess { get; set; }
        bool IsOnlyAudioStreamInAudioCall { get; set; }
        bool IsBandwithOptimizationDisabled { get; set; }

        void ProcessEndCallByUser();
        Task<JoinConferenceResult> JoinConferenceAsync(ConferenceArgs joinArgs);
    }
}
