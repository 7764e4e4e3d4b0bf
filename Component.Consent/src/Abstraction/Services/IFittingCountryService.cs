using System.Threading.Tasks;
using Component.Consent.Abstraction.Models;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// The country the hearing system was fitted in; it decides which data may be collected.
    /// </summary>
    public interface IFittingCountryService
    {
        Task<IsoCountry> GetFittingCountry();

        Task<bool> IsAnonymousDataCollectionAllowed(IsoCountry country);
    }
}
