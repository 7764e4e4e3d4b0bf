/*
 * Declares an awaitable contract for subscribing to video call events.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Managers
{
    public interface IVideoCallConnectionManager
    {
        Task RegisterForVideoCallEvents();
    }
}
