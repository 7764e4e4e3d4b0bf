using System.Threading.Tasks;
using Component.Telecare.Connection.Models;

namespace Component.Telecare.Connection.Contracts
{
    /// <summary>
    /// Keeps an existing remote-care connection alive: renews or re-establishes its authentication.
    /// </summary>
    public interface IKeepExistingConnectionService
    {
        Task<TelecareConnectionState> StayConnected();
    }
}
