/*
 * Fetches Zentanix details and, from a VoIP payload, the VoIP configuration, both asynchronously.
 */
using System.Threading.Tasks;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    public interface IVideoCallBackendService
    {
        Task<ZentanixDetails> GetZentanixDetailsAsync();

        Task<VoipConfiguration> GetVoipConfigurationAsync(VoipPayload voipPayload);
    }
}
