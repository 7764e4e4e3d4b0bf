using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// Lets the user review and change the consents of a feature.
    /// </summary>
    public interface IConsentManagementService
    {
        Task ManageConsents(string featureKey);

        Task ManageConsentStatus(string featureKey, INavigationParameters navigationParameters);
    }
}
