using System.Threading.Tasks;
using Component.Consent.Abstraction.Enum;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// The consent to use a feature at all (as against the consent to collect its data).
    /// </summary>
    public interface IOperationalConsentService
    {
        Task<ConsentStatus> GetConsentStatus(string featureKey);
    }
}
