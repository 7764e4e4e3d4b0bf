/*
 * Holds the shell type and a super-power flag for each side as left/right pairs.
 */
using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Wrapper.Model
{
	public class DeviceType
	{
		public HearingSystemValue<string> HiShellType { get; set; }

		public HearingSystemValue<bool> IsSuperPowerHi { get; set; }
	}
}
