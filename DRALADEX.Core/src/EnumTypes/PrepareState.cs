/*
 * Names the preparation stages, from BondingToHearingSystem through to SetArcAddress.
 */
namespace DRALADEX.Core.EnumTypes
{
    public enum PrepareState
    {
        BondingToHearingSystem,
        ReadingConfiguration,
        CheckAurality,
        SubscribingToActiveProgramInfo,
        ReadActiveProgramInfo,
        SetArcAddress
    }
}
