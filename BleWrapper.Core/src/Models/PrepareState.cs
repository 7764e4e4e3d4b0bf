/*
 * Prepare-stage identifiers, numbered implicitly from 0 to 5.
 */
namespace BleWrapper.Core.Models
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
