using Foundation.Core.BusinessLayer.Configuration;

namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Pairing ids of the hearing aids, kept where the vendor's other apps can read them.
    /// </summary>
    public interface ISharedPairingChannel
    {
        bool IsPairingIdExists(EnumEarSide hiSide);

        bool IsPairingIdChanged(byte pairingId, EnumEarSide hiSide);

        byte GetPairingId(EnumEarSide hiSide);

        void SavePairingId(int pairingNumber, EnumEarSide hiSide);
    }
}
