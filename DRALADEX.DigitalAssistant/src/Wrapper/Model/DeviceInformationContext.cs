/*
 * Device description: type and acoustic coupling, plus receiver type, operation time counter,
 * FapiRulesetVersion and BrandId, each held as a left and right value pair.
 */
using DRALADEX.DigitalAssistant.Wrapper.Adapter;

// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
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
