/*
 * Bonding state with extra Unknown and Bluetooth_Off values; NotBonded is zero.
 */
namespace BleWrapper.Core.Models
{
	public enum BondState
	{
        NotBonded,
        Bonded,
        Unknown,
        Bluetooth_Off
	}
}
