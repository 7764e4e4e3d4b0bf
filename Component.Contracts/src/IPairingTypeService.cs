using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Tells how the current hearing system is paired.
    /// </summary>
    public interface IPairingTypeService
    {
        PairingType GetPairingType();
    }
}
