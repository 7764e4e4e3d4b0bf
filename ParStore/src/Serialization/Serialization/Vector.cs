using System;

namespace ParStore.Serialization.Serialization
{
    /// <summary>
    /// Labeled entry in an input's VectorValues, with a byte model number and unsigned default.
    /// </summary>
    public class Vector
    {
        public Guid InputId { get; set; }
        public Guid Id { get; set; }
        public string Label { get; set; }
        public byte ModelId { get; set; }
        public uint DefaultValue { get; set; }
    }
}
