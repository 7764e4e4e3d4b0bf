using System.Threading.Tasks;

namespace Component.Telecare.Connection.Contracts
{
    /// <summary>
    /// Continues the app after the remote-care connection was made.
    /// </summary>
    public interface IProceedAfterTelecareConnectionService
    {
        Task ProceedAfterTelecareConnection();
    }
}
