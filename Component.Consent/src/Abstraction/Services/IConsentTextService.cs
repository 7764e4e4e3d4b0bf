using System.Threading.Tasks;

namespace Component.Consent.Abstraction.Services
{
    public interface IConsentTextService
    {
        /// <summary>
        /// The data-collection text the user consented to for <paramref name="featureKey"/>.
        /// </summary>
        Task<string> RetrieveConsentedDataCollectionText(string featureKey);
    }
}
