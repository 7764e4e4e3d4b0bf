using System.Threading.Tasks;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// The unique patient id the consents and collected data are filed under.
    /// </summary>
    public interface IUpidService
    {
        /// <summary>
        /// The id for the patient in <paramref name="alpha2Code"/> (the stored country when null); a new country gives a new id.
        /// </summary>
        Task<string> GetUniquePatientId(string alpha2Code = null);
    }
}
