using Component.Contracts.Models;

namespace DRALADEX.Core.Services.Utilities;

public static class PairingExtension
{
    /// <summary>
    /// The name the pairing type is tracked under (PairingStarted / PairingFinished).
    /// </summary>
    public static string GetPairingTypeText(this PairingType pairingType) => pairingType.ToString();
}
