/*
 * Declares one call that returns the pairing type currently in effect.
 */
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Helpers
{
    public interface IPairingTypeService
    {
        PairingType GetCurrentPairingType();
    }
}
