using System.Threading.Tasks;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// Navigation around the consent switch page.
    /// </summary>
    public interface IConsentNavigationService
    {
        /// <summary>
        /// Removes the open consent switch page (and the pages above it) from the navigation stack.
        /// </summary>
        Task PopConsentSwitchPage();
    }
}
