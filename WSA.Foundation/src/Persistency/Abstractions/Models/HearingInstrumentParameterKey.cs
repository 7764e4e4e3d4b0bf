using System;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Persistency.Abstractions.Models
{
    public class HearingInstrumentParameterKey<T>
    {
        public HearingInstrumentParameterKey(string name, ProgramSlot programSlot, Side side, Guid deviceId)
        {
            Name = name;
            ProgramSlot = programSlot;
            Side = side;
            DeviceId = deviceId;
        }

        public string Name { get; }

        public ProgramSlot ProgramSlot { get; }

        public Side Side { get; }

        public Guid DeviceId { get; }

        /// <summary>
        /// The text the value is stored under: one per device, program slot and parameter.
        /// </summary>
        public override string ToString() => $"{DeviceId}/{Side}/{ProgramSlot}/{Name}";
    }
}
