using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// The request elements of one program slot, in the order they are sent.
    /// </summary>
    public class FapiDataSet
    {
        public FapiDataSet(ProgramSlot slot, IList<FapiData> data)
        {
            Slot = slot;
            Data = data;
        }

        public ProgramSlot Slot { get; }

        public IList<FapiData> Data { get; }

        /// <summary>
        /// Number of the program slot.
        /// </summary>
        public int ProgramNumber => (int)Slot;
    }
}
