namespace WSA.Foundation.Persistency.Abstractions.Models
{
    /// <summary>
    /// A stored hearing-aid parameter with the checksum of the hearing-aid data it was read with.
    /// </summary>
    public class HearingInstrumentParameter<T>
    {
        /// <summary>
        /// Checksum of a parameter that is not stored.
        /// </summary>
        public const int NoChecksum = -1;

        public HearingInstrumentParameter(T value, int? checksum)
        {
            Value = value;
            Checksum = checksum ?? NoChecksum;
        }

        public T Value { get; }

        public int Checksum { get; }
    }
}
