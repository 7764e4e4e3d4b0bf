using System.Threading.Tasks;

namespace Component.Telecare.Connection.Contracts
{
    /// <summary>
    /// Cancels the remote-care connection flow: the remote-care consent is declined.
    /// </summary>
    public interface ICancelTelecareConnectionService
    {
        Task DeclineConsentAndNavigate();
    }
}
