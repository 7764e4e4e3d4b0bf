using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Everything one request sends, slot by slot, ready to be serialized.
    /// </summary>
    public class FapiExchange
    {
        internal FapiExchange(IReadOnlyList<KeyValuePair<ProgramSlot, List<FapiEntityRequest>>> slots)
        {
            Slots = slots;
        }

        internal IReadOnlyList<KeyValuePair<ProgramSlot, List<FapiEntityRequest>>> Slots { get; }
    }
}
