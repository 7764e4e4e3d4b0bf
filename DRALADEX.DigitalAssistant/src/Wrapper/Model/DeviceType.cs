/*
 * Per-side HiShellType and IsSuperPowerHi values, each held as a left and right pair.
 */
using DRALADEX.DigitalAssistant.Wrapper.Adapter;

// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    public class DeviceType
    {
        public HearingSystemValue<string> HiShellType { get; set; }

        public HearingSystemValue<bool> IsSuperPowerHi { get; set; }
    }
}
