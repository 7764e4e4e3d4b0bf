namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// This interface defines operation of handling the navigation for <see cref="Pages.Pairing.SetupSelection"/>
    /// </summary>
    public interface ISetupSelectionService
    {
        /// <summary>
        /// Handle the navigation flow for <see cref="Pages.Pairing.SetupSelection"/>
        /// </summary>
        Task NavigateToSetupSelection();
    }
}
