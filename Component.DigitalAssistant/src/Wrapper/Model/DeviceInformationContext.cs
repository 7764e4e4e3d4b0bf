/*
 * Device details: DeviceType and AcousticCoupling, plus left/right HearingSystemValue pairs for
 * receiver type, operation-time counter, FapiRulesetVersion and BrandId.
 */
using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Wrapper.Model
{
	public class DeviceInformationContext
	{
		public DeviceType DeviceType { get; set; }

		public AcousticCoupling AcousticCoupling { get; set; }

		public HearingSystemValue<string> ReceiverType { get; set; }

		public HearingSystemValue<uint> OperationTimeCounter { get; set; }

		public HearingSystemValue<string> FapiRulesetVersion { get; set; }

		public HearingSystemValue<int> BrandId { get; set; }
	}
}
