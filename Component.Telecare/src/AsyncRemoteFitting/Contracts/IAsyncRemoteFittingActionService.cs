using System.Threading.Tasks;

namespace Component.Telecare.AsyncRemoteFitting.Contracts
{
    /// <summary>
    /// What the app does once a remote fitting sent without a live session has been applied.
    /// </summary>
    public interface IAsyncRemoteFittingActionService
    {
        Task UpdateFittingCompletedFlagsAsync();

        Task NavigateToPostFittingPageAsync();
    }
}
