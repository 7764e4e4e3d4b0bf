/*
 * Contract for pairing ids and the byte pairing address: read the pairing index, set ids, sync
 * silently, and convert between index, id and address.
 */
using DRALADEX.Core.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Service to generate and set pairing id
    /// </summary>
    public interface IPairingIdService
    {
        Task<PairingIndex> GetPairingIndex();

        /// <summary>
        /// leftPairingId defaults to 0 when only the right id is passed.
        /// </summary>
        void SetPairingId(int rightPairingId, int leftPairingId = 0);

        Task SyncPairingIdSilently();

        byte GetPairingAddress();

        byte GeneratePairingAddressWithPairingIndex(int pairingIndex);

        int GetPairingIdFromPairingAddress(byte pairingAddress);

        bool IsPairingIndexValid(int pairingIndex);
    }
}
