/*
 * Two pairing states, which BleHearingAid.BondState derives from its pairing check.
 */
namespace BleHearingAidAccess.Contracts
{
    public enum BondState
    {
        Unpaired,
        Paired
    }
}
