using System.Threading.Tasks;

namespace Component.RemoteControl.Contracts
{
    public interface IRemoteControlService
    {
        /// <summary>
        /// Forgets what the remote control stored for the current hearing system.
        /// </summary>
        Task Clear();
    }
}
