namespace WSA.Foundation.Persistency.Abstractions.Models
{
    /// <summary>
    /// Whether a parameter is stored, and the stored one (checksum -1 when none is).
    /// </summary>
    public class HearingInstrumentParameterAvailability<T>
    {
        public HearingInstrumentParameterAvailability(bool isAvailable, HearingInstrumentParameter<T> parameter)
        {
            IsAvailable = isAvailable;
            Parameter = parameter;
        }

        public bool IsAvailable { get; }

        public HearingInstrumentParameter<T> Parameter { get; }
    }
}
