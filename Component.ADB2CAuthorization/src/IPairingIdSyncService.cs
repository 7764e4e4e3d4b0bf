/*
 * Contract for reading and writing the backend pairing id with a bearer access token.
 */
using System.Threading.Tasks;

namespace Component.ADB2CAuthorization
{
    public interface IPairingIdSyncService
    {
        Task<string> GetPairingId(string accessToken);
        Task SetPairingId(string pairingId, string accessToken);
    }
}
